/*
 * Pairs a nullable ID with a nullable port number, and no property is marked as key.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models;

public class VoiceRecorderAutoAllocatedPorts
{
    [Column("ID")]
    public int? Id { get; set; }
    public int? Port { get; set; }
}
