/*
 * Maps a voicemail row with a name, a required rv byte array and an optional address of up to 255
 * characters, and lists the User and UserDefaults rows whose Voicemail navigation points at it.
 */
using Velrarix.CMS.DataAccess.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public class Voicemail : IRealIdentifier
    {
        /// <summary>
        /// Both collections start empty so related rows can be added without null checks.
        /// </summary>
        public Voicemail()
        {
            User = new HashSet<User>();
            UserDefaults = new HashSet<UserDefaults>();
        }

        [Key]
        [Column("ID")]
        public int Id { get; set; }
        [Required]
        [StringLength(50)]
        public string Name { get; set; }
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; }
        [StringLength(255)]
        public string VoicemailAddress { get; set; }
        public Guid Guid { get; set; }

        [InverseProperty("Voicemail")]
        public virtual ICollection<User> User { get; set; }
        [InverseProperty("Voicemail")]
        public virtual ICollection<UserDefaults> UserDefaults { get; set; }
    }
}
