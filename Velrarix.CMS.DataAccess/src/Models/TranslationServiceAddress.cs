/*
 * Maps one address of a TranslationService, with an integer Type, optional address text and port,
 * and the Region rows that refer back to it.
 */
using System;
using System.Collections.Generic;

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public class TranslationServiceAddress
    {
        public TranslationServiceAddress()
        {
            Region = new HashSet<Region>();
        }

        [Key]
        [Column("ID")]
        public int Id { get; set; }
        /// <summary>
        /// A non-nullable int, so the link is required: every address row must name an existing
        /// TranslationService.
        /// </summary>
        [Column("TranslationServiceID")]
        public int TranslationServiceId { get; set; }
        public int Type { get; set; }
        [StringLength(255)]
        public string? Address { get; set; }
        public int? Port { get; set; }
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; } = null!;

        [ForeignKey("TranslationServiceId")]
        [InverseProperty("TranslationServiceAddress")]
        public virtual TranslationService TranslationService { get; set; } = null!;
        [InverseProperty("TranslationServiceAddress")]
        public virtual ICollection<Region> Region { get; set; }
    }
}
