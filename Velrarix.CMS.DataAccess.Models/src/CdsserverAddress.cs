/*
 * Maps one address entry of a CDS server. Each row belongs to exactly one Cdsserver and can serve
 * as the primary or secondary address of call logging settings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

#nullable disable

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
        /// This is non-nullable, so an address cannot exist without its owning server.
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
        /// CallLogging references this type twice, so [InverseProperty] names the navigation each
        /// collection pairs with; without it the two relationships would be ambiguous.
        /// </summary>
        [InverseProperty("PrimaryCdsaddress")]
        public virtual ICollection<CallLogging> CallLoggingPrimaryCdsaddress { get; set; }
        [InverseProperty("SecondaryCdsaddress")]
        public virtual ICollection<CallLogging> CallLoggingSecondaryCdsaddress { get; set; }
    }
}
