/*
 * Maps one row of a seat-mapping table linking a user to the device, browser session, collection
 * or account map they are seated through, for Entity Framework. Each foreign-key id is paired with
 * a navigation property, and InverseProperty names the collection on the other entity, so both
 * ends describe the same relationship.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public class UserDeviceSeatMap
    {
        /// <summary>
        /// Non-nullable, so every row belongs to a user, while the other links are optional.
        /// </summary>
        [Column("UserID")]
        public int UserId { get; set; }
        [Column("DeskstationDeviceID")]
        public int? DeskstationDeviceId { get; set; }
        [Column("BrowserSessionID")]
        public Guid? BrowserSessionId { get; set; }
        /// <summary>
        /// Surrogate key; UserId is not part of it, so one user may appear in several rows.
        /// </summary>
        [Key]
        [Column("ID")]
        public int Id { get; set; }
        [Column("ThinClientDeviceID")]
        public int? ThinClientDeviceId { get; set; }
        [Column("CloudBaseCollectionID")]
        public int? CloudBaseCollectionId { get; set; }
        [Column("UserAccountMapID")]
        public int? UserAccountMapId { get; set; }
        /// <summary>
        /// 39 characters hold the longest textual IPv6 address: 8 groups of 4 hex digits plus 7
        /// colons.
        /// </summary>
        [Column("SoftClientIPAddress")]
        [StringLength(39)]
        public string SoftClientIpaddress { get; set; }

        [ForeignKey("CloudBaseCollectionId")]
        [InverseProperty("UserDeviceSeatMap")]
        public virtual CloudBaseCollection CloudBaseCollection { get; set; }
        [ForeignKey("DeskstationDeviceId")]
        [InverseProperty("UserDeviceSeatMap")]
        public virtual DeskstationDevice DeskstationDevice { get; set; }
        [ForeignKey("ThinClientDeviceId")]
        [InverseProperty("UserDeviceSeatMap")]
        public virtual Device ThinClientDevice { get; set; }
        [ForeignKey("UserId")]
        [InverseProperty("UserDeviceSeatMap")]
        public virtual User User { get; set; }
        [ForeignKey("UserAccountMapId")]
        [InverseProperty("UserDeviceSeatMap")]
        public virtual UserAccountMap UserAccountMap { get; set; }
    }
}
