/*
 * Data model for one named device recording policy: warning tone volumes, codec codes, RTCP and
 * VAD flags, packet size, and a primary and a secondary recorder, each with up to seven stream
 * ports.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models;

public partial class DriftDevicePolicyDeviceRecording
{
    public int RecordingId { get; set; }

    [Required]
    [StringLength(50)]
    public string RecordingName { get; set; } = null!;

    public int LocalRecordingWarningToneVolume { get; set; }

    public int RemoteRecordingWarningToneVolume { get; set; }

    public int Codec { get; set; }

    public int IntercomCodec { get; set; }

    [Column("RTCP")]
    public bool Rtcp { get; set; }
    [Column("VAD")]
    public bool Vad { get; set; }

    public int PacketSize { get; set; }

    [StringLength(308)]
    public string? PrimaryRecorder { get; set; }

    /// <summary>
    /// Stream 1 port is a non-nullable int, so it is always stored and holds 0 if never set, while
    /// ports 2 to 7 are nullable and may stay empty; the secondary recorder follows the same split.
    /// </summary>
    public int PrimaryStream1Port { get; set; }

    public int? PrimaryStream2Port { get; set; }

    public int? PrimaryStream3Port { get; set; }

    public int? PrimaryStream4Port { get; set; }

    public int? PrimaryStream5Port { get; set; }

    public int? PrimaryStream6Port { get; set; }

    public int? PrimaryStream7Port { get; set; }

    [StringLength(308)]
    public string? SecondaryRecorder { get; set; }

    public int SecondaryStream1Port { get; set; }

    public int? SecondaryStream2Port { get; set; }

    public int? SecondaryStream3Port { get; set; }

    public int? SecondaryStream4Port { get; set; }

    public int? SecondaryStream5Port { get; set; }

    public int? SecondaryStream6Port { get; set; }

    public int? SecondaryStream7Port { get; set; }
}
