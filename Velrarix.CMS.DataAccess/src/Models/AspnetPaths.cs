using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    [Table("aspnet_Paths")]
    public partial class AspnetPaths
    {
        [Key]
        public Guid PathId { get; set; }
    }
}
