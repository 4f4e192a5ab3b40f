/*
 * Records which per-device XML configuration files must be rebuilt when business data changes,
 * then passes that record to the file builder data access when a device's profile is built. WireUp
 * methods subscribe private handlers to update events on business objects, and the public On...
 * methods are called directly. Both kinds resolve the affected devices through DeviceDataAccess
 * and choose files by device family: turret, intercom, devices for which IsTelephony708DeviceType
 * holds, and ID704. Every path ends in FlagXmlFilesAsModified, which ORs flags into _modifiedFiles
 * so that repeated changes merge. DeviceIds, CanBuild and Build read that map, AddToTransaction or
 * PreBuildHandling enlist the data access in a transaction, and ClearData resets everything for
 * the next batch.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.Common;

using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.Business.RequestBuilding.DataAccess;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.CloudBase;
using Velrarix.CMS.BusinessModel.DevicePolicies;
using Velrarix.CMS.BusinessModel.NetworkServices;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.DataAccess.Exceptions;
using Device = Velrarix.CMS.BusinessModel.Device;
using User = Velrarix.CMS.BusinessModel.User;

namespace Velrarix.CMS.RequestBuilding
{
    /// <summary>
    /// One instance accumulates flags across any number of events and direct calls until ClearData.
    /// The same instance then answers CanBuild and Build for each device, so the order is: record
    /// changes, enlist in the transaction, build each device, clear.
    /// </summary>
    class XmlFileBuilder : BusinessProcessBase, IXmlBuilder, IExistingTransactionContributor
    {
        /// <summary>
        /// Bit flags naming each per-device XML file that can be rebuilt. The members use bits 0
        /// through 42, one bit each, so any set of files fits in one long and sets merge with |.
        /// Example: Pbx (0x40) | DialPlan (0x10) gives 0x50, and OR-ing Pbx again still gives 0x50.
        /// A new file would take the next free bit, 0x80000000000L.
        /// </summary>
        [Flags]
        internal enum XmlFiles : long
        {
            /// <summary>
            /// None is the empty set. FlagKeyDevicesAsModified starts from it, and it can reach
            /// FlagXmlFilesAsModified unchanged when a key device reports no fixed, paged or
            /// speaker key.
            /// </summary>
            None                            = 0x00000000,
            Appearances                     = 0x00000001,
            CallRegister                    = 0x00000002,
            Channels                        = 0x00000004,
            CorporateDirectory              = 0x00000008,
            DialPlan                        = 0x00000010, 
            PersonalDirectory               = 0x00000020,
            Pbx                             = 0x00000040,
            FixedKeys                       = 0x00000080,
            PagedKeys                       = 0x00000100,
            SpeakerKeys                     = 0x00000200,
            VoiceRecording                  = 0x00000400,
            Groups                          = 0x00000800,
            IntercomAppearance              = 0x00001000,
            IntercomChannels                = 0x00002000,
            IntercomDialPlan                = 0x00004000,
            IntercomGlobalDirectory         = 0x00008000,
            IntercomGroups                  = 0x00010000,
            IntercomPbx                     = 0x00020000,
            IntercomSites                   = 0x00040000,
            IntercomVoiceRecording          = 0x00080000,
            IntercomPrivateDirectory        = 0x00100000,
            IntercomSpeakers                = 0x00200000,
            IntercomSpeedDials              = 0x00400000,
            /// <summary>
            /// The SE708-prefixed dial plan, PBX and appearance files take the place of the classic
            /// DialPlan, Pbx and Appearances (or the Intercom variants) on devices where
            /// IsTelephony708DeviceType holds for their type and firmware. The handlers below test
            /// for this in if/else chains, so each handler chooses one family for a device.
            /// </summary>
            SE708DialPlan                   = 0x00800000,
            SE708Pbxs                       = 0x01000000,
            SE708Appearances                = 0x02000000,        
            MacAddresses                    = 0x04000000,
            SE708VoiceRecording             = 0x08000000,
            /// <summary>
            /// ID704 has its own speaker and voice recording bits. OnIntercomSpeakersUpdate,
            /// OnUserChannelUpdate and OnDeviceVoiceRecordingUpdate choose these instead of the
            /// SE708 or ID712 equivalents.
            /// </summary>
            ID704IntercomSpeakers           = 0x10000000,
            ID704VoiceRecording             = 0x20000000,
            /// <summary>
            /// The SE708 provisioning and settings files. They go past the 32 bits of an int, so the
            /// underlying type is long.
            /// </summary>
            VSchemeandTelephonyId           = 0x0040000000L,
            VSchemeandIntercomId            = 0x0080000000L,
            XMLFileProvisioning             = 0x0100000000L,
            ExternalProvisioningId_TEL      = 0x0200000000L,
            ExternalProvisioningId_IC       = 0x0400000000L,
            ExternalProvisioningPass        = 0x0800000000L,
            XMLFileSettings                 = 0x1000000000L,
            TelephonyPasscode               = 0x2000000000L,
            IntercomPasscode                = 0x4000000000L,
            XmlModalProfileAssignments_ID3  = 0x8000000000L,
            XmlModalProfileDefinitions_ID3  = 0x10000000000L,
            AudioDetectConfiguration        = 0x20000000000L,
            XmlGPIOStates                   = 0x40000000000L
        }

        /// <summary>
        /// Second set of bit flags, bits 0 through 25 with one bit each. Every member except None
        /// carries a CommsValue attribute holding an XML file name. The flagging code in this class
        /// records only XmlFiles values, not these.
        /// </summary>
        [Flags]
        internal enum ICSFiles
        {
            None                                = 0x00000000,
            [CommsValue("Users.xml")]
            Users                               = 0x00000001,
            [CommsValue("VoiceServices.xml")]
            VoiceServices                       = 0x00000002,
            [CommsValue("UserVoiceServiceMap.xml")]
            UserVoiceServiceMap                 = 0x00000004,
            [CommsValue("Domains.xml")]
            Domains                             = 0x00000008,
            [CommsValue("UserDomainMap.xml")]
            UserDomainMap                       = 0x00000010,
            [CommsValue("DomainDomainMap.xml")]
            DomainDomainMap                     = 0x00000020,
            [CommsValue("Regions.xml")]
            Regions                             = 0x00000040,
            [CommsValue("RegionControllers.xml")]
            RegionControllers                   = 0x00000080,            
            [CommsValue("RegionVoiceServiceMap.xml")]
            RegionVoiceServiceMap               = 0x00000100,
            [CommsValue("RegionGatewayLinks.xml")]
            RegionGatewayLinks                  = 0x00000200,
            [CommsValue("Servers.xml")]
            Servers                             = 0x00000400,
            [CommsValue("ServerRegionMap.xml")]
            ServerRegionMap                     = 0x00000800,
            [CommsValue("Intercom.xml")]
            Intercom                            = 0x00001000,
            [CommsValue("UserIntercomMap.xml")]
            UserIntercomMap                     = 0x00002000,            
            [CommsValue("Appearances.xml")]
            Appearances                         = 0x00004000,
            [CommsValue("UserAppearanceMap.xml")]
            UserAppearanceMap                   = 0x00008000,            
            [CommsValue("SipTrunks.xml")]
            SipTrunks                           = 0x00010000,
            [CommsValue("ServerSipTrunkMap.xml")]
            ServerSipTrunkMap                   = 0x00020000,
            [CommsValue("Gateways.xml")]
            Gateways                            = 0x00040000,  
            [CommsValue("GatewayVoiceServiceMap.xml")]
            GatewayVoiceServiceMap              = 0x00080000,
            [CommsValue("MessagingGateways.xml")]
            MessagingGateways                   = 0x00100000,
            [CommsValue("ServerAliases.xml")]
            ServerAliases                       = 0x00200000,            
            [CommsValue("GatewayDynamicCallResources.xml")]
            GatewayDynamicCallResources         = 0x00400000,
            [CommsValue("SipTrunkVoiceServices.xml")]
            SipTrunkVoiceServices               = 0x00800000,
            [CommsValue("UserRegionMap.xml")]
            UserRegionMap                       = 0x01000000,
            [CommsValue("StaticWANLinks.xml")]
            PBX_RTPConnections                  = 0x02000000,
        }
        
        /// <summary>
        /// Supplied by the caller. Every handler uses its List/Load queries to turn a policy, PBX,
        /// user, key or service id into the device rows that need files.
        /// </summary>
        private DeviceDataAccess _deviceDataAccess;
        /// <summary>
        /// Maps a device id to the OR of every XmlFiles flag raised for it since the last clear.
        /// Having a key is what makes CanBuild true, even when the stored value is None.
        /// </summary>
        private Dictionary<int, XmlFiles> _modifiedFiles = new Dictionary<int, XmlFiles>();
        /// <summary>
        /// Created in the constructor on the base connection. Build asks it for the XML of the
        /// flagged files, AddToTransaction and PreBuildHandling enlist it, and ClearData clears it.
        /// </summary>
        private FileBuilderDataAccess _fileBuilderDataAccess;
        /// <summary>
        /// Latch so that OnCorporateDirectoryUpdate queries and flags all ID808 devices only once
        /// per batch. Further corporate directory changes in the same batch add nothing new,
        /// because the flag is already set on every such device. ClearData resets it.
        /// </summary>
        private bool _corporateDirectoryUpdated;
       
        /// <summary>
        /// The file data access is created from this.Connection at construction, so it works on the
        /// same connection as the base process. The device data access is stored as given and used
        /// by every handler.
        /// </summary>
        public XmlFileBuilder(BusinessProcessHandler handler, DeviceDataAccess deviceDataAccess)
            : base(handler)
        {
            this._deviceDataAccess = deviceDataAccess;
            DataAccessFactory dataAccessFactory = new DataAccessFactory();
            _fileBuilderDataAccess = dataAccessFactory.GetFileBuilderDataAccess(this.Connection);
        }

        /// <summary>
        /// Like every WireUp method here, this subscribes only if RequestBuilderEnabled is true
        /// when it runs. If it is false then, later events from this source never reach the
        /// builder. Subscribing the same source twice would run the handler twice per event; that
        /// repeats the queries but produces the same flags, since flagging ORs.
        /// </summary>
        public void WireUpSiteUpdate(ISiteUpdater bo)
        {
            if (RequestBuilderEnabled)
            {
                bo.SiteUpdate += new System.EventHandler<SiteUpdateEventArgs>(SiteUpdate);
            }
        }

        /// <summary>
        /// Hooks eight events of one PBX updater. Four of them share PbxUpdateEventArgs or close
        /// variants but go to different handlers, each with its own device filter, so a new PBX
        /// event needs its own handler choice rather than reuse of PbxUpdate.
        /// </summary>
        public void WireUpPbxUpdate(IPbxUpdater bo)
        {
            if (RequestBuilderEnabled)
            {
                bo.PbxUpdateDevice += new System.EventHandler<PbxUpdateEventArgs>(PbxUpdate);
                bo.PbxDeviceFailoverModeUpdate += new System.EventHandler<PbxUpdateEventArgs>(PbxDeviceFailoverModeUpdate);
                bo.PbxRegistrarAddressUpdate += new System.EventHandler<PbxRegistrarAddressUpdateEventArgs>(PbxRegistrarAddressUpdate);
                bo.BackupPbxUpdate += new System.EventHandler<PbxUpdateEventArgs>(BackupPbxUpdate);
                bo.PbxSipSignallingProtocolUpdate += new EventHandler<PbxSipSignallingProtocolEventArgs>(PbxSipSignallingProtocolUpdate);
                bo.PbxRegistrationPeriodUpdate += new EventHandler<PbxRegistrationPeriodEventArgs>(PbxRegistrationPeriodUpdate);
                bo.PbxRegistrationDelayUpdate += new EventHandler<PbxRegistrationDelayUpdateEventArgs>(PbxRegistrationDelayUpdate);
                bo.PbxRegistrationTimeoutUpdate += new EventHandler<PbxRegistrationTimeoutUpdateEventArgs>(PbxRegistrationTimeoutUpdate);
            }
        }

        /// <summary>
        /// Routes the SIP policy's signalling change to the second PbxSipSignallingProtocolUpdate
        /// overload, which finds devices by media/RTP/SIP policy id rather than by PBX id.
        /// </summary>
        public void WireUpPbxSipSignallingProtocolUpdate(BusinessModel.SipPolicies.ISipPolicy_MediaRtpSipUpdater mediaRtpSipPolicy)
        {
            if (RequestBuilderEnabled)
            {
                mediaRtpSipPolicy.SipPolicy_PbxSipSignallingUpdate += new EventHandler<SipPolicies_PbxSipSignallingProtocolEventArgs>(PbxSipSignallingProtocolUpdate);
            }
        }

        public void WireUpPbxAppearanceUpdate(IPbxAppearanceUpdater bo)
        {
            if (RequestBuilderEnabled)
            {
                bo.PbxAppearanceUpdate += new System.EventHandler<PbxAppearanceUpdateEventArgs>(PbxAppearanceUpdate);
            }
        }

        /// <summary>
        /// A dial plan change arrives with its id and reaches OnDialPlanUpdate, so event-driven and
        /// direct calls flag the same files.
        /// </summary>
        public void WireUpDialPlanUpdate(IDialPlanUpdater bo)
        {
            if (RequestBuilderEnabled)
            {
                bo.DialPlanUpdate += new System.EventHandler<DialPlanUpdateEventArgs>(DialPlanUpdate);
            }
        }

        /// <summary>
        /// All corporate directory events share the once-per-batch latch in
        /// OnCorporateDirectoryUpdate.
        /// </summary>
        public void WireUpCorporateDirectoryUpdate(ICorporateDirectoryUpdater bo)
        {
            if (RequestBuilderEnabled)
            {
                bo.CorporateDirectoryUpdate += new System.EventHandler<CorporateDirectoryUpdateEventArgs>(CorporateDirectoryUpdate);
            }
        }

        public void WireUpPersonalDirectoryUpdate(IPersonalDirectoryUpdater bo)
        {
            if (RequestBuilderEnabled)
            {
                bo.PersonalDirectoryUpdate += new System.EventHandler<PersonalDirectoryUpdateEventArgs>(PersonalDirectoryUpdate);
            }
        }

        /// <summary>
        /// Sub-entry changes use the same handler path as whole-directory changes: both reach
        /// OnPersonalDirectoryUpdate with the directory id from the event.
        /// </summary>
        public void WireUpPersonalDirectorySubEntryUpdate(IPersonalDirectorySubEntryUpdater bo)
        {
            if (RequestBuilderEnabled)
            {
                bo.PersonalDirectorySubEntryUpdate += new System.EventHandler<PersonalDirectorySubEntryUpdateEventArgs>(PersonalDirectorySubEntryUpdate);
            }
        }

        public void WireUpVoiceServiceUpdate(IVoiceServiceUpdater bo)
        {
            if (RequestBuilderEnabled)
            {
                bo.VoiceServiceUpdate += new System.EventHandler<VoiceServiceUpdateEventArgs>(VoiceServiceUpdate);
            }
        }

        /// <summary>
        /// RegionUpdate acts only on two tags; other region changes raise the event but flag
        /// nothing.
        /// </summary>
        public void WireUpRegionUpdate(IRegionUpdater bo)
        {
            if (RequestBuilderEnabled)
            {
                bo.RegionUpdate += new System.EventHandler<RegionUpdateEventArgs>(RegionUpdate);
            }
        }

        public void WireUpRegionVoiceServiceUpdate(IRegionVoiceServiceUpdater bo)
        {
            if (RequestBuilderEnabled)
            {
                bo.RegionVoiceServiceUpdate += new System.EventHandler<RegionVoiceServiceUpdateEventArgs>(RegionVoiceServiceUpdate);
            }
        }

        /// <summary>
        /// Hooks two events on one user object. The explicit cast requires the User instance to
        /// implement IUserRecordingPolicyUpdater; if it does not, the cast throws
        /// InvalidCastException after the first subscription has already been added.
        /// </summary>
        public void WireUpUserUpdates(User user)
        {
            if(RequestBuilderEnabled)
            {
                user.UserUpdate += new EventHandler<UserUpdateEventArgs>(UserUpdate);
                ((BusinessModel.UserPolicies.IUserRecordingPolicyUpdater)user).UserRecordingPolicyAssignment += new EventHandler<BusinessModel.UserPolicies.UserRecordingPolicyAssignmentEventArgs>(UserRecordingPolicyAssignment);
            }
        }

        public void WireUpUserChannelUpdate(IUserChannelUpdater bo)
        {
            if (RequestBuilderEnabled)
            {
                bo.UserChannelUpdate += new System.EventHandler<UserChannelUpdateEventArgs>(UserChannelUpdate);
            }
        }

        public void WireUpUserVoiceServiceUpdate(IUserVoiceServiceUpdater bo)
        {
            if (RequestBuilderEnabled)
            {
                bo.UserVoiceServiceUpdate += new System.EventHandler<UserVoiceServiceUpdateEventArgs>(UserVoiceServiceUpdate);
            }
        }

        /// <summary>
        /// Key entry and key link events reach different private methods: a link change also
        /// refreshes speaker keys on devices that hold the key on a speaker channel.
        /// </summary>
        public void WireUpKeyEntryUpdate(IKeyEntryUpdater bo)
        {
            if (RequestBuilderEnabled)
            {
                bo.keyEntryUpdate += new System.EventHandler<KeyEntryUpdateEventArgs>(KeyEntryUpdate);
            }
        }

        public void WireUpKeyLinkEntryUpdate(IKeyLinkEntryUpdater bo)
        {
            if (RequestBuilderEnabled)
            {
                bo.keyLinkEntryUpdate += new System.EventHandler<KeyLinkEntryUpdateEventArgs>(KeyLinkEntryUpdate);
            }
        }

        public void WireUpSpeakerKeyUpdate(ISpeakerKeyUpdater bo)
        {
            if (RequestBuilderEnabled)
            {
                bo.SpeakerKeyUpdate += new System.EventHandler<SpeakerKeyUpdateEventArgs>(SpeakerKeyUpdate);
            }
        }

        /// <summary>
        /// Both an address change and an address removal go to the same handler, which only acts
        /// for voice recorder services.
        /// </summary>
        public void WireUpNetworkServiceAddressUpdates(BusinessModel.NetworkServices.INetworkServiceAddressUpdater bo)
        {
            if (RequestBuilderEnabled)
            {
                bo.NetworkServiceAddressUpdate += new System.EventHandler<NetworkServiceAddressUpdateEventArgs>(NetworkServiceAddressUpdate);
                bo.NetworkServiceAddressRemoved += new System.EventHandler<BusinessModel.NetworkServices.NetworkServiceAddressRemovedEventArgs>(NetworkServiceAddressRemoved);
            }
        }

        /// <summary>
        /// Policy-wide media changes are filtered by tag and policy type in MediaPolicyUpdate.
        /// Per-device media policy changes are wired separately below and skip the tag filter.
        /// </summary>
        public void WireUpMediaPolicyUpdater(BusinessModel.DevicePolicies.IMediaPolicyUpdater updater)
        {
            if (RequestBuilderEnabled)
            {
                updater.MediaPolicyUpdate += new System.EventHandler<MediaPolicyUpdateEventArgs>(MediaPolicyUpdate);
            }
        }

        public void WireUpDeviceMediaPolicyUpdater(IDeviceMediaPolicyUpdater updater)
        {
            if (RequestBuilderEnabled)
            {
                updater.MediaPolicyUpdate += new EventHandler<DeviceMediaPolicyUpdateEventArgs>(DeviceMediaPolicyUpdate);
            }
        }

        /// <summary>
        /// Recording file changes carry a recording policy id and flag every device using that
        /// policy; per-device recording changes are wired separately below.
        /// </summary>
        public void WireUpRecordingUpdate(BusinessModel.DevicePolicies.IRecordingUpdater updater)
        {
            if (RequestBuilderEnabled)
            {
                updater.RecordingFileUpdate += new EventHandler<RecordingFileUpdateEventArgs>(RecordingPolicyUpdate);
            }
        }

        public void WireUpDeviceRecordingPolicyUpdater(IDeviceRecordingPolicyUpdater updater)
        {
            if (RequestBuilderEnabled)
            {
                updater.RecordingPolicyUpdate += new EventHandler<DeviceRecordingPolicyUpdateEventArgs>(DeviceRecordingPolicyUpdate);
            }
        }

        public void WireUpDeviceRecordingStreamUpdater(IDeviceRecordingStreamUpdater updater)
        {
            if (RequestBuilderEnabled)
            {
                updater.DeviceRecordingStreamUpdate += new EventHandler<DeviceRecordingStreamUpdateEventArgs>(DeviceRecordingStreamUpdate);
            }
        }

        public void WireUpSpeedDialUpdater(ISpeedDialUpdater updater)
        {
            if (RequestBuilderEnabled)
            {
                updater.SpeedDialUpdate += new System.EventHandler<SpeedDialUpdateEventArgs>(SpeedDialUpdate);
            }
        }

        /// <summary>
        /// Any network service file update from this updater is treated as a voice recorder change,
        /// and the event's Id is used as the voice recorder id.
        /// </summary>
        public void WireUpVoiceRecorderUpdater(INetworkServiceFileUpdater updater)
        {
            if (RequestBuilderEnabled)
            {
                updater.NetworkServiceFileUpdate += new EventHandler<NetworkServiceFileUpdateEventArgs>(VoiceRecorderUpdate);
            }
        }

        /// <summary>
        /// Flags VoiceRecording on every device of the collection regardless of device type.
        /// </summary>
        public void WireUpCloudBaseCollectionUpdate(BusinessModel.ICloudBaseCollectionRecordingUpdater cloudBaseCollection)
        {
            if (RequestBuilderEnabled)
            {
                cloudBaseCollection.CloudBaseCollectionRecordingPolicyUpdate += new System.EventHandler<CloudBaseCollectionRecordingPolicyUpdateEventArgs>(CloudBaseCollectionRecordingPolicyUpdate);
            }
        }

        /// <summary>
        /// Unlike the WireUp methods, this does not check RequestBuilderEnabled. When the site is
        /// not remote, it flags IntercomSites on every ID712, SE708 and ID704 device.
        /// </summary>
        public void OnSiteCreated(bool remoteSite)
        {
            if(!remoteSite)
            {
                HandleIntercomSiteUpdate();
            }
        }

        /// <summary>
        /// A local site deletion also flags the global directory of every ID712, SE708 and ID704
        /// device, because OnGlobalDirectoryUpdate is called without a server id.
        /// </summary>
        public void OnSiteDeleted(bool remoteSite)
        {
            if (!remoteSite)
            {
                HandleIntercomSiteUpdate();
                OnGlobalDirectoryUpdate();
            }
        }

        /// <summary>
        /// Every listed device must be a turret or intercom type. Any other type makes
        /// OnDeviceDialPlanUpdate throw BadLogicException partway through the loop, and the devices
        /// flagged before it stay flagged.
        /// </summary>
        public void OnDialPlanUpdate(int dialPlanId)
        {
            IEnumerable<DeviceDataAccess.DeviceData> devices = _deviceDataAccess.ListDevicesByDialPlan(dialPlanId);
            foreach (DeviceDataAccess.DeviceData device in devices)
            {
                this.OnDeviceDialPlanUpdate(device);
            }
        }

        /// <summary>
        /// Same per-device dial plan flagging as OnDialPlanUpdate, but the devices are found
        /// through a PBX id, for a dial plan that has just been created on that PBX.
        /// </summary>
        public void OnDialPlanCreated(int pbxId)
        {
            IEnumerable<DeviceDataAccess.DeviceData> devices = _deviceDataAccess.ListDevicesByDialPlanOnPbx(pbxId);
            foreach (DeviceDataAccess.DeviceData device in devices)
            {
                this.OnDeviceDialPlanUpdate(device);
            }
        }

        /// <summary>
        /// Only ID808 devices receive CorporateDirectory. The latch makes every later call in the
        /// batch return at once until ClearData runs.
        /// </summary>
        public void OnCorporateDirectoryUpdate()
        {
            if (!_corporateDirectoryUpdated)
            {
                IEnumerable<int> deviceIds = _deviceDataAccess.ListDevicesByType(DeviceType.ID808);
                FlagXmlFilesAsModified(deviceIds, XmlFiles.CorporateDirectory);
                _corporateDirectoryUpdated = true;
            }
        }

        /// <summary>
        /// Keys pointing at the sub-entry change only when its type crosses between the
        /// intercom/group-call kinds and the other kinds; for any other change of type, no key
        /// files are flagged.
        /// </summary>
        public void OnCorporateDirectorySubEntryTypeUpdate(int subEntryId, DirectoryEntryType existingType, DirectoryEntryType newType)
        {
            if (SwitchingBetweenTelephonyAndIntercomTypes(existingType, newType))
            {
                IEnumerable<DeviceDataAccess.KeyDevice> devices = _deviceDataAccess.ListDevicesByCorporateDirectorySubEntryKey(subEntryId);
                FlagKeyDevicesAsModified(devices);
            }
        }

        /// <summary>
        /// Flags the directory file first, which is skipped if it is already latched, then the key
        /// files of every device with a key bound to the deleted entry.
        /// </summary>
        public void OnCorporateDirectoryDeleted(int entryId)
        {
            OnCorporateDirectoryUpdate();

            IEnumerable<DeviceDataAccess.KeyDevice> devices = _deviceDataAccess.ListDevicesByCorporateDirectoryKey(entryId);
            FlagKeyDevicesAsModified(devices);
        }

        public void OnCorporateDirectorySubEntryDeleted(int subEntryId)
        {
            OnCorporateDirectoryUpdate();

            IEnumerable<DeviceDataAccess.KeyDevice> devices = _deviceDataAccess.ListDevicesByCorporateDirectorySubEntryKey(subEntryId);
            FlagKeyDevicesAsModified(devices);
        }

        /// <summary>
        /// Returns early when RequestBuilderEnabled is false. A directory with no device gives
        /// null, which OnDevicePersonalDirectoryUpdate ignores, as it does non-turret devices.
        /// </summary>
        public void OnPersonalDirectoryUpdate(int personalDirectoryId)
        {
            if(!RequestBuilderEnabled)
            {
                return;
            }

            DeviceDataAccess.DeviceData device = _deviceDataAccess.LoadDeviceByPersonalDirectory(personalDirectoryId);
            OnDevicePersonalDirectoryUpdate(device);
        }

        /// <summary>
        /// Same telephony/intercom crossing test as the corporate version, but this one also
        /// returns early when RequestBuilderEnabled is false.
        /// </summary>
        public void OnPersonalDirectorySubEntryTypeUpdate(int subEntryId, DirectoryEntryType existingType, DirectoryEntryType newType)
        {
            if (!RequestBuilderEnabled)
            {
                return;
            }

            if (SwitchingBetweenTelephonyAndIntercomTypes(existingType, newType))
            {
                IEnumerable<DeviceDataAccess.KeyDevice> devices = _deviceDataAccess.ListDevicesByPersonalDirectorySubEntryKey(subEntryId);
                FlagKeyDevicesAsModified(devices);
            }
        }

        /// <summary>
        /// Finds the device through the user rather than the directory id, for a user's first
        /// entry. A user with no device flags nothing.
        /// </summary>
        public void OnCreatePersonalDirectoryEntry(int userId)
        {
            if (!RequestBuilderEnabled)
            {
                return;
            }

            DeviceDataAccess.DeviceData device = _deviceDataAccess.LoadDeviceByUser(userId);

            OnDevicePersonalDirectoryUpdate(device);
        }

        /// <summary>
        /// The entryId is passed to OnPersonalDirectoryUpdate, which loads a device by personal
        /// directory id, and it is then used again to list devices with keys bound to that entry.
        /// </summary>
        public void OnPersonalDirectoryDeleted(int entryId)
        {
            if (!RequestBuilderEnabled)
            {
                return;
            }

            OnPersonalDirectoryUpdate(entryId);

            IEnumerable<DeviceDataAccess.KeyDevice> devices = _deviceDataAccess.ListDevicesByPersonalDirectoryKey(entryId);
            FlagKeyDevicesAsModified(devices);
        }

        /// <summary>
        /// entryId selects the device whose directory file is flagged; subEntryId selects the
        /// devices whose key files are flagged.
        /// </summary>
        public void OnPersonalDirectorySubEntryDeleted(int entryId, int subEntryId)
        {
            if (!RequestBuilderEnabled)
            {
                return;
            }

            OnPersonalDirectoryUpdate(entryId);

            IEnumerable<DeviceDataAccess.KeyDevice> devices = _deviceDataAccess.ListDevicesByPersonalDirectorySubEntryKey(subEntryId);
            FlagKeyDevicesAsModified(devices);
        }

        /// <summary>
        /// Turrets get the classic appearance, dial plan and PBX files. Devices for which
        /// IsTelephony708DeviceType holds get the SE708 trio. Any other type, or a user without a
        /// device, flags nothing.
        /// </summary>
        public void OnAppearancePermissionsChange(int userId)
        {
            DeviceDataAccess.DeviceData device = _deviceDataAccess.LoadDeviceByUser(userId);
            if (device != null)
            {
                if (Device.IsTurretDeviceType(device.Type))
                {
                    FlagXmlFilesAsModified(device.Id, XmlFiles.Appearances | XmlFiles.DialPlan | XmlFiles.Pbx);
                }
                else if (Device.IsTelephony708DeviceType(device.Type, device.FirmwareVersion))
                {
                    FlagXmlFilesAsModified(device.Id, XmlFiles.SE708DialPlan | XmlFiles.SE708Pbxs | XmlFiles.SE708Appearances);
                }
            }
        }

        /// <summary>
        /// Applies the same turret or SE708 trio choice as OnAppearancePermissionsChange to every
        /// device that had permission for the deleted appearance.
        /// </summary>
        public void OnAppearanceDeleted(int appearanceId)
        {
            IEnumerable<DeviceDataAccess.DeviceData> devices = _deviceDataAccess.ListDevicesByAppearancePermission(appearanceId);

            foreach (DeviceDataAccess.DeviceData device in devices)
            {
                if (Device.IsTurretDeviceType(device.Type))
                {
                    FlagXmlFilesAsModified(device.Id, XmlFiles.Appearances | XmlFiles.DialPlan | XmlFiles.Pbx);
                }
                else if (Device.IsTelephony708DeviceType(device.Type, device.FirmwareVersion))
                {
                    FlagXmlFilesAsModified(device.Id, XmlFiles.SE708DialPlan | XmlFiles.SE708Pbxs | XmlFiles.SE708Appearances);
                }
            }
        }

        /// <summary>
        /// The service mode is read once and applies to every device listed;
        /// OnDeviceVoiceServiceUpdate turns the mode and device type into the channel or group
        /// file.
        /// </summary>
        public void OnVoiceServiceUpdate(int voiceServiceId)
        {
            eVoiceServiceMode serviceMode = _deviceDataAccess.GetVoiceServiceMode(voiceServiceId);

            IEnumerable<DeviceDataAccess.DeviceData> devices = _deviceDataAccess.ListDevicesByVoiceService(voiceServiceId);
            foreach (DeviceDataAccess.DeviceData device in devices)
            {
                OnDeviceVoiceServiceUpdate(device.Id, device.Type, serviceMode);
            }
        }

        /// <summary>
        /// The order flags channel/group files of users of the service, then private directory and
        /// speed dial entries that target it, then key files of devices with keys bound to it. The
        /// service must still resolve in the data access for the first step to find its mode and
        /// devices.
        /// </summary>
        public void OnVoiceServiceDeleted(int voiceServiceId)
        {
            OnVoiceServiceUpdate(voiceServiceId);
            OnPrivateDirectoryTargetVoiceServiceDeleted(voiceServiceId);
            OnSpeedDialTargetVoiceServiceDeleted(voiceServiceId);
            IEnumerable<DeviceDataAccess.KeyDevice> devices = _deviceDataAccess.ListDevicesByVoiceServiceKey(voiceServiceId);
            FlagKeyDevicesAsModified(devices);
        }
        
        /// <summary>
        /// Handles a single device whose sub-service allocation changed, using the mode of the
        /// given voice service.
        /// </summary>
        public void OnDeviceSubVoiceServiceAllocationUpdate(Device device, int voiceServiceId)
        {
            eVoiceServiceMode serviceMode = _deviceDataAccess.GetVoiceServiceMode(voiceServiceId);
            OnDeviceVoiceServiceUpdate(device.Id, device.Type, serviceMode);
        }

        /// <summary>
        /// Limited to devices in both the region and the voice service, using the service mode read
        /// once.
        /// </summary>
        public void OnRegionVoiceServiceUpdate(int regionId, int voiceServiceId)
        {
            eVoiceServiceMode serviceMode = _deviceDataAccess.GetVoiceServiceMode(voiceServiceId);

            IEnumerable<DeviceDataAccess.DeviceData> devices = _deviceDataAccess.ListDevicesByRegionAndVoiceService(regionId, voiceServiceId);
            foreach (DeviceDataAccess.DeviceData device in devices)
            {
                OnDeviceVoiceServiceUpdate(device.Id, device.Type, serviceMode);
            }
        }       
        
        /// <summary>
        /// The key entry is loaded by id before anything else, so it must still be loadable when
        /// this runs. Speaker-channel keys also refresh SpeakerKeys on their owner devices, and any
        /// device that places this key on a speaker channel gets SpeakerKeys too.
        /// </summary>
        public void OnKeyEntryDeleted(int keyEntryId)
        {
            KeyEntry keyEntry = Domains.DirectoryKeySetup.LoadKeyEntry(keyEntryId);
            IEnumerable<DeviceDataAccess.DeviceData> ownerDevices = ListDevicesByKeyOwner(keyEntry.Owner);

            foreach (DeviceDataAccess.DeviceData ownerDevice in ownerDevices)
            {
                OnKeyEntryUpdate(keyEntry, ownerDevice);
                if (keyEntry.EntryType == KeyEntryType.SpeakerChannel)
                {
                    OnSpeakerKeyUpdate(ownerDevice);
                }
            }
            
            IEnumerable<DeviceDataAccess.DeviceData> devices = _deviceDataAccess.ListDevicesByKeyOnSpeakerChannel(keyEntry.Id);
            foreach(DeviceDataAccess.DeviceData device in devices)
            {
                OnSpeakerKeyUpdate(device);
            }
        }


        /// <summary>
        /// Example: a key that was fixed and is now paged gives FixedKeys | PagedKeys, because both
        /// layouts change. A key that stays fixed gives only FixedKeys. A speaker-channel key adds
        /// SpeakerKeys in either case. Every device of the key's owner receives the same set.
        /// </summary>
        public void OnKeyEntryMoved(KeyEntry movedKey, bool wasFixedKey)
        {
            XmlFiles modifiedXmlFiles = wasFixedKey ? XmlFiles.FixedKeys : XmlFiles.PagedKeys;
            if (wasFixedKey != movedKey.IsFixedKey())
            {
                modifiedXmlFiles = XmlFiles.FixedKeys | XmlFiles.PagedKeys;
            }
            if (movedKey.EntryType == KeyEntryType.SpeakerChannel)
            {
                modifiedXmlFiles |= XmlFiles.SpeakerKeys;
            }
            IEnumerable<DeviceDataAccess.DeviceData> ownerDevices = ListDevicesByKeyOwner(movedKey.Owner);

            foreach (DeviceDataAccess.DeviceData ownerDevice in ownerDevices)
            {
                FlagXmlFilesAsModified(ownerDevice.Id, modifiedXmlFiles);
            }
        }

        /// <summary>
        /// Resizing changes only the paged layout; a speaker-channel tile also refreshes
        /// SpeakerKeys.
        /// </summary>
        public void OnKeyEntryTileResized(KeyEntry resizedTile)
        {
            XmlFiles modifiedXmlFiles = XmlFiles.PagedKeys;
            if (resizedTile.EntryType == KeyEntryType.SpeakerChannel)
            {
                modifiedXmlFiles |= XmlFiles.SpeakerKeys;
            }
            IEnumerable<DeviceDataAccess.DeviceData> ownerDevices = ListDevicesByKeyOwner(resizedTile.Owner);

            foreach (DeviceDataAccess.DeviceData ownerDevice in ownerDevices)
            {
                FlagXmlFilesAsModified(ownerDevice.Id, modifiedXmlFiles);
            }
        }

        /// <summary>
        /// Alert settings are written to the paged key file only, even for a fixed key.
        /// </summary>
        public void OnKeyEntryAlertUpdated(KeyEntry keyEntry)
        {
            XmlFiles modifiedXmlFiles = XmlFiles.PagedKeys;
            IEnumerable<DeviceDataAccess.DeviceData> ownerDevices = ListDevicesByKeyOwner(keyEntry.Owner);

            foreach (DeviceDataAccess.DeviceData ownerDevice in ownerDevices)
            {
                FlagXmlFilesAsModified(ownerDevice.Id, modifiedXmlFiles);
            }
        }

        /// <summary>
        /// Reindexing reorders paged keys, so only PagedKeys is flagged on the owner's devices.
        /// </summary>
        public void OnKeyEntriesReindexed(IKeyOwner keyOwner)
        {
            IEnumerable<DeviceDataAccess.DeviceData> ownerDevices = ListDevicesByKeyOwner(keyOwner);

            foreach (DeviceDataAccess.DeviceData ownerDevice in ownerDevices)
            {
                FlagXmlFilesAsModified(ownerDevice.Id, XmlFiles.PagedKeys);
            }
        }

        /// <summary>
        /// A link deletion reloads the key entry and flags the owner devices, the same as a key
        /// edit; it does not refresh speaker keys on other devices.
        /// </summary>
        public void OnKeyEntryLinkDeleted(int keyEntryId)
        {
            OnKeyEntryUpdate(keyEntryId);
        }

        /// <summary>
        /// Returns early when RequestBuilderEnabled is false. A user without a turret device flags
        /// nothing.
        /// </summary>
        public void OnSpeakerKeyUpdate(int userId)
        {
            if (!RequestBuilderEnabled)
            {
                return;
            }

            DeviceDataAccess.DeviceData device = _deviceDataAccess.LoadDeviceByUser(userId);
            OnSpeakerKeyUpdate(device);
        }

        /// <summary>
        /// Turrets get five files, including Groups. Intercom devices get IntercomChannels |
        /// IntercomGroups, but if IsTelephony708DeviceType also holds, that set is replaced, not
        /// added to, by the SE708 trio. Other types and users without a device flag nothing.
        /// </summary>
        public void OnUserGroupMembershipUpdate(int userId)
        {
            DeviceDataAccess.DeviceData device = _deviceDataAccess.LoadDeviceByUser(userId);
            if (device != null)
            {
                if (Device.IsTurretDeviceType(device.Type))
                {
                    XmlFiles modifiedXmlFiles = XmlFiles.Appearances |
                                                XmlFiles.Channels |
                                                XmlFiles.DialPlan |
                                                XmlFiles.Pbx |
                                                XmlFiles.Groups;
                    FlagXmlFilesAsModified(device.Id, modifiedXmlFiles);
                }
                else if (Device.IsIntercomDeviceType(device.Type))
                {
                    XmlFiles modifiedXmlFiles = XmlFiles.IntercomChannels | XmlFiles.IntercomGroups;

                    if (Device.IsTelephony708DeviceType(device.Type, device.FirmwareVersion))
                    {
                        modifiedXmlFiles = XmlFiles.SE708DialPlan | XmlFiles.SE708Pbxs | XmlFiles.SE708Appearances;
                    }

                    FlagXmlFilesAsModified(device.Id, modifiedXmlFiles);
                }
            }
        }

        /// <summary>
        /// Only SbRtp media policies affect XML files; other policy types flag nothing.
        /// </summary>
        public void OnMediaPolicyDeleted(MediaPolicyType type, int id)
        {
            if (type == MediaPolicyType.SbRtp)
            {
                OnSbRtpMediaPolicyDeleted(id);
            }
        }

        /// <summary>
        /// Only voice recorder deletions are handled; other network service types flag nothing.
        /// </summary>
        public void OnNetworkServiceDeleted(NetworkServiceType type, int id)
        {
            if(type == NetworkServiceType.VoiceRecorder)
            {
                OnVoiceRecorderUpdate(id);
            }
        }

        /// <summary>
        /// Each device on the recording policy gets the voice recording file for its type. A device
        /// of an unexpected type goes to the bad-logic report in OnDeviceVoiceRecordingUpdate.
        /// </summary>
        public void OnRecordingPolicyUpdate(int id)
        {
            IEnumerable<DeviceDataAccess.DeviceData> devices = _deviceDataAccess.ListDevicesByRecording(id);
            foreach (DeviceDataAccess.DeviceData device in devices)
            {
                OnDeviceVoiceRecordingUpdate(device.Id, device.Type);
            }
        }

        public void UserRecordingPolicyUpdated(int id)
        {
            IEnumerable<DeviceDataAccess.DeviceData> devices = _deviceDataAccess.ListDevicesByUserRecordingPolicy(id);
            foreach (DeviceDataAccess.DeviceData device in devices)
            {
                OnDeviceVoiceRecordingUpdate(device.Id, device.Type);
            }
        }

        /// <summary>
        /// Unlike UserRecordingPolicyUpdated, this flags only devices whose type matches the
        /// policy's type according to DeviceAttribute.Matches.
        /// </summary>
        public void UserRecordingPolicyDeleted(BusinessModel.UserPolicies.UserRecording userRecordingPolicy)
        {
            IEnumerable<DeviceDataAccess.DeviceData> devices = _deviceDataAccess.ListDevicesByUserRecordingPolicy(userRecordingPolicy.Id);
            foreach (DeviceDataAccess.DeviceData device in devices)
            {
                if (DeviceAttribute.Matches(userRecordingPolicy.Type, device.Type))
                {
                    OnDeviceVoiceRecordingUpdate(device.Id, device.Type);
                }
            }
        }

        /// <summary>
        /// An empty dialNumber skips both updates, since a user without a number has no directory
        /// or speed dial targets here. A null dialNumber throws on Length.
        /// </summary>
        public void OnUserDeleted(int userId, string dialNumber)
        {
            if (dialNumber.Length > 0)
            {
                OnPrivateDirectoryTargetUserDeleted(userId);
                OnSpeedDialTargetUserDeleted(userId);
            }
        }

        /// <summary>
        /// Returns early when RequestBuilderEnabled is false. SE708 instances get IntercomSpeakers
        /// on any channel. ID704 instances are flagged only for channel numbers up to 4; channel 5
        /// or higher flags nothing.
        /// </summary>
        public void OnUserChannelUpdate(Device device, int channelNumber)
        {
            if (!this.RequestBuilderEnabled) { return; }
           
            if (device is SE708)
            {
                FlagXmlFilesAsModified(device.Id, XmlFiles.IntercomSpeakers);
            }
            else if (device is ID704 && channelNumber <= 4)
            {
                FlagXmlFilesAsModified(device.Id, XmlFiles.ID704IntercomSpeakers);
            }
        }

        /// <summary>
        /// Flags the user's own intercom device, then every device that can call the domain. A
        /// non-intercom device in that second list throws BadLogicException, which stops the loop
        /// with the earlier devices already flagged. userRemoved does not change the result.
        /// </summary>
        public void OnUserDomainUpdate(int userId, int domainId, bool userRemoved)
        {
            DeviceDataAccess.DeviceData userDevice = _deviceDataAccess.LoadDeviceByUser(userId);
            if (userDevice != null && Device.IsIntercomDeviceType(userDevice.Type))
            {
                FlagXmlFilesAsModified(userDevice.Id, XmlFiles.IntercomGlobalDirectory);
            }

            IEnumerable<DeviceDataAccess.DeviceData> domainDevices = _deviceDataAccess.ListDevicesByCanCallDomain(domainId);
            foreach (DeviceDataAccess.DeviceData domainDevice in domainDevices)
            {
                if (Device.IsIntercomDeviceType(domainDevice.Type))
                {
                    FlagXmlFilesAsModified(domainDevice.Id, XmlFiles.IntercomGlobalDirectory);
                }
                else
                {
                    throw new BadLogicException("Unexpected device in OnUserDomainUpdate");
                }
            }
        }

        /// <summary>
        /// Every device in the member domain must be an intercom type; any other type throws
        /// BadLogicException and stops the loop.
        /// </summary>
        public void OnDomainMemberUpdate(int memberDomainId)
        {
            IEnumerable<DeviceDataAccess.DeviceData> devices = _deviceDataAccess.ListDevicesByDomain(memberDomainId);
            foreach (DeviceDataAccess.DeviceData device in devices)
            {
                if (Device.IsIntercomDeviceType(device.Type))
                {
                    FlagXmlFilesAsModified(device.Id, XmlFiles.IntercomGlobalDirectory);
                }
                else
                {
                    throw new BadLogicException("Unexpected device in OnDomainMemberUpdate");
                }
            }
        }

        /// <summary>
        /// Backup-PBX users are flagged first, with IP6 filtering off, so every backup user of a
        /// supported type is flagged. Primary users then get the full dial plan, PBX and appearance
        /// trio for their family.
        /// </summary>
        public void OnPbxDeleted(int pbxId)
        {
            HandleBackupPbxUpdate(pbxId, false);

            IEnumerable<DeviceDataAccess.DeviceData> devices = _deviceDataAccess.ListDevicesByPbx(pbxId);

            foreach (DeviceDataAccess.DeviceData device in devices)
            {
                if (Device.IsIntercomDeviceType(device.Type))
                {
                    XmlFiles modifiedXmlFiles;
                    if (Device.IsTelephony708DeviceType(device.Type, device.FirmwareVersion))
                    {
                        modifiedXmlFiles = XmlFiles.SE708DialPlan |
                                           XmlFiles.SE708Pbxs |
                                           XmlFiles.SE708Appearances;
                    }
                    else
                    {
                        modifiedXmlFiles = XmlFiles.IntercomAppearance |
                                           XmlFiles.IntercomDialPlan |
                                           XmlFiles.IntercomPbx;
                    }
                    FlagXmlFilesAsModified(device.Id, modifiedXmlFiles);
                }
                else if (Device.IsTurretDeviceType(device.Type))
                {
                    XmlFiles modifiedXmlFiles = XmlFiles.Appearances |
                                                XmlFiles.DialPlan |
                                                XmlFiles.Pbx;

                    FlagXmlFilesAsModified(device.Id, modifiedXmlFiles);
                }
            }
        }

        /// <summary>
        /// Each device that shows the deleted page gets its paged and speaker key files refreshed,
        /// as long as it is a turret.
        /// </summary>
        public void OnKeyPageDeleted(int id)
        {
            IEnumerable<DeviceDataAccess.DeviceData> devices = _deviceDataAccess.ListDevicesByKeyPage(id);
            foreach (DeviceDataAccess.DeviceData device in devices)
            {
                OnKeyPageUpdate(device);
            }
        }

        public void OnKeyPageAssignedToUser(int userId)
        {
            DeviceDataAccess.DeviceData device = _deviceDataAccess.LoadDeviceByUser(userId);
            OnKeyPageUpdate(device);
        }

        /// <summary>
        /// When the policy removes keys but keeps aliases, and the firmware supports key aliases,
        /// the device's key files do not change and nothing is flagged. In every other case the
        /// turret's paged and speaker keys are flagged.
        /// </summary>
        public void OnKeyPageClearedFromUser(int userId, KeyPagePolicyActionType actionType)
        {
            DeviceDataAccess.DeviceData device = _deviceDataAccess.LoadDeviceByUser(userId);

            if (device != null)
            {
                if (actionType == KeyPagePolicyActionType.DeletePolicyKeysKeepAliases)
                {
                    if (FirmwareCompatability.CanID808SupportKeyAlias(device.FirmwareVersion, device.Type))
                    {
                        return;
                    }
                }

                OnKeyPageUpdate(device);
            }
        }

        /// <summary>
        /// Shared by the key page methods: null devices and non-turret devices are ignored, and
        /// turrets always get PagedKeys and SpeakerKeys together.
        /// </summary>
        private void OnKeyPageUpdate(DeviceDataAccess.DeviceData device)
        {
            if (device != null && Device.IsTurretDeviceType(device.Type))
            {
                FlagXmlFilesAsModified(device.Id, XmlFiles.PagedKeys | XmlFiles.SpeakerKeys);
            }
        }

        /// <summary>
        /// Speed dials exist only in the intercom file set; turret users flag nothing.
        /// </summary>
        public void OnSpeedDialUpdate(int userId)
        {
            DeviceDataAccess.DeviceData device = _deviceDataAccess.LoadDeviceByUser(userId);
            if (device != null && Device.IsIntercomDeviceType(device.Type))
            {
                FlagXmlFilesAsModified(device.Id, XmlFiles.IntercomSpeedDials);
            }
        }

        public void OnPrivateDirectoryUpdate(int userId)
        {
            DeviceDataAccess.DeviceData device = _deviceDataAccess.LoadDeviceByUser(userId);
            if (device != null && Device.IsIntercomDeviceType(device.Type))
            {
                FlagXmlFilesAsModified(device.Id, XmlFiles.IntercomPrivateDirectory);
            }
        }

        /// <summary>
        /// Drops one device's pending flags, so CanBuild is false for it until something flags it
        /// again. Other devices and the corporate directory latch are unaffected.
        /// </summary>
        public void ClearDeviceData(int deviceId)
        {
            _modifiedFiles.Remove(deviceId);
        }

        /// <summary>
        /// Resets the whole batch: the flag map, the corporate directory latch, and the data
        /// access's own state, so the next event starts from empty.
        /// </summary>
        public void ClearData()
        {
            _modifiedFiles.Clear();
            _corporateDirectoryUpdated = false;
            this._fileBuilderDataAccess.ClearData();
        }

        /// <summary>
        /// A user with no seated device gives null, which fails the IRecordingCapable test, so
        /// nothing is flagged.
        /// </summary>
        public void OnNeverRecordSetOrCleared(User user)
        {
            Device device = user.SeatedDeskstationDevice;
            if (device is IRecordingCapable)
            {
                OnDeviceVoiceRecordingUpdate(device.Id, device.Type);
            }
        }

        /// <summary>
        /// Yields the map's keys lazily. Flagging or clearing while a caller is still enumerating
        /// changes the dictionary underneath it, and Dictionary enumeration then throws
        /// InvalidOperationException.
        /// </summary>
        public IEnumerable<int> DeviceIds
        {
            get
            {
                foreach (int deviceId in _modifiedFiles.Keys)
                {
                    yield return deviceId;
                }
            }
        }

        /// <summary>
        /// Enlists the file data access in the current ConnectionHelper transaction so that Build
        /// reads inside it.
        /// </summary>
        public void PreBuildHandling()
        {
            _fileBuilderDataAccess.AddToTransaction(ConnectionHelper.Transaction);
        }

        /// <summary>
        /// False for any call without a user id, even if the device is flagged. Otherwise true only
        /// while the device has a key in the map.
        /// </summary>
        public bool CanBuild(int deviceId, int? userId)
        {
            if (userId == null)
            {
                return false;
            }

            return _modifiedFiles.ContainsKey(deviceId);
        }

        /// <summary>
        /// The device is looked up by CommsClientId, so flags must have been recorded under that
        /// same id. The merged flags for the device, together with the user id, go to
        /// GetModifiedXmlFiles, which writes into the caller's StringBuilder.
        /// </summary>
        public void Build(DeviceDetails deviceDetails, int? userId, ref StringBuilder xmlProfile)
        {
            if (!CanBuild(deviceDetails.CommsClientId, userId))
            {
                return;
            }

            _fileBuilderDataAccess.GetModifiedXmlFiles(deviceDetails, userId.Value, _modifiedFiles[deviceDetails.CommsClientId], ref xmlProfile);
        }

        /// <summary>
        /// Every site change refreshes intercom site files. Only the tag matched here also
        /// refreshes the global directory of every ID712, SE708 and ID704 device.
        /// </summary>
        private void SiteUpdate(object sender, SiteUpdateEventArgs e)
        {
            HandleIntercomSiteUpdate();

            if (e.Tag == "UI_ICS_LOCATION")
            {
                OnGlobalDirectoryUpdate();
            }
        }

        /// <summary>
        /// Turrets get Pbx and telephony-mode devices get SE708Pbxs; other devices on the PBX flag
        /// nothing.
        /// </summary>
        private void PbxUpdate(object sender, PbxUpdateEventArgs e)
        {
            IEnumerable<DeviceDataAccess.DeviceData> devices = _deviceDataAccess.ListDevicesByPbx(e.PbxId);
            foreach (DeviceDataAccess.DeviceData device in devices)
            {
                if (Device.IsTurretDeviceType(device.Type))
                {
                    FlagXmlFilesAsModified(device.Id, XmlFiles.Pbx);
                }
                else if (Device.IsTelephony708DeviceType(device.Type, device.FirmwareVersion))
                {
                    FlagXmlFilesAsModified(device.Id, XmlFiles.SE708Pbxs);
                }
            }
        }

        /// <summary>
        /// Only ID808 devices are considered, and those in soft client mode are skipped. That check
        /// is made through Domains.User once per device.
        /// </summary>
        private void PbxDeviceFailoverModeUpdate(object sender, PbxUpdateEventArgs e)
        {
            IEnumerable<DeviceDataAccess.DeviceData> devices = _deviceDataAccess.ListDevicesByPbx(e.PbxId);
                
            foreach (DeviceDataAccess.DeviceData device in devices)
            {
                if (device.Type == DeviceType.ID808 && !Domains.User.IsUserDeviceInSoftClientMode(device.Id))
                {
                    FlagXmlFilesAsModified(device.Id, XmlFiles.Pbx);
                }
            }
        }

        /// <summary>
        /// For an IPv6 address change, only devices whose type and firmware are IP6-compatible are
        /// flagged. For any other change, every device on the PBX is considered.
        /// </summary>
        private void PbxRegistrarAddressUpdate(object sender, PbxRegistrarAddressUpdateEventArgs e)
        {
            IEnumerable<DeviceDataAccess.DeviceData> devices = _deviceDataAccess.ListDevicesByPbx(e.PbxId);
            foreach (DeviceDataAccess.DeviceData device in devices)
            {
                bool isIP6PbxAddressUpdate = e.IP6Update && FirmwareCompatability.IsDeviceIP6Compatible(device.Type, device.FirmwareVersion);

                // Example: with IP6Update false the condition is true for every device; with
                // IP6Update true it holds only when isIP6PbxAddressUpdate is true.
                if(!e.IP6Update || isIP6PbxAddressUpdate)
                {
                    if (Device.IsIntercomDeviceType(device.Type) && e.PbxType == PBXType.ICS)
                    {
                        // On an ICS PBX, intercom devices get IntercomPbx, except SE708 devices
                        // for which IsTelephony708DeviceType holds; those get SE708Pbxs from the
                        // branch below instead.
                        if ((device.Type != DeviceType.SE708) || !Device.IsTelephony708DeviceType(device.Type, device.FirmwareVersion))
                        {
                            FlagXmlFilesAsModified(device.Id, XmlFiles.IntercomPbx);
                        }
                    }

                    if (Device.IsTurretDeviceType(device.Type))
                    {
                        FlagXmlFilesAsModified(device.Id, XmlFiles.Pbx);
                    }
                    else if (Device.IsTelephony708DeviceType(device.Type, device.FirmwareVersion))
                    {
                        FlagXmlFilesAsModified(device.Id, XmlFiles.SE708Pbxs);
                    }
                }
            }
        }

        /// <summary>
        /// Only turrets on the PBX get Pbx; SIP signalling settings do not flag intercom or SE708
        /// files.
        /// </summary>
        private void PbxSipSignallingProtocolUpdate(object sender, PbxSipSignallingProtocolEventArgs eventArgs)
        {
            IEnumerable<DeviceDataAccess.DeviceData> devices = _deviceDataAccess.ListDevicesByPbx(eventArgs.PbxId).Where(device => Device.IsTurretDeviceType(device.Type));
            foreach (DeviceDataAccess.DeviceData device in devices)
            {
                FlagXmlFilesAsModified(device.Id, XmlFiles.Pbx);
            }
        }

        /// <summary>
        /// Same turret-only Pbx flagging, but the devices are those using the media/RTP/SIP policy.
        /// </summary>
        private void PbxSipSignallingProtocolUpdate(object sender, SipPolicies_PbxSipSignallingProtocolEventArgs eventArgs)
        {
            IEnumerable<DeviceDataAccess.DeviceData> devices = _deviceDataAccess
                .ListDevicesBySipPolicy_MediaRtpSip(eventArgs.MediaRtpSipPolicyId)
                .Where(device => Device.IsTurretDeviceType(device.Type));
            foreach (var device in devices)
            {
                FlagXmlFilesAsModified(device.Id, XmlFiles.Pbx);
            }
        }

        /// <summary>
        /// The registration period, delay and timeout handlers are identical: each flags Pbx on the
        /// turrets of the PBX.
        /// </summary>
        private void PbxRegistrationPeriodUpdate(object sender, PbxRegistrationPeriodEventArgs eventArgs)
        {
            var devices = _deviceDataAccess
                .ListDevicesByPbx(eventArgs.PbxId)
                .Where(device => Device.IsTurretDeviceType(device.Type));

            foreach(var device in devices)
            {
                FlagXmlFilesAsModified(device.Id, XmlFiles.Pbx);
            }
        }

        private void PbxRegistrationDelayUpdate(object sender, PbxRegistrationDelayUpdateEventArgs eventArgs)
        {
            var devices = _deviceDataAccess
                .ListDevicesByPbx(eventArgs.PbxId)
                .Where(device => Device.IsTurretDeviceType(device.Type));

            foreach (var device in devices)
            {
                FlagXmlFilesAsModified(device.Id, XmlFiles.Pbx);
            }
        }

        private void PbxRegistrationTimeoutUpdate(object sender, PbxRegistrationTimeoutUpdateEventArgs eventArgs)
        {
            var devices = _deviceDataAccess
                .ListDevicesByPbx(eventArgs.PbxId)
                .Where(device => Device.IsTurretDeviceType(device.Type));

            foreach (var device in devices)
            {
                FlagXmlFilesAsModified(device.Id, XmlFiles.Pbx);
            }
        }

        /// <summary>
        /// Uses the event's IP6Update flag, so IPv6 backup changes skip devices that are not
        /// IP6-compatible.
        /// </summary>
        private void BackupPbxUpdate(object sender, PbxUpdateEventArgs e)
        {
            HandleBackupPbxUpdate(e.PbxId, e.IP6Update);
        }

        /// <summary>
        /// Only the appearance file of each permitted device changes: Appearances on turrets,
        /// SE708Appearances on telephony-mode devices.
        /// </summary>
        private void PbxAppearanceUpdate(object sender, PbxAppearanceUpdateEventArgs e)
        {
            IEnumerable<DeviceDataAccess.DeviceData> devices = _deviceDataAccess.ListDevicesByAppearancePermission(e.AppearanceId);

            foreach (DeviceDataAccess.DeviceData device in devices)
            {
                if (Device.IsTurretDeviceType(device.Type))
                {
                    FlagXmlFilesAsModified(device.Id, XmlFiles.Appearances);
                }
                else if (Device.IsTelephony708DeviceType(device.Type, device.FirmwareVersion))
                {
                    FlagXmlFilesAsModified(device.Id, XmlFiles.SE708Appearances);
                }
            }
        }

        private void DialPlanUpdate(object sender, DialPlanUpdateEventArgs e)
        {
            OnDialPlanUpdate(e.DialPlanId);
        }

        private void CorporateDirectoryUpdate(object sender, CorporateDirectoryUpdateEventArgs e)
        {
            OnCorporateDirectoryUpdate();
        }

        private void PersonalDirectoryUpdate(object sender, PersonalDirectoryUpdateEventArgs e)
        {
            OnPersonalDirectoryUpdate(e.PersonalDirectoryId);
        }

        private void PersonalDirectorySubEntryUpdate(object sender, PersonalDirectorySubEntryUpdateEventArgs e)
        {
            OnPersonalDirectoryUpdate(e.PersonalDirectoryId);
        }

        /// <summary>
        /// Tags not listed here flag nothing. Each listed tag picks a handler that applies its own
        /// device filter before the mode-based file choice.
        /// </summary>
        private void VoiceServiceUpdate(object sender, VoiceServiceUpdateEventArgs e)
        {
            switch (e.Tag)
            {
                case "ll":
                case "sl":
                    HandleVoiceServiceLabelChange(e.VoiceServiceId);
                    break;
                case "vsr":
                    HandleVoiceServiceRecordChange(e.VoiceServiceId);
                    break;
                case "vsap":
                    HandleVoiceServiceAuthenticationPasswordChange(e.VoiceServiceId);
                    break;
                case "vsdn":
                    HandleVoiceServiceGroupCallSettingChange(e.VoiceServiceId);
                    break;
            }
        }

        /// <summary>
        /// Region controller changes flag the full dial plan, PBX and appearance trio; domain
        /// checking changes flag only the intercom global directory.
        /// </summary>
        private void RegionUpdate(object sender, RegionUpdateEventArgs e)
        {
            switch (e.Tag)
            {
                case "rics":
                    HandleRegionControllerUpdate(e.Id);
                    break;
                case "rdc":
                    HandleRegionDomainCheckingUpdate(e.Id);
                    break;
            }
        }

        /// <summary>
        /// The tags are compared as whole strings, including the ones containing "{0}", so the
        /// event must carry the unformatted text to match. Any listed tag updates the region's sub
        /// voice service users.
        /// </summary>
        private void RegionVoiceServiceUpdate(object sender, RegionVoiceServiceUpdateEventArgs e)
        {
            switch (e.Tag)
            {
                case "DummyProtocol":
                case "CONF_PORT_{0}":
                case "CONF_IP_ADDRESS{0}":
                case "ll":
                case "sl":
                case "rl":
                case "rb":
                case "ir":
                case "br":
                case "MUTING_MODE_{0}":
                    OnRegionSubVoiceServiceUpdate(e.RegionId, e.SubVoiceServiceId);
                    break;
            }
        }

        /// <summary>
        /// Both listed name-type tags refresh the user's own global directory entry and entries
        /// that target the user; only the second also refreshes appearances. Tags not listed flag
        /// nothing.
        /// </summary>
        private void UserUpdate(object sender, UserUpdateEventArgs e)
        {
            switch (e.Tag)
            {
                case "uin":
                case "udn":
                    OnUserGlobalDirectoryUpdate(e.UserId);
                    OnPrivateDirectoryTargetUserUpdate(e.UserId, e);
                    OnSpeedDialTargetUserUpdate(e.UserId, e);
                    if (e.Tag == "udn")
                    {
                        HandleUserIntercomAppearanceChange(e.UserId);
                    }
                    break;
                case "uisap":
                    HandleUserIntercomAppearanceChange(e.UserId);
                    break;
                case "umaap":
                    HandleUserMasterAppearanceChange(e.UserId);
                    break;
            }
        }

        /// <summary>
        /// The first tag refreshes the speaker file of an SE708 or ID704 device. The two template
        /// tags refresh only ID704 devices, and only for channel numbers up to 4.
        /// </summary>
        private void UserChannelUpdate(object sender, UserChannelUpdateEventArgs e)
        {
            switch (e.Tag)
            {
                case "ucl":
                    OnIntercomSpeakersUpdate(e.UserId);
                    break;
                case "PRIORITY_{0}":
                case "AUTO_LEV_RED_{0}":
                    OnID704IntercomSpeakersUpdate(e);
                    break;
            }
        }

        /// <summary>
        /// Only this one tag affects speaker files; other user voice service changes flag nothing.
        /// </summary>
        private void UserVoiceServiceUpdate(object sender, UserVoiceServiceUpdateEventArgs e)
        {
            if (e.Tag == "uvssrv")
            {
                OnIntercomSpeakersUpdate(e.UserId);
            }
        }

        /// <summary>
        /// Edits reach the owner devices only; link edits, below, also reach devices showing the
        /// key on a speaker channel.
        /// </summary>
        private void KeyEntryUpdate(object sender, KeyEntryUpdateEventArgs e)
        {
            OnKeyEntryUpdate(e.KeyEntryId);
        }

        private void KeyLinkEntryUpdate(object sender, KeyLinkEntryUpdateEventArgs e)
        {
            OnKeyLinkEntryUpdate(e.KeyEntryId);
        }

        private void SpeakerKeyUpdate(object sender, SpeakerKeyUpdateEventArgs e)
        {
            OnSpeakerKeyUpdate(e.UserId);
        }

        /// <summary>
        /// Both address events pass the address id, which is what the voice recorder device lookup
        /// uses.
        /// </summary>
        private void NetworkServiceAddressUpdate(object sender, NetworkServiceAddressUpdateEventArgs e)
        {
            OnNetworkServiceAddressUpdate(e.Type, e.Id, e.AddressId);
        }

        private void NetworkServiceAddressRemoved(object sender, NetworkServiceAddressRemovedEventArgs e)
        {
            OnNetworkServiceAddressUpdate(e.Type, e.Id, e.AddressId);
        }

        /// <summary>
        /// Only the two packet and VAD tags are handled, and only for SbRtp policies.
        /// </summary>
        private void MediaPolicyUpdate(object sender, MediaPolicyUpdateEventArgs e)
        {
            switch (e.Tag)
            {
                case "SBRTP_PACKET_SIZE":
                case "SBRTP_VAD":
                {
                    if (e.Type == MediaPolicyType.SbRtp)
                    {
                        OnSbRtpMediaPolicyUpdate(e);
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Skips the packet-size exclusion applied in OnSbRtpMediaPolicyUpdate, so every device
        /// type receives its channel file.
        /// </summary>
        private void DeviceMediaPolicyUpdate(object sender, DeviceMediaPolicyUpdateEventArgs e)
        {
            if (e.MediaPolicyType == MediaPolicyType.SbRtp)
            {
                OnDeviceSbRtpMediaPolicyUpdate(e.DeviceId, e.DeviceType);
            }
        }

        private void RecordingPolicyUpdate(object sender, RecordingFileUpdateEventArgs e)
        {
            OnRecordingPolicyUpdate(e.RecordingPolicyId);
        }

        private void DeviceRecordingPolicyUpdate(object sender, DeviceRecordingPolicyUpdateEventArgs e)
        {
            OnDeviceVoiceRecordingUpdate(e.DeviceId, e.DeviceType);
        }

        /// <summary>
        /// Loads the full device object, unlike the other handlers, which use DeviceDataAccess
        /// rows, so that it can test for IRecordingCapable. Devices without that capability flag
        /// nothing.
        /// </summary>
        private void DeviceRecordingStreamUpdate(object sender, DeviceRecordingStreamUpdateEventArgs e)
        {
            var device = Domains.Device.LoadByID(e.DeviceId);

            if (device is IRecordingCapable)
            {
                OnDeviceVoiceRecordingUpdate(device.Id, device.Type);
            }
        }

        /// <summary>
        /// Three conditions must all hold: the user has a device, the policy type matches that
        /// device type, and the event's device type equals the device's type.
        /// </summary>
        private void UserRecordingPolicyAssignment(object sender, BusinessModel.UserPolicies.UserRecordingPolicyAssignmentEventArgs e)
        {
            DeviceDataAccess.DeviceData device = _deviceDataAccess.LoadDeviceByUser(e.UserId);
            if (device != null && DeviceAttribute.Matches(e.PolicyType, device.Type))
            {
                if (e.DeviceType.Equals(device.Type))
                {
                    OnDeviceVoiceRecordingUpdate(device.Id, device.Type);
                }
            }
        }

        private void SpeedDialUpdate(object sender, SpeedDialUpdateEventArgs e)
        {
            OnSpeedDialUpdate(e.UserId);
        }

        private void VoiceRecorderUpdate(object sender, NetworkServiceFileUpdateEventArgs e)
        {
            OnVoiceRecorderUpdate(e.Id);
        }

        /// <summary>
        /// Flags VoiceRecording on every device of the collection, whatever its type, unlike
        /// OnDeviceVoiceRecordingUpdate, which picks the file by type.
        /// </summary>
        private void CloudBaseCollectionRecordingPolicyUpdate(object sender, CloudBaseCollectionRecordingPolicyUpdateEventArgs e)
        {
            IEnumerable<DeviceDataAccess.DeviceData> devices = _deviceDataAccess.ListDevicesByCloudBaseCollection(e.CloudBaseCollectionId);
            foreach (DeviceDataAccess.DeviceData device in devices)
            {
                FlagXmlFilesAsModified(device.Id, XmlFiles.VoiceRecording);
            }
        }

        /// <summary>
        /// Merges rather than overwrites, so flags raised by different events for the same device
        /// add up until Build or a clear. Example: device 7 holding Pbx (0x40) and then flagged
        /// DialPlan (0x10) ends with 0x50. A device not yet in the map is added with exactly the
        /// given flags, even None.
        /// </summary>
        private void FlagXmlFilesAsModified(int deviceId, XmlFiles modifiedFiles)
        {
            XmlFiles files;
            if (!_modifiedFiles.TryGetValue(deviceId, out files))
            {
                _modifiedFiles.Add(deviceId, modifiedFiles);
            }
            else
            {
                // The merged value is stored by removing and re-adding the key. This mutates the
                // map, so it must not run while DeviceIds is being enumerated.
                XmlFiles allFiles = files | modifiedFiles;
                _modifiedFiles.Remove(deviceId);
                _modifiedFiles.Add(deviceId, allFiles);
            }
        }

        private void FlagXmlFilesAsModified(IEnumerable<int> deviceIds, XmlFiles modifiedFiles)
        {
            foreach (int deviceId in deviceIds)
            {
                FlagXmlFilesAsModified(deviceId, modifiedFiles);
            }
        }

        /// <summary>
        /// Each row says where the device uses the key: fixed, paged, speaker, or any mix. The
        /// flags combine, so a key on both a fixed slot and a speaker channel gives FixedKeys |
        /// SpeakerKeys.
        /// </summary>
        private void FlagKeyDevicesAsModified(IEnumerable<DeviceDataAccess.KeyDevice> devices)
        {
            foreach (DeviceDataAccess.KeyDevice device in devices)
            {
                XmlFiles modifiedXmlFiles = XmlFiles.None;

                if (device.FixedKey)
                {
                    modifiedXmlFiles |= XmlFiles.FixedKeys;
                }

                if (device.PagedKey)
                {
                    modifiedXmlFiles |= XmlFiles.PagedKeys;
                }

                if (device.SpeakerKey)
                {
                    modifiedXmlFiles |= XmlFiles.SpeakerKeys;
                }

                // A row with no kind set still passes None, which adds the device to the map with
                // no files.
                FlagXmlFilesAsModified(device.Id, modifiedXmlFiles);
            }
        }

        /// <summary>
        /// Reloads the key entry so that its owner, and whether it is fixed, decide which devices
        /// and which key file are flagged.
        /// </summary>
        private void OnKeyEntryUpdate(int keyEntryId)
        {
            KeyEntry keyEntry = Domains.DirectoryKeySetup.LoadKeyEntry(keyEntryId);
            IEnumerable<DeviceDataAccess.DeviceData> ownerDevices = ListDevicesByKeyOwner(keyEntry.Owner);

            foreach (DeviceDataAccess.DeviceData ownerDevice in ownerDevices)
            {
                OnKeyEntryUpdate(keyEntry, ownerDevice); 
            }
        }

        /// <summary>
        /// Like OnKeyEntryUpdate, but it also refreshes SpeakerKeys on every device that places
        /// this key on a speaker channel, the same second step as OnKeyEntryDeleted.
        /// </summary>
        private void OnKeyLinkEntryUpdate(int keyEntryId)
        {
            KeyEntry keyEntry = Domains.DirectoryKeySetup.LoadKeyEntry(keyEntryId);
            IEnumerable<DeviceDataAccess.DeviceData> ownerDevices = ListDevicesByKeyOwner(keyEntry.Owner);

            foreach (DeviceDataAccess.DeviceData ownerDevice in ownerDevices)
            {
                OnKeyEntryUpdate(keyEntry, ownerDevice);
            }

            IEnumerable<DeviceDataAccess.DeviceData> devices = _deviceDataAccess.ListDevicesByKeyOnSpeakerChannel(keyEntry.Id);
            foreach (DeviceDataAccess.DeviceData device in devices)
            {
                OnSpeakerKeyUpdate(device);
            }
        }

        /// <summary>
        /// A key page owner takes precedence: when KeyPageID is set, every device showing that page
        /// is returned. A user owner gives a one-item list only when the user's device is a turret,
        /// and an empty list otherwise.
        /// </summary>
        private IEnumerable<DeviceDataAccess.DeviceData> ListDevicesByKeyOwner(IKeyOwner keyOwner)
        {
            if (keyOwner.KeyPageID != null)
            {
                return _deviceDataAccess.ListDevicesByKeyPage(keyOwner.KeyPageID.Value);
            }
            
            if (keyOwner.UserID != null)
            {
                List<DeviceDataAccess.DeviceData> devices = new List<DeviceDataAccess.DeviceData>();
                DeviceDataAccess.DeviceData device = _deviceDataAccess.LoadDeviceByUser(keyOwner.UserID.Value);
                if (device != null && Device.IsTurretDeviceType(device.Type))
                {
                    devices.Add(device);
                }
                return devices;
            }
            // An owner with neither a page nor a user id throws BadLogicException, so callers
            // never receive null.
            throw new BadLogicException("Unexpected key in ListDevicesByKeyEntry");
        }

        /// <summary>
        /// A fixed key flags FixedKeys and any other key flags PagedKeys. Null and non-turret
        /// devices are ignored.
        /// </summary>
        private void OnKeyEntryUpdate(KeyEntry keyEntry, DeviceDataAccess.DeviceData device)
        {
            if (device != null && Device.IsTurretDeviceType(device.Type))
            {
                XmlFiles modifiedXmlFiles = XmlFiles.PagedKeys;
                if (keyEntry.IsFixedKey())
                {
                    modifiedXmlFiles = XmlFiles.FixedKeys;
                }
                FlagXmlFilesAsModified(device.Id, modifiedXmlFiles);
            }
        }

        /// <summary>
        /// Speaker keys exist only on turrets; null and other devices are ignored.
        /// </summary>
        private void OnSpeakerKeyUpdate(DeviceDataAccess.DeviceData device)
        {
            if (device != null && Device.IsTurretDeviceType(device.Type))
            {
                FlagXmlFilesAsModified(device.Id, XmlFiles.SpeakerKeys);
            }
        }

        /// <summary>
        /// The mode is read through the sub-service id, then applied to the devices in both the
        /// region and the sub-service.
        /// </summary>
        private void OnRegionSubVoiceServiceUpdate(int regionId, int subVoiceServiceId)
        {
            eVoiceServiceMode serviceMode = _deviceDataAccess.GetVoiceServiceModeBySubVoiceService(subVoiceServiceId);

            IEnumerable<DeviceDataAccess.DeviceData> devices = _deviceDataAccess.ListDevicesByRegionAndSubVoiceService(regionId, subVoiceServiceId);
            foreach (DeviceDataAccess.DeviceData device in devices)
            {
                OnDeviceVoiceServiceUpdate(device.Id, device.Type, serviceMode);
            }
        }

        /// <summary>
        /// A packet-size change skips ID712, SE708 and ID704 devices; a VAD change reaches every
        /// device on the policy.
        /// </summary>
        private void OnSbRtpMediaPolicyUpdate(MediaPolicyUpdateEventArgs e)
        {
            IEnumerable<DeviceDataAccess.DeviceData> devices = _deviceDataAccess.ListDevicesByMediaPolicy(MediaPolicyType.SbRtp, e.Id);
            foreach (DeviceDataAccess.DeviceData device in devices)
            {
                if ((e.Tag == "SBRTP_PACKET_SIZE") && (device.Type == DeviceType.ID712 || device.Type == DeviceType.SE708 || device.Type == DeviceType.ID704))
                {                        
                    continue;
                }

                OnDeviceSbRtpMediaPolicyUpdate(device.Id, device.Type);
            }
        }

        /// <summary>
        /// Deletion has no tag, so no device type is skipped, unlike the packet-size case above.
        /// </summary>
        private void OnSbRtpMediaPolicyDeleted(int id)
        {
            IEnumerable<DeviceDataAccess.DeviceData> devices = _deviceDataAccess.ListDevicesByMediaPolicy(MediaPolicyType.SbRtp, id);
            foreach (DeviceDataAccess.DeviceData device in devices)
            {
                OnDeviceSbRtpMediaPolicyUpdate(device.Id, device.Type);
            }
        }

        /// <summary>
        /// Every device recording to this recorder gets the voice recording file for its type.
        /// </summary>
        private void OnVoiceRecorderUpdate(int id)
        {
            IEnumerable<DeviceDataAccess.DeviceData> devices = _deviceDataAccess.ListDevicesByVoiceRecorder(id);
            foreach (DeviceDataAccess.DeviceData device in devices)
            {
                OnDeviceVoiceRecordingUpdate(device.Id, device.Type);
            }
        }

        /// <summary>
        /// Modes not listed here flag nothing. Hoot and AudioFeed give Channels on turrets and
        /// IntercomChannels on any intercom type.
        /// </summary>
        private void OnDeviceVoiceServiceUpdate(int deviceId, DeviceType deviceType, eVoiceServiceMode voiceServiceMode)
        {
            switch (voiceServiceMode)
            {
                case eVoiceServiceMode.Hoot:
                case eVoiceServiceMode.AudioFeed:
                    if (Device.IsTurretDeviceType(deviceType))
                    {
                        FlagXmlFilesAsModified(deviceId, XmlFiles.Channels);
                    }
                    else if (Device.IsIntercomDeviceType(deviceType))
                    {
                        FlagXmlFilesAsModified(deviceId, XmlFiles.IntercomChannels);
                    }
                    break;
                // ARD and MRD give intercom channels only to SE708 and ID704, so an ID712 device
                // flags nothing for these modes.
                case eVoiceServiceMode.ARD:
                case eVoiceServiceMode.MRD:
                    if (Device.IsTurretDeviceType(deviceType))
                    {
                        FlagXmlFilesAsModified(deviceId, XmlFiles.Channels); 
                    }
                    else if (deviceType == DeviceType.SE708 || deviceType == DeviceType.ID704)
                    {
                        FlagXmlFilesAsModified(deviceId, XmlFiles.IntercomChannels);
                    }
                    break;
                // Group modes test for intercom before turret: intercom devices get IntercomGroups
                // and turrets get Groups.
                case eVoiceServiceMode.StandardGroup:
                case eVoiceServiceMode.MixingGroup:                
                case eVoiceServiceMode.AnswerbackGroup:                
                    if (Device.IsIntercomDeviceType(deviceType))
                    {
                        FlagXmlFilesAsModified(deviceId, XmlFiles.IntercomGroups);
                    }
                    else if (Device.IsTurretDeviceType(deviceType))
                    {
                        FlagXmlFilesAsModified(deviceId, XmlFiles.Groups);
                    }
                    break;
            }
        }

        /// <summary>
        /// The two tests are independent rather than if/else, so a type that counts as both turret
        /// and intercom gets both channel files.
        /// </summary>
        private void OnDeviceSbRtpMediaPolicyUpdate(int deviceId, DeviceType deviceType)
        {
            if (Device.IsTurretDeviceType(deviceType))
            {
                FlagXmlFilesAsModified(deviceId, XmlFiles.Channels);
            }    
            if (Device.IsIntercomDeviceType(deviceType))
            {
                FlagXmlFilesAsModified(deviceId, XmlFiles.IntercomChannels);
            }
        }

        /// <summary>
        /// The file is chosen by type: Turret gives VoiceRecording, ID712 gives
        /// IntercomVoiceRecording, SE708 gives SE708VoiceRecording, and ID704 gives
        /// ID704VoiceRecording.
        /// </summary>
        private void OnDeviceVoiceRecordingUpdate(int deviceId, DeviceType deviceType)
        {
            if (Device.IsTurretDeviceType(deviceType))
            {
                FlagXmlFilesAsModified(deviceId, XmlFiles.VoiceRecording);
            }
            else if (deviceType == DeviceType.ID712)
            {
                FlagXmlFilesAsModified(deviceId, XmlFiles.IntercomVoiceRecording);
            }
            else if (deviceType == DeviceType.SE708)
            {
                FlagXmlFilesAsModified(deviceId, XmlFiles.SE708VoiceRecording);
            }
            else if (deviceType == DeviceType.ID704)
            {
                FlagXmlFilesAsModified(deviceId, XmlFiles.ID704VoiceRecording);
            }
            else
            {
                // Any other type flags nothing and is reported to
                // BadLogicException.ThrowOrLogBadLogic with the business logger.
                BadLogicException.ThrowOrLogBadLogic("Unexpected device using voice recording", CMSBusinessLogger.Log);
            }
        }

        /// <summary>
        /// Requires a non-null device. Intercom devices get SE708DialPlan when
        /// IsTelephony708DeviceType holds for their firmware and IntercomDialPlan otherwise. Any
        /// type that is neither turret nor intercom throws BadLogicException.
        /// </summary>
        private void OnDeviceDialPlanUpdate(DeviceDataAccess.DeviceData device)
        {
            if (Device.IsTurretDeviceType(device.Type))
            {
                FlagXmlFilesAsModified(device.Id, XmlFiles.DialPlan);
            }
            else if (Device.IsIntercomDeviceType(device.Type))
            {
                FlagXmlFilesAsModified(device.Id, Device.IsTelephony708DeviceType(device.Type, device.FirmwareVersion) ? XmlFiles.SE708DialPlan : XmlFiles.IntercomDialPlan);
            }
            else
            {
                throw new BadLogicException("Unexpected device using dial plan");
            }
        }

        /// <summary>
        /// Personal directories exist only on turrets; null and other devices are ignored.
        /// </summary>
        private void OnDevicePersonalDirectoryUpdate(DeviceDataAccess.DeviceData device)
        {
            if (device != null && Device.IsTurretDeviceType(device.Type))
            {
                FlagXmlFilesAsModified(device.Id, XmlFiles.PersonalDirectory);
            }
        }

        /// <summary>
        /// Only voice recorder addresses matter here. The lookup is by address id, so devices using
        /// another address of the same recorder are not flagged.
        /// </summary>
        private void OnNetworkServiceAddressUpdate(NetworkServiceType type, int id, int addressId)
        {
            if(type == NetworkServiceType.VoiceRecorder)
            {
                IEnumerable<DeviceDataAccess.DeviceData> devices = _deviceDataAccess.ListDevicesByVoiceRecorderAddress(addressId);
                foreach (DeviceDataAccess.DeviceData device in devices)
                {
                    OnDeviceVoiceRecordingUpdate(device.Id, device.Type);
                }
            }
        }

        /// <summary>
        /// Without a server id, every ID712, SE708 and ID704 device is flagged. With one, only
        /// devices whose primary CMS communications server is that id and whose type is one of
        /// those three are flagged. Duplicates in the list are harmless, since flagging ORs.
        /// </summary>
        internal void OnGlobalDirectoryUpdate(int? cmsServerId = null)
        {
            DeviceType[] deviceTypes = { DeviceType.ID712, DeviceType.SE708, DeviceType.ID704 };

            var devices = new List<int>();

            if (!cmsServerId.HasValue)
            {
                foreach (DeviceType deviceType in deviceTypes)
                {
                    devices.AddRange(_deviceDataAccess.ListDevicesByType(deviceType));
                }
            }
            else
            {
                IEnumerable<DeviceDataAccess.NetworkServiceDevice> networkServiceDevices = _deviceDataAccess.ListDevicesByPrimaryNetworkService(NetworkServiceType.CMSCommunicationsServer, cmsServerId.Value);
                foreach (DeviceDataAccess.NetworkServiceDevice device in networkServiceDevices)
                {
                    if (deviceTypes.Contains(device.Type))
                    {
                        devices.Add(device.Id);
                    }
                }
            }

            FlagXmlFilesAsModified(devices, XmlFiles.IntercomGlobalDirectory);
        }

        /// <summary>
        /// Refreshes the changed user's own intercom global directory; other devices listing the
        /// user are reached through the private directory and speed dial paths.
        /// </summary>
        private void OnUserGlobalDirectoryUpdate(int userId)
        {
            DeviceDataAccess.DeviceData userDevice = _deviceDataAccess.LoadDeviceByUser(userId);
            if (userDevice != null && Device.IsIntercomDeviceType(userDevice.Type))
            {
                FlagXmlFilesAsModified(userDevice.Id, XmlFiles.IntercomGlobalDirectory);
            }
        }

        private void OnPrivateDirectoryTargetUserDeleted(int targetUserId)
        {
            IEnumerable<DeviceDataAccess.DeviceData> devices = _deviceDataAccess.ListDevicesByPrivateDirectoryTargetUser(targetUserId);
            foreach (DeviceDataAccess.DeviceData device in devices)
            {
                FlagXmlFilesAsModified(device.Id, XmlFiles.IntercomPrivateDirectory);
            }
        }

        /// <summary>
        /// When the update carries the second name tag and an empty value, every device whose
        /// private directory targets the user is flagged. For any other update only ID712 devices
        /// are flagged.
        /// </summary>
        private void OnPrivateDirectoryTargetUserUpdate(int targetUserId, UserUpdateEventArgs e)
        {
            IEnumerable<DeviceDataAccess.DeviceData> devices = _deviceDataAccess.ListDevicesByPrivateDirectoryTargetUser(targetUserId);
            foreach (DeviceDataAccess.DeviceData device in devices)
            {
                if (e.Tag == "udn" && e.Value == string.Empty)
                {
                    FlagXmlFilesAsModified(device.Id, XmlFiles.IntercomPrivateDirectory);
                }
                else if (device.Type == DeviceType.ID712)
                {
                    FlagXmlFilesAsModified(device.Id, XmlFiles.IntercomPrivateDirectory);                       
                }
            }
        }

        /// <summary>
        /// Every device whose private directory targets the deleted service is flagged, whatever
        /// its type.
        /// </summary>
        private void OnPrivateDirectoryTargetVoiceServiceDeleted(int targetVoiceServiceId)
        {
            IEnumerable<DeviceDataAccess.DeviceData> devices = _deviceDataAccess.ListDevicesByPrivateDirectoryTargetVoiceService(targetVoiceServiceId);
                
            foreach (DeviceDataAccess.DeviceData device in devices)
            {
                FlagXmlFilesAsModified(device.Id, XmlFiles.IntercomPrivateDirectory);
            }
        }

        private void OnSpeedDialTargetUserDeleted(int targetUserId)
        {
            IEnumerable<DeviceDataAccess.DeviceData> devices = _deviceDataAccess.ListDevicesBySpeedDialTargetUser(targetUserId);
            foreach (DeviceDataAccess.DeviceData device in devices)
            {
                FlagXmlFilesAsModified(device.Id, XmlFiles.IntercomSpeedDials);
            }
        }

        /// <summary>
        /// Speed dials change only when the update carries the second name tag and an empty value;
        /// any other user change leaves them as they are.
        /// </summary>
        private void OnSpeedDialTargetUserUpdate(int targetUserId, UserUpdateEventArgs e)
        {
            if (e.Tag == "udn" && e.Value == string.Empty)
            {
                IEnumerable<DeviceDataAccess.DeviceData> devices = _deviceDataAccess.ListDevicesBySpeedDialTargetUser(targetUserId);
                foreach (DeviceDataAccess.DeviceData device in devices)
                {
                    FlagXmlFilesAsModified(device.Id, XmlFiles.IntercomSpeedDials);
                }
            }
        }

        private void OnSpeedDialTargetVoiceServiceDeleted(int targetVoiceServiceId)
        {
            IEnumerable<DeviceDataAccess.DeviceData> devices = _deviceDataAccess.ListDevicesBySpeedDialTargetVoiceService(targetVoiceServiceId);
            foreach (DeviceDataAccess.DeviceData device in devices)
            {
                FlagXmlFilesAsModified(device.Id, XmlFiles.IntercomSpeedDials);
            }
        }

        /// <summary>
        /// SE708 gets IntercomSpeakers and ID704 gets ID704IntercomSpeakers. ID712, turrets and
        /// users without a device flag nothing.
        /// </summary>
        private void OnIntercomSpeakersUpdate(int userId)
        {
            DeviceDataAccess.DeviceData device = _deviceDataAccess.LoadDeviceByUser(userId);
            if (device != null && device.Type == DeviceType.SE708)
            {
                FlagXmlFilesAsModified(device.Id, XmlFiles.IntercomSpeakers);
            }
            if (device != null && device.Type == DeviceType.ID704)
            {
                FlagXmlFilesAsModified(device.Id, XmlFiles.ID704IntercomSpeakers);
            }
        }

        /// <summary>
        /// Only ID704 devices are flagged, and only for channel numbers up to 4; 5 or higher flags
        /// nothing.
        /// </summary>
        private void OnID704IntercomSpeakersUpdate(UserChannelUpdateEventArgs e)
        {
            DeviceDataAccess.DeviceData device = _deviceDataAccess.LoadDeviceByUser(e.UserId);
            if (device != null && device.Type == DeviceType.ID704 && e.ChannelNumber <= 4)
            {
                FlagXmlFilesAsModified(device.Id, XmlFiles.ID704IntercomSpeakers);
            }
        }

        /// <summary>
        /// Uses the same file choice as OnPbxDeleted. Intercom devices get the SE708 trio if
        /// IsTelephony708DeviceType holds, otherwise the Intercom trio; turrets get the classic
        /// trio.
        /// </summary>
        private void HandleRegionControllerUpdate(int regionId)
        {
            IEnumerable<DeviceDataAccess.DeviceData> devices = _deviceDataAccess.ListDevicesByRegion(regionId);
            foreach (DeviceDataAccess.DeviceData device in devices)
            {
                if (Device.IsIntercomDeviceType(device.Type))
                {
                    XmlFiles modifiedXmlFiles;
                    if (Device.IsTelephony708DeviceType(device.Type, device.FirmwareVersion))
                    {
                        modifiedXmlFiles = XmlFiles.SE708DialPlan |
                                           XmlFiles.SE708Pbxs |
                                           XmlFiles.SE708Appearances;
                    }
                    else
                    {
                        modifiedXmlFiles = XmlFiles.IntercomAppearance |
                                           XmlFiles.IntercomDialPlan |
                                           XmlFiles.IntercomPbx;
                    }
                    FlagXmlFilesAsModified(device.Id, modifiedXmlFiles);
                }
                else if (Device.IsTurretDeviceType(device.Type))
                {
                    XmlFiles modifiedXmlFiles = XmlFiles.Appearances |
                                                XmlFiles.DialPlan |
                                                XmlFiles.Pbx;

                    FlagXmlFilesAsModified(device.Id, modifiedXmlFiles);
                }
            }
        }

        /// <summary>
        /// Domain checking affects only the intercom global directory, so turrets in the region
        /// flag nothing.
        /// </summary>
        private void HandleRegionDomainCheckingUpdate(int regionId)
        {
            IEnumerable<DeviceDataAccess.DeviceData> devices = _deviceDataAccess.ListDevicesByRegion(regionId);
            foreach (DeviceDataAccess.DeviceData device in devices)
            {
                if (Device.IsIntercomDeviceType(device.Type))
                {
                    FlagXmlFilesAsModified(device.Id, XmlFiles.IntercomGlobalDirectory);
                }
            }
        }

        /// <summary>
        /// A label change reaches every device on the service, with no device type filter before
        /// the mode-based choice.
        /// </summary>
        private void HandleVoiceServiceLabelChange(int voiceServiceId)
        {
            eVoiceServiceMode serviceMode = _deviceDataAccess.GetVoiceServiceMode(voiceServiceId);

            IEnumerable<DeviceDataAccess.DeviceData> devices = _deviceDataAccess.ListDevicesByVoiceService(voiceServiceId);
            foreach (DeviceDataAccess.DeviceData device in devices)
            {
                OnDeviceVoiceServiceUpdate(device.Id, device.Type, serviceMode);
            }
        }

        /// <summary>
        /// Limited to intercom and turret devices before applying the mode-based file choice.
        /// </summary>
        private void HandleVoiceServiceRecordChange(int voiceServiceId)
        {
            eVoiceServiceMode serviceMode = _deviceDataAccess.GetVoiceServiceMode(voiceServiceId);

            IEnumerable<DeviceDataAccess.DeviceData> devices = _deviceDataAccess.ListDevicesByVoiceService(voiceServiceId);
            foreach (DeviceDataAccess.DeviceData device in devices)
            {
                if (Device.IsIntercomDeviceType(device.Type) || Device.IsTurretDeviceType(device.Type))
                {
                    OnDeviceVoiceServiceUpdate(device.Id, device.Type, serviceMode);
                }
            }
        }

        /// <summary>
        /// Only device types for which IsDeviceTypeValidForRemoteSite holds are passed on to the
        /// mode-based file choice.
        /// </summary>
        private void HandleVoiceServiceAuthenticationPasswordChange(int voiceServiceId)
        {
            eVoiceServiceMode serviceMode = _deviceDataAccess.GetVoiceServiceMode(voiceServiceId);

            IEnumerable<DeviceDataAccess.DeviceData> devices = _deviceDataAccess.ListDevicesByVoiceService(voiceServiceId);
            foreach (DeviceDataAccess.DeviceData device in devices)
            {
                if (BusinessProcess.Device.IsDeviceTypeValidForRemoteSite(device.Type))
                {
                    OnDeviceVoiceServiceUpdate(device.Id, device.Type, serviceMode);
                }
            }
        }

        /// <summary>
        /// Same intercom-or-turret filter as HandleVoiceServiceRecordChange, with the mode read
        /// once for all devices.
        /// </summary>
        private void HandleVoiceServiceGroupCallSettingChange(int voiceServiceId)
        {
            eVoiceServiceMode serviceMode = _deviceDataAccess.GetVoiceServiceMode(voiceServiceId);

            IEnumerable<DeviceDataAccess.DeviceData> devices = _deviceDataAccess.ListDevicesByVoiceService(voiceServiceId);
            foreach (DeviceDataAccess.DeviceData device in devices)
            {
                if (Device.IsIntercomDeviceType(device.Type) || Device.IsTurretDeviceType(device.Type))
                {               
                    OnDeviceVoiceServiceUpdate(device.Id, device.Type, serviceMode);
                }
            }
        }

        /// <summary>
        /// Intercom devices get SE708Appearances when IsTelephony708DeviceType holds and
        /// IntercomAppearance otherwise. Turrets get Appearances, and users without a device flag
        /// nothing.
        /// </summary>
        private void HandleUserIntercomAppearanceChange(int userId)
        {
            DeviceDataAccess.DeviceData device = _deviceDataAccess.LoadDeviceByUser(userId);
            if (device != null)
            {
                if (Device.IsIntercomDeviceType(device.Type))
                {
                    FlagXmlFilesAsModified(device.Id, Device.IsTelephony708DeviceType(device.Type, device.FirmwareVersion) ? XmlFiles.SE708Appearances : XmlFiles.IntercomAppearance);
                }
                else if (Device.IsTurretDeviceType(device.Type))
                {
                    FlagXmlFilesAsModified(device.Id, XmlFiles.Appearances);
                }
            }
        }

        /// <summary>
        /// Unlike HandleUserIntercomAppearanceChange, turrets are not flagged; only intercom
        /// devices get their appearance file.
        /// </summary>
        private void HandleUserMasterAppearanceChange(int userId)
        {
            DeviceDataAccess.DeviceData device = _deviceDataAccess.LoadDeviceByUser(userId);
            if (device != null && Device.IsIntercomDeviceType(device.Type))
            {
                FlagXmlFilesAsModified(device.Id, Device.IsTelephony708DeviceType(device.Type, device.FirmwareVersion) ? XmlFiles.SE708Appearances : XmlFiles.IntercomAppearance);
            }
        }

        /// <summary>
        /// Example: with ip6Update false, every turret backup user gets Pbx and every
        /// telephony-mode backup user gets SE708Pbxs. With it true, a device is flagged only if
        /// IsDeviceIP6Compatible holds for its type and firmware. Other types flag nothing.
        /// </summary>
        private void HandleBackupPbxUpdate(int pbxId, bool ip6Update)
        {
            IEnumerable<DeviceDataAccess.DeviceData> devices = _deviceDataAccess.ListDevicesByBackupPbx(pbxId);
            foreach (DeviceDataAccess.DeviceData device in devices)
            {
                if (Device.IsTurretDeviceType(device.Type))
                {
                    if(!ip6Update)
                    {
                        FlagXmlFilesAsModified(device.Id, XmlFiles.Pbx);
                    }
                    else if (ip6Update && FirmwareCompatability.IsDeviceIP6Compatible(device.Type, device.FirmwareVersion))
                    {
                        FlagXmlFilesAsModified(device.Id, XmlFiles.Pbx);
                    }
                }
                else if (Device.IsTelephony708DeviceType(device.Type, device.FirmwareVersion))
                {
                    if (!ip6Update)
                    {
                        FlagXmlFilesAsModified(device.Id, XmlFiles.SE708Pbxs);
                    }
                    else if (ip6Update && FirmwareCompatability.IsDeviceIP6Compatible(device.Type, device.FirmwareVersion))
                    {
                        FlagXmlFilesAsModified(device.Id, XmlFiles.SE708Pbxs);
                    }
                }
            }
        }

        /// <summary>
        /// Treats Intercom and GroupCall as one kind and all other types as the other, and is true
        /// only when a change crosses between the kinds. Example: Intercom to GroupCall gives
        /// false, Intercom to any other type gives true, another type to GroupCall gives true, and
        /// between two other types gives false.
        /// </summary>
        private static bool SwitchingBetweenTelephonyAndIntercomTypes(DirectoryEntryType existingType, DirectoryEntryType newType)
        {
            if (existingType == DirectoryEntryType.Intercom || existingType == DirectoryEntryType.GroupCall)
            {
                if (newType != DirectoryEntryType.Intercom && newType != DirectoryEntryType.GroupCall)
                {
                    return true;
                }
            }
            else if (newType == DirectoryEntryType.Intercom || newType == DirectoryEntryType.GroupCall)
            {
                return true;
            }
            return false;
        }
        
        /// <summary>
        /// Gathers every ID712, SE708 and ID704 device id and flags IntercomSites on all of them.
        /// </summary>
        private void HandleIntercomSiteUpdate()
        {
            List<int> deviceIds = new List<int>();
            deviceIds.AddRange(_deviceDataAccess.ListDevicesByType(DeviceType.ID712));
            deviceIds.AddRange(_deviceDataAccess.ListDevicesByType(DeviceType.SE708));
            deviceIds.AddRange(_deviceDataAccess.ListDevicesByType(DeviceType.ID704));

            FlagXmlFilesAsModified(deviceIds, XmlFiles.IntercomSites);
        }

        #region IExistingTransactionContributor Members

        /// <summary>
        /// Enlists the file data access in a transaction supplied by the caller; PreBuildHandling
        /// does the same with ConnectionHelper.Transaction.
        /// </summary>
        public void AddToTransaction(DbTransaction transaction)
        {
            this._fileBuilderDataAccess.AddToTransaction(transaction);
        }
        #endregion
    }
}
