/*
 * Entity for a named soft client web server with a required URL of up to 255 characters; it owns
 * the addresses that name it through SoftClientWebServerId.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public class SoftClientWebServer
    {
        /// <summary>
        /// Keeps the address collection non-null on new instances.
        /// </summary>
        public SoftClientWebServer()
        {
            SoftClientWebServerAddress = new HashSet<SoftClientWebServerAddress>();
        }

        [Key]
        public int Id { get; set; }
        [Required]
        [StringLength(50)]
        public string Name { get; set; } = null!;
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; } = null!;
        [Required]
        [StringLength(255)]
        public string AyreUrl { get; set; } = null!;

        [InverseProperty("SoftClientWebServer")]
        public virtual ICollection<SoftClientWebServerAddress> SoftClientWebServerAddress { get; set; }
    }
}
