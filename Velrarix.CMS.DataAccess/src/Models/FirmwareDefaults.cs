/*
 * Maps default firmware settings with one filename and one optional file server address for each
 * device model. Each model name appears in three places: a string filename column, a nullable
 * integer foreign key, and a FileServerAddress navigation tied to that key. Twelve navigations
 * point at the same FileServerAddress type, so each one names its own InverseProperty. That lets
 * Entity Framework pair each navigation with the matching collection on FileServerAddress instead
 * of finding the links ambiguous. A further TFTP address ID and a required rv byte array sit
 * alongside these.
 */
#pragma warning disable CS1591
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public class FirmwareDefaults
    {
        [Key]
        [Column("ID")]
        public int Id { get; set; }
        /// <summary>
        /// Every filename column is a nullable string capped at 100 characters. The Column
        /// attributes keep the database capitalisation, so the property Id100filename maps to
        /// ID100Filename.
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
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; }
        [Column("ID924Filename")]
        [StringLength(100)]
        public string Id924filename { get; set; }
        [Column("ID704Filename")]
        [StringLength(100)]
        public string Id704filename { get; set; }
        /// <summary>
        /// This is a plain nullable int, and no navigation in this class refers to it, so these
        /// annotations declare no relationship for it.
        /// </summary>
        [Column("TFTPServerIP6AddressID")]
        public int? TftpserverIp6addressId { get; set; }
        /// <summary>
        /// The key is nullable, so each model's file server link is optional, and the matching
        /// navigation below is null when its key is null.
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
        /// The navigations are listed alphabetically, not in column order. Adding a model takes
        /// three things: a filename column, a key, and a navigation whose ForeignKey string matches
        /// the key property and whose InverseProperty string matches a collection on
        /// FileServerAddress.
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
        /// Se708 follows the same pattern. Each InverseProperty name must stay distinct among the
        /// twelve links, or the relationships to FileServerAddress cannot be told apart.
        /// </summary>
        [ForeignKey("Se708fileServerAddressId")]
        [InverseProperty("FirmwareDefaultsSe708fileServerAddress")]
        public virtual FileServerAddress Se708fileServerAddress { get; set; }
    }
}
#pragma warning restore CS1591
