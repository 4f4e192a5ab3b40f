using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    [Table("aspnet_Applications")]
    public partial class AspnetApplications
    {
        [Key]
        public Guid ApplicationId { get; set; }
    }
}
