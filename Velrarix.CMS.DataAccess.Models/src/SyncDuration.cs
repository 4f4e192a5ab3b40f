/*
 * Maps a row of timing records: an integer duration and two timestamps. All three are nullable, so
 * each can be left empty on its own.
 */
using System;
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
    public class SyncDuration
    {
        [Key]
        [Column("ID")]
        public int Id { get; set; }
        [Column("LastSB534NSyncDuration")]
        public int? LastSb534nsyncDuration { get; set; }
        /// <summary>
        /// TypeName datetime maps to the older SQL Server datetime type, which rounds to about 3 ms
        /// and cannot hold dates before 1753.
        /// </summary>
        [Column(TypeName = "datetime")]
        public DateTime? LastAutoMaintenance { get; set; }
        [Column("LastLDAPSync", TypeName = "datetime")]
        public DateTime? LastLdapsync { get; set; }
    }
}
