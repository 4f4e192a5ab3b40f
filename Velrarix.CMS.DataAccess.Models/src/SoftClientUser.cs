/*
 * Maps per-user settings that are held as strings. UserId is both the primary key and the foreign
 * key to User, so a user can have at most one row here. The optional SelectedCloudBaseCollectionId
 * points at one CloudBaseCollection.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Velrarix.CMS.DataAccess.Composite;
using Velrarix.CMS.DataAccess;
using Velrarix.CMS.DataAccess.CreationDate;
using Velrarix.CMS.DataAccess.Interfaces;
using Velrarix.CMS.DataAccess.Operations;
using Velrarix.CMS.DataAccess.SpBusinessServices;

namespace Velrarix.CMS.DataAccess.Models
{
    public class SoftClientUser
    {
        [Key]
        [Column("UserID")]
        public int UserId { get; set; }
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; }
        /// <summary>
        /// Each preference field has a [Column] attribute that gives the upper-case spelling of its
        /// database column. These strings carry no length limit here.
        /// </summary>
        [Column("IDUCDLayout")]
        public string Iducdlayout { get; set; }
        [Column("IDUCDPreferences")]
        public string Iducdpreferences { get; set; }
        /// <summary>
        /// Nullable, so a user may have no collection selected, and the SelectedCloudBaseCollection
        /// navigation is then null.
        /// </summary>
        public int? SelectedCloudBaseCollectionId { get; set; }
        [Column("IDUCTPreferences")]
        public string Iductpreferences { get; set; }
        [Column("IDUCHPreferences")]
        public string Iduchpreferences { get; set; }
        [Column("IDUCSPreferences")]
        public string Iducspreferences { get; set; }
        [Column("IDUCIPreferences")]
        public string Iducipreferences { get; set; }

        [ForeignKey("SelectedCloudBaseCollectionId")]
        [InverseProperty("SoftClientUser")]
        public virtual CloudBaseCollection SelectedCloudBaseCollection { get; set; }
        [ForeignKey("UserId")]
        [InverseProperty("SoftClientUser")]
        public virtual User User { get; set; }
    }
}
