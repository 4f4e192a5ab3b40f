/*
 * Names a set of four speaker pages as an EF Core entity, shared by the User and UserDefaults rows
 * that point to it through their SpeakerPageNaming navigation.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public class SpeakerPageNaming: IRealIdentifier
    {
        public SpeakerPageNaming()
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
        /// <summary>
        /// Each of the four page names is required and capped at 39 characters, a shorter limit
        /// than the 50 allowed for the set's own Name.
        /// </summary>
        [Required]
        [StringLength(39)]
        public string Page1Name { get; set; }
        [Required]
        [StringLength(39)]
        public string Page2Name { get; set; }
        [Required]
        [StringLength(39)]
        public string Page3Name { get; set; }
        [Required]
        [StringLength(39)]
        public string Page4Name { get; set; }
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; }
        public Guid Guid { get; set; }

        [InverseProperty("SpeakerPageNaming")]
        public virtual ICollection<User> User { get; set; }
        [InverseProperty("SpeakerPageNaming")]
        public virtual ICollection<UserDefaults> UserDefaults { get; set; }
    }
}
