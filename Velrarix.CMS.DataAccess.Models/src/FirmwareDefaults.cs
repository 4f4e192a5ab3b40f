/*
 * Holds one set of firmware defaults for Entity Framework Core. For each of twelve device codes it
 * keeps a file name of up to 100 characters, an optional key into FileServerAddress and a
 * navigation to that address. The members pair by name, so Id100filename goes with
 * Id100fileServerAddressId and Id100fileServerAddress, and the same pattern holds for each code
 * through Se708. Every navigation names its reverse collection on FileServerAddress through
 * InverseProperty, because twelve links between the same two types cannot be matched by
 * convention.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

#nullable disable

namespace Velrarix.CMS.DataAccess.Models
{
    public class FirmwareDefaults
    {
        [Key]
        [Column("ID")]
        public int Id { get; set; }
        /// <summary>
        /// Each file name column is capped at 100 characters by StringLength, and null is allowed
        /// because the property has no Required attribute.
        /// </summary>
        [Column("ID100Filename")]
        [StringLength(100)]
        public string Id100filename { get; set; }
        [Column("ID101Filename")]
        [StringLength(100)]
        public string Id101filename { get; set; }
        [Column("ID114Filename")]
        [StringLength(100)]
        public string Id114filename { get; set; }
        [Column("ID712Filename")]
        [StringLength(100)]
        public string Id712filename { get; set; }
        [Column("SE708Filename")]
        [StringLength(100)]
        public string Se708filename { get; set; }
        [Column("ID808Filename")]
        [StringLength(100)]
        public string Id808filename { get; set; }
        [Column("IG114Filename")]
        [StringLength(100)]
        public string Ig114filename { get; set; }
        [Column("IG124Filename")]
        [StringLength(100)]
        public string Ig124filename { get; set; }
        [Column("IG214Filename")]
        [StringLength(100)]
        public string Ig214filename { get; set; }
        [Column("IG330Filename")]
        [StringLength(100)]
        public string Ig330filename { get; set; }
        /// <summary>
        /// Required byte array mapped to the column named rv; unlike the file names, its column is
        /// mapped as not null.
        /// </summary>
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; }
        [Column("ID924Filename")]
        [StringLength(100)]
        public string Id924filename { get; set; }
        [Column("ID704Filename")]
        [StringLength(100)]
        public string Id704filename { get; set; }
        [Column("TFTPServerIP6AddressID")]
        public int? TftpserverIp6addressId { get; set; }
        /// <summary>
        /// These address keys are nullable ints, so null means the entry has no file server address
        /// and the matching navigation stays null. For example, with Id808fileServerAddressId set
        /// to 5, Id808fileServerAddress refers to the FileServerAddress whose Id is 5, and that
        /// address lists this row in FirmwareDefaultsId808fileServerAddress.
        /// </summary>
        [Column("ID100FileServerAddressID")]
        public int? Id100fileServerAddressId { get; set; }
        [Column("ID101FileServerAddressID")]
        public int? Id101fileServerAddressId { get; set; }
        [Column("ID114FileServerAddressID")]
        public int? Id114fileServerAddressId { get; set; }
        [Column("ID712FileServerAddressID")]
        public int? Id712fileServerAddressId { get; set; }
        [Column("SE708FileServerAddressID")]
        public int? Se708fileServerAddressId { get; set; }
        [Column("ID808FileServerAddressID")]
        public int? Id808fileServerAddressId { get; set; }
        [Column("IG114FileServerAddressID")]
        public int? Ig114fileServerAddressId { get; set; }
        [Column("IG124FileServerAddressID")]
        public int? Ig124fileServerAddressId { get; set; }
        [Column("IG214FileServerAddressID")]
        public int? Ig214fileServerAddressId { get; set; }
        [Column("IG330FileServerAddressID")]
        public int? Ig330fileServerAddressId { get; set; }
        [Column("ID924FileServerAddressID")]
        public int? Id924fileServerAddressId { get; set; }
        [Column("ID704FileServerAddressID")]
        public int? Id704fileServerAddressId { get; set; }

        /// <summary>
        /// ForeignKey names the int? property above that stores this link. InverseProperty names
        /// the collection on FileServerAddress that lists the rows pointing there. If either string
        /// is renamed without the other side, the model fails to build.
        /// </summary>
        [ForeignKey("Id100fileServerAddressId")]
        [InverseProperty("FirmwareDefaultsId100fileServerAddress")]
        public virtual FileServerAddress Id100fileServerAddress { get; set; }
        [ForeignKey("Id101fileServerAddressId")]
        [InverseProperty("FirmwareDefaultsId101fileServerAddress")]
        public virtual FileServerAddress Id101fileServerAddress { get; set; }
        [ForeignKey("Id114fileServerAddressId")]
        [InverseProperty("FirmwareDefaultsId114fileServerAddress")]
        public virtual FileServerAddress Id114fileServerAddress { get; set; }
        [ForeignKey("Id704fileServerAddressId")]
        [InverseProperty("FirmwareDefaultsId704fileServerAddress")]
        public virtual FileServerAddress Id704fileServerAddress { get; set; }
        [ForeignKey("Id712fileServerAddressId")]
        [InverseProperty("FirmwareDefaultsId712fileServerAddress")]
        public virtual FileServerAddress Id712fileServerAddress { get; set; }
        [ForeignKey("Id808fileServerAddressId")]
        [InverseProperty("FirmwareDefaultsId808fileServerAddress")]
        public virtual FileServerAddress Id808fileServerAddress { get; set; }
        [ForeignKey("Id924fileServerAddressId")]
        [InverseProperty("FirmwareDefaultsId924fileServerAddress")]
        public virtual FileServerAddress Id924fileServerAddress { get; set; }
        [ForeignKey("Ig114fileServerAddressId")]
        [InverseProperty("FirmwareDefaultsIg114fileServerAddress")]
        public virtual FileServerAddress Ig114fileServerAddress { get; set; }
        [ForeignKey("Ig124fileServerAddressId")]
        [InverseProperty("FirmwareDefaultsIg124fileServerAddress")]
        public virtual FileServerAddress Ig124fileServerAddress { get; set; }
        [ForeignKey("Ig214fileServerAddressId")]
        [InverseProperty("FirmwareDefaultsIg214fileServerAddress")]
        public virtual FileServerAddress Ig214fileServerAddress { get; set; }
        [ForeignKey("Ig330fileServerAddressId")]
        [InverseProperty("FirmwareDefaultsIg330fileServerAddress")]
        public virtual FileServerAddress Ig330fileServerAddress { get; set; }
        /// <summary>
        /// Se708 follows the same pattern. The Column attributes carry the exact upper-case
        /// database names, such as SE708FileServerAddressID, while the property names use a
        /// lower-case suffix.
        /// </summary>
        [ForeignKey("Se708fileServerAddressId")]
        [InverseProperty("FirmwareDefaultsSe708fileServerAddress")]
        public virtual FileServerAddress Se708fileServerAddress { get; set; }
    }
}
