/*
 * Represents one address of a Cdsserver in CDSServerAddress, with an integer Type and an optional
 * port. CallLogging profiles reference an address as primary or secondary.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    [Table("CDSServerAddress")]
    public class CdsserverAddress
    {
        public CdsserverAddress()
        {
            CallLoggingPrimaryCdsaddress = new HashSet<CallLogging>();
            CallLoggingSecondaryCdsaddress = new HashSet<CallLogging>();
        }

        [Key]
        [Column("ID")]
        public int Id { get; set; }
        /// <summary>
        /// Non-nullable, so each address belongs to exactly one Cdsserver.
        /// </summary>
        [Column("CDSServerID")]
        public int CdsserverId { get; set; }
        public int Type { get; set; }
        [StringLength(255)]
        public string Address { get; set; }
        public int? Port { get; set; }
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; }

        [ForeignKey("CdsserverId")]
        [InverseProperty("CdsserverAddress")]
        public virtual Cdsserver Cdsserver { get; set; }
        /// <summary>
        /// One address can be primary for some profiles and secondary for others, and it is listed
        /// in the collection that matches the foreign key pointing at it.
        /// </summary>
        [InverseProperty("PrimaryCdsaddress")]
        public virtual ICollection<CallLogging> CallLoggingPrimaryCdsaddress { get; set; }
        [InverseProperty("SecondaryCdsaddress")]
        public virtual ICollection<CallLogging> CallLoggingSecondaryCdsaddress { get; set; }
    }
}
