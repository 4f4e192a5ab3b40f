using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    [Table("RTPConnection")]
    public class Rtpconnection
    {
        [Key]
        [Column("ID")]
        public int Id { get; set; }
    }
}
