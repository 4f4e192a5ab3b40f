using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    /// <summary>
    /// A link between two regions; channel groups may be given to a link.
    /// </summary>
    public class RegionLink
    {
        public RegionLink()
        {
            DeviceChannelGroup = new HashSet<DeviceChannelGroup>();
        }

        [Key]
        [Column("ID")]
        public int Id { get; set; }
        [Column("Region1ID")]
        public int Region1Id { get; set; }
        [Column("Region2ID")]
        public int Region2Id { get; set; }

        /// <summary>
        /// Two links to Region exist, so the inverse names keep the two ends apart.
        /// </summary>
        [ForeignKey("Region1Id")]
        [InverseProperty(nameof(Models.Region.RegionLinkRegion1))]
        public virtual Region Region1 { get; set; }
        [ForeignKey("Region2Id")]
        [InverseProperty(nameof(Models.Region.RegionLinkRegion2))]
        public virtual Region Region2 { get; set; }
        [InverseProperty("RegionLink")]
        public virtual ICollection<DeviceChannelGroup> DeviceChannelGroup { get; set; }
    }
}
