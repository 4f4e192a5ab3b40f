/*
 * Stores licence records for a Pbx. PbxId is not the key, so one Pbx can have several rows, and
 * IsCurrentLicence is nullable because it lacks [Required]. The text fields are limited only by
 * [StringLength].
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    [Table("PBXLicence")]
    public class Pbxlicence
    {
        [Key]
        [Column("ID")]
        public int Id { get; set; }
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; }
        [Column("PbxID")]
        public int PbxId { get; set; }
        public int LicenceType { get; set; }
        [StringLength(39)]
        public string ActivationKey { get; set; }
        [StringLength(39)]
        public string ProductKey { get; set; }
        public bool? IsCurrentLicence { get; set; }
        [StringLength(5)]
        public string ProductKeyCountText { get; set; }
        [StringLength(64)]
        public string ProductKeyExpiryDateText { get; set; }
        /// <summary>
        /// Ten characters is exactly the length of a YYYY-MM-DD date; longer text fails validation.
        /// </summary>
        [Column("ProductKeyExpiryISODateText")]
        [StringLength(10)]
        public string ProductKeyExpiryIsodateText { get; set; }

        [ForeignKey("PbxId")]
        [InverseProperty("Pbxlicence")]
        public virtual Pbx Pbx { get; set; }
    }
}
