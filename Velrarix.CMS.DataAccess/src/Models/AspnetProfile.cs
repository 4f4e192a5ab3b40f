using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    /// <summary>
    /// One profile row per user, so the user id is the key.
    /// </summary>
    [Table("aspnet_Profile")]
    public partial class AspnetProfile
    {
        [Key]
        public Guid UserId { get; set; }
    }
}
