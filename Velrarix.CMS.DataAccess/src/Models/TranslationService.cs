/*
 * Maps a named entry that owns a set of TranslationServiceAddress rows, linked through their
 * TranslationServiceId foreign key. The constructor starts that set empty, so a new instance never
 * carries a null collection.
 */
using System.Collections.Generic;

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public class TranslationService
    {
        public TranslationService()
        {
            TranslationServiceAddress = new HashSet<TranslationServiceAddress>();
        }

        [Key]
        [Column("ID")]
        public int Id { get; set; }
        [Required]
        [StringLength(50)]
        public string Name { get; set; } = null!;
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; } = null!;
        /// <summary>
        /// Nullable, so the column may be empty, while Sb534nIdU beside it is a non-null int that
        /// defaults to 0 when unset.
        /// </summary>
        [Column("SB534N_ID")]
        public int? Sb534nId { get; set; }
        [Column("SB534N_ID_U")]
        public int Sb534nIdU { get; set; }

        [InverseProperty("TranslationService")]
        public virtual ICollection<TranslationServiceAddress> TranslationServiceAddress { get; set; }
    }
}
