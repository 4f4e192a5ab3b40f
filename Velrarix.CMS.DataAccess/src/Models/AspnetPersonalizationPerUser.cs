using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    [Table("aspnet_PersonalizationPerUser")]
    public partial class AspnetPersonalizationPerUser
    {
        [Key]
        public Guid Id { get; set; }
    }
}
