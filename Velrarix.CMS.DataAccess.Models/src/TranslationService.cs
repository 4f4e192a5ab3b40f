/*
 * Entity for a named translation service, with its required rv bytes and two SB534N columns, one
 * nullable and one not. It also holds the set of TranslationServiceAddress rows that point to it.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

#nullable disable

namespace Velrarix.CMS.DataAccess.Models
{
    public class TranslationService
    {
        /// <summary>
        /// The address collection starts empty, so addresses can be added before the entity is
        /// saved.
        /// </summary>
        public TranslationService()
        {
            TranslationServiceAddress = new HashSet<TranslationServiceAddress>();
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
        [Column("SB534N_ID")]
        public int? Sb534nId { get; set; }
        [Column("SB534N_ID_U")]
        public int Sb534nIdU { get; set; }

        [InverseProperty("TranslationService")]
        public virtual ICollection<TranslationServiceAddress> TranslationServiceAddress { get; set; }
    }
}
