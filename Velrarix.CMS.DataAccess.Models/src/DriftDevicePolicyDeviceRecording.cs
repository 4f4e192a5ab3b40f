/*
 * Entity for a named device recording policy. It holds warning tone volumes, codec and packet
 * settings, and a primary and a secondary recorder, each with seven stream port columns.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public partial class DriftDevicePolicyDeviceRecording
    {
        public int RecordingId { get; set; }
        [Required]
        [StringLength(50)]
        public string RecordingName { get; set; }
        public int LocalRecordingWarningToneVolume { get; set; }
        public int RemoteRecordingWarningToneVolume { get; set; }
        public int Codec { get; set; }
        public int IntercomCodec { get; set; }
        [Column("RTCP")]
        public bool Rtcp { get; set; }
        [Column("VAD")]
        public bool Vad { get; set; }
        public int PacketSize { get; set; }
        /// <summary>
        /// Recorder addresses are optional strings of up to 308 characters.
        /// </summary>
        [StringLength(308)]
        public string PrimaryRecorder { get; set; }
        /// <summary>
        /// The stream 1 port is a non-nullable int, so every row has one. Ports 2 to 7 are nullable
        /// and may be left empty.
        /// </summary>
        public int PrimaryStream1Port { get; set; }
        public int? PrimaryStream2Port { get; set; }
        public int? PrimaryStream3Port { get; set; }
        public int? PrimaryStream4Port { get; set; }
        public int? PrimaryStream5Port { get; set; }
        public int? PrimaryStream6Port { get; set; }
        public int? PrimaryStream7Port { get; set; }
        [StringLength(308)]
        public string SecondaryRecorder { get; set; }
        /// <summary>
        /// SecondaryRecorder may be null, but SecondaryStream1Port cannot be. A row without a
        /// secondary recorder still carries a value here, which is 0 if it was never set.
        /// </summary>
        public int SecondaryStream1Port { get; set; }
        public int? SecondaryStream2Port { get; set; }
        public int? SecondaryStream3Port { get; set; }
        public int? SecondaryStream4Port { get; set; }
        public int? SecondaryStream5Port { get; set; }
        public int? SecondaryStream6Port { get; set; }
        public int? SecondaryStream7Port { get; set; }
    }
}
