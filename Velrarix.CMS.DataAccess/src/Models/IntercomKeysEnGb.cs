/*
 * Describes an intercom key row with a name, optional page and position numbers, a directory type
 * and entry, and two extra text fields, using spaced column names.
 */
#pragma warning disable CS1591
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{

    public class IntercomKeysEnGb
    {
        /// <summary>
        /// No property is marked [Key], and RowNumber is a nullable long.
        /// </summary>
        public long? RowNumber { get; set; }
        [Required]
        [StringLength(50)]
        public string Name { get; set; }
        /// <summary>
        /// Page and Position are nullable, so a key row may carry no placement at all.
        /// </summary>
        public int? Page { get; set; }
        public int? Position { get; set; }
        [Required]
        [Column("Directory Type")]
        [StringLength(10)]
        public string DirectoryType { get; set; }
        /// <summary>
        /// The column names contain spaces, so each mapping must match the source name exactly, for
        /// example "Directory Entry".
        /// </summary>
        [Column("Directory Entry")]
        [StringLength(50)]
        public string DirectoryEntry { get; set; }
        [Column("Additional Information One")]
        [StringLength(50)]
        public string AdditionalInformationOne { get; set; }
        [Column("Additional Information Two")]
        [StringLength(50)]
        public string AdditionalInformationTwo { get; set; }
    }
}
#pragma warning restore CS1591
