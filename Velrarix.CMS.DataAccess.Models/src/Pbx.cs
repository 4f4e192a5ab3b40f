/*
 * Maps a PBX configuration row: dial prefixes and maximum call lengths per direction and scope,
 * provisioning and registrar servers with separate IPv6 columns, SNMP and NTP settings, and
 * registration timing. Every foreign key id in the class is nullable and pairs with a reference
 * navigation through ForeignKey, so each of those links is optional. Pbx references itself twice,
 * through SecondaryPbx and TertiaryPbx, and exposes the reverse side of each as a collection, so
 * one PBX can be the secondary or tertiary of many others.
 */
using Velrarix.CMS.DataAccess.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    /// <summary>
    /// Fixing the table name here means renaming the class or its DbSet does not move the mapping
    /// off the PBX table.
    /// </summary>
    [Table("PBX")]
    public class Pbx : IRealIdentifier
    {
        /// <summary>
        /// All nine collections start empty, so dependents can be added to a new PBX without null
        /// checks; the reference navigations are left null.
        /// </summary>
        public Pbx()
        {
            DialPlan = new HashSet<DialPlan>();
            InverseSecondaryPbx = new HashSet<Pbx>();
            InverseTertiaryPbx = new HashSet<Pbx>();
            PbxRtpconnectionLink = new HashSet<PbxRtpconnectionLink>();
            Pbxaddress = new HashSet<Pbxaddress>();
            Pbxappearance = new HashSet<Pbxappearance>();
            Pbxlicence = new HashSet<Pbxlicence>();
            SipTrunkDestinationPbx = new HashSet<SipTrunk>();
            SipTrunkPbx = new HashSet<SipTrunk>();
        }

        [Key]
        [Column("ID")]
        public int Id { get; set; }
        /// <summary>
        /// Column attributes keep the database names, with their capitals and underscores, apart
        /// from the C# property names; changing one points the property at a different column.
        /// </summary>
        [Column("PBXType")]
        public int Pbxtype { get; set; }
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; }
        [Required]
        [StringLength(255)]
        public string Name { get; set; }
        [Required]
        [StringLength(10)]
        public string InternationalAccessCode { get; set; }
        public int MaxLengthInboundCallInternal { get; set; }
        public int MaxLengthInboundCallLocal { get; set; }
        public int MaxLengthInboundCallNational { get; set; }
        public int MaxLengthOutboundCallInternal { get; set; }
        public int MaxLengthOutboundCallLocal { get; set; }
        public int MaxLengthOutboundCallNational { get; set; }
        /// <summary>
        /// Each of the eight prefix strings is required and capped at ten characters, the same cap
        /// as InternationalAccessCode; the maximum lengths above have no international entry, so
        /// there are six of them against eight prefixes.
        /// </summary>
        [Required]
        [StringLength(10)]
        public string PrefixInboundCallInternal { get; set; }
        [Required]
        [StringLength(10)]
        public string PrefixInboundCallLocal { get; set; }
        [Required]
        [StringLength(10)]
        public string PrefixInboundCallNational { get; set; }
        [Required]
        [StringLength(10)]
        public string PrefixInboundCallInternational { get; set; }
        [Required]
        [StringLength(10)]
        public string PrefixOutboundCallInternal { get; set; }
        [Required]
        [StringLength(10)]
        public string PrefixOutboundCallLocal { get; set; }
        [Required]
        [StringLength(10)]
        public string PrefixOutboundCallNational { get; set; }
        [Required]
        [StringLength(10)]
        public string PrefixOutboundCallInternational { get; set; }
        [StringLength(255)]
        public string TftpServer { get; set; }
        [StringLength(255)]
        public string BackupTftpServer { get; set; }
        [StringLength(255)]
        public string RegistrarAddress { get; set; }
        [Column("RegistrarAddress_U")]
        public int RegistrarAddressU { get; set; }
        [StringLength(255)]
        public string Domain { get; set; }
        public int Port { get; set; }
        public bool MeetMeEnabled { get; set; }
        public bool AdHocEnabled { get; set; }
        [Column("SNMPLocation")]
        [StringLength(255)]
        public string Snmplocation { get; set; }
        [Column("SNMPContact")]
        [StringLength(255)]
        public string Snmpcontact { get; set; }
        /// <summary>
        /// [Required] makes the mapped column non-nullable while the property stays bool?, so a
        /// newly constructed Pbx holds null here until a value is set; OnHoldTone follows the same
        /// pattern.
        /// </summary>
        [Required]
        public bool? LiveUpdatesEnabled { get; set; }
        /// <summary>
        /// Both backup references are nullable, so a PBX may have neither; each id is bound to its
        /// navigation by the ForeignKey attributes further down.
        /// </summary>
        [Column("SecondaryPbxID")]
        public int? SecondaryPbxId { get; set; }
        [Column("TertiaryPbxID")]
        public int? TertiaryPbxId { get; set; }
        public int SipTrunkPort { get; set; }
        public int MediaResourceLimit { get; set; }
        public int RegistrationDelay { get; set; }
        public int RegistrationTimeout { get; set; }
        public int RegistrationAttempts { get; set; }
        /// <summary>
        /// Two separate ids point at the same NtpserverAddress type, which is why both navigations
        /// below need InverseProperty to say which collection on NtpserverAddress each belongs to.
        /// </summary>
        [Column("NTPServerAddressID")]
        public int? NtpserverAddressId { get; set; }
        [Column("BackupNTPServerAddressID")]
        public int? BackupNtpserverAddressId { get; set; }
        [Column("NTPTimezone")]
        public int Ntptimezone { get; set; }
        public int Locale { get; set; }
        [Required]
        public bool? OnHoldTone { get; set; }
        [Column("ICSResilienceMode")]
        public bool IcsresilienceMode { get; set; }
        public bool GlobalMutingDefault { get; set; }
        public bool DropConferenceOnRemoteDisconnect { get; set; }
        public int? SnmpId { get; set; }
        public int SipSignallingProtocol { get; set; }
        public int RegistrationPeriod { get; set; }
        [Column("CMSServerID")]
        public int? CmsserverId { get; set; }
        public int DeviceFailoverMode { get; set; }
        [Column("SNMPEnabled")]
        public bool Snmpenabled { get; set; }
        public int? MediaRtpSipId { get; set; }
        public int FileTransferOptions { get; set; }
        /// <summary>
        /// Thirty-nine characters is the longest full IPv6 text form: eight groups of four hex
        /// digits plus seven colons, 8 × 4 + 7 = 39.
        /// </summary>
        [Column("RegistrarIP6Address")]
        [StringLength(39)]
        public string RegistrarIp6address { get; set; }
        [Column("RegistrarIP6Address_U")]
        public int RegistrarIp6addressU { get; set; }
        [Column("TftpIP6Server")]
        [StringLength(39)]
        public string TftpIp6server { get; set; }
        [Column("BackupTftpIP6Server")]
        [StringLength(39)]
        public string BackupTftpIp6server { get; set; }
        public bool OutOfService { get; set; }
        public Guid Guid { get; set; }
        public Guid? LicensingGuid { get; set; }

        [ForeignKey(nameof(BackupNtpserverAddressId))]
        [InverseProperty("PbxBackupNtpserverAddress")]
        public virtual NtpserverAddress BackupNtpserverAddress { get; set; }
        [ForeignKey(nameof(CmsserverId))]
        [InverseProperty("Pbx")]
        public virtual Cmsserver Cmsserver { get; set; }
        [ForeignKey(nameof(MediaRtpSipId))]
        [InverseProperty("Pbx")]
        public virtual SipPolicyMediaRtpSip MediaRtpSip {get; set; }
        [ForeignKey(nameof(NtpserverAddressId))]
        [InverseProperty("PbxNtpserverAddress")]
        public virtual NtpserverAddress NtpserverAddress { get; set; }
        /// <summary>
        /// SecondaryPbx and TertiaryPbx are two relationships from Pbx to itself; without
        /// InverseProperty, EF Core could not tell which reverse collection pairs with which
        /// reference.
        /// </summary>
        [ForeignKey(nameof(SecondaryPbxId))]
        [InverseProperty(nameof(Pbx.InverseSecondaryPbx))]
        public virtual Pbx SecondaryPbx { get; set; }
        [ForeignKey(nameof(SnmpId))]
        [InverseProperty("Pbx")]
        public virtual Snmp Snmp { get; set; }
        [ForeignKey(nameof(TertiaryPbxId))]
        [InverseProperty(nameof(Pbx.InverseTertiaryPbx))]
        public virtual Pbx TertiaryPbx { get; set; }
        /// <summary>
        /// No foreign key sits on this class for Pbxcomms or RegionIcscontrollerMap, so each is the
        /// principal side of a one-to-one whose key is held by the other entity.
        /// </summary>
        [InverseProperty("Pbx")]
        public virtual Pbxcomms Pbxcomms { get; set; }
        /// <summary>
        /// The inverse here is RegionIcscontrollerMap.Ics, not a property named Pbx, so the map
        /// reaches this PBX through Ics.
        /// </summary>
        [InverseProperty(nameof(RegionIcscontrollerMap.Ics))]
        public virtual RegionIcscontrollerMap RegionIcscontrollerMap { get; set; }
        [InverseProperty("Pbx")]
        public virtual ICollection<DialPlan> DialPlan { get; set; }
        [InverseProperty(nameof(Pbx.SecondaryPbx))]
        public virtual ICollection<Pbx> InverseSecondaryPbx { get; set; }
        [InverseProperty(nameof(Pbx.TertiaryPbx))]
        public virtual ICollection<Pbx> InverseTertiaryPbx { get; set; }
        [InverseProperty("Pbx")]
        public virtual ICollection<PbxRtpconnectionLink> PbxRtpconnectionLink { get; set; }
        [InverseProperty("Pbx")]
        public virtual ICollection<Pbxaddress> Pbxaddress { get; set; }
        [InverseProperty("Pbx")]
        public virtual ICollection<Pbxappearance> Pbxappearance { get; set; }
        [InverseProperty("Pbx")]
        public virtual ICollection<Pbxlicence> Pbxlicence { get; set; }
        /// <summary>
        /// Pbx appears twice on SipTrunk, as Pbx and as DestinationPbx; these two collections split
        /// trunks by which of the two roles this PBX fills.
        /// </summary>
        [InverseProperty(nameof(SipTrunk.DestinationPbx))]
        public virtual ICollection<SipTrunk> SipTrunkDestinationPbx { get; set; }
        [InverseProperty(nameof(SipTrunk.Pbx))]
        public virtual ICollection<SipTrunk> SipTrunkPbx { get; set; }
    }
}
