/*
 * Extends a DeskstationDevice row with settings stored in NGenDeskstationDevice. Its key
 * DeskstationDeviceId is also the foreign key to DeskstationDevice, which gives at most one row
 * per desk station device. Most other references are nullable ids with a matching navigation, so
 * those links are optional. The two Vlan navigations are told apart by [InverseProperty] names on
 * the Vlan side.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    [Table("NGenDeskstationDevice")]
    public class NgenDeskstationDevice
    {
        /// <summary>
        /// Because this key is also the foreign key to DeskstationDevice, a row can only be saved
        /// when the matching DeskstationDevice exists.
        /// </summary>
        [Key]
        [Column("DeskstationDeviceID")]
        public int DeskstationDeviceId { get; set; }
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; }
        public int Environment { get; set; }
        public int AudioPort1 { get; set; }
        public int AudioPort2 { get; set; }
        /// <summary>
        /// Each VLAN id is nullable and maps to its own navigation; EnableVlan is a separate flag
        /// and is not tied to whether these ids are set.
        /// </summary>
        [Column("PrimaryVLAN")]
        public int? PrimaryVlan { get; set; }
        [Column("AuxiliaryVLAN")]
        public int? AuxiliaryVlan { get; set; }
        [Column("EnableVLAN")]
        public bool EnableVlan { get; set; }
        [Column("RecordingID")]
        public int? RecordingId { get; set; }
        /// <summary>
        /// The column is not nullable despite the bool? type, so null cannot be stored.
        /// </summary>
        [Required]
        public bool? EnableLiveUpdates { get; set; }
        /// <summary>
        /// Holds at most 16 bytes; null is allowed because there is no [Required].
        /// </summary>
        [MaxLength(16)]
        public byte[] AdminPassword { get; set; }
        [Column("SIPLogs")]
        public bool Siplogs { get; set; }
        public bool OtherLogs { get; set; }
        /// <summary>
        /// The three log filters are plain ints, and no range is enforced here.
        /// </summary>
        public int LogFilter1 { get; set; }
        public int LogFilter2 { get; set; }
        public int LogFilter3 { get; set; }
        [Column("CallLoggingID")]
        public int? CallLoggingId { get; set; }
        /// <summary>
        /// The mapped column name, ComITServer_ID, includes an underscore that the property name
        /// drops.
        /// </summary>
        [Column("ComITServer_ID")]
        public int? ComItserverId { get; set; }
        [Column("CloudBaseServerID")]
        public int? CloudBaseServerId { get; set; }
        [Column("CustomTurretAudioID")]
        public int? CustomTurretAudioId { get; set; }
        [Column("CustomID712AudioID")]
        public int? CustomId712audioId { get; set; }
        [Column("LogoffScheduleID")]
        public int? LogoffScheduleId { get; set; }
        [Column("SoftClientWebServerAddressID")]
        public int? SoftClientWebServerAddressId { get; set; }
        [Column("DiagnosticServerAddressID")]
        public int? DiagnosticServerAddressId { get; set; }

        /// <summary>
        /// Two navigations target Vlan, so [InverseProperty] pairs each with its own collection on
        /// Vlan; without it EF Core could not tell the two relationships apart.
        /// </summary>
        [ForeignKey("AuxiliaryVlan")]
        [InverseProperty("NgenDeskstationDeviceAuxiliaryVlanNavigation")]
        public virtual Vlan AuxiliaryVlanNavigation { get; set; }
        [ForeignKey("CallLoggingId")]
        [InverseProperty("NgenDeskstationDevice")]
        public virtual CallLogging CallLogging { get; set; }
        [ForeignKey("CloudBaseServerId")]
        [InverseProperty("NgenDeskstationDevice")]
        public virtual CloudBaseServer CloudBaseServer { get; set; }
        [ForeignKey("ComItserverId")]
        [InverseProperty("NgenDeskstationDevice")]
        public virtual ComItserver ComItserver { get; set; }
        [ForeignKey("CustomId712audioId")]
        [InverseProperty("NgenDeskstationDevice")]
        public virtual CustomId712audio CustomId712audio { get; set; }
        [ForeignKey("CustomTurretAudioId")]
        [InverseProperty("NgenDeskstationDevice")]
        public virtual CustomTurretAudio CustomTurretAudio { get; set; }
        [ForeignKey("DeskstationDeviceId")]
        [InverseProperty("NgenDeskstationDevice")]
        public virtual DeskstationDevice DeskstationDevice { get; set; }
        /// <summary>
        /// The diagnostic server address is stored as a FileServerAddress row.
        /// </summary>
        [ForeignKey("DiagnosticServerAddressId")]
        [InverseProperty("NgenDeskstationDevice")]
        public virtual FileServerAddress DiagnosticServerAddress { get; set; }
        [ForeignKey("LogoffScheduleId")]
        [InverseProperty("NgenDeskstationDevice")]
        public virtual LogoffSchedule LogoffSchedule { get; set; }
        [ForeignKey("PrimaryVlan")]
        [InverseProperty("NgenDeskstationDevicePrimaryVlanNavigation")]
        public virtual Vlan PrimaryVlanNavigation { get; set; }
        [ForeignKey("RecordingId")]
        [InverseProperty("NgenDeskstationDevice")]
        public virtual Recording Recording { get; set; }
        [ForeignKey("SoftClientWebServerAddressId")]
        [InverseProperty("NgenDeskstationDevice")]
        public virtual SoftClientWebServerAddress SoftClientWebServerAddress { get; set; }
    }
}
