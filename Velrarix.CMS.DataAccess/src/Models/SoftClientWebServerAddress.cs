/*
 * One address of a soft client web server, with an integer Type and a string of up to 255
 * characters. DeviceDefaults refers to these rows through two separate foreign keys, and desk
 * station devices refer to them through one.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public class SoftClientWebServerAddress
    {
        public SoftClientWebServerAddress()
        {
            // Both DeviceDefaults sets start empty and are independent; a defaults row appears in
            // a set according to which of its two keys points at this address.
            DeviceDefaultsSoftClientWebServerAddress = new HashSet<DeviceDefaults>();
            DeviceDefaultsSoftClientWebServerIp6address = new HashSet<DeviceDefaults>();
            NgenDeskstationDevice = new HashSet<NgenDeskstationDevice>();
        }

        [Key]
        public int Id { get; set; }
        public int SoftClientWebServerId { get; set; }
        public int Type { get; set; }
        [StringLength(255)]
        public string? Address { get; set; }
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; } = null!;

        [ForeignKey("SoftClientWebServerId")]
        [InverseProperty("SoftClientWebServerAddress")]
        public virtual SoftClientWebServer SoftClientWebServer { get; set; } = null!;
        /// <summary>
        /// DeviceDefaults has two navigations of this type, so InverseProperty tells EF which
        /// collection belongs to which relationship; without it the pairing would be ambiguous.
        /// </summary>
        [InverseProperty("SoftClientWebServerAddress")]
        public virtual ICollection<DeviceDefaults> DeviceDefaultsSoftClientWebServerAddress { get; set; }
        [InverseProperty("SoftClientWebServerIp6address")]
        public virtual ICollection<DeviceDefaults> DeviceDefaultsSoftClientWebServerIp6address { get; set; }
        [InverseProperty("SoftClientWebServerAddress")]
        public virtual ICollection<NgenDeskstationDevice> NgenDeskstationDevice { get; set; }
    }
}
