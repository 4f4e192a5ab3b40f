/*
 * Maps a named system log server record and owns the SystemLogServerAddress rows that point at it
 * through SystemLogServerId. The constructor sets that collection to an empty HashSet, so it is
 * not null on a new instance.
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
    public class SystemLogServer
    {
        public SystemLogServer()
        {
            SystemLogServerAddress = new HashSet<SystemLogServerAddress>();
        }

        /// <summary>
        /// [Column] maps this property to the upper-case ID column.
        /// </summary>
        [Key]
        [Column("ID")]
        public int Id { get; set; }
        [Required]
        [StringLength(50)]
        public string Name { get; set; }
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; }

        [InverseProperty("SystemLogServer")]
        public virtual ICollection<SystemLogServerAddress> SystemLogServerAddress { get; set; }
    }
}
