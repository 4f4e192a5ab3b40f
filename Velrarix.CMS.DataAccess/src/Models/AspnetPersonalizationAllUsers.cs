using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    /// <summary>
    /// One shared personalization row per path, so the path id is the key.
    /// </summary>
    [Table("aspnet_PersonalizationAllUsers")]
    public partial class AspnetPersonalizationAllUsers
    {
        [Key]
        public Guid PathId { get; set; }
    }
}
