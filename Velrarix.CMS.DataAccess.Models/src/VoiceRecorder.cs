/*
 * Names a voice recorder and holds its port override settings. Its addresses are reached through
 * VoiceRecorderAddress, which the constructor starts as an empty set.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public class VoiceRecorder
    {
        public VoiceRecorder()
        {
            VoiceRecorderAddress = new HashSet<VoiceRecorderAddress>();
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
        /// <summary>
        /// No attribute bounds MinPortOverride or MaxPortOverride or ties them to this flag.
        /// </summary>
        public bool GeneratePortOverrides { get; set; }
        public int MinPortOverride { get; set; }
        public int MaxPortOverride { get; set; }

        [InverseProperty("VoiceRecorder")]
        public virtual ICollection<VoiceRecorderAddress> VoiceRecorderAddress { get; set; }
    }
}
