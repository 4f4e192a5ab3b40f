/*
 * Carries one row of a site listing with display column names: the site name, remote mode as text,
 * associated call regions as one string, and counts of seated users and configured devices.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public class SitesEnGb
    {
        public long? RowNumber { get; set; }
        [Required]
        [StringLength(50)]
        public string Site { get; set; }
        [Column("Remote Mode")]
        [StringLength(8)]
        public string RemoteMode { get; set; }
        [Column("Associated Call Regions")]
        public string AssociatedCallRegions { get; set; }
        [Column("Number of Seated Users")]
        public int? NumberOfSeatedUsers { get; set; }
        [Column("Number of Configured Devices")]
        public int? NumberOfConfiguredDevices { get; set; }
    }
}
