/*
 * Maps an SNMPManager row with its name and community string, and owns the SnmpmanagerAddress rows
 * whose SnmpmanagerId points at it. The constructor starts that collection empty, so a new manager
 * can gain addresses before it is saved.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Velrarix.CMS.DataAccess.Composite;
using Velrarix.CMS.DataAccess;
using Velrarix.CMS.DataAccess.CreationDate;
using Velrarix.CMS.DataAccess.Interfaces;
using Velrarix.CMS.DataAccess.Operations;
using Velrarix.CMS.DataAccess.SpBusinessServices;

namespace Velrarix.CMS.DataAccess.Models
{
    [Table("SNMPManager")]
    public class Snmpmanager
    {
        public Snmpmanager()
        {
            SnmpmanagerAddress = new HashSet<SnmpmanagerAddress>();
        }

        [Key]
        [Column("ID")]
        public int Id { get; set; }
        [Required]
        [StringLength(50)]
        public string Name { get; set; }
        /// <summary>
        /// Required and capped at 16 characters, the same limit that Snmprelay uses for its
        /// community.
        /// </summary>
        [Required]
        [StringLength(16)]
        public string Community { get; set; }
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; }

        [InverseProperty("Snmpmanager")]
        public virtual ICollection<SnmpmanagerAddress> SnmpmanagerAddress { get; set; }
    }
}
