using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public class AuditLog
    {
        [Key]
        [Column("ID")]
        public int Id { get; set; }
    }
}
