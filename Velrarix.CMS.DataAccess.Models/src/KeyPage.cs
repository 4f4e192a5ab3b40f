/*
 * Maps a key page row through data annotations, holding a display name, a page name, an
 * alert-editing flag and a required rv byte array, and exposes the KeyEntry and UserKeyPage rows
 * that point back to it through their KeyPage navigation.
 */
using Velrarix.CMS.DataAccess.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public class KeyPage : IRealIdentifier
    {
        /// <summary>
        /// Both collections start empty so a new page can take related rows without a null check.
        /// </summary>
        public KeyPage()
        {
            KeyEntry = new HashSet<KeyEntry>();
            UserKeyPage = new HashSet<UserKeyPage>();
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
        [Required]
        [StringLength(39)]
        public string PageName { get; set; }
        public bool AllowAlertEditing { get; set; }
        public Guid Guid { get; set; }

        [InverseProperty("KeyPage")]
        public virtual ICollection<KeyEntry> KeyEntry { get; set; }
        [InverseProperty("KeyPage")]
        public virtual ICollection<UserKeyPage> UserKeyPage { get; set; }
    }
}
