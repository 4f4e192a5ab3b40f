/*
 * Entity that extends a Device: its key DeviceId is also the foreign key to Device, so each device
 * has at most one row here. It can carry one ISeriesDeskstationDevice, one NgenDeskstationDevice
 * and one UserDeviceSeatMap, and it records the last seated User. It also lists the SipUser, User
 * and UserDeviceSettings rows that point back at it.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public partial class DeskstationDevice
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
        /// This navigation and the User collection are separate relationships between the same two
        /// types. LastSeatedUser follows LastSeatedUserId, while User holds the users whose
        /// LastSeatedDevice points here.
        /// </summary>
        [ForeignKey("LastSeatedUserId")]
        [InverseProperty("DeskstationDevice")]
        public virtual User LastSeatedUser { get; set; }
        [InverseProperty("DeskstationDevice")]
        public virtual ISeriesDeskstationDevice ISeriesDeskstationDevice { get; set; }
        [InverseProperty("DeskstationDevice")]
        public virtual NgenDeskstationDevice NgenDeskstationDevice { get; set; }
        [InverseProperty("DeskstationDevice")]
        public virtual UserDeviceSeatMap UserDeviceSeatMap { get; set; }
        [InverseProperty("LastSeatedAtIturret")]
        public virtual ICollection<SipUser> SipUser { get; set; }
        [InverseProperty("LastSeatedDevice")]
        public virtual ICollection<User> User { get; set; }
        [InverseProperty("DeskstationDevice")]
        public virtual ICollection<UserDeviceSettings> UserDeviceSettings { get; set; }
    }
}
