using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    
    /// <summary>
    /// Maps to the PBX table. A PBX can name up to two other PBX rows as secondary and tertiary
    /// through self-references.
    /// </summary>
    [Table("PBX")]
    public  class Pbx : IRealIdentifier
	{
		/// <summary>
		/// Starts every collection as an empty set, including the two self-referencing inverse
		/// sets.
		/// </summary>
		public Pbx()
		{
			this.DialPlan = new HashSet<DialPlan>();
			this.InverseSecondaryPbx = new HashSet<Pbx>();
			this.InverseTertiaryPbx = new HashSet<Pbx>();
			this.PbxRtpconnectionLink = new HashSet<PbxRtpconnectionLink>();
			this.Pbxaddress = new HashSet<Pbxaddress>();
			this.Pbxappearance = new HashSet<Pbxappearance>();
			this.Pbxlicence = new HashSet<Pbxlicence>();
			this.SipTrunkDestinationPbx = new HashSet<SipTrunk>();
			this.SipTrunkPbx = new HashSet<SipTrunk>();
		}


		/// <summary>Gets or sets the identifier.
		/// 
		/// Defined by DB schema PBX.ID int .
		/// </summary>
		/// <value>The identifier.</value>
		[Key]
		[Column(name: "ID")]
		public int Id { get; set; }


		/// <summary>Gets or sets the pbxtype.
		/// 
		/// Defined by DB schema PBX.PBXType int .
		/// </summary>
		/// <value>The pbxtype.</value>
		[Column(name: "PBXType")]
		public int Pbxtype { get; set; }


		/// <summary>Gets or sets the rv.
		/// 
		/// Defined by DB schema PBX.rv timestamp .
		/// </summary>
		/// <value>The rv.</value>
		[Required]
		[Column(name: "rv")]
		public byte[] Rv { get; set; }


		/// <summary>Gets or sets the name.
		/// 
		/// Defined by DB schema PBX.Name nvarchar(255) .
		/// </summary>
		/// <value>The name.</value>
		[Required]
		[StringLength(maximumLength: 255)]
		public String Name { get; set; }


		/// <summary>Gets or sets the international access code.
		/// 
		/// Defined by DB schema PBX.InternationalAccessCode nvarchar(10) .
		/// </summary>
		/// <value>The international access code.</value>
		[Required]
		[StringLength(maximumLength: 10)]
		public String InternationalAccessCode { get; set; }


		/// <summary>Gets or sets the maximum length inbound call internal.
		/// 
		/// Defined by DB schema PBX.MaxLengthInboundCallInternal int .
		/// </summary>
		/// <value>The maximum length inbound call internal.</value>
		public int MaxLengthInboundCallInternal { get; set; }


		/// <summary>Gets or sets the maximum length inbound call local.
		/// 
		/// Defined by DB schema PBX.MaxLengthInboundCallLocal int .
		/// </summary>
		/// <value>The maximum length inbound call local.</value>
		public int MaxLengthInboundCallLocal { get; set; }


		/// <summary>Gets or sets the maximum length inbound call national.
		/// 
		/// Defined by DB schema PBX.MaxLengthInboundCallNational int .
		/// </summary>
		/// <value>The maximum length inbound call national.</value>
		public int MaxLengthInboundCallNational { get; set; }


		/// <summary>Gets or sets the maximum length outbound call internal.
		/// 
		/// Defined by DB schema PBX.MaxLengthOutboundCallInternal int .
		/// </summary>
		/// <value>The maximum length outbound call internal.</value>
		public int MaxLengthOutboundCallInternal { get; set; }


		/// <summary>Gets or sets the maximum length outbound call local.
		/// 
		/// Defined by DB schema PBX.MaxLengthOutboundCallLocal int .
		/// </summary>
		/// <value>The maximum length outbound call local.</value>
		public int MaxLengthOutboundCallLocal { get; set; }


		/// <summary>Gets or sets the maximum length outbound call national.
		/// 
		/// Defined by DB schema PBX.MaxLengthOutboundCallNational int .
		/// </summary>
		/// <value>The maximum length outbound call national.</value>
		public int MaxLengthOutboundCallNational { get; set; }


		/// <summary>Gets or sets the prefix inbound call internal.
		/// 
		/// Defined by DB schema PBX.PrefixInboundCallInternal nvarchar(10) .
		/// </summary>
		/// <value>The prefix inbound call internal.</value>
		[Required]
		[StringLength(maximumLength: 10)]
		public String PrefixInboundCallInternal { get; set; }


		/// <summary>Gets or sets the prefix inbound call local.
		/// 
		/// Defined by DB schema PBX.PrefixInboundCallLocal nvarchar(10) .
		/// </summary>
		/// <value>The prefix inbound call local.</value>
		[Required]
		[StringLength(maximumLength: 10)]
		public String PrefixInboundCallLocal { get; set; }


		/// <summary>Gets or sets the prefix inbound call national.
		/// 
		/// Defined by DB schema PBX.PrefixInboundCallNational nvarchar(10) .
		/// </summary>
		/// <value>The prefix inbound call national.</value>
		[Required]
		[StringLength(maximumLength: 10)]
		public String PrefixInboundCallNational { get; set; }


		/// <summary>Gets or sets the prefix inbound call international.
		/// 
		/// Defined by DB schema PBX.PrefixInboundCallInternational nvarchar(10) .
		/// </summary>
		/// <value>The prefix inbound call international.</value>
		[Required]
		[StringLength(maximumLength: 10)]
		public String PrefixInboundCallInternational { get; set; }


		/// <summary>Gets or sets the prefix outbound call internal.
		/// 
		/// Defined by DB schema PBX.PrefixOutboundCallInternal nvarchar(10) .
		/// </summary>
		/// <value>The prefix outbound call internal.</value>
		[Required]
		[StringLength(maximumLength: 10)]
		public String PrefixOutboundCallInternal { get; set; }


		/// <summary>Gets or sets the prefix outbound call local.
		/// 
		/// Defined by DB schema PBX.PrefixOutboundCallLocal nvarchar(10) .
		/// </summary>
		/// <value>The prefix outbound call local.</value>
		[Required]
		[StringLength(maximumLength: 10)]
		public String PrefixOutboundCallLocal { get; set; }


		/// <summary>Gets or sets the prefix outbound call national.
		/// 
		/// Defined by DB schema PBX.PrefixOutboundCallNational nvarchar(10) .
		/// </summary>
		/// <value>The prefix outbound call national.</value>
		[Required]
		[StringLength(maximumLength: 10)]
		public String PrefixOutboundCallNational { get; set; }


		/// <summary>Gets or sets the prefix outbound call international.
		/// 
		/// Defined by DB schema PBX.PrefixOutboundCallInternational nvarchar(10) .
		/// </summary>
		/// <value>The prefix outbound call international.</value>
		[Required]
		[StringLength(maximumLength: 10)]
		public String PrefixOutboundCallInternational { get; set; }


		/// <summary>Gets or sets the TFTP server.
		/// 
		/// Defined by DB schema PBX.TftpServer nvarchar(255) .
		/// </summary>
		/// <value>The TFTP server.</value>
		[StringLength(maximumLength: 255)]
		public String TftpServer { get; set; }


		/// <summary>Gets or sets the backup TFTP server.
		/// 
		/// Defined by DB schema PBX.BackupTftpServer nvarchar(255) .
		/// </summary>
		/// <value>The backup TFTP server.</value>
		[StringLength(maximumLength: 255)]
		public String BackupTftpServer { get; set; }


		/// <summary>Gets or sets the registrar address.
		/// 
		/// Defined by DB schema PBX.RegistrarAddress nvarchar(255) .
		/// </summary>
		/// <value>The registrar address.</value>
		[StringLength(maximumLength: 255)]
		public String RegistrarAddress { get; set; }


		/// <summary>Gets or sets the registrar address u.
		/// 
		/// Defined by DB schema PBX.RegistrarAddress_U int .
		/// </summary>
		/// <value>The registrar address u.</value>
		[Column(name: "RegistrarAddress_U")]
		public int RegistrarAddressU { get; set; }


		/// <summary>Gets or sets the domain.
		/// 
		/// Defined by DB schema PBX.Domain nvarchar(255) .
		/// </summary>
		/// <value>The domain.</value>
		[StringLength(maximumLength: 255)]
		public String Domain { get; set; }


		/// <summary>Gets or sets the port.
		/// 
		/// Defined by DB schema PBX.[Port] int .
		/// </summary>
		/// <value>The port.</value>
		public int Port { get; set; }


		/// <summary>Gets or sets the meet me enabled.
		/// 
		/// Defined by DB schema PBX.MeetMeEnabled bit .
		/// </summary>
		/// <value>The meet me enabled.</value>
		public bool MeetMeEnabled { get; set; }


		/// <summary>Gets or sets the ad hoc enabled.
		/// 
		/// Defined by DB schema PBX.AdHocEnabled bit .
		/// </summary>
		/// <value>The ad hoc enabled.</value>
		public bool AdHocEnabled { get; set; }


		/// <summary>Gets or sets the snmp location.
		/// 
		/// Defined by DB schema PBX.SNMPLocation nvarchar(255) .
		/// </summary>
		/// <value>The snmp location.</value>
		[Column(name: "SNMPLocation")]
		[StringLength(maximumLength: 255)]
		public String Snmplocation { get; set; }


		/// <summary>Gets or sets the snmp contact.
		/// 
		/// Defined by DB schema PBX.SNMPContact nvarchar(255) .
		/// </summary>
		/// <value>The snmp contact.</value>
		[Column(name: "SNMPContact")]
		[StringLength(maximumLength: 255)]
		public String Snmpcontact { get; set; }


		/// <summary>Gets or sets the live updates enabled.
		/// 
		/// Defined by DB schema PBX.LiveUpdatesEnabled bit null .
		/// </summary>
		/// <value>The live updates enabled.</value>
		[Required]
		public bool ? LiveUpdatesEnabled { get; set; }


		/// <summary>Gets or sets the foreign key to SecondaryPbx(Id).
		/// 
		/// Defined by DB schema PBX.SecondaryPbxID int null .
		/// </summary>
		/// <value>The identifier of the secondary PBX.</value>
		[Column(name: "SecondaryPbxID")]
		public int? SecondaryPbxId { get; set; }


		/// <summary>Gets or sets the foreign key to TertiaryPbx(Id).
		/// 
		/// Defined by DB schema PBX.TertiaryPbxID int null .
		/// </summary>
		/// <value>The identifier of the tertiary PBX.</value>
		[Column(name: "TertiaryPbxID")]
		public int? TertiaryPbxId { get; set; }


		/// <summary>Gets or sets the SIP trunk port.
		/// 
		/// Defined by DB schema PBX.SipTrunkPort int .
		/// </summary>
		/// <value>The SIP trunk port.</value>
		public int SipTrunkPort { get; set; }


		/// <summary>Gets or sets the media resource limit.
		/// 
		/// Defined by DB schema PBX.MediaResourceLimit int .
		/// </summary>
		/// <value>The media resource limit.</value>
		public int MediaResourceLimit { get; set; }


		/// <summary>Gets or sets the registration delay.
		/// 
		/// Defined by DB schema PBX.RegistrationDelay int .
		/// </summary>
		/// <value>The registration delay.</value>
		public int RegistrationDelay { get; set; }


		/// <summary>Gets or sets the registration timeout.
		/// 
		/// Defined by DB schema PBX.RegistrationTimeout int .
		/// </summary>
		/// <value>The registration timeout.</value>
		public int RegistrationTimeout { get; set; }


		/// <summary>Gets or sets the registration attempts.
		/// 
		/// Defined by DB schema PBX.RegistrationAttempts int .
		/// </summary>
		/// <value>The registration attempts.</value>
		public int RegistrationAttempts { get; set; }


		/// <summary>Gets or sets the foreign key to NtpserverAddress(Id).
		/// 
		/// Defined by DB schema PBX.NTPServerAddressID int null .
		/// </summary>
		/// <value>The identifier of the NTP server address.</value>
		[Column(name: "NTPServerAddressID")]
		public int? NtpserverAddressId { get; set; }


		/// <summary>Gets or sets the foreign key to BackupNtpserverAddress(Id).
		/// 
		/// Defined by DB schema PBX.BackupNTPServerAddressID int null .
		/// </summary>
		/// <value>The identifier of the backup NTP server address.</value>
		[Column(name: "BackupNTPServerAddressID")]
		public int? BackupNtpserverAddressId { get; set; }


		/// <summary>Gets or sets the ntptimezone.
		/// 
		/// Defined by DB schema PBX.NTPTimezone int .
		/// </summary>
		/// <value>The ntptimezone.</value>
		[Column(name: "NTPTimezone")]
		public int Ntptimezone { get; set; }


		/// <summary>Gets or sets the locale.
		/// 
		/// Defined by DB schema PBX.Locale int .
		/// </summary>
		/// <value>The locale.</value>
		public int Locale { get; set; }


		/// <summary>Gets or sets the on hold tone.
		/// 
		/// Defined by DB schema PBX.OnHoldTone bit null .
		/// </summary>
		/// <value>The on hold tone.</value>
		[Required]
		public bool ? OnHoldTone { get; set; }


		/// <summary>Gets or sets the icsresilience mode.
		/// 
		/// Defined by DB schema PBX.ICSResilienceMode bit .
		/// </summary>
		/// <value>The icsresilience mode.</value>
		[Column(name: "ICSResilienceMode")]
		public bool IcsresilienceMode { get; set; }


		/// <summary>Gets or sets the global muting default.
		/// 
		/// Defined by DB schema PBX.GlobalMutingDefault bit .
		/// </summary>
		/// <value>The global muting default.</value>
		public bool GlobalMutingDefault { get; set; }


		/// <summary>Gets or sets the drop conference on remote disconnect.
		/// 
		/// Defined by DB schema PBX.DropConferenceOnRemoteDisconnect bit .
		/// </summary>
		/// <value>The drop conference on remote disconnect.</value>
		public bool DropConferenceOnRemoteDisconnect { get; set; }


		/// <summary>Gets or sets the foreign key to Snmp(Id).
		/// 
		/// Defined by DB schema PBX.SnmpID int null .
		/// </summary>
		/// <value>The identifier of the snmp.</value>
		public int? SnmpId { get; set; }


		/// <summary>Gets or sets the SIP signalling protocol.
		/// 
		/// Defined by DB schema PBX.SipSignallingProtocol int .
		/// </summary>
		/// <value>The SIP signalling protocol.</value>
		public int SipSignallingProtocol { get; set; }


		/// <summary>Gets or sets the registration period.
		/// 
		/// Defined by DB schema PBX.RegistrationPeriod int .
		/// </summary>
		/// <value>The registration period.</value>
		public int RegistrationPeriod { get; set; }


		/// <summary>Gets or sets the CmsserverID.
		/// 
		/// Defined by DB schema PBX.CMSServerID int null .
		/// </summary>
		/// <value>The CmsserverID.</value>
		[Column(name: "CMSServerID")]
		public int? CmsserverId { get; set; }


		/// <summary>Gets or sets the device failover mode.
		/// 
		/// Defined by DB schema PBX.DeviceFailoverMode int .
		/// </summary>
		/// <value>The device failover mode.</value>
		public int DeviceFailoverMode { get; set; }


		/// <summary>Gets or sets the SNMP enabled.
		/// 
		/// Defined by DB schema PBX.SNMPEnabled bit .
		/// </summary>
		/// <value>The SNMP enabled.</value>
		[Column(name: "SNMPEnabled")]
		public bool Snmpenabled { get; set; }


		/// <summary>Gets or sets the media RTP SIP identifier.
		/// 
		/// Defined by DB schema PBX.MediaRtpSipId int null .
		/// </summary>
		/// <value>The media RTP sip identifier.</value>
		public int? MediaRtpSipId { get; set; }


		/// <summary>Gets or sets the file transfer options.
		/// 
		/// Defined by DB schema PBX.FileTransferOptions int .
		/// </summary>
		/// <value>The file transfer options.</value>
		public int FileTransferOptions { get; set; }


		/// <summary>Gets or sets the registrar IP6address.
		/// 
		/// Defined by DB schema PBX.RegistrarIP6Address nvarchar(39) .
		/// </summary>
		/// <value>The registrar iP6address.</value>
		[Column(name: "RegistrarIP6Address")]
		[StringLength(maximumLength: 39)]
		public String RegistrarIp6address { get; set; }


		/// <summary>Gets or sets the registrar IP6address u.
		/// 
		/// Defined by DB schema PBX.RegistrarIP6Address_U int .
		/// </summary>
		/// <value>The registrar iP6address u.</value>
		[Column(name: "RegistrarIP6Address_U")]
		public int RegistrarIp6addressU { get; set; }


		/// <summary>Gets or sets the TFTPIP6server.
		/// 
		/// Defined by DB schema PBX.TftpIP6Server nvarchar(39) .
		/// </summary>
		/// <value>The TFTPIP6server.</value>
		[Column(name: "TftpIP6Server")]
		[StringLength(maximumLength: 39)]
		public String TftpIp6server { get; set; }


		/// <summary>Gets or sets the BackupTFTPIP6server.
		/// 
		/// Defined by DB schema PBX.BackupTftpIP6Server nvarchar(39) .
		/// </summary>
		/// <value>The BackupTFTPIP6server.</value>
		[Column(name: "BackupTftpIP6Server")]
		[StringLength(maximumLength: 39)]
		public String BackupTftpIp6server { get; set; }


		/// <summary>Gets or sets the out of service.
		/// 
		/// Defined by DB schema PBX.OutOfService bit .
		/// </summary>
		/// <value>The out of service.</value>
		public bool OutOfService { get; set; }


		/// <summary>Gets or sets the GUID.
		/// 
		/// Defined by DB schema PBX.Guid uniqueidentifier .
		/// </summary>
		/// <value>The guid.</value>
		public Guid Guid { get; set; }


		/// <summary>Gets or sets the identifier of the licensing GUID.
		/// 
		/// Defined by DB schema PBX.LicensingGuid uniqueidentifier null .
		/// </summary>
		/// <value>The licensing GUID.</value>
		public Guid? LicensingGuid { get; set; }


        /// <summary>
        /// The NTP server address table is referenced twice here, as primary and as backup, with
        /// distinct inverse names so the two relations stay separate.
        /// </summary>
        [ForeignKey("BackupNtpserverAddressId")]
        [InverseProperty("PbxBackupNtpserverAddress")]
        public virtual NtpserverAddress BackupNtpserverAddress { get; set; }


        [ForeignKey("CmsserverId")]
        [InverseProperty("Pbx")]
        public virtual Cmsserver Cmsserver { get; set; }


        [ForeignKey("MediaRtpSipId")]
        [InverseProperty("Pbx")]
        public virtual SipPolicyMediaRtpSip MediaRtpSip { get; set; }


        [ForeignKey("NtpserverAddressId")]
        [InverseProperty("PbxNtpserverAddress")]
        public virtual NtpserverAddress NtpserverAddress { get; set; }


        /// <summary>
        /// Self-reference to this table; its inverse is InverseSecondaryPbx, the PBX rows that use
        /// this one as their secondary.
        /// </summary>
        [ForeignKey("SecondaryPbxId")]
        [InverseProperty("InverseSecondaryPbx")]
        public virtual Pbx? SecondaryPbx { get; set; }


        [ForeignKey("SnmpId")]
        [InverseProperty("Pbx")]
        public virtual Snmp? Snmp { get; set; }


        /// <summary>
        /// Self-reference to this table; its inverse is InverseTertiaryPbx, the PBX rows that use
        /// this one as their tertiary.
        /// </summary>
        [ForeignKey("TertiaryPbxId")]
        [InverseProperty("InverseTertiaryPbx")]
        public virtual Pbx? TertiaryPbx { get; set; }


        /// <summary>
        /// A single reference, not a collection, so at most one Pbxcomms row points to each PBX.
        /// </summary>
        [InverseProperty("Pbx")]
        public virtual Pbxcomms Pbxcomms { get; set; }


        /// <summary>
        /// The map's navigation is named Ics, not Pbx.
        /// </summary>
        [InverseProperty("Ics")]
        public virtual RegionIcscontrollerMap RegionIcscontrollerMap { get; set; }


        [InverseProperty("Pbx")]
		public virtual ICollection<DialPlan> DialPlan { get; set; }



        [InverseProperty("SecondaryPbx")]
		public virtual ICollection<Pbx> InverseSecondaryPbx { get; set; }



        [InverseProperty("TertiaryPbx")]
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
        /// SipTrunk refers to a PBX twice, as owner and as destination, so each collection must
        /// name its own inverse.
        /// </summary>
        [InverseProperty("DestinationPbx")]
		public virtual ICollection<SipTrunk> SipTrunkDestinationPbx { get; set; }



        [InverseProperty("Pbx")]
		public virtual ICollection<SipTrunk> SipTrunkPbx { get; set; }
	}
}
