/*
 * Maps a named web server record with a required URL of up to 255 characters, and owns its
 * SoftClientWebServerAddress rows. The constructor gives that collection an empty HashSet, so
 * addresses can be added to a new server before it is saved.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Velrarix.CMS.DataAccess.Composite;
using Velrarix.CMS.DataAccess;
using Velrarix.CMS.DataAccess.CreationDate;
using Velrarix.CMS.DataAccess.Interfaces;
using Velrarix.CMS.DataAccess.Operations;
using Velrarix.CMS.DataAccess.SpBusinessServices;

namespace Velrarix.CMS.DataAccess.Models
{
    public class SoftClientWebServer
    {
        public SoftClientWebServer()
        {
            SoftClientWebServerAddress = new HashSet<SoftClientWebServerAddress>();
        }

        /// <summary>
        /// There is no [Column] attribute here, so Id maps to a column of the same name.
        /// </summary>
        [Key]
        public int Id { get; set; }
        [Required]
        [StringLength(50)]
        public string Name { get; set; }
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; }
        [Required]
        [StringLength(255)]
        public string AyreUrl { get; set; }

        [InverseProperty("SoftClientWebServer")]
        public virtual ICollection<SoftClientWebServerAddress> SoftClientWebServerAddress { get; set; }
    }
}
