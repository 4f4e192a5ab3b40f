/*
 * Maps a seating record that links a User, through a required UserId, to an optional deskstation
 * device, thin-client Device, CloudBaseCollection, UserAccountMap, browser session GUID and
 * soft-client IP address. The key is the separate Id column, and nothing in these annotations
 * stops one user from appearing in several rows.
 */
using System;

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public class UserDeviceSeatMap
    {
        [Column("UserID")]
        public int UserId { get; set; }
        [Column("DeskstationDeviceID")]
        public int? DeskstationDeviceId { get; set; }
        [Column("BrowserSessionID")]
        public Guid? BrowserSessionId { get; set; }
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
        /// 39 characters, the length of the longest textual IPv6 address.
        /// </summary>
        [Column("SoftClientIPAddress")]
        [StringLength(39)]
        public string? SoftClientIpaddress { get; set; }

        [ForeignKey("CloudBaseCollectionId")]
        [InverseProperty("UserDeviceSeatMap")]
        public virtual CloudBaseCollection? CloudBaseCollection { get; set; }
        [ForeignKey("DeskstationDeviceId")]
        [InverseProperty("UserDeviceSeatMap")]
        public virtual DeskstationDevice? DeskstationDevice { get; set; }
        /// <summary>
        /// This navigation is named ThinClientDevice but typed Device. ForeignKey binds it to
        /// ThinClientDeviceId, and InverseProperty pairs it with Device.UserDeviceSeatMap.
        /// </summary>
        [ForeignKey("ThinClientDeviceId")]
        [InverseProperty("UserDeviceSeatMap")]
        public virtual Device? ThinClientDevice { get; set; }
        [ForeignKey("UserId")]
        [InverseProperty("UserDeviceSeatMap")]
        public virtual User User { get; set; } = null!;
        [ForeignKey("UserAccountMapId")]
        [InverseProperty("UserDeviceSeatMap")]
        public virtual UserAccountMap? UserAccountMap { get; set; }
    }
}
