/*
 * Entity for one address of a TranslationService: a type code, optional address text of up to 255
 * characters and an optional port. It links to its parent through TranslationServiceId and to the
 * Region rows that refer to it.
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
        [Column("TranslationServiceID")]
        public int TranslationServiceId { get; set; }
        public int Type { get; set; }
        [StringLength(255)]
        public string Address { get; set; }
        public int? Port { get; set; }
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; }

        /// <summary>
        /// TranslationServiceId is a non-nullable int, so every address must belong to a service.
        /// </summary>
        [ForeignKey(nameof(TranslationServiceId))]
        [InverseProperty(nameof(TranslationService.TranslationServiceAddress))]
        public virtual TranslationService TranslationService { get; set; }
        [InverseProperty("TranslationServiceAddress")]
        public virtual ICollection<Region> Region { get; set; }
    }
}
