using Microsoft.EntityFrameworkCore;
using Velrarix.CMS.DataAccess.Models;

namespace Velrarix.CMS.DataAccess;

public partial class CmsDbContext : DbContext
{
    /// <summary>
    /// The mapping comes from the data annotations on the models. Only what they cannot say is set
    /// here: the composite keys (an entity with several [Key] properties, in property order) and
    /// the views and report rows that have no key. OnModelCreatingPartial adds the raw-query rows.
    /// </summary>
    protected override void OnModelCreating(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<AspnetSchemaVersions>().HasKey(e => new { e.Feature, e.CompatibleSchemaVersion });
        modelBuilder.Entity<AspnetUsersInRoles>().HasKey(e => new { e.UserId, e.RoleId });
        modelBuilder.Entity<CmsapiUserLogins>().HasKey(e => new { e.LoginProvider, e.ProviderKey });
        modelBuilder.Entity<CmsapiUserRoles>().HasKey(e => new { e.UserId, e.RoleId });
        modelBuilder.Entity<CmsapiUserTokens>().HasKey(e => new { e.UserId, e.LoginProvider, e.Name });
        modelBuilder.Entity<DeviceCaspolicyAllocation>().HasKey(e => new { e.DeviceId, e.CustomCassignallingId });
        modelBuilder.Entity<DeviceRecordingStream>().HasKey(e => new { e.DeviceId, e.StreamNumber });
        modelBuilder.Entity<DeviceRedundancy>().HasKey(e => new { e.PrimaryDeviceId, e.BackupDeviceId });
        modelBuilder.Entity<DeviceSubVoiceServiceAllocation>().HasKey(e => new { e.DeviceId, e.SubVoiceServiceId });
        modelBuilder.Entity<DigitalChannel>().HasKey(e => new { e.ChannelGroupId, e.ChannelNumber });
        modelBuilder.Entity<DomainDomainMembers>().HasKey(e => new { e.DomainId, e.MemberDomainId });
        modelBuilder.Entity<DomainUserMembers>().HasKey(e => new { e.DomainId, e.UserId });
        modelBuilder.Entity<EthernetPort>().HasKey(e => new { e.EthernetId, e.PortNumber });
        modelBuilder.Entity<ExpansionUnits>().HasKey(e => new { e.DeviceId, e.ExpansionUnitNumber });
        modelBuilder.Entity<GroupCloudBaseCollectionPermission>().HasKey(e => new { e.GroupId, e.CloudBaseCollectionId });
        modelBuilder.Entity<GroupMembers>().HasKey(e => new { e.GroupId, e.UserId });
        modelBuilder.Entity<GroupPbxappPermission>().HasKey(e => new { e.GroupId, e.PbxappearanceId });
        modelBuilder.Entity<GroupVoiceServicePermission>().HasKey(e => new { e.GroupId, e.VoiceServiceId });
        modelBuilder.Entity<IE801device>().HasKey(e => new { e.DeviceId, e.IE801unitNumber });
        modelBuilder.Entity<IE801user>().HasKey(e => new { e.UserId, e.IE801unitNumber });
        modelBuilder.Entity<Lanchannel>().HasKey(e => new { e.DeviceId, e.ChannelNumber });
        modelBuilder.Entity<Page>().HasKey(e => new { e.PageNumber, e.UserId });
        modelBuilder.Entity<RegionSubVoiceService>().HasKey(e => new { e.SubVoiceServiceId, e.RegionId });
        modelBuilder.Entity<RemoteLoopbackChannel>().HasKey(e => new { e.DeviceId, e.ChannelNumber });
        modelBuilder.Entity<RtpChannel>().HasKey(e => new { e.ChannelGroupId, e.ChannelNumber });
        modelBuilder.Entity<SbRtpChannel>().HasKey(e => new { e.ChannelGroupId, e.ChannelNumber });
        modelBuilder.Entity<SnmpaddressLinks>().HasKey(e => new { e.Snmpid, e.LinkNumber });
        modelBuilder.Entity<SpeakerGroup>().HasKey(e => new { e.KeyEntryId, e.Group });
        modelBuilder.Entity<SpeakerKeyAssociatedKey>().HasKey(e => new { e.KeyEntryId, e.SpeakerPage });
        modelBuilder.Entity<SpeakerPage>().HasKey(e => new { e.PageNumber, e.UserId });
        modelBuilder.Entity<SpeedDial>().HasKey(e => new { e.UserId, e.KeyIndex });
        modelBuilder.Entity<UserChannel>().HasKey(e => new { e.UserId, e.ChannelNumber });
        modelBuilder.Entity<UserCloudBaseCollectionPermission>().HasKey(e => new { e.UserId, e.CloudBaseCollectionId });
        modelBuilder.Entity<UserDeviceSettings>().HasKey(e => new { e.UserId, e.DeskstationDeviceId });
        modelBuilder.Entity<UserKeyPage>().HasKey(e => new { e.UserId, e.KeyPageId });
        modelBuilder.Entity<UserPbxappPermission>().HasKey(e => new { e.UserId, e.PbxappearanceId });
        modelBuilder.Entity<UserRecordingAudioSource>().HasKey(e => new { e.UserRecordingId, e.StreamNumber, e.AudioSource });
        modelBuilder.Entity<UserRecordingStream>().HasKey(e => new { e.UserRecordingId, e.StreamNumber });
        modelBuilder.Entity<UserVoiceService>().HasKey(e => new { e.UserId, e.VoiceServiceId });
        modelBuilder.Entity<UserVoiceServicePermission>().HasKey(e => new { e.UserId, e.VoiceServiceId });
        modelBuilder.Entity<Wanchannel>().HasKey(e => new { e.GatewayDeviceId, e.WanChannelNumber });
        modelBuilder.Entity<WebRtcgatewayAddressRegionMap>().HasKey(e => new { e.WebRtcgatewayAddressId, e.RegionId });
        modelBuilder.Entity<WindowsUsersInRoles>().HasKey(e => new { e.UserId, e.RoleId });

        modelBuilder.Entity<AccountsExportICmsintegralAuthentication>().HasNoKey();
        modelBuilder.Entity<AccountsExportWindowsAuthentication>().HasNoKey();
        modelBuilder.Entity<CallForwardingEnGb>().HasNoKey();
        modelBuilder.Entity<DbupgradeScriptHistoryRunTimeDesc>().HasNoKey();
        modelBuilder.Entity<DbupgradeScriptHistoryVersionDesc>().HasNoKey();
        modelBuilder.Entity<DeskstationRecordingStreamsEnGb>().HasNoKey();
        modelBuilder.Entity<DriftCallServerPolicyRtpmediaSip>().HasNoKey();
        modelBuilder.Entity<DriftCallServerPolicySipTrunk>().HasNoKey();
        modelBuilder.Entity<DriftCallServerPolicySnmp>().HasNoKey();
        modelBuilder.Entity<DriftCallServerPolicyVelrarixSipTrunk>().HasNoKey();
        modelBuilder.Entity<DriftDeviceIG114gateway>().HasNoKey();
        modelBuilder.Entity<DriftDevicePolicyCallLogging>().HasNoKey();
        modelBuilder.Entity<DriftDevicePolicyDeviceRecording>().HasNoKey();
        modelBuilder.Entity<DriftDevicePolicyE1Trunk>().HasNoKey();
        modelBuilder.Entity<DriftDevicePolicyGatewayRtpmedia>().HasNoKey();
        modelBuilder.Entity<DriftDevicePolicyICmsconnection>().HasNoKey();
        modelBuilder.Entity<DriftDevicePolicyITurretEthernetPorts>().HasNoKey();
        modelBuilder.Entity<DriftDevicePolicyRtpmediaSip>().HasNoKey();
        modelBuilder.Entity<DriftDevicePolicySbRtpmedia>().HasNoKey();
        modelBuilder.Entity<DriftDevicePolicySnmp>().HasNoKey();
        modelBuilder.Entity<DriftDevicePolicyT1Trunk>().HasNoKey();
        modelBuilder.Entity<DriftNetworkServiceDefaultGateway>().HasNoKey();
        modelBuilder.Entity<DriftNetworkServiceDnsserver>().HasNoKey();
        modelBuilder.Entity<DriftNetworkServiceICdsserver>().HasNoKey();
        modelBuilder.Entity<DriftNetworkServiceICmscommunicationsServer>().HasNoKey();
        modelBuilder.Entity<DriftNetworkServiceICmsschedulerServer>().HasNoKey();
        modelBuilder.Entity<DriftNetworkServiceNtpserver>().HasNoKey();
        modelBuilder.Entity<DriftNetworkServiceSftpserver>().HasNoKey();
        modelBuilder.Entity<DriftNetworkServiceSnmpmanager>().HasNoKey();
        modelBuilder.Entity<DriftNetworkServiceTftpserver>().HasNoKey();
        modelBuilder.Entity<DriftNetworkServiceVoiceRecorder>().HasNoKey();
        modelBuilder.Entity<DriftUserPolicyTurretRecording>().HasNoKey();
        modelBuilder.Entity<GroupCallEnGb>().HasNoKey();
        modelBuilder.Entity<HardwareSummaryEnGb>().HasNoKey();
        modelBuilder.Entity<IntercomKeysEnGb>().HasNoKey();
        modelBuilder.Entity<ISeriesDevicesEnGb>().HasNoKey();
        modelBuilder.Entity<ISeriesGatewayToGatewayConnectionsEnGb>().HasNoKey();
        modelBuilder.Entity<RandomNumberView>().HasNoKey();
        modelBuilder.Entity<SbmonitorServerAddressesEnGb>().HasNoKey();
        modelBuilder.Entity<SipTrunkPoliciesEnGb>().HasNoKey();
        modelBuilder.Entity<SitesEnGb>().HasNoKey();
        modelBuilder.Entity<StatisticsEnGb>().HasNoKey();
        modelBuilder.Entity<TurretExpansionEnGb>().HasNoKey();
        modelBuilder.Entity<TurretKeysEnGb>().HasNoKey();
        modelBuilder.Entity<TurretKeysUserProfileEnGb>().HasNoKey();
        modelBuilder.Entity<UserDeskstationEnGb>().HasNoKey();
        modelBuilder.Entity<UserRecordingInformationEnGb>().HasNoKey();
        modelBuilder.Entity<UserSpeakerChannelsEnGb>().HasNoKey();
        modelBuilder.Entity<UserVoiceServicePermissionsEnGb>().HasNoKey();
        modelBuilder.Entity<VoiceServiceProvisioningEnGb>().HasNoKey();
        modelBuilder.Entity<VwAspnetApplications>().HasNoKey();
        modelBuilder.Entity<VwAspnetMembershipUsers>().HasNoKey();
        modelBuilder.Entity<VwAspnetProfiles>().HasNoKey();
        modelBuilder.Entity<VwAspnetRoles>().HasNoKey();
        modelBuilder.Entity<VwAspnetUsers>().HasNoKey();
        modelBuilder.Entity<VwAspnetUsersInRoles>().HasNoKey();
        modelBuilder.Entity<VwAspnetWebPartStatePaths>().HasNoKey();
        modelBuilder.Entity<VwAspnetWebPartStateShared>().HasNoKey();
        modelBuilder.Entity<VwAspnetWebPartStateUser>().HasNoKey();

        OnModelCreatingPartial(modelBuilder);
    }

    partial void OnModelCreatingPartial(ModelBuilder modelBuilder);
}
