/*
 * Maps call forwarding rows per device to text fields: name, device name, location, activation
 * state, destination and source, plus an optional row number.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public class CallForwardingEnGb
    {
        public long? RowNumber { get; set; }
        [Required]
        [StringLength(50)]
        public string Name { get; set; }
        /// <summary>
        /// The column names contain spaces, so these [Column] attributes are what ties each
        /// property to its column.
        /// </summary>
        [Required]
        [Column("Device Name")]
        [StringLength(15)]
        public string DeviceName { get; set; }
        [Required]
        [StringLength(30)]
        public string Location { get; set; }
        [Required]
        [Column("Call Forwarding Activated")]
        [StringLength(36)]
        public string CallForwardingActivated { get; set; }
        [Required]
        [Column("Call Forward Destination")]
        [StringLength(255)]
        public string CallForwardDestination { get; set; }
        /// <summary>
        /// Unlike the other strings, this one has no [StringLength], so the model sets no length
        /// cap for it.
        /// </summary>
        [Required]
        [Column("Call Forward Source")]
        public string CallForwardSource { get; set; }
    }
}
