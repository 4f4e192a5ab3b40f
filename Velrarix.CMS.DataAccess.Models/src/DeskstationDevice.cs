/*
 * Entity extending a Device row: DeviceId is both the key and the foreign key, so there is at most
 * one row per device. It records an optional last seated user and links to ISeries, Ngen and
 * seat-map rows through single navigations. SipUser, User and UserDeviceSettings rows point back
 * to it through collections that the constructor starts empty.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public class DeskstationDevice
    {
        public DeskstationDevice()
        {
            SipUser = new HashSet<SipUser>();
            User = new HashSet<User>();
            UserDeviceSettings = new HashSet<UserDeviceSettings>();
        }

        [Key]
        [Column("DeviceID")]
        public int DeviceId { get; set; }
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; }
        [Column("LastSeatedUserID")]
        public int? LastSeatedUserId { get; set; }

        [ForeignKey("DeviceId")]
        [InverseProperty("DeskstationDevice")]
        public virtual Device Device { get; set; }
        /// <summary>
        /// This relationship pairs with User.DeskstationDevice, while the User collection below
        /// pairs with User.LastSeatedDevice. Two separate relationships therefore link these
        /// tables, and InverseProperty keeps them apart.
        /// </summary>
        [ForeignKey("LastSeatedUserId")]
        [InverseProperty("DeskstationDevice")]
        public virtual User LastSeatedUser { get; set; }
        /// <summary>
        /// These three are single references, so from this side each row relates to at most one
        /// ISeries, one Ngen and one seat-map row.
        /// </summary>
        [InverseProperty("DeskstationDevice")]
        public virtual ISeriesDeskstationDevice ISeriesDeskstationDevice { get; set; }
        [InverseProperty("DeskstationDevice")]
        public virtual NgenDeskstationDevice NgenDeskstationDevice { get; set; }
        [InverseProperty("DeskstationDevice")]
        public virtual UserDeviceSeatMap UserDeviceSeatMap { get; set; }
        /// <summary>
        /// SipUser pairs with a navigation named LastSeatedAtIturret rather than DeskstationDevice.
        /// </summary>
        [InverseProperty("LastSeatedAtIturret")]
        public virtual ICollection<SipUser> SipUser { get; set; }
        [InverseProperty("LastSeatedDevice")]
        public virtual ICollection<User> User { get; set; }
        [InverseProperty("DeskstationDevice")]
        public virtual ICollection<UserDeviceSettings> UserDeviceSettings { get; set; }
    }
}
