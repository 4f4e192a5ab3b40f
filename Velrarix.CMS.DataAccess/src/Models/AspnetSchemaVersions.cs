using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    /// <summary>
    /// Composite key of Feature and CompatibleSchemaVersion, in that order.
    /// </summary>
    [Table("aspnet_SchemaVersions")]
    public partial class AspnetSchemaVersions
    {
        [Key]
        [StringLength(128)]
        public string Feature { get; set; }
        [Key]
        [StringLength(128)]
        public string CompatibleSchemaVersion { get; set; }
    }
}
