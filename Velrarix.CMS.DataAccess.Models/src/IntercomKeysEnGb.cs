/*
 * Describes one intercom key row: its name, optional page and position, directory type and entry,
 * and two free-text columns. Only Name and Directory Type are Required, and there is no key
 * attribute.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public class IntercomKeysEnGb
    {
        public long? RowNumber { get; set; }

        [Required]
        [StringLength(50)]
        public string Name { get; set; }

        /// <summary>
        /// Page and Position are nullable, so a key row may have no placement.
        /// </summary>
        public int? Page { get; set; }

        public int? Position { get; set; }

        [Required]
        [Column("Directory Type")]
        [StringLength(10)]
        public string DirectoryType { get; set; }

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
