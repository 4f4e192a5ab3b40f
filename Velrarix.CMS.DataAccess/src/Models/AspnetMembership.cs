using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    [Table("aspnet_Membership")]
    public partial class AspnetMembership
    {
        [Key]
        public Guid UserId { get; set; }
    }
}
