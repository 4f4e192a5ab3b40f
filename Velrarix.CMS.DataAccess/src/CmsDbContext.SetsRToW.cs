/*
 * Declares the entity sets that Entity Framework Core exposes on the CMS context for entity types
 * from the Models namespace, from RemoteLoopbackChannel through WindowsUsersInRoles. Each DbSet
 * property is a query root: LINQ written against it is translated to SQL when enumerated, and
 * entities added or removed through it are tracked by the same context instance until SaveChanges
 * writes them. Listing a type here also makes EF Core include it in the model the context builds.
 * The empty OnConfiguring leaves the choice of provider and connection to the options the context
 * is constructed with.
 */
using Microsoft.EntityFrameworkCore;
using Velrarix.CMS.DataAccess.Models;

namespace Velrarix.CMS.DataAccess;

public partial class CmsDbContext : DbContext
{
    /// <summary>
    /// DbContext assigns every settable DbSet property a set instance when the context is
    /// constructed, so these properties need no initializer. The virtual modifier lets a test
    /// double or proxy subclass return its own set instead.
    /// </summary>
    public virtual DbSet<RemoteLoopbackChannel> RemoteLoopbackChannel { get; set; }

    public virtual DbSet<Report> Report { get; set; }

    public virtual DbSet<RtpChannel> RtpChannel { get; set; }

    /// <summary>
    /// By EF Core convention the property name becomes the default table name, so Rtpconnection
    /// maps to a table called Rtpconnection unless model configuration names another table.
    /// Renaming a property here can therefore change which table is queried.
    /// </summary>
    public virtual DbSet<Rtpconnection> Rtpconnection { get; set; }

    public virtual DbSet<RtpconnectionAddress> RtpconnectionAddress { get; set; }

    public virtual DbSet<Sb534nsync> Sb534nsync { get; set; }

    public virtual DbSet<SbRtpChannel> SbRtpChannel { get; set; }

    public virtual DbSet<SbmonitorServerAddressesEnGb> SbmonitorServerAddressesEnGb { get; set; }

    /// <summary>
    /// A context is not thread-safe. Two queries on Schedule, or on any set here, must not run at
    /// the same time on one context instance, because they share its single connection and change
    /// tracker.
    /// </summary>
    public virtual DbSet<Schedule> Schedule { get; set; }

    public virtual DbSet<ScheduleStatus> ScheduleStatus { get; set; }

    public virtual DbSet<SchedulerServer> SchedulerServer { get; set; }

    public virtual DbSet<SchedulerServerStatus> SchedulerServerStatus { get; set; }

    public virtual DbSet<ServerComms> ServerComms { get; set; }

    public virtual DbSet<SipPolicyMediaRtpSip> SipPolicyMediaRtpSip { get; set; }

    public virtual DbSet<SipPolicySipTrunk> SipPolicySipTrunk { get; set; }

    public virtual DbSet<SipTrunk> SipTrunk { get; set; }

    public virtual DbSet<SipTrunkMappings> SipTrunkMappings { get; set; }

    public virtual DbSet<SipTrunkPoliciesEnGb> SipTrunkPoliciesEnGb { get; set; }

    public virtual DbSet<SipUser> SipUser { get; set; }

    public virtual DbSet<Site> Site { get; set; }

    public virtual DbSet<SitesEnGb> SitesEnGb { get; set; }

    public virtual DbSet<Smtpserver> Smtpserver { get; set; }

    public virtual DbSet<Snmp> Snmp { get; set; }

    public virtual DbSet<SnmpaddressLinks> SnmpaddressLinks { get; set; }

    public virtual DbSet<Snmpmanager> Snmpmanager { get; set; }

    public virtual DbSet<SnmpmanagerAddress> SnmpmanagerAddress { get; set; }

    public virtual DbSet<Snmprelay> Snmprelay { get; set; }

    public virtual DbSet<SnmprelayAddress> SnmprelayAddress { get; set; }

    public virtual DbSet<SoftClientUser> SoftClientUser { get; set; }

    public virtual DbSet<SoftClientWebServer> SoftClientWebServer { get; set; }

    public virtual DbSet<SoftClientWebServerAddress> SoftClientWebServerAddress { get; set; }

    public virtual DbSet<SpeakerGroup> SpeakerGroup { get; set; }

    public virtual DbSet<SpeakerKey> SpeakerKey { get; set; }

    public virtual DbSet<SpeakerKeyAssociatedKey> SpeakerKeyAssociatedKey { get; set; }

    public virtual DbSet<SpeakerPage> SpeakerPage { get; set; }

    public virtual DbSet<SpeakerPageNaming> SpeakerPageNaming { get; set; }

    public virtual DbSet<SpeedDial> SpeedDial { get; set; }

    public virtual DbSet<StatisticsEnGb> StatisticsEnGb { get; set; }

    public virtual DbSet<SubVoiceService> SubVoiceService { get; set; }

    public virtual DbSet<SyncDuration> SyncDuration { get; set; }

    public virtual DbSet<SystemConfiguration> SystemConfiguration { get; set; }

    public virtual DbSet<SystemLogServer> SystemLogServer { get; set; }

    public virtual DbSet<SystemLogServerAddress> SystemLogServerAddress { get; set; }

    public virtual DbSet<SystemPreferences> SystemPreferences { get; set; }

    public virtual DbSet<T1Trunk> T1Trunk { get; set; }

    public virtual DbSet<TrackingStats> TrackingStats { get; set; }

    public virtual DbSet<TranslationService> TranslationService { get; set; }

    public virtual DbSet<TranslationServiceAddress> TranslationServiceAddress { get; set; }

    public virtual DbSet<TurretExpansionEnGb> TurretExpansionEnGb { get; set; }

    public virtual DbSet<TurretKeysEnGb> TurretKeysEnGb { get; set; }

    public virtual DbSet<TurretKeysUserProfileEnGb> TurretKeysUserProfileEnGb { get; set; }

    /// <summary>
    /// The property and its entity type share the name User, which C# allows. Inside this class a
    /// bare User resolves by position: it means the type where a type is expected and the property
    /// elsewhere.
    /// </summary>
    public virtual DbSet<User> User { get; set; }

    public virtual DbSet<UserAccountMap> UserAccountMap { get; set; }

    public virtual DbSet<UserChannel> UserChannel { get; set; }

    public virtual DbSet<UserCloudBaseCollectionPermission> UserCloudBaseCollectionPermission { get; set; }

    public virtual DbSet<UserDefaults> UserDefaults { get; set; }

    public virtual DbSet<UserDeskstationEnGb> UserDeskstationEnGb { get; set; }

    public virtual DbSet<UserDeviceSeatMap> UserDeviceSeatMap { get; set; }

    public virtual DbSet<UserDeviceSettings> UserDeviceSettings { get; set; }

    public virtual DbSet<UserDivergeDataSync> UserDivergeDataSync { get; set; }

    public virtual DbSet<UserKeyPage> UserKeyPage { get; set; }

    public virtual DbSet<UserPbxappPermission> UserPbxappPermission { get; set; }

    public virtual DbSet<UserRecording> UserRecording { get; set; }

    public virtual DbSet<UserRecordingAudioSource> UserRecordingAudioSource { get; set; }

    public virtual DbSet<UserRecordingInformationEnGb> UserRecordingInformationEnGb { get; set; }

    public virtual DbSet<UserRecordingStream> UserRecordingStream { get; set; }

    public virtual DbSet<UserSpeakerChannelsEnGb> UserSpeakerChannelsEnGb { get; set; }

    public virtual DbSet<UserVoiceService> UserVoiceService { get; set; }

    public virtual DbSet<UserVoiceServicePermission> UserVoiceServicePermission { get; set; }

    public virtual DbSet<UserVoiceServicePermissionsEnGb> UserVoiceServicePermissionsEnGb { get; set; }

    public virtual DbSet<Vlan> Vlan { get; set; }

    public virtual DbSet<VoiceRecorder> VoiceRecorder { get; set; }

    public virtual DbSet<VoiceRecorderAddress> VoiceRecorderAddress { get; set; }

    public virtual DbSet<VoiceRecorderAutoAllocatedPorts> VoiceRecorderAutoAllocatedPorts { get; set; }

    public virtual DbSet<VoiceService> VoiceService { get; set; }

    public virtual DbSet<VoiceServiceKeyEntry> VoiceServiceKeyEntry { get; set; }

    public virtual DbSet<VoiceServiceProvisioningEnGb> VoiceServiceProvisioningEnGb { get; set; }

    /// <summary>
    /// Find on a set such as Voicemail checks the entities this context already tracks before it
    /// queries. It can therefore return an added entity that has not been saved, without a database
    /// round trip.
    /// </summary>
    public virtual DbSet<Voicemail> Voicemail { get; set; }

    public virtual DbSet<VwAspnetApplications> VwAspnetApplications { get; set; }

    public virtual DbSet<VwAspnetMembershipUsers> VwAspnetMembershipUsers { get; set; }

    public virtual DbSet<VwAspnetProfiles> VwAspnetProfiles { get; set; }

    public virtual DbSet<VwAspnetRoles> VwAspnetRoles { get; set; }

    public virtual DbSet<VwAspnetUsers> VwAspnetUsers { get; set; }

    public virtual DbSet<VwAspnetUsersInRoles> VwAspnetUsersInRoles { get; set; }

    public virtual DbSet<VwAspnetWebPartStatePaths> VwAspnetWebPartStatePaths { get; set; }

    public virtual DbSet<VwAspnetWebPartStateShared> VwAspnetWebPartStateShared { get; set; }

    public virtual DbSet<VwAspnetWebPartStateUser> VwAspnetWebPartStateUser { get; set; }

    /// <summary>
    /// Queries against Wanchannel or any set here track the returned entities by default.
    /// AsNoTracking skips that when results are only read. This avoids identity-resolution
    /// overhead, and it avoids keeping already tracked values when a later query returns the same
    /// key.
    /// </summary>
    public virtual DbSet<Wanchannel> Wanchannel { get; set; }

    public virtual DbSet<Wanlink> Wanlink { get; set; }

    public virtual DbSet<WebRtcgateway> WebRtcgateway { get; set; }

    public virtual DbSet<WebRtcgatewayAddress> WebRtcgatewayAddress { get; set; }

    public virtual DbSet<WebRtcgatewayAddressRegionMap> WebRtcgatewayAddressRegionMap { get; set; }

    public virtual DbSet<WindowsUsers> WindowsUsers { get; set; }

    public virtual DbSet<WindowsUsersInRoles> WindowsUsersInRoles { get; set; }

    /// <summary>
    /// With no statements here, nothing configures a database provider at this point. The options
    /// passed when the context is constructed must name one, otherwise EF Core throws
    /// InvalidOperationException on the first use that needs the database.
    /// </summary>
    protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
    {
    }
}
