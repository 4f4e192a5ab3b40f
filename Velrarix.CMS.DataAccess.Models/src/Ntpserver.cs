/*
 * Maps a named NTP server group: an NTPServer row with a required name of up to 50 characters owns
 * any number of NtpserverAddress rows. The constructor starts that collection empty so addresses
 * can be added before saving.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    [Table("NTPServer")]
    public class Ntpserver
    {
        public Ntpserver()
        {
            NtpserverAddress = new HashSet<NtpserverAddress>();
        }

        [Key]
        [Column("ID")]
        public int Id { get; set; }
        [Required]
        [StringLength(50)]
        public string Name { get; set; }
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; }

        [InverseProperty("Ntpserver")]
        public virtual ICollection<NtpserverAddress> NtpserverAddress { get; set; }
    }
}
