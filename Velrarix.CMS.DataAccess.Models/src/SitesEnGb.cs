/*
 * Keyless read model of sites with display-style column names. It holds the remote mode, the
 * associated call regions as a single text field, and counts of seated users and configured
 * devices.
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
        /// <summary>
        /// The counts are nullable, so a row may carry no count at all rather than zero.
        /// </summary>
        [Column("Number of Seated Users")]
        public int? NumberOfSeatedUsers { get; set; }
        [Column("Number of Configured Devices")]
        public int? NumberOfConfiguredDevices { get; set; }
    }
}
