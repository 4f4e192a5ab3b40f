/*
 * Entity for a named NTP server group in the NTPServer table; its addresses are NtpserverAddress
 * rows that point back through NtpserverId.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Velrarix.CMS.DataAccess.Models
{
    [Table("NTPServer")]
    public partial class Ntpserver
    {
        /// <summary>
        /// Starts the address collection empty so addresses can be added before the group is saved.
        /// </summary>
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
