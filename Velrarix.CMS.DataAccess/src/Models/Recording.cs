using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    /// <summary>
    /// A named recording policy that points at up to two voice recorder addresses and is shared by
    /// device defaults, desk stations and CloudBase collections.
    /// </summary>
    public class Recording
    {
        /// <summary>
        /// The navigation collections start empty rather than null, so callers can add to them
        /// without a null check.
        /// </summary>
        public Recording()
        {
            CloudBaseCollection = new HashSet<CloudBaseCollection>();
            DeviceDefaults = new HashSet<DeviceDefaults>();
            NgenDeskstationDevice = new HashSet<NgenDeskstationDevice>();
        }

        [Key]
        [Column("ID")]
        public int Id { get; set; }
        /// <summary>
        /// Both address links are optional; a null id leaves the matching navigation null.
        /// </summary>
        [Column("PrimaryVoiceRecorderAddressID")]
        public int? PrimaryVoiceRecorderAddressId { get; set; }
        [Column("SecondaryVoiceRecorderAddressID")]
        public int? SecondaryVoiceRecorderAddressId { get; set; }

        /// <summary>
        /// Two foreign keys target VoiceRecorderAddress, so each InverseProperty pairs a key with
        /// its own collection there.
        /// </summary>
        [ForeignKey("PrimaryVoiceRecorderAddressId")]
        [InverseProperty("RecordingPrimaryVoiceRecorderAddress")]
        public virtual VoiceRecorderAddress PrimaryVoiceRecorderAddress { get; set; }
        [ForeignKey("SecondaryVoiceRecorderAddressId")]
        [InverseProperty("RecordingSecondaryVoiceRecorderAddress")]
        public virtual VoiceRecorderAddress SecondaryVoiceRecorderAddress { get; set; }
        [InverseProperty("Recording")]
        public virtual ICollection<CloudBaseCollection> CloudBaseCollection { get; set; }
        [InverseProperty("Recording")]
        public virtual ICollection<DeviceDefaults> DeviceDefaults { get; set; }
        [InverseProperty("Recording")]
        public virtual ICollection<NgenDeskstationDevice> NgenDeskstationDevice { get; set; }
    }
}
