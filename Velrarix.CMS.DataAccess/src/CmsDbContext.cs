/*
 * Gives Entity Framework Core access to the CMS database through one DbSet property per entity
 * class from the Models namespace. Each property is a queryable, change-tracked collection: LINQ
 * against it is translated to SQL, and entities added, changed or removed through it are written
 * back when SaveChanges is called on the same context. An instance is built either with no
 * arguments or with DbContextOptions, usually from dependency injection. Like any DbContext, an
 * instance is not thread-safe and is meant to serve one unit of work. The class is partial, so
 * other declarations of it can add configuration or members.
 */
using Microsoft.EntityFrameworkCore;
using Velrarix.CMS.DataAccess.Models;

namespace Velrarix.CMS.DataAccess;

public partial class CmsDbContext : DbContext
{
    /// <summary>
    /// Calls the base constructor with no options, so the database provider and connection must
    /// come from an OnConfiguring override. If nothing configures a provider, EF Core throws when
    /// the context is first used for a query or save, not here.
    /// </summary>
    public CmsDbContext()
    {
    }

    /// <summary>
    /// Used when options are built outside the class, for example by
    /// AddDbContext&lt;CmsDbContext&gt; in a service container. The generic
    /// DbContextOptions&lt;CmsDbContext&gt; type ties those options to this context, so options
    /// registered for another context type cannot be injected by mistake.
    /// </summary>
    public CmsDbContext(DbContextOptions<CmsDbContext> options)
        : base(options)
    {
    }

    /// <summary>
    /// The base DbContext constructor finds every public DbSet property with a setter and assigns
    /// it, so none of these sets is null when the context is used. Removing a setter stops that
    /// assignment. The properties are virtual so that test doubles can override them.
    /// </summary>
    public virtual DbSet<AccountsExportICmsintegralAuthentication> AccountsExportICmsintegralAuthentication { get; set; }

    public virtual DbSet<AccountsExportWindowsAuthentication> AccountsExportWindowsAuthentication { get; set; }

    public virtual DbSet<ActiveDirectoryDomain> ActiveDirectoryDomain { get; set; }

    /// <summary>
    /// Queries on a set run only when they are enumerated, or when methods such as ToList, First or
    /// Count are called. Building the query does not touch the database, so a query defined once
    /// runs again each time it is enumerated.
    /// </summary>
    public virtual DbSet<Alert> Alert { get; set; }

    public virtual DbSet<AnalogueChannel> AnalogueChannel { get; set; }

    public virtual DbSet<AnalogueSignallingChannel> AnalogueSignallingChannel { get; set; }

    public virtual DbSet<AspnetApplications> AspnetApplications { get; set; }

    public virtual DbSet<AspnetMembership> AspnetMembership { get; set; }

    public virtual DbSet<AspnetPaths> AspnetPaths { get; set; }

    public virtual DbSet<AspnetPersonalizationAllUsers> AspnetPersonalizationAllUsers { get; set; }

    public virtual DbSet<AspnetPersonalizationPerUser> AspnetPersonalizationPerUser { get; set; }

    public virtual DbSet<AspnetProfile> AspnetProfile { get; set; }

    public virtual DbSet<AspnetRoles> AspnetRoles { get; set; }

    public virtual DbSet<AspnetSchemaVersions> AspnetSchemaVersions { get; set; }

    public virtual DbSet<AspnetUsers> AspnetUsers { get; set; }

    public virtual DbSet<AspnetUsersInRoles> AspnetUsersInRoles { get; set; }

    public virtual DbSet<AspnetWebEventEvents> AspnetWebEventEvents { get; set; }

    /// <summary>
    /// When no explicit table mapping is configured, EF Core takes the table name from the DbSet
    /// property name. Renaming a property here can therefore change which table is queried.
    /// </summary>
    public virtual DbSet<AuditLog> AuditLog { get; set; }

    public virtual DbSet<AutoSync> AutoSync { get; set; }

    public virtual DbSet<CallForwardingEnGb> CallForwardingEnGb { get; set; }

    public virtual DbSet<CallLogging> CallLogging { get; set; }

    public virtual DbSet<CallRegister> CallRegister { get; set; }

    public virtual DbSet<CasSignalling> CasSignalling { get; set; }

    public virtual DbSet<Cdsserver> Cdsserver { get; set; }

    public virtual DbSet<CdsserverAddress> CdsserverAddress { get; set; }

    public virtual DbSet<CloudBaseCollection> CloudBaseCollection { get; set; }

    public virtual DbSet<CloudBaseServer> CloudBaseServer { get; set; }

    public virtual DbSet<CmsapiRoleClaims> CmsapiRoleClaims { get; set; }

    public virtual DbSet<CmsapiRoles> CmsapiRoles { get; set; }

    public virtual DbSet<CmsapiUserClaims> CmsapiUserClaims { get; set; }

    public virtual DbSet<CmsapiUserLogins> CmsapiUserLogins { get; set; }

    public virtual DbSet<CmsapiUserRoles> CmsapiUserRoles { get; set; }

    public virtual DbSet<CmsapiUserTokens> CmsapiUserTokens { get; set; }

    public virtual DbSet<CmsapiUsers> CmsapiUsers { get; set; }

    public virtual DbSet<Cmsconnection> Cmsconnection { get; set; }

    public virtual DbSet<Cmsserver> Cmsserver { get; set; }

    public virtual DbSet<CmsserverAddress> CmsserverAddress { get; set; }

    public virtual DbSet<CmsserverStatus> CmsserverStatus { get; set; }

    public virtual DbSet<ComItserver> ComItserver { get; set; }

    public virtual DbSet<CommsAction> CommsAction { get; set; }

    public virtual DbSet<CommsDeviceRequest> CommsDeviceRequest { get; set; }

    /// <summary>
    /// Every entity type normally needs a primary key, either found by convention or configured. A
    /// type configured as keyless can still be queried, but its rows cannot be inserted, updated or
    /// deleted through SaveChanges.
    /// </summary>
    public virtual DbSet<CommsRequest> CommsRequest { get; set; }

    public virtual DbSet<CorporateDirectory> CorporateDirectory { get; set; }

    public virtual DbSet<CorporateDirectoryKeyEntry> CorporateDirectoryKeyEntry { get; set; }

    public virtual DbSet<CorporateDirectorySubEntry> CorporateDirectorySubEntry { get; set; }

    public virtual DbSet<CustomId712audio> CustomId712audio { get; set; }

    public virtual DbSet<CustomTurretAudio> CustomTurretAudio { get; set; }

    public virtual DbSet<DbupgradeScriptHistory> DbupgradeScriptHistory { get; set; }

    public virtual DbSet<DbupgradeScriptHistoryRunTimeDesc> DbupgradeScriptHistoryRunTimeDesc { get; set; }

    public virtual DbSet<DbupgradeScriptHistoryVersionDesc> DbupgradeScriptHistoryVersionDesc { get; set; }

    public virtual DbSet<DefaultGateway> DefaultGateway { get; set; }

    public virtual DbSet<DeskstationDevice> DeskstationDevice { get; set; }

    public virtual DbSet<DeskstationRecordingStreamsEnGb> DeskstationRecordingStreamsEnGb { get; set; }

    /// <summary>
    /// Add, Update and Remove on a set only change the tracking state held by this context. Nothing
    /// reaches the database until SaveChanges runs. SaveChanges writes all pending changes together
    /// and, by default, wraps them in one transaction, so a failure leaves none of them applied.
    /// </summary>
    public virtual DbSet<Device> Device { get; set; }

    public virtual DbSet<DeviceCaspolicyAllocation> DeviceCaspolicyAllocation { get; set; }

    public virtual DbSet<DeviceChannelGroup> DeviceChannelGroup { get; set; }

    public virtual DbSet<DeviceComms> DeviceComms { get; set; }

    public virtual DbSet<DeviceDefaults> DeviceDefaults { get; set; }

    public virtual DbSet<DeviceRecordingStream> DeviceRecordingStream { get; set; }

    public virtual DbSet<DeviceRedundancy> DeviceRedundancy { get; set; }

    public virtual DbSet<DeviceSubVoiceServiceAllocation> DeviceSubVoiceServiceAllocation { get; set; }

    public virtual DbSet<DialPlan> DialPlan { get; set; }

    public virtual DbSet<DigitalChannel> DigitalChannel { get; set; }

    public virtual DbSet<Dnsserver> Dnsserver { get; set; }

    public virtual DbSet<DnsserverAddress> DnsserverAddress { get; set; }

    public virtual DbSet<Domain> Domain { get; set; }

    public virtual DbSet<DomainDomainMembers> DomainDomainMembers { get; set; }

    public virtual DbSet<DomainUserMembers> DomainUserMembers { get; set; }

    public virtual DbSet<DriftCallServerPolicyRtpmediaSip> DriftCallServerPolicyRtpmediaSip { get; set; }

    public virtual DbSet<DriftCallServerPolicySipTrunk> DriftCallServerPolicySipTrunk { get; set; }

    public virtual DbSet<DriftCallServerPolicySnmp> DriftCallServerPolicySnmp { get; set; }

    /// <summary>
    /// A query on one set does not fill in related rows from other sets unless they are requested,
    /// for example with Include, or loaded separately. Navigation properties can therefore be null
    /// or empty even when matching rows exist.
    /// </summary>
    public virtual DbSet<DriftCallServerPolicyVelrarixSipTrunk> DriftCallServerPolicyVelrarixSipTrunk { get; set; }

    public virtual DbSet<DriftDeviceIG114gateway> DriftDeviceIG114gateway { get; set; }

    public virtual DbSet<DriftDevicePolicyCallLogging> DriftDevicePolicyCallLogging { get; set; }

    public virtual DbSet<DriftDevicePolicyDeviceRecording> DriftDevicePolicyDeviceRecording { get; set; }

    public virtual DbSet<DriftDevicePolicyE1Trunk> DriftDevicePolicyE1Trunk { get; set; }

    public virtual DbSet<DriftDevicePolicyGatewayRtpmedia> DriftDevicePolicyGatewayRtpmedia { get; set; }

    public virtual DbSet<DriftDevicePolicyICmsconnection> DriftDevicePolicyICmsconnection { get; set; }

    public virtual DbSet<DriftDevicePolicyITurretEthernetPorts> DriftDevicePolicyITurretEthernetPorts { get; set; }

    public virtual DbSet<DriftDevicePolicyRtpmediaSip> DriftDevicePolicyRtpmediaSip { get; set; }

    public virtual DbSet<DriftDevicePolicySbRtpmedia> DriftDevicePolicySbRtpmedia { get; set; }

    public virtual DbSet<DriftDevicePolicySnmp> DriftDevicePolicySnmp { get; set; }

    public virtual DbSet<DriftDevicePolicyT1Trunk> DriftDevicePolicyT1Trunk { get; set; }

    public virtual DbSet<DriftNetworkServiceDefaultGateway> DriftNetworkServiceDefaultGateway { get; set; }

    public virtual DbSet<DriftNetworkServiceDnsserver> DriftNetworkServiceDnsserver { get; set; }

    public virtual DbSet<DriftNetworkServiceICdsserver> DriftNetworkServiceICdsserver { get; set; }

    public virtual DbSet<DriftNetworkServiceICmscommunicationsServer> DriftNetworkServiceICmscommunicationsServer { get; set; }

    public virtual DbSet<DriftNetworkServiceICmsschedulerServer> DriftNetworkServiceICmsschedulerServer { get; set; }

    public virtual DbSet<DriftNetworkServiceNtpserver> DriftNetworkServiceNtpserver { get; set; }

    public virtual DbSet<DriftNetworkServiceSftpserver> DriftNetworkServiceSftpserver { get; set; }

    public virtual DbSet<DriftNetworkServiceSnmpmanager> DriftNetworkServiceSnmpmanager { get; set; }

    /// <summary>
    /// An entity type also enters the model when a navigation on another mapped entity can reach
    /// it. A new table can therefore be mapped without a set here, but it then has no direct query
    /// root on this context.
    /// </summary>
    public virtual DbSet<DriftNetworkServiceTftpserver> DriftNetworkServiceTftpserver { get; set; }

    public virtual DbSet<DriftNetworkServiceVoiceRecorder> DriftNetworkServiceVoiceRecorder { get; set; }

    public virtual DbSet<DriftUserPolicyTurretRecording> DriftUserPolicyTurretRecording { get; set; }

    public virtual DbSet<E1Trunk> E1Trunk { get; set; }

    public virtual DbSet<Ethernet> Ethernet { get; set; }

    public virtual DbSet<EthernetPort> EthernetPort { get; set; }

    public virtual DbSet<ExpansionUnits> ExpansionUnits { get; set; }

    public virtual DbSet<FileServer> FileServer { get; set; }

    public virtual DbSet<FileServerAddress> FileServerAddress { get; set; }

    public virtual DbSet<FirmwareDefaults> FirmwareDefaults { get; set; }

    public virtual DbSet<GatewayDevice> GatewayDevice { get; set; }

    /// <summary>
    /// Results of ordinary queries are tracked by default, and rows with the same key resolve to
    /// the same instance within one context. For read-only listings, AsNoTracking skips that
    /// bookkeeping, and edits to the returned objects are not saved.
    /// </summary>
    public virtual DbSet<Group> Group { get; set; }

    public virtual DbSet<GroupCallEnGb> GroupCallEnGb { get; set; }

    public virtual DbSet<GroupCloudBaseCollectionPermission> GroupCloudBaseCollectionPermission { get; set; }

    public virtual DbSet<GroupMembers> GroupMembers { get; set; }

    public virtual DbSet<GroupPbxappPermission> GroupPbxappPermission { get; set; }

    public virtual DbSet<GroupVoiceServicePermission> GroupVoiceServicePermission { get; set; }

    public virtual DbSet<HardwareSummaryEnGb> HardwareSummaryEnGb { get; set; }

    public virtual DbSet<IE801device> IE801device { get; set; }

    public virtual DbSet<IE801user> IE801user { get; set; }

    public virtual DbSet<ISeriesAnalogueTestTone> ISeriesAnalogueTestTone { get; set; }

    public virtual DbSet<ISeriesDeskstationDevice> ISeriesDeskstationDevice { get; set; }

    public virtual DbSet<ISeriesDevicesEnGb> ISeriesDevicesEnGb { get; set; }

    public virtual DbSet<ISeriesGatewayToGatewayConnectionsEnGb> ISeriesGatewayToGatewayConnectionsEnGb { get; set; }

    public virtual DbSet<ISeriesTransmitTestTone> ISeriesTransmitTestTone { get; set; }

    public virtual DbSet<ISeriesUser> ISeriesUser { get; set; }

    public virtual DbSet<IntegrationAction> IntegrationAction { get; set; }

    public virtual DbSet<IntegrationServer> IntegrationServer { get; set; }

    public virtual DbSet<IntercomKeysEnGb> IntercomKeysEnGb { get; set; }

    public virtual DbSet<IntercomUser> IntercomUser { get; set; }

    public virtual DbSet<KeyEntry> KeyEntry { get; set; }

    public virtual DbSet<KeyEntryDefaults> KeyEntryDefaults { get; set; }

    public virtual DbSet<KeyLayout> KeyLayout { get; set; }

    public virtual DbSet<KeyPage> KeyPage { get; set; }

    public virtual DbSet<KeyPosition> KeyPosition { get; set; }

    public virtual DbSet<Lanchannel> Lanchannel { get; set; }

    public virtual DbSet<Ldapdirectory> Ldapdirectory { get; set; }

    public virtual DbSet<Ldapserver> Ldapserver { get; set; }

    public virtual DbSet<LogoffSchedule> LogoffSchedule { get; set; }

    public virtual DbSet<MacaddressRange> MacaddressRange { get; set; }

    /// <summary>
    /// Deleting a property here does not always remove its entity from the model: if another mapped
    /// entity still reaches it through a navigation, EF Core keeps mapping it.
    /// </summary>
    public virtual DbSet<Maintenance> Maintenance { get; set; }

    public virtual DbSet<MaintenanceAction> MaintenanceAction { get; set; }

    public virtual DbSet<MaintenanceServer> MaintenanceServer { get; set; }

    public virtual DbSet<MediaRtpgateway> MediaRtpgateway { get; set; }

    public virtual DbSet<MediaRtpsip> MediaRtpsip { get; set; }

    public virtual DbSet<MediaSbRtp> MediaSbRtp { get; set; }

    public virtual DbSet<MergeUsers> MergeUsers { get; set; }

    public virtual DbSet<NgenDeskstationDevice> NgenDeskstationDevice { get; set; }

    public virtual DbSet<Ntpserver> Ntpserver { get; set; }

    public virtual DbSet<NtpserverAddress> NtpserverAddress { get; set; }

    public virtual DbSet<Page> Page { get; set; }

    /// <summary>
    /// Find on a set first returns an instance already tracked with the given key and queries the
    /// database only if none is tracked. It returns null when no row has that key.
    /// </summary>
    public virtual DbSet<Pbx> Pbx { get; set; }

    public virtual DbSet<PbxRtpconnectionLink> PbxRtpconnectionLink { get; set; }

    public virtual DbSet<Pbxaddress> Pbxaddress { get; set; }

    public virtual DbSet<Pbxappearance> Pbxappearance { get; set; }

    public virtual DbSet<PbxappearanceKeyEntry> PbxappearanceKeyEntry { get; set; }

    public virtual DbSet<Pbxcomms> Pbxcomms { get; set; }

    public virtual DbSet<Pbxlicence> Pbxlicence { get; set; }

    public virtual DbSet<PeerGateway> PeerGateway { get; set; }

    public virtual DbSet<PersonalDirectory> PersonalDirectory { get; set; }

    public virtual DbSet<PersonalDirectoryKeyEntry> PersonalDirectoryKeyEntry { get; set; }

    public virtual DbSet<PersonalDirectorySubEntry> PersonalDirectorySubEntry { get; set; }

    public virtual DbSet<Preferences> Preferences { get; set; }

    public virtual DbSet<PrivateDirectory> PrivateDirectory { get; set; }

    public virtual DbSet<Privileges> Privileges { get; set; }

    public virtual DbSet<RandomNumberView> RandomNumberView { get; set; }

    public virtual DbSet<Recording> Recording { get; set; }

    public virtual DbSet<Region> Region { get; set; }

    public virtual DbSet<RegionIcscontrollerMap> RegionIcscontrollerMap { get; set; }

    public virtual DbSet<RegionLink> RegionLink { get; set; }

    /// <summary>
    /// The order of these properties has no effect on mapping or on queries. New sets can be placed
    /// anywhere, and keeping alphabetical order only makes them easier to find.
    /// </summary>
    public virtual DbSet<RegionSubVoiceService> RegionSubVoiceService { get; set; }
}
