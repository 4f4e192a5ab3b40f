/*
 * Lazily creates and caches one instance of each business-process domain for a single
 * BusinessProcessHandler, so every caller sharing that handler works with the same objects. Each
 * property getter passes its backing field by reference to a generic helper that builds the
 * instance through reflection, with the handler as first constructor argument, stores it and calls
 * Init, which may enlist it in an open transaction. Request-building helpers are reached through
 * the CommsRequest domain, so reading them creates it. Because only fields read so far are
 * non-null, reflecting over the fields shows which domains are active, and ActiveDomains and
 * OtherActiveDomains report those that are transaction contributors.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Velrarix.CMS.DataAccess.Exceptions;

namespace Velrarix.CMS.BusinessProcess
{
    public class BusinessProcessFactory
    {
        /// <summary>
        /// Passed to every domain the factory builds; the readonly field is never replaced after
        /// construction.
        /// </summary>
        private readonly BusinessProcessHandler handler;

        /// <summary>
        /// Each field below stays null until its property is first read; ActiveDomains finds them
        /// by reflecting over all non-public instance fields, so any new field of a
        /// transaction-contributor type is picked up without further code.
        /// </summary>
        CommsDeviceRequest _commsDeviceRequest;
        CommsRequest       _commsRequest;
        CommsAction        _commsAction;
        UserDeviceSettings _userDeviceSettings;
        Permissions        _permissions;
        UserGroup          _userGroup;
        User               _user;
        ApiAuthorization.ApiAuthorizationDomain        _apiAuthorization;
        Domain             _domain;
        Device             _device;
        Devices.Defaults.DeviceDefaultsDomain      _deviceDefaults;
        DeviceChannel      _deviceChannel;
        Site               _site;
        Region             _region;
        RegionLink         _regionLink;
        VoiceService       _voiceService;
        RegionVoiceService _regionVoiceService;
        SipTrunkMappingDomain     _SipTrunkMapping;
        Pbxs.AvayaPbx          _avayaPbx;
        Pbxs.CiscoPbx          _ciscoPbx;
        Pbxs.VelrarixPbx     _velrarixPbx;
        Pbxs.DefaultPbx        _defaultPbx;
        SIP_PBX            _sipPbx;
        DirectoryKeySetup  _directoryKeySetup;
        PBXAppPermissions  _pbxAppPermissions;
        CorporateDirectory _corporateDirectory;
        AuditLog           _auditLog;
        HootTalkRights _hootTalkRights;
        RequestBuilding.CommsProfileBuilder _profileBuilder;


        NetworkServices.NetworkServicesDomain _networkServices;
        SystemServices.SchedulerServerDomain _SystemServices_SchedulerServer;
        SystemServices.IntegrationServicesDomain _SystemServices_IntegrationServices;
        SystemServices.MaintenanceServicesDomain _SystemServices_MaintenanceServices;
        SystemServices.CMSCommunicationServerDomain _SystemServices_CMSCommunicationServer;

        DevicePolicies.DevicePoliciesDomain _devicePolicies;
        DevicePolicies.LogoffScheduleDomain _devicePolicy_LogoffSchedule;
        DevicePolicies.MACAddressRangeDomain _devicePolicy_MACAddressRange;
        UserPolicies _userPolicies;
        SipPolicies.SipTrunkPolicy _sipTrunkPolicy;
        
        SipPolicies.MediaRtpSip _sipPolicies_MediaRtpSip;
        SystemConfiguration _systemConfiguration;
        IntegrationAction _integrationAction;
        IntegrationServer _integrationServer;

        MaintenanceAction _maintenanceAction;
        MaintenanceServer _maintenanceServer;

        Pbxs.SipTrunkRepository sipTrunkRepository;
        Pbxs.PBX_RTPConnectionLink      _pbx_rtpConnectionLink;


        CloudBase.CloudBaseServersDomain _cloudBaseServers;
        CloudBase.CloudBaseCollectionsDomain _cloudBaseCollections;
        CloudBase.CloudBaseCollectionPermissionsDomain _cloudBaseCollectionPermissions;
        ExternalAccounts.ActiveDirectoryDomainDomain _activeDirectoryDomain;
        ExternalAccounts.UserAccountMapDomain _userAccountMapDomain;
        NetworkServices.FileServerDomain _networkService_FileServer;

        /// <summary>
        /// Holds the handler only; no domain is created until one of the properties is read.
        /// </summary>
        public BusinessProcessFactory(BusinessProcessHandler handler)
        {
            this.handler = handler;
        }

        private BusinessProcessHandler Handler { get { return handler; } }

        /// <summary>
        /// Each getter creates its domain on first read and returns the cached one afterwards; for
        /// example, two reads of User give the same object and call Init once.
        /// </summary>
        internal CommsDeviceRequest CommsDeviceRequest { get { return CreateBusinessProcessUpdater(ref _commsDeviceRequest); } }
        public CommsRequest CommsRequest { get { return CreateBusinessProcessUpdater(ref _commsRequest); } }
        public CommsAction CommsAction { get { return CreateBusinessProcessUpdater(ref _commsAction); } }
        public UserDeviceSettings UserDeviceSettings { get { return CreateBusinessProcessUpdater(ref _userDeviceSettings); } }
        public Permissions Permissions { get { return CreateBusinessProcessUpdater(ref _permissions); } }
        public UserGroup UserGroup { get { return CreateBusinessProcessUpdater(ref _userGroup); } }
        public User User { get { return CreateBusinessProcessUpdater(ref _user); } }
        public ApiAuthorization.ApiAuthorizationDomain ApiAuthorization { get { return CreateBusinessProcessUpdater(ref _apiAuthorization); } }
        public Domain Domain { get { return CreateBusinessProcessUpdater(ref _domain); } }
        /// <summary>
        /// Reads the field directly, so asking whether a Device exists does not create one, unlike
        /// the Device property below.
        /// </summary>
        public bool DeviceActive { get { return _device != null; } }
        public Device Device { get { return CreateBusinessProcessUpdater(ref _device); } }
        public Devices.Defaults.DeviceDefaultsDomain DeviceDefaults { get { return CreateBusinessProcessUpdater(ref _deviceDefaults); } }
        public DeviceChannel DeviceChannel { get { return CreateBusinessProcessUpdater(ref _deviceChannel); } }
        public Site Site { get { return CreateBusinessProcessUpdater(ref _site); } }
        public Region Region { get { return CreateBusinessProcessUpdater(ref _region); } }
        public RegionLink RegionLink { get { return CreateBusinessProcessUpdater(ref _regionLink); } }
        public VoiceService VoiceService { get { return CreateBusinessProcessUpdater(ref _voiceService); } }
        public RegionVoiceService RegionVoiceService { get { return CreateBusinessProcessUpdater(ref _regionVoiceService); } }
        public SipTrunkMappingDomain SipTrunkMapping { get { return CreateBusinessProcessUpdater(ref _SipTrunkMapping); } }
        public Pbxs.SipTrunkRepository SipTrunkRepository { get { return CreateBusinessProcessUpdater(ref sipTrunkRepository); } }
        public Pbxs.PBX_RTPConnectionLink PBX_RTPConnectionLink { get { return CreateBusinessProcessUpdater(ref _pbx_rtpConnectionLink); } }
        public Pbxs.VelrarixPbx VelrarixPbx { get { return CreateBusinessProcessUpdater(ref _velrarixPbx); } }
        public Pbxs.AvayaPbx AvayaPbx { get { return CreateBusinessProcessUpdater(ref _avayaPbx); } }
        public Pbxs.CiscoPbx CiscoPbx { get { return CreateBusinessProcessUpdater(ref _ciscoPbx); } }
        public Pbxs.DefaultPbx DefaultPbx { get { return CreateBusinessProcessUpdater(ref _defaultPbx); } }
        public SIP_PBX SipPbx { get { return CreateBusinessProcessUpdater(ref _sipPbx); } }
        public DirectoryKeySetup DirectoryKeySetup { get { return CreateBusinessProcessUpdater(ref _directoryKeySetup); } }
        public PBXAppPermissions PbxAppPermissions { get { return CreateBusinessProcessUpdater(ref _pbxAppPermissions); } }
        public CorporateDirectory CorporateDirectory { get { return CreateBusinessProcessUpdater(ref _corporateDirectory); } }
        public AuditLog AuditLog { get { return CreateBusinessProcessUpdater(ref _auditLog); } }

        public NetworkServices.NetworkServicesDomain NetworkServices { get { return CreateBusinessProcessUpdater(ref _networkServices); } }
        public SystemServices.SchedulerServerDomain SchedulerServer { get { return CreateBusinessProcessUpdater(ref _SystemServices_SchedulerServer); } }
        public SystemServices.IntegrationServicesDomain IntegrationService { get { return CreateBusinessProcessUpdater(ref _SystemServices_IntegrationServices); } }
        public SystemServices.MaintenanceServicesDomain MaintenanceService { get { return CreateBusinessProcessUpdater(ref _SystemServices_MaintenanceServices); } }
        public SystemServices.CMSCommunicationServerDomain CMSCommunicationServer { get { return CreateBusinessProcessUpdater(ref _SystemServices_CMSCommunicationServer); } }

        public DevicePolicies.DevicePoliciesDomain DevicePolicies { get { return CreateBusinessProcessUpdater(ref _devicePolicies); } }
        public DevicePolicies.LogoffScheduleDomain DevicePolicy_LogoffSchedule { get { return CreateBusinessProcessUpdater(ref _devicePolicy_LogoffSchedule); } }
        public DevicePolicies.MACAddressRangeDomain DevicePolicy_MACAddressRange { get { return CreateBusinessProcessUpdater(ref _devicePolicy_MACAddressRange); } }
        public UserPolicies UserPolicies { get { return CreateBusinessProcessUpdater(ref _userPolicies); } }
        public SipPolicies.SipTrunkPolicy SipTrunkPolicies { get { return CreateBusinessProcessUpdater(ref _sipTrunkPolicy); } }
        public SipPolicies.MediaRtpSip SipPolicies_MediaRtpSip { get { return CreateBusinessProcessUpdater(ref _sipPolicies_MediaRtpSip); } }
        public SystemConfiguration SystemConfiguration { get { return CreateBusinessProcessUpdater(ref _systemConfiguration); } }
        public IntegrationAction IntegrationAction { get { return CreateBusinessProcessUpdater(ref _integrationAction); } }
        /// <summary>
        /// IntegrationServer, MaintenanceServer and HootTalkRights go through
        /// CreateBusinessProcessBase, which only requires a BusinessProcessBase, not an updater.
        /// </summary>
        public IntegrationServer IntegrationServer { get { return CreateBusinessProcessBase(ref _integrationServer); } }
        public MaintenanceAction MaintenanceAction { get { return CreateBusinessProcessUpdater(ref _maintenanceAction); } }
        public MaintenanceServer MaintenanceServer { get { return CreateBusinessProcessBase(ref _maintenanceServer); } }
        public CloudBase.CloudBaseServersDomain CloudBaseServers { get { return CreateBusinessProcessUpdater(ref _cloudBaseServers); } }
        public CloudBase.CloudBaseCollectionsDomain CloudBaseCollections { get { return CreateBusinessProcessUpdater(ref _cloudBaseCollections); } }
        public CloudBase.CloudBaseCollectionPermissionsDomain CloudBaseCollectionPermissions { get { return CreateBusinessProcessUpdater(ref _cloudBaseCollectionPermissions); } }
        public ExternalAccounts.ActiveDirectoryDomainDomain ActiveDirectoryDomain { get { return CreateBusinessProcessUpdater(ref _activeDirectoryDomain); } }
        public ExternalAccounts.UserAccountMapDomain UserAccountMapDomain { get { return CreateBusinessProcessUpdater(ref _userAccountMapDomain); } }
        public NetworkServices.FileServerDomain NetworkService_FileServer { get { return CreateBusinessProcessUpdater(ref _networkService_FileServer); } }

        /// <summary>
        /// These forward to builders held by CommsRequest, so the first read of any of them creates
        /// and initialises the CommsRequest domain.
        /// </summary>
        internal RequestBuilding.CommsRequestBuilder RequestBuilder { get { return CommsRequest.CommsRequestBuilder; } }
        internal RequestBuilding.XmlFileBuilder FileBuilder { get { return CommsRequest.XmlFileBuilder; } }
        internal ICSRequestBuilder ICSFileBuilder { get { return CommsRequest.ICSRequestBuilder; } }
        internal RequestBuilding.OutOfSyncHandler OutOfSyncHandler { get { return CommsRequest.OutOfSyncHandler; } }
        internal RequestBuilding.RedundancyHandler RedundancyHandler { get { return CommsRequest.RedundancyHandler; } }
        internal HootTalkRights HootTalkRights { get { return CreateBusinessProcessBase(ref _hootTalkRights); } }

        internal RequestBuilding.CommsProfileBuilder CommsProfileBuilder
        {
            get
            {
                // Built with the handler directly rather than through the reflection helpers, so
                // no Init runs for it; it is still scanned by ActiveDomains because
                // _profileBuilder is a non-public instance field.
                if (_profileBuilder == null) _profileBuilder = new RequestBuilding.CommsProfileBuilder(Handler);
                return _profileBuilder;
            }
        }

        /// <summary>
        /// Logon and thin-client handlers likewise come from CommsRequest rather than being cached
        /// in this class.
        /// </summary>
        internal RequestBuilding.LogonHandler LogonRequestBuilder { get { return CommsRequest.LogonRequestBuilder; } }
        internal RequestBuilding.ThinClientLogonHandler ThinClientLogonRequestBuilder { get { return CommsRequest.ThinClientLogonRequestBuilder; } }
        internal RequestBuilding.ThinClientLogoffHandler ThinClientLogoffRequestBuilder { get { return CommsRequest.ThinClientLogoffRequestBuilder; } }

        /// <summary>
        /// Shared by the updater properties: creates T only when the referenced field is null, and
        /// the ref parameter writes the new instance straight into the caller's backing field.
        /// </summary>
        private T CreateBusinessProcessUpdater<T>(ref T value) where T : BusinessProcessUpdater
        {
            if (value == null)
            {

                // Including NonPublic lets internal or private constructors be used; T must have a
                // constructor taking the handler alone, or CreateInstance throws
                // MissingMethodException.
                value = Activator.CreateInstance(
                                                 type: typeof(T),
                                                 bindingAttr: BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public,
                                                 binder: null,
                                                 args: new object[1] { Handler },
                                                 culture: null) as T;
                // The field is already assigned when Init runs, so if Init reaches this same
                // property again it gets this instance back instead of building a second one.
                value.Init();
            }

            return value;

        }

        /// <summary>
        /// Public variant for any BusinessProcessBase whose constructor takes the handler followed
        /// by extra arguments; the extra args are used only on first creation, e.g. a first call
        /// with ("x") builds T(handler, "x") and a later call with ("y") returns that same
        /// instance.
        /// </summary>
        public T CreateBusinessProcessBase<T>(ref T value, params object[] args) where T : BusinessProcessBase
        {
            if (value == null)
            {

                var parameters = new List<object>();
                parameters.Add(Handler);
                // A null or empty args array yields just the handler, matching a constructor that
                // takes only BusinessProcessHandler.
                if (args != null && args.Length > 0) parameters.AddRange(args);

                value = Activator.CreateInstance(
                                                 type: typeof(T),
                                                 bindingAttr: BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public,
                                                 binder: null,
                                                 args: parameters.ToArray(),
                                                 culture: null) as T;
                // Init runs after the field is set, so a re-entrant read returns this instance;
                // for contributors Init also enlists it in a transaction already open.
                value.Init();
            }

            return value;

        }

       

        /// <summary>
        /// Collects every created domain that implements ITransactionContributor, leaving out the
        /// one passed in; null excludes nothing.
        /// </summary>
        private IEnumerable<ITransactionContributor> ActiveDomains(ITransactionContributor domain)
        {
            List<ITransactionContributor> domains = new List<ITransactionContributor>();

            // Only fields declared by this class are read, the handler field included; the runtime
            // does not guarantee GetFields order, so callers should not rely on the order of the
            // result.
            FieldInfo[] fields = typeof(BusinessProcessFactory).GetFields(BindingFlags.NonPublic | BindingFlags.Instance);
            foreach(var field in fields)
            {
                ITransactionContributor value = field.GetValue(this) as ITransactionContributor;
                // The comparison is by reference, so only that exact instance is skipped; e.g.
                // with only User and Device created, passing the User instance returns just the
                // Device.
                if(value != null && value != domain) domains.Add(value);
            }
            return domains;
        }

        /// <summary>
        /// Public entry for the filtered scan; the caller's own instance is left out of the result.
        /// </summary>
        public IEnumerable<ITransactionContributor> OtherActiveDomains(ITransactionContributor domain)
        {
            return ActiveDomains(domain);
        }

        /// <summary>
        /// Returns all created contributor domains, since null never equals a stored non-null field
        /// value.
        /// </summary>
        public IEnumerable<ITransactionContributor> ActiveDomains()
        {
            return ActiveDomains(null);
        }
    }
}
