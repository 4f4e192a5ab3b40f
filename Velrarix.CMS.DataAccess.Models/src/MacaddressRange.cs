/*
 * Names a range of MAC addresses given as start and end strings, which cloud base servers and
 * device defaults refer to.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

#nullable disable

namespace Velrarix.CMS.DataAccess.Models
{
    [Table("MACAddressRange")]
    public partial class MacaddressRange
    {
        public MacaddressRange()
        {
            CloudBaseServer = new HashSet<CloudBaseServer>();
            DeviceDefaults = new HashSet<DeviceDefaults>();
        }

        /// <summary>
        /// Unlike most keys in these models, no [Column] is given, so the column keeps the property
        /// name Id.
        /// </summary>
        [Key]
        public int Id { get; set; }
        [Required]
        [StringLength(50)]
        public string Name { get; set; }
        /// <summary>
        /// Both ends are text up to 16 characters. Nothing in this class checks their format or
        /// that the start comes before the end.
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
