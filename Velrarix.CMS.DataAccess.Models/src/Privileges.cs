/*
 * Stores one named set of on/off permissions as an EF Core entity, covering call handling, editing
 * rights, CTI and Aria access. User and UserDefaults rows point to a set through their Privileges
 * navigation, and the two collections here hold the rows that do, so a single set is shared by
 * many users rather than copied for each.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public class Privileges: IRealIdentifier
    {
        public Privileges()
        {
            // Initialised empty so users and defaults can be linked to a new set without a null
            // check.
            User = new HashSet<User>();
            UserDefaults = new HashSet<UserDefaults>();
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
        public bool LogOnOffPermission { get; set; }
        /// <summary>
        /// Like the other required bool? flags, this column is non-nullable despite the nullable
        /// property type, so a null here fails on insert, while plain bool flags such as
        /// LogOnOffPermission save as false when unset.
        /// </summary>
        [Required]
        public bool? EnableMenuShortcut { get; set; }
        [Required]
        public bool? GroupTalkBarge { get; set; }
        [Required]
        public bool? CallForwardingPrivilege { get; set; }
        [Required]
        public bool? HashToDial { get; set; }
        [Required]
        public bool? SpeedDialProgramming { get; set; }
        [Required]
        public bool? SpeakerChannelProgramming { get; set; }
        [Required]
        public bool? DoNotDisturb { get; set; }
        [Required]
        public bool? UserPageEditing { get; set; }
        [Required]
        public bool? FixedKeyEditing { get; set; }
        [Required]
        public bool? AlertProfileEditing { get; set; }
        [Required]
        public bool? PersonalDirectoryEditing { get; set; }
        /// <summary>
        /// The Column name keeps the database spelling, so the property can be renamed without
        /// touching the schema as long as the attribute stays.
        /// </summary>
        [Column("EnableSIPTAPI")]
        public bool EnableSiptapi { get; set; }
        [Required]
        public bool? EnableCti { get; set; }
        [Required]
        public bool? RecordingToneControl { get; set; }
        [Required]
        public bool? AriaAccessPermission { get; set; }
        [Required]
        [Column("AriaITurretLogonAllowed")]
        public bool? AriaIturretLogonAllowed { get; set; }
        public bool AriaActiveDirectoryAllowed { get; set; }
        public Guid Guid { get; set; }
        [Required]
        public bool? CompliantCallForwarding { get; set; }
        [Required]
        public bool? AriaDiagnosticsAccess { get; set; }
        public bool AriaMicrosoftAllowed { get; set; }

        [InverseProperty("Privileges")]
        public virtual ICollection<User> User { get; set; }
        [InverseProperty("Privileges")]
        public virtual ICollection<UserDefaults> UserDefaults { get; set; }
    }
}
