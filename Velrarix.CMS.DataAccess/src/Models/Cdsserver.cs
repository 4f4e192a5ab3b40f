/*
 * Maps a named server in the CDSServer table; the constructor starts its CdsserverAddress
 * collection empty.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    [Table("CDSServer")]
    public class Cdsserver
    {
        public Cdsserver()
        {
            CdsserverAddress = new HashSet<CdsserverAddress>();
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
        /// Filled from the addresses whose CdsserverId equals this Id.
        /// </summary>
        [InverseProperty("Cdsserver")]
        public virtual ICollection<CdsserverAddress> CdsserverAddress { get; set; }
    }
}
