/*
 * Describes a named call logging profile with a CDR protocol version, a ring-event flag and
 * optional primary and secondary CdsserverAddress links. CloudBaseCollection, DeviceDefaults and
 * NgenDeskstationDevice rows point back at a profile through their CallLogging navigation.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public class CallLogging
    {
        /// <summary>
        /// Starts each navigation collection as an empty HashSet, so a new profile can take related
        /// rows through Add without a null check.
        /// </summary>
        public CallLogging()
        {
            CloudBaseCollection = new HashSet<CloudBaseCollection>();
            DeviceDefaults = new HashSet<DeviceDefaults>();
            NgenDeskstationDevice = new HashSet<NgenDeskstationDevice>();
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
        [Column("CDRProtocolVersion")]
        public int CdrprotocolVersion { get; set; }
        [Column("PrimaryCDSAddressID")]
        public int? PrimaryCdsaddressId { get; set; }
        [Column("SecondaryCDSAddressID")]
        public int? SecondaryCdsaddressId { get; set; }
        public bool LogRingEvents { get; set; }

        /// <summary>
        /// Both address links target CdsserverAddress, so [InverseProperty] pairs each link with
        /// its own collection there. A profile with PrimaryCdsaddressId 5 shows up in address 5's
        /// CallLoggingPrimaryCdsaddress and not in its secondary list.
        /// </summary>
        [ForeignKey("PrimaryCdsaddressId")]
        [InverseProperty("CallLoggingPrimaryCdsaddress")]
        public virtual CdsserverAddress PrimaryCdsaddress { get; set; }
        [ForeignKey("SecondaryCdsaddressId")]
        [InverseProperty("CallLoggingSecondaryCdsaddress")]
        public virtual CdsserverAddress SecondaryCdsaddress { get; set; }
        [InverseProperty("CallLogging")]
        public virtual ICollection<CloudBaseCollection> CloudBaseCollection { get; set; }
        [InverseProperty("CallLogging")]
        public virtual ICollection<DeviceDefaults> DeviceDefaults { get; set; }
        [InverseProperty("CallLogging")]
        public virtual ICollection<NgenDeskstationDevice> NgenDeskstationDevice { get; set; }
    }
}
