using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    [Table("aspnet_WebEvent_Events")]
    public partial class AspnetWebEventEvents
    {
        [Key]
        [StringLength(32)]
        public string EventId { get; set; }
    }
}
