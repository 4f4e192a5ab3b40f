/*
 * Entity for the NGen-specific settings of a deskstation device, stored in the
 * NGenDeskstationDevice table. Its key DeskstationDeviceId is also the foreign key to
 * DeskstationDevice, so it extends one deskstation row one-to-one. The rest is audio ports, VLAN
 * numbers, logging flags and filters, an admin password blob and eleven optional references to
 * other configuration rows, each a nullable id paired with a navigation.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Velrarix.CMS.DataAccess.Models
{
    [Table("NGenDeskstationDevice")]
    public partial class NgenDeskstationDevice
    {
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
        /// PrimaryVlan and AuxiliaryVlan hold foreign key values to Vlan despite lacking an Id
        /// suffix; their navigations are the ...Navigation properties below.
        /// </summary>
        [Column("PrimaryVLAN")]
        public int? PrimaryVlan { get; set; }
        [Column("AuxiliaryVLAN")]
        public int? AuxiliaryVlan { get; set; }
        /// <summary>
        /// EnableVlan is a separate flag; the VLAN ids stay nullable whatever its value.
        /// </summary>
        [Column("EnableVLAN")]
        public bool EnableVlan { get; set; }
        [Column("RecordingID")]
        public int? RecordingId { get; set; }
        /// <summary>
        /// Nullable in C# but NOT NULL in the database through [Required].
        /// </summary>
        [Required]
        public bool? EnableLiveUpdates { get; set; }
        /// <summary>
        /// MaxLength(16) caps the stored byte array at 16 bytes.
        /// </summary>
        [MaxLength(16)]
        public byte[] AdminPassword { get; set; }
        [Column("SIPLogs")]
        public bool Siplogs { get; set; }
        public bool OtherLogs { get; set; }
        public int LogFilter1 { get; set; }
        public int LogFilter2 { get; set; }
        public int LogFilter3 { get; set; }
        [Column("CallLoggingID")]
        public int? CallLoggingId { get; set; }
        /// <summary>
        /// The column name is ComITServer_ID, underscore included, and it maps to ComItserverId.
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
        /// Two navigations target Vlan, so InverseProperty ties each one to its own collection on
        /// Vlan; without it EF could not tell which foreign key pairs with which collection.
        /// </summary>
        [ForeignKey("AuxiliaryVlan")]
        [InverseProperty(nameof(Vlan.NgenDeskstationDeviceAuxiliaryVlanNavigation))]
        public virtual Vlan AuxiliaryVlanNavigation { get; set; }
        [ForeignKey("CallLoggingId")]
        [InverseProperty(nameof(CallLogging.NgenDeskstationDevice))]
        public virtual CallLogging CallLogging { get; set; }
        [ForeignKey("CloudBaseServerId")]
        [InverseProperty(nameof(CloudBaseServer.NgenDeskstationDevice))]
        public virtual CloudBaseServer CloudBaseServer { get; set; }
        [ForeignKey("ComItserverId")]
        [InverseProperty(nameof(ComItserver.NgenDeskstationDevice))]
        public virtual ComItserver ComItserver { get; set; }
        [ForeignKey("CustomId712audioId")]
        [InverseProperty(nameof(CustomId712audio.NgenDeskstationDevice))]
        public virtual CustomId712audio CustomId712audio { get; set; }
        [ForeignKey("CustomTurretAudioId")]
        [InverseProperty(nameof(CustomTurretAudio.NgenDeskstationDevice))]
        public virtual CustomTurretAudio CustomTurretAudio { get; set; }
        /// <summary>
        /// Shared-key link: the row's own key points at its DeskstationDevice, which is why no
        /// separate foreign key column exists.
        /// </summary>
        [ForeignKey("DeskstationDeviceId")]
        [InverseProperty(nameof(DeskstationDevice.NgenDeskstationDevice))]
        public virtual DeskstationDevice DeskstationDevice { get; set; }
        /// <summary>
        /// The navigation name DiagnosticServerAddress differs from its type FileServerAddress; the
        /// ForeignKey attribute binds it to DiagnosticServerAddressId.
        /// </summary>
        [ForeignKey("DiagnosticServerAddressId")]
        [InverseProperty(nameof(FileServerAddress.NgenDeskstationDevice))]
        public virtual FileServerAddress DiagnosticServerAddress { get; set; }
        [ForeignKey("LogoffScheduleId")]
        [InverseProperty(nameof(LogoffSchedule.NgenDeskstationDevice))]
        public virtual LogoffSchedule LogoffSchedule { get; set; }
        [ForeignKey("PrimaryVlan")]
        [InverseProperty(nameof(Vlan.NgenDeskstationDevicePrimaryVlanNavigation))]
        public virtual Vlan PrimaryVlanNavigation { get; set; }
        [ForeignKey("RecordingId")]
        [InverseProperty(nameof(Recording.NgenDeskstationDevice))]
        public virtual Recording Recording { get; set; }
        [ForeignKey("SoftClientWebServerAddressId")]
        [InverseProperty(nameof(SoftClientWebServerAddress.NgenDeskstationDevice))]
        public virtual SoftClientWebServerAddress SoftClientWebServerAddress { get; set; }
    }
}
