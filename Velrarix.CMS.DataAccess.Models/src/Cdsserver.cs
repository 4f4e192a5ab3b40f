/*
 * Maps a named CDS server to table CDSServer, whose addresses live in CdsserverAddress rows that
 * point back through CdsserverId. The constructor starts that collection empty, so it is never
 * null on a new instance.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

#nullable disable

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

        [InverseProperty("Cdsserver")]
        public virtual ICollection<CdsserverAddress> CdsserverAddress { get; set; }
    }
}
