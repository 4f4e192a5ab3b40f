/*
 * Maps a key-value setting keyed by a string of up to 50 characters. IntValue and StringValue are
 * both nullable, so a setting may carry an integer, a string, both or neither, and AmendedTime is
 * stored as SQL Server datetime.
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
    public class SystemConfiguration
    {
        [Key]
        [StringLength(50)]
        public string KeyValue { get; set; }
        public int? IntValue { get; set; }
        [StringLength(255)]
        public string StringValue { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? AmendedTime { get; set; }
    }
}
