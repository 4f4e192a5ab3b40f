/*
 * Entity for a named MAC address range kept in the MACAddressRange table, with start and end
 * addresses held as text and back-references from CloudBaseServer and DeviceDefaults rows.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Velrarix.CMS.DataAccess.Models
{
    [Table("MACAddressRange")]
    public partial class MacaddressRange
    {
        /// <summary>
        /// Empty sets keep both navigation collections non-null on a new instance.
        /// </summary>
        public MacaddressRange()
        {
            CloudBaseServer = new HashSet<CloudBaseServer>();
            DeviceDefaults = new HashSet<DeviceDefaults>();
        }

        [Key]
        public int Id { get; set; }
        [Required]
        [StringLength(50)]
        public string Name { get; set; }
        /// <summary>
        /// Both bounds are plain strings capped at 16 characters; this class neither parses them
        /// nor compares start to end.
        /// </summary>
        [Required]
        [StringLength(16)]
        public string StartAddress { get; set; }
        [Required]
        [StringLength(16)]
        public string EndAddress { get; set; }
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; }

        [InverseProperty("MacaddressRange")]
        public virtual ICollection<CloudBaseServer> CloudBaseServer { get; set; }
        [InverseProperty("MacaddressRange")]
        public virtual ICollection<DeviceDefaults> DeviceDefaults { get; set; }
    }
}
