using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    [Table("aspnet_Users")]
    public partial class AspnetUsers
    {
        [Key]
        public Guid UserId { get; set; }
    }
}
