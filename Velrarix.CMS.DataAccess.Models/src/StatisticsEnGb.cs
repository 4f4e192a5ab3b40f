/*
 * Holds a numbered, named count, with a required name of up to 37 characters and a count that may
 * be null. The class has no [Key] or [Table] attribute, so its key and table mapping are not set
 * here.
 */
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
    public class StatisticsEnGb
    {
        public int RowNumber { get; set; }
        [Required]
        [StringLength(37)]
        public string Name { get; set; }
        public int? Count { get; set; }
    }
}
