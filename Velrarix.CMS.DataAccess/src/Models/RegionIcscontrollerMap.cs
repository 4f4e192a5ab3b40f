using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    /// <summary>
    /// Maps a region to the exchange that acts as its ICS controller; RegionId is the key, so a
    /// region has at most one controller.
    /// </summary>
    [Table("RegionICSControllerMap")]
    public class RegionIcscontrollerMap
    {
        [Key]
        [Column("RegionID")]
        public int RegionId { get; set; }
        [Column("ICSID")]
        public int Icsid { get; set; }

        /// <summary>
        /// The exchange navigation is named Ics, after its key column.
        /// </summary>
        [ForeignKey("Icsid")]
        [InverseProperty(nameof(Pbx.RegionIcscontrollerMap))]
        public virtual Pbx Ics { get; set; }
        [ForeignKey("RegionId")]
        [InverseProperty(nameof(Models.Region.RegionIcscontrollerMap))]
        public virtual Region Region { get; set; }
    }
}
