/*
 * Maps the iE801Device table, which ties a Device to a row for each unit number with an IP address
 * and a required rv byte array.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    [Table("iE801Device")]
    public class IE801device
    {
        /// <summary>
        /// Marked Key together with IE801unitNumber, so the key spans both columns and one device
        /// can have a row for each unit number.
        /// </summary>
        [Key]
        [Column("DeviceID")]
        public int DeviceId { get; set; }
        [Key]
        [Column("iE801UnitNumber")]
        public int IE801unitNumber { get; set; }
        /// <summary>
        /// 39 characters fits a full IPv6 text form: 8 groups of 4 hex digits plus 7 colons.
        /// </summary>
        [Column("IPAddress")]
        [StringLength(39)]
        public string Ipaddress { get; set; }
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; }

        [ForeignKey("DeviceId")]
        [InverseProperty("IE801device")]
        public virtual Device Device { get; set; }
    }
}
