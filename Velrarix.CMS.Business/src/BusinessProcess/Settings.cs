using System;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.DevicePolicies;
using Velrarix.CMS.BusinessModel.NetworkServices;
using Velrarix.CMS.BusinessModel.SystemServices;
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.BusinessProcess
{
    /// <summary>
    /// The business facade: one BusinessProcessHandler (connection, transaction and domain
    /// factory) whose domains are handed out by the GetXxxDomain methods. Every domain taken from
    /// one instance shares its connection and transaction; dispose the instance to close them.
    /// Changes made through this class do not build comms requests for the devices (see
    /// RequestSettings).
    /// </summary>
    public class Settings : IDisposable
    {
        private readonly BusinessProcessHandler _handler;

        public Settings()
        {
            _handler = new BusinessProcessHandler();
        }

        public Settings(string connectionString)
        {
            _handler = new BusinessProcessHandler(connectionString);
        }

        /// <summary>
        /// Runs one read on a Settings of its own and disposes it, for callers that need a single
        /// value outside a using block.
        /// </summary>
        public static T Use<T>(Func<Settings, T> read)
        {
            using (Settings settings = new Settings())
            {
                return read(settings);
            }
        }

        protected BusinessProcessHandler Handler { get { return _handler; } }

        private BusinessProcessFactory Domains { get { return _handler.Factory; } }

        #region Domains

        public ApiAuthorization.ApiAuthorizationDomain GetApiAuthorizationDomain() { return Domains.ApiAuthorization; }
        public AuditLog GetAuditLogDomain() { return Domains.AuditLog; }
        public CloudBase.CloudBaseCollectionPermissionsDomain GetCloudBaseCollectionPermissionsDomain() { return Domains.CloudBaseCollectionPermissions; }
        public CloudBase.CloudBaseCollectionsDomain GetCloudBaseCollectionsDomain() { return Domains.CloudBaseCollections; }
        public CloudBase.CloudBaseServersDomain GetCloudBaseServersDomain() { return Domains.CloudBaseServers; }
        public CommsAction GetCommsActionDomain() { return Domains.CommsAction; }
        public CommsDeviceRequest GetCommsDeviceRequestDomain() { return Domains.CommsDeviceRequest; }
        public CommsRequest GetCommsRequestDomain() { return Domains.CommsRequest; }
        public CorporateDirectory GetCorporateDirectoryDomain() { return Domains.CorporateDirectory; }
        public Device GetDeviceDomain() { return Domains.Device; }
        public DeviceChannel GetDeviceChannelDomain() { return Domains.DeviceChannel; }
        public Devices.Defaults.DeviceDefaultsDomain GetDeviceDefaultsDomain() { return Domains.DeviceDefaults; }
        public DirectoryKeySetup GetDirectoryKeySetupDomain() { return Domains.DirectoryKeySetup; }
        public Domain GetDomainDomain() { return Domains.Domain; }
        public NetworkServices.FileServerDomain GetFileServerDomain() { return Domains.NetworkService_FileServer; }
        public IntegrationAction GetIntegrationActionDomain() { return Domains.IntegrationAction; }
        public IntegrationServer GetIntegrationServerDomain() { return Domains.IntegrationServer; }
        public MaintenanceAction GetMaintenanceActionDomain() { return Domains.MaintenanceAction; }
        public MaintenanceServer GetMaintenanceServerDomain() { return Domains.MaintenanceServer; }
        public PBXAppPermissions GetPBXAppPermissionsDomain() { return Domains.PbxAppPermissions; }
        public Pbxs.PBX_RTPConnectionLink GetPBX_RTPConnectionLink() { return Domains.PBX_RTPConnectionLink; }
        public Permissions GetPermissions() { return Domains.Permissions; }
        public Region GetRegionDomain() { return Domains.Region; }
        public RegionLink GetRegionLinkDomain() { return Domains.RegionLink; }
        public RegionVoiceService GetRegionVoiceServiceDomain() { return Domains.RegionVoiceService; }
        public SIP_PBX GetSIP_PBXDomain() { return Domains.SipPbx; }
        public SipPolicies.MediaRtpSip GetSipPolicies_MediaRtpSipDomain() { return Domains.SipPolicies_MediaRtpSip; }
        public SipTrunkMappingDomain GetSipTrunkMappingDomain() { return Domains.SipTrunkMapping; }
        public SipPolicies.SipTrunkPolicy GetSipTrunkPoliciesDomain() { return Domains.SipTrunkPolicies; }
        public Pbxs.SipTrunkRepository GetSipTrunkRepository() { return Domains.SipTrunkRepository; }
        public Site GetSiteDomain() { return Domains.Site; }
        public SystemConfiguration GetSystemConfigurationDomain() { return Domains.SystemConfiguration; }
        public ExternalAccounts.ActiveDirectoryDomainDomain GetActiveDirectoryDomainDomain() { return Domains.ActiveDirectoryDomain; }
        public ExternalAccounts.UserAccountMapDomain GetUserAccountMapDomain() { return Domains.UserAccountMapDomain; }
        public UserDeviceSettings GetUserDeviceSettingsDomain() { return Domains.UserDeviceSettings; }
        public User GetUserDomain() { return Domains.User; }
        public UserGroup GetUserGroup() { return Domains.UserGroup; }
        public UserPolicies GetUserPoliciesDomain() { return Domains.UserPolicies; }
        public VoiceService GetVoiceServiceDomain() { return Domains.VoiceService; }

        #endregion

        #region Domains chosen by type

        /// <summary>
        /// The domain of a PBX type: Avaya and Cisco have their own, ICS is the Velrarix PBX and
        /// every other type uses the default PBX domain.
        /// </summary>
        public Pbxs.ISipDomain GetDomain(PBXType pbxType)
        {
            switch (pbxType)
            {
                case PBXType.Avaya:
                    return Domains.AvayaPbx;
                case PBXType.Cisco:
                    return Domains.CiscoPbx;
                case PBXType.ICS:
                    return Domains.VelrarixPbx;
                default:
                    return Domains.DefaultPbx;
            }
        }

        /// <summary>
        /// The file servers (TFTP, SFTP) have their own domain; every other network service is
        /// handled by the network services domain.
        /// </summary>
        public NetworkServices.INetworkServiceDomain GetNetworkServiceDomainByType(NetworkServiceType type)
        {
            switch (type)
            {
                case NetworkServiceType.TFTPServer:
                case NetworkServiceType.SFTPServer:
                    return Domains.NetworkService_FileServer;
                default:
                    return Domains.NetworkServices;
            }
        }

        /// <summary>
        /// The logoff schedule and MAC address range policies have their own domains; every other
        /// device policy is handled by the device policies domain.
        /// </summary>
        public DevicePolicies.IDevicePolicyDomain GetDevicePolicyDomainByType(DevicePolicyType type)
        {
            switch (type)
            {
                case DevicePolicyType.LogoffSchedule:
                    return Domains.DevicePolicy_LogoffSchedule;
                case DevicePolicyType.MACAddressRange:
                    return Domains.DevicePolicy_MACAddressRange;
                default:
                    return Domains.DevicePolicies;
            }
        }

        public SystemServices.ISystemServiceDomain GetSystemServiceDomainByType(SystemServiceType type)
        {
            switch (type)
            {
                case SystemServiceType.CMSCommunicationsServer:
                    return Domains.CMSCommunicationServer;
                case SystemServiceType.CMSSchedulerServer:
                    return Domains.SchedulerServer;
                case SystemServiceType.IntegrationServer:
                    return Domains.IntegrationService;
                case SystemServiceType.MaintenanceServer:
                    return Domains.MaintenanceService;
                default:
                    throw new BadLogicException(string.Format("No system service domain for {0}", type));
            }
        }

        /// <summary>
        /// Devices are loaded through the device domain, servers through the CloudBase servers
        /// domain.
        /// </summary>
        public ICommsClientDomain GetCommsClientDomain(CommsClientType type)
        {
            switch (type)
            {
                case CommsClientType.Device:
                    return Domains.Device;
                case CommsClientType.Server:
                    return Domains.CloudBaseServers;
                default:
                    throw new BadLogicException(string.Format("No comms client domain for {0}", type));
            }
        }

        public ICommsClientDomain GetCommsClientDomain(DeviceType deviceType)
        {
            return GetCommsClientDomain(CommsClientTypeAttribute.GetCommsClientType(deviceType));
        }

        #endregion

        #region IDisposable Members

        public void Dispose()
        {
            _handler.Dispose();
        }

        #endregion
    }
}
