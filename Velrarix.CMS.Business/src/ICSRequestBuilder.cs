/*
 * Works out, across a batch of configuration changes, which ICS-type PBXs must be marked out of
 * sync, then writes those marks in one pass. Callers either subscribe the handlers to
 * business-object events through the WireUp methods or call the public On... hooks directly. Each
 * handler looks at the event's tag, type or the entities it loads and either queues one ICS id
 * (AddOutOfSyncICS) or flags every PBX (SetAllOutOfSync). The two fields hold this batch state
 * until GenerateCommsRequests writes it and ClearData resets it. The two SIP policy handlers are
 * the exception: they write out-of-sync state immediately instead of queuing it.
 */
using System.Collections.Generic;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.DevicePolicies;
using Velrarix.CMS.BusinessModel.NetworkServices;
using Velrarix.CMS.BusinessModel.SipPolicies;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using System.Data.Common;
using System.Linq;
using Device = Velrarix.CMS.BusinessModel.Device;
using Region = Velrarix.CMS.BusinessModel.Region;

namespace Velrarix.CMS
{
    /// <summary>
    /// Contains logic to facilitate invalidating out of sync ICSs.
    /// </summary>
    class ICSRequestBuilder : BusinessProcessBase
    {
        /// <summary>
        /// When true, this overrides the id list. GenerateCommsRequests then issues a single
        /// all-PBX update, and AddOutOfSyncICS stops collecting ids until ClearData resets it.
        /// </summary>
        private bool _allOutOfSync;
        /// <summary>
        /// Holds distinct ICS PBX ids in the order they were first queued. AddOutOfSyncICS keeps it
        /// free of duplicates, and it stays empty while _allOutOfSync is true.
        /// </summary>
        private List<int> _outOfSyncPbxIds = new List<int>();

        public ICSRequestBuilder(BusinessProcessHandler handler)
            : base(handler)
        {
        }

        private void OnSnmpPolicyUpdate(object sender, SnmpPolicyUpdateEventArgs e)
        {
            SnmpPolicyUpdate(e.Id);
        }

        private void SnmpPolicyUpdate(int id)
        {
            // Every PBX linked to the SNMP policy is loaded, but only ICS-type ones are queued.
            // Other types are skipped silently, unlike the SIP trunk path, which throws for them.
            var pbxs = Domains.SipPbx.GetPBXsBySnmpPolicyId(id);
            foreach (PBX pbx in pbxs)
            {
                if (pbx.PBXType == PBXType.ICS)
                {
                    AddOutOfSyncICS(pbx.Id);
                }
            }
        }

        /// <summary>
        /// The list is cleared because the all flag supersedes it. From here on, AddOutOfSyncICS is
        /// a no-op for the rest of the batch.
        /// </summary>
        private void SetAllOutOfSync()
        {
            _allOutOfSync = true;
            _outOfSyncPbxIds.Clear();
        }

        /// <summary>
        /// Takes a nullable id so that optional values such as IcsControllerId or SecondaryPbxId
        /// can be passed straight in; a null id is ignored. For example, calls with 5, 5, null and
        /// 7 leave the list as [5, 7], and any call made after SetAllOutOfSync adds nothing.
        /// </summary>
        private void AddOutOfSyncICS(int? pbxId)
        {
            if (!_allOutOfSync && pbxId.HasValue && !_outOfSyncPbxIds.Contains(pbxId.Value))
            {
                _outOfSyncPbxIds.Add(pbxId.Value);
            }
        }

        /// <summary>
        /// Call this once the batch of changes is complete. The all flag wins over the list;
        /// otherwise each queued id gets its own update, in queue order, and an empty list makes no
        /// calls. The state is not reset here, so ClearData must run before the next batch or the
        /// same ids are written again.
        /// </summary>
        public void GenerateCommsRequests(DbTransaction transaction)
        {
            if (_allOutOfSync)
            {
                Handler.Factory.SipPbx.UpdatePBXAllOutOfSync();
            }
            else
            {
                foreach (int outOfSyncPbxId in _outOfSyncPbxIds)
                {
                    Handler.Factory.SipPbx.UpdatePBXOutOfSync(outOfSyncPbxId, true);
                }
            }
        }

        public void ClearData()
        {
            // A fresh list is assigned rather than cleared in place, and the flag is reset, so the
            // next batch starts from nothing.
            _outOfSyncPbxIds = new List<int>();
            _allOutOfSync = false;
        }

        public void WireUpSiteUpdate(ISiteUpdater bo)
        {
            // The subscription is made only if RequestBuilderEnabled is true at wire-up time.
            // Changing the setting later does not add or remove subscriptions that already exist.
            if (RequestBuilderEnabled)
            {
                bo.SiteUpdate += SiteUpdate;
            }
        }

        public void WireUpUserUpdate(IUserUpdater bo)
        {
            // Subscribed whether or not RequestBuilderEnabled is set, as are the domain, voice
            // service and region events below.
            bo.UserUpdate += UserUpdate;
        }

        public void WireUpDeviceUpdate(IDeviceUpdater bo)
        {
            if (RequestBuilderEnabled)
            {
                bo.DeviceUpdate += DeviceUpdate;
            }
        }

        public void WireUpDomainUpdate(IDomainUpdater bo)
        {
            bo.DomainUpdate += DomainUpdate;
        }

        public void WireUpVoiceServiceUpdate(IVoiceServiceUpdater bo)
        {
            bo.VoiceServiceUpdate += VoiceServiceUpdate;
        }

        public void WireUpRegionUpdate(IRegionUpdater bo)
        {
            bo.RegionUpdate += RegionUpdate;
        }

        public void WireUpRegionVoiceServiceUpdate(IRegionVoiceServiceUpdater bo)
        {
            if (RequestBuilderEnabled)
            {
                bo.RegionVoiceServiceUpdate += RegionVoiceServiceUpdate;
            }
        }

        public void WireUpRegionVoiceServiceSipTrunkUpdate(IRegionVoiceServiceSipTrunkUpdater bo)
        {
            if (RequestBuilderEnabled)
            {
                bo.RegionVoiceServiceSipTrunkUpdate += RegionVoiceServiceSipTrunkUpdate;
            }
        }

        public void WireUpPbxUpdate(IPbxUpdater bo)
        {
            if (RequestBuilderEnabled)
            {
                // Both ICS PBX events share the same args type but are handled differently: a
                // change to the PBX itself queues just that id, while a secondary-PBX change marks
                // every PBX out of sync.
                bo.PbxUpdateICS += PbxUpdate;
                bo.SecondaryPbxUpdateICS += SecondaryPbxUpdate;
                bo.PbxDestinationUpdate += PbxDestinationUpdate;
            }
        }

        public void WireUpSipPolicy_SipTrunkUpdate(ISipPolicy_SipTrunkUpdater sipTrunkPolicy)
        {
            if(RequestBuilderEnabled)
            {
                sipTrunkPolicy.SipPolicy_SipTrunkUpdate += SipPolicy_SipTrunkUpdate;
            }
        }

        public void WireUpSipPolicy_MediaRtpSipUpdate(ISipPolicy_MediaRtpSipUpdater mediaRtpSipPolicy)
        {
            if(RequestBuilderEnabled)
            {
                mediaRtpSipPolicy.SipPolicy_MediaRtpSipUpdate += SipPolicy_MediaRtpSipUpdate;
            }
        }

        public void WireUpPbxAddressUpdate(IPbxAddressUpdater bo)
        {
            if (RequestBuilderEnabled)
            {
                // Address changes reuse the PbxUpdate handler, so only args whose PbxType is ICS
                // have any effect.
                bo.PbxAddressUpdateICS += PbxUpdate;
            }
        }

        public void WireUpPbxAppearanceUpdate(IPbxAppearanceUpdater bo)
        {
            if (RequestBuilderEnabled)
            {
                bo.PbxAppearanceUpdate += PbxAppearanceUpdate;
            }
        }

        public void WireUpSipTrunk(ISipTrunkUpdater bo)
        {
            if (RequestBuilderEnabled)
            {
                bo.SipTrunkUpdate += SipTrunkUpdate;
            }
        }

        public void WireUpPBX_RTPConnectionLink(IPBX_RTPConnectionLinkUpdater bo)
        {
            if (RequestBuilderEnabled)
            {
                bo.PBX_RTPConnectionLinkUpdate += PBX_RTPConnectionLinkUpdate;
            }
        }

        public void WireUpMediaPolicyUpdater(IMediaPolicyUpdater updater)
        {
            if(RequestBuilderEnabled)
            {
                updater.MediaPolicyUpdate += MediaPolicyUpdate;
            }
        }

        public void WireUpNetworkServiceUpdate(INetworkServiceUpdater bo)
        {
            if (RequestBuilderEnabled)
            {
                bo.NetworkServiceUpdate += NetworkServiceUpdate;
            }
        }

        public void WireUpNetworkServiceAddressUpdates(INetworkServiceAddressUpdater bo)
        {
            if (RequestBuilderEnabled)
            {
                bo.NetworkServiceAddressUpdate += NetworkServiceAddressUpdate;
                bo.NetworkServiceAddressRemoved += NetworkServiceAddressRemoved;
            }
        }

        public void WireUpPermissionUpdate(IPermissionUpdater bo)
        {
            if (RequestBuilderEnabled)
            {
                bo.PermissionUpdate += PermissionsUpdateEventHandler;
            }
        }

        public void WireUpSnmpPolicyUpdate(ISnmpPolicyUpdater snmpPolicyUpdater)
        {
            if (RequestBuilderEnabled)
            {
                snmpPolicyUpdater.SnmpPolicyUpdate += OnSnmpPolicyUpdate;
            }
        }

        #region Events

        #region Business Object Events

        public void OnSnmpPolicyDeleted(int id)
        {
            // Deletion reuses the update path, so the affected PBXs are whatever the policy id
            // resolves to at the moment this is called.
            SnmpPolicyUpdate(id);
        }

        public void OnUserCreated()
        {
            SetAllOutOfSync();
        }

        public void OnUserDeleted()
        {
            SetAllOutOfSync();
        }

        /// <summary>
        /// Indicates that a user has been seated or unseated and the deviceId representing the physical device
        /// that the user has been attached to or detached from.
        /// </summary>
        public void OnUserSeated(int previouslySeatedDeviceId, Device newSeatedDevice)
        {
            // -1 means no device was seated before, and then nothing happens. Otherwise the
            // previous device is loaded and compared by region: previous region 3 and new region 4
            // marks all out of sync, while the same region leaves the state unchanged.
            // newSeatedDevice must be non-null on this path.
            if (previouslySeatedDeviceId != -1)
            {
                var prevDevice = Domains.Device.LoadByID(previouslySeatedDeviceId, true);
                if (prevDevice.RegionId != newSeatedDevice.RegionId)
                {
                    SetAllOutOfSync();
                }
            }
        }

        /// <summary>
        /// Marks all for out of sync if this is an IG330 with DMVS enabled or a seatable device with a seated user.
        /// </summary>
        public void OnDeviceCallRegionChanged(Device device)
        {
            // The DMVS IG330 check comes first. An IG330 without DMVS falls through to the
            // seatable check, so it still marks all if it implements ISeatable and has a seated
            // user.
            var isIG330WithDMVS = device as IG330;
            if (isIG330WithDMVS != null && isIG330WithDMVS.EnableDMVS)
            {
                SetAllOutOfSync();
            }
            else
            {
                var seatable = device as ISeatable;
                if (seatable != null && seatable.SeatedUser != null)
                {
                    SetAllOutOfSync();
                }
            }
        }

        /// <summary>
        /// Marks all for out of sync if this is an IG330 with DMVS enabled.
        /// </summary>
        public void OnDeviceChannelGroupUpdate(int deviceId)
        {
            // The device is loaded by id; if the load returns something other than an IG330, the
            // cast yields null and nothing is marked.
            var isIG330WithDMVS =  Domains.Device.LoadByID(deviceId) as IG330;
            if (isIG330WithDMVS != null && isIG330WithDMVS.EnableDMVS)
            {
                SetAllOutOfSync();
            }
        }

        /// <summary>
        /// Marks all for out of sync if this is an IG330 with DMVS enabled.
        /// </summary>
        public void OnDeviceSbRTPChannelUpdate(Device device)
        {
            var isIG330WithDMVS = device as IG330;
            if (isIG330WithDMVS != null && isIG330WithDMVS.EnableDMVS)
            {
                SetAllOutOfSync();
            }
        }

        /// <summary>
        /// Marks all for out of sync if the seated device is a turret or intercom device.
        /// </summary>
        public void OnUserRemoteSiteChanged(Device seatedDevice)
        {
            // Only the type of the seated device is checked, and seatedDevice must be non-null.
            if (Device.IsTurretDeviceType(seatedDevice.Type) || Device.IsIntercomDeviceType(seatedDevice.Type))
            {
                SetAllOutOfSync();
            }
        }

        public void OnUserDomainUpdated()
        {
            // This hook and the user, template, group, domain, voice service and region lifecycle
            // hooks below take the blanket path without inspecting anything.
            SetAllOutOfSync();
        }

        public void OnCreateUsersFromUserTemplate()
        {
            SetAllOutOfSync();
        }

        public void OnApplyUserTemplateToUser()
        {
            SetAllOutOfSync();
        }

        public void OnAddUserMembersToGroup()
        {
            SetAllOutOfSync();
        }

        public void OnRemoveUserMembersFromGroup()
        {
            SetAllOutOfSync();
        }

        public void OnUserGroupDeleted()
        {
            SetAllOutOfSync();
        }

        public void OnDomainCreated()
        {
            SetAllOutOfSync();
        }

        public void OnDomainDeleted()
        {
            SetAllOutOfSync();
        }

        public void OnVoiceServiceCreated()
        {
            SetAllOutOfSync();
        }

        public void OnVoiceServiceDeleted()
        {
            SetAllOutOfSync();
        }

        public void OnRegionCreated()
        {
            SetAllOutOfSync();
        }

        public void OnRegionDeleted()
        {
            SetAllOutOfSync();
        }

        /// <summary>
        /// Marks the region's assigned ICS as out of sync since a new VS has been assigned to the region.
        /// </summary>
        public void OnRegionVoiceServiceCreated(Region region)
        {
            // If the region has no ICS controller assigned, there is nothing to queue.
            if (region.IcsControllerId.HasValue)
            {
                AddOutOfSyncICS(region.IcsControllerId.Value);
            }
        }

        /// <summary>
        /// Marks the region's assigned ICS as out of sync since a VS has been added to or deleted from the region that supports
        /// the specified provisioning protocol.
        /// </summary>
        public void OnRegionVoiceServiceCreatedOrDeleted(int regionId, ProvisioningProtocol protocol)
        {
            // Only DMVS and DMVSWithSbRTP voice services affect the ICS; any other protocol
            // returns without loading the region.
            if ((protocol == ProvisioningProtocol.DMVS) || (protocol == ProvisioningProtocol.DMVSWithSbRTP))
            {
                var region = Domains.Region.LoadRegion(regionId);
                if (region.IcsControllerId.HasValue)
                {
                    AddOutOfSyncICS(region.IcsControllerId.Value);
                }
            }
        }

        public void OnRegionVoiceServiceSipTrunkCreatedOrDeleted(int regionId)
        {
            var region = Domains.Region.LoadRegion(regionId);
            // Unlike the DMVS variant, there is no protocol filter here. The nullable controller
            // id is passed as-is, and AddOutOfSyncICS ignores a null value.
            AddOutOfSyncICS(region.IcsControllerId);
        }

        public void OnPbxCreated(PBXType pbxType)
        {
            // Creating or deleting an ICS marks all PBXs out of sync, while OnPbxUpdated queues
            // only the changed ICS.
            if (pbxType == PBXType.ICS)
            {
                SetAllOutOfSync();
            }
        }

        public void OnPbxUpdated(PBXType pbxType, int pbxId)
        {
            if (pbxType == PBXType.ICS)
            {
                AddOutOfSyncICS(pbxId);
            }
        }

        public void OnPbxDeleted(PBXType pbxType)
        {
            if (pbxType == PBXType.ICS)
            {
                SetAllOutOfSync();
            }
        }

        public void OnSipTrunkCreated(int pbxId)
        {
            OnSipTrunkUpdate(pbxId);
        }

        public void OnSipTrunkUpdated(int pbxId)
        {
            OnSipTrunkUpdate(pbxId);
        }

        public void OnSipTrunkDeleted(int pbxId)
        {
            OnSipTrunkUpdate(pbxId);
        }

        private void OnSipTrunkUpdate(int pbxId)
        {
            // This path is shared by trunk creation, update and deletion and by the SipTrunkUpdate
            // event. A non-ICS PBX raises BadLogicException, which propagates to the caller or to
            // whatever raised the event.
            var pbx = Domains.SipPbx.LoadPBX(pbxId);
            if (pbx.PBXType == PBXType.ICS)
            {
                AddOutOfSyncICS(pbxId);
            }
            else
            {
                throw new BadLogicException("Error, PBX type is not iCS.");
            }
        }

        public void OnPBX_RTPConnectionLinkCreated(int pbxId)
        {
            OnPBX_RTPConnectionLinkUpdate(pbxId);
        }

        public void OnPBX_RTPConnectionLinkDeleted(int pbxId)
        {
            OnPBX_RTPConnectionLinkUpdate(pbxId);
        }

        private void OnPBX_RTPConnectionLinkUpdate(int pbxId)
        {
            // Follows the same ICS-only rule as the SIP trunk path: a PBX of any other type throws
            // rather than being skipped.
            var pbx = Domains.SipPbx.LoadPBX(pbxId);
            if (pbx.PBXType == PBXType.ICS)
            {
                AddOutOfSyncICS(pbxId);
            }
            else
            {
                throw new BadLogicException("Error, PBX type is not iCS.");
            }
        }

        public void OnAppearanceCreated(int pbxId)
        {
            // The secondary PBX is queued alongside the owning ICS, and a null SecondaryPbxId is
            // ignored. A non-ICS PBX is skipped silently, with no exception.
            var pbx = Domains.SipPbx.LoadPBX(pbxId);
            if (pbx.PBXType == PBXType.ICS)
            {
                AddOutOfSyncICS(pbxId);
                AddOutOfSyncICS(pbx.SecondaryPbxId);
            }
        }

        public void OnAppearanceDeleted(int appearanceId)
        {
            OnAppearanceUpdated(appearanceId);
        }

        public void OnAppearancePermissionsChange(int appearanceId)
        {
            OnAppearanceUpdated(appearanceId);
        }

        private void OnAppearanceUpdated(int appearanceId)
        {
            // The appearance is loaded only to find its owning PBX, which then decides whether
            // anything is queued. This path serves deletion, permission changes and the appearance
            // update event.
            var appearance = Domains.SipPbx.LoadPBXAppearance(appearanceId);
            var pbx = Domains.SipPbx.LoadPBX(appearance.PBX_Id);
            if (pbx.PBXType == PBXType.ICS)
            {
                AddOutOfSyncICS(pbx.Id);
                AddOutOfSyncICS(pbx.SecondaryPbxId);
            }
        }

        public void OnMediaPolicyDeleted(MediaPolicyType type, int id)
        {
            // Only SbRtp media policies affect ICS state; deleting any other type does nothing.
            if (type == MediaPolicyType.SbRtp)
            {
                OnSbRtpMediaPolicyUpdate(id);
            }
        }

        private void OnSbRtpMediaPolicyUpdate(int id)
        {
            // Every PBX using the SbRtp policy is queued, with no PBXType check, so each returned
            // PBX id is treated as an ICS.
            var pbxs = Handler.Factory.SipPbx.GetPBXsByMediaSbRTPId(id);
            foreach (PBX pbx in pbxs)
            {
                AddOutOfSyncICS(pbx.Id);
            }
        }

        public void OnNetworkServiceDeleted(NetworkServiceType type, int id)
        {
            // Deletion covers four service types; any other type, including RTPConnection, matches
            // no case and changes nothing. Each case queues every PBX that references the service
            // id.
            switch (type)
            {
                case NetworkServiceType.TranslationService:
                    var translationPbxs = Handler.Factory.SipPbx.GetPBXsByTranslationServiceID(id);
                    foreach (PBX pbx in translationPbxs)
                    {
                        AddOutOfSyncICS(pbx.Id);
                    }
                    break;
                case NetworkServiceType.SNMPManager:
                    var snmpPbxs = Handler.Factory.SipPbx.GetPBXsBySNMPManagerID(id);
                    foreach (PBX pbx in snmpPbxs)
                    {
                        AddOutOfSyncICS(pbx.Id);
                    }
                    break;
                case NetworkServiceType.NTPServer:
                    var ntpPbxs = Handler.Factory.SipPbx.GetPBXsByNTPServerID(id);
                    foreach (PBX pbx in ntpPbxs)
                    {
                        AddOutOfSyncICS(pbx.Id);
                    }
                    break;
                case NetworkServiceType.WebRTCGateway:
                    var webRtcPbxs = Handler.Factory.SipPbx.ListPBXsByWebRTCGateway(id);
                    foreach (PBX pbx in webRtcPbxs)
                    {
                        AddOutOfSyncICS(pbx.Id);
                    }
                    break;
            }
        }

        private void OnNetworkServiceUpdate(NetworkServiceType type, int id)
        {
            // Only SNMP manager and WebRTC gateway updates are handled here. Updates to
            // translation or NTP services themselves are ignored, although changes to their
            // addresses are handled in OnNetworkServiceAddressUpdate.
            switch (type)
            {
                case NetworkServiceType.SNMPManager:
                    var snmpPbxs = Handler.Factory.SipPbx.GetPBXsBySNMPManagerID(id);
                    foreach (PBX pbx in snmpPbxs)
                    {
                        AddOutOfSyncICS(pbx.Id);
                    }
                    break;
                case NetworkServiceType.WebRTCGateway:
                    var webRtcPbxs = Handler.Factory.SipPbx.ListPBXsByWebRTCGateway(id);
                    foreach (PBX pbx in webRtcPbxs)
                    {
                        AddOutOfSyncICS(pbx.Id);
                    }
                    break;
            }
        }

        private void OnNetworkServiceAddressUpdate(NetworkServiceType type, int addressId)
        {
            // Lookups here go by address id rather than service id, and RTPConnection addresses
            // are included. The same path handles both address updates and address removals.
            switch (type)
            {
                case NetworkServiceType.TranslationService:
                    var translationPbxs = Handler.Factory.SipPbx.GetPBXsByTranslationServiceAddressID(addressId);
                    foreach (PBX pbx in translationPbxs)
                    {
                        AddOutOfSyncICS(pbx.Id);
                    }
                    break;
                case NetworkServiceType.SNMPManager:
                    var snmpPbxs = Handler.Factory.SipPbx.GetPBXsBySNMPManagerAddressID(addressId);
                    foreach (PBX pbx in snmpPbxs)
                    {
                        AddOutOfSyncICS(pbx.Id);
                    }
                    break;
                case NetworkServiceType.NTPServer:
                    var ntpPbxs = Handler.Factory.SipPbx.GetPBXsByNTPServerAddressID(addressId);
                    foreach (PBX pbx in ntpPbxs)
                    {
                        AddOutOfSyncICS(pbx.Id);
                    }
                    break;
                case NetworkServiceType.WebRTCGateway:
                    var webRtcPbxs = Handler.Factory.SipPbx.GetPBXsByWebRTCGatewayAddress(addressId);
                    foreach (PBX pbx in webRtcPbxs)
                    {
                        AddOutOfSyncICS(pbx.Id);
                    }
                    break;
                case NetworkServiceType.RTPConnection:
                    var rtpConnPbxs = Handler.Factory.SipPbx.GetPBXsByRTPConnectionAddress(addressId);
                    foreach (PBX pbx in rtpConnPbxs)
                    {
                        AddOutOfSyncICS(pbx.Id);
                    }
                    break;
            }
        }

        public void OnWebRTCGatewayAssignmentChanged(int icsId)
        {
            // The caller supplies the ICS id directly; no load or type check is made.
            AddOutOfSyncICS(icsId);
        }

        public void OnCallRegionLinkUpdate(int icsRegionId)
        {
            var region = Handler.Factory.Region.LoadRegion(icsRegionId);
            // A region that cannot be loaded is ignored, and a region without an ICS controller
            // passes null, which AddOutOfSyncICS also ignores.
            if (region != null)
            {
                AddOutOfSyncICS(region.IcsControllerId);
            }
        }

        #endregion Business Object Events

        #region Generic Events
        
        private void SiteUpdate(object sender, SiteUpdateEventArgs e)
        {
            // The tag match is exact and case-sensitive; every other site tag is ignored.
            if (e.Tag == "UI_ICS_LOCATION")
            {
                SetAllOutOfSync();
            }
        }

        /// <summary>
        /// Determines if this user update event applies to the ICS and if so,
        /// invalidates all in the ICS.
        /// </summary>
        private void UserUpdate(object sender, UserUpdateEventArgs e)
        {
            // Only the listed tags affect the ICS, and every other user field change is ignored.
            switch (e.Tag)
            {
                case "USER_NAME":
                case "udn":
                case "uisap":
                case "umaap":
                    SetAllOutOfSync();
                    break;
            }
        }

        private void DeviceUpdate(object sender, DeviceUpdateEventArgs e)
        {
            // Toggling SIP marks all out of sync unconditionally. A change to the name or the ICS
            // auth password matters only for an IG330 with DMVS enabled, which needs a device load
            // to find out.
            switch (e.Tag)
            {
                case "SIP_ENABLED":
                    SetAllOutOfSync();
                    break;
                case "UNIT_NAME":
                case "ICS_AUTH_PASSWORD":
                    var iG330 = Domains.Device.LoadByID(e.DeviceId) as IG330;
                    if (iG330 != null && iG330.EnableDMVS)
                    {
                        SetAllOutOfSync();
                    }
                    break;
            }
        }

        private void PermissionsUpdateEventHandler(object sender, PermissionUpdateEventArgs e)
        {
            SetAllOutOfSync();
        }

        private void DomainUpdate(object sender, System.EventArgs e)
        {
            // Every domain update marks all out of sync, whatever the event args contain.
            SetAllOutOfSync();
        }

        private void VoiceServiceUpdate(object sender, VoiceServiceUpdateEventArgs e)
        {
            // Any of these voice service tags marks all out of sync; other tags do nothing.
            switch (e.Tag)
            {
                case "sl":
                case "vsap":
                case "vsdn":
                case "vslv":
                case "vsst":
                case "vsfn":
                case "vsp":
                    SetAllOutOfSync();
                    break;
            }
        }

        /// <summary>
        /// Marks all out of sync for name, description and ICS assignment changes,
        /// otherwise marks the region's ICS out of sync for the relevant settings.
        /// </summary>
        private void RegionUpdate(object sender, RegionUpdateEventArgs e)
        {
            // The first group marks every PBX out of sync. The second group queues only the ICS id
            // carried in the event args, without loading the region. Any other tag is ignored.
            switch (e.Tag)
            {
                case "n":
                case "rdc":
                case "rics":
                    SetAllOutOfSync();
                    break;
                case "mcps":
                case "mcpp":
                case "UI_REMOTE_INTERCOM_SUPPORT":
                case "UI_ICS_MCC_DATA_ADDRESS":
                case "UI_ICS_MCC_DATA_ADDRESS_IP6":
                case "UI_ICS_MCC_DATA_PORT":
                case "mccttl":
                case "sbrtpm":
                case "mccdscp":
                case "mcpsa":
                case "ts":
                    AddOutOfSyncICS(e.IcsControllerId);
                    break;
                // Intentionally don't do anything otherwise
            }
        }

        private void RegionVoiceServiceUpdate(object sender, RegionVoiceServiceUpdateEventArgs e)
        {
            // The switch only records the decision, so the region is loaded at most once, after
            // the switch.
            bool addIcsOutOfSync = false;

            switch (e.Tag)
            {
                case "DummyProtocol":
                    addIcsOutOfSync = true;
                    break;
                // The tags are matched literally, including the "{0}" text. The two CONF cases run
                // the same check: the region voice service is loaded, and only DMVS protocols
                // count.
                case "CONF_IP_ADDRESS{0}":
                    var regVs = Domains.RegionVoiceService.LoadRegionVoiceService(e.RegionId, e.SubVoiceServiceId);
                    if ((regVs.Protocol == ProvisioningProtocol.DMVS) || (regVs.Protocol == ProvisioningProtocol.DMVSWithSbRTP))
                    {
                        addIcsOutOfSync = true;
                    }
                    break;
                case "CONF_PORT_{0}":
                    var regionVoiceService = Domains.RegionVoiceService.LoadRegionVoiceService(e.RegionId, e.SubVoiceServiceId);
                    if ((regionVoiceService.Protocol == ProvisioningProtocol.DMVS) || (regionVoiceService.Protocol == ProvisioningProtocol.DMVSWithSbRTP))
                    {
                        addIcsOutOfSync = true;
                    }
                    break;
            }

            if (addIcsOutOfSync)
            {
                var region = Domains.Region.LoadRegion(e.RegionId);
                if (region.IcsControllerId.HasValue)
                {
                    AddOutOfSyncICS(region.IcsControllerId.Value);
                }
            }
        }

        private void RegionVoiceServiceSipTrunkUpdate(object sender, RegionVoiceServiceSipTrunkUpdateEventArgs e)
        {
            // Any trunk change on a region voice service queues the region's ICS, if one is
            // assigned.
            var region = Domains.Region.LoadRegion(e.RegionId);
            if (region.IcsControllerId.HasValue)
            {
                AddOutOfSyncICS(region.IcsControllerId.Value);
            }
        }

        private void PbxUpdate(object sender, PbxUpdateEventArgs e)
        {
            if (e.PbxType == PBXType.ICS)
            {
                AddOutOfSyncICS(e.PbxId);
            }
        }

        private void SipPolicy_SipTrunkUpdate(object sender, SipPolicies_SipTrunkEventArgs e)
        {
            // Unlike the collected marks, this writes straight through the domain layer when the
            // event fires. It therefore happens before GenerateCommsRequests and is neither undone
            // by ClearData nor replaced by the all flag.
            Domains.VelrarixPbx.UpdatePbxsOutOfSyncBySipTrunkPolicyId(e.SipTrunkPolicyId);
        }

        private void SipPolicy_MediaRtpSipUpdate(object sender, SipPolicies_MediaRtpSipEventArgs e)
        {
            Domains.VelrarixPbx.UpdatePbxsOutOfSyncByMediaRtpSipPolicyId(e.MediaRtpSipPolicyId);
        }

        private void SecondaryPbxUpdate(object sender, PbxUpdateEventArgs e)
        {
            // A secondary-PBX change on an ICS marks every PBX out of sync, not just this one.
            if (e.PbxType == PBXType.ICS)
            {
                SetAllOutOfSync();
            }
        }

        private void PbxDestinationUpdate(object sender, PbxDestinationUpdateEventArgs e)
        {
            // These flags choose which trunk address families are affected. For example,
            // registrarIP6Address sets only ip6Trunks, so only ICS-destination trunks with
            // UseIP6Address true qualify. Any other update type leaves both flags false, and no
            // trunk qualifies.
            bool ip4Trunks = false;
            bool ip6Trunks = false;

            switch (e.UpdateType)
            {
                case PbxDestinationUpdateType.registrarAddress:
                    ip4Trunks = true;
                    break;
                case PbxDestinationUpdateType.registrarIP6Address:
                    ip6Trunks = true;
                    break;
                case PbxDestinationUpdateType.sipTrunkPort:
                    ip4Trunks = true;
                    ip6Trunks = true;
                    break;
            }

            // Trunks are found by their destination PBX, but the id queued is each trunk's own
            // PbxId, the ICS that owns the trunk, not e.PbxId.
            Domains.SipTrunkRepository.GetSipTrunksByDestinationPbxId(e.PbxId)
                .Where(sipTrunk => (sipTrunk.DestinationType == PBXType.ICS) &&
                                    ((!sipTrunk.UseIP6Address && ip4Trunks) || (sipTrunk.UseIP6Address && ip6Trunks)))
                .ToList()
                .ForEach(sipTrunk =>
            {
                AddOutOfSyncICS(sipTrunk.PbxId);
            });
        }

        private void PbxAppearanceUpdate(object sender, PbxAppearanceUpdateEventArgs e)
        {
            // This event adapter shares its logic with the appearance deletion and
            // permission-change hooks.
            OnAppearanceUpdated(e.AppearanceId);
        }

        private void SipTrunkUpdate(object sender, SipTrunkUpdateEventArgs e)
        {
            // The SipTrunkUpdate event reaches the shared trunk path, so a non-ICS PbxId throws
            // back to the raiser.
            OnSipTrunkUpdate(e.PbxId);
        }

        private void PBX_RTPConnectionLinkUpdate(object sender, PBX_RTPConnectionLinkEventArgs e)
        {
            // Shares the RTP connection link path, including its exception for non-ICS PBXs.
            OnPBX_RTPConnectionLinkUpdate(e.PbxId);
        }

        private void MediaPolicyUpdate(object sender, MediaPolicyUpdateEventArgs e)
        {
            // Only these four settings, and only on SbRtp policies, queue the PBXs that use the
            // policy; anything else is ignored.
            switch (e.Tag)
            {
                case "RTP_PAYLOAD_CODE":
                case "SBRTP_PACKET_SIZE":
                case "SBRTP_VAD":
                case "UI_SBRTP_BANDWIDTH":
                    if (e.Type == MediaPolicyType.SbRtp)
                    {
                        OnSbRtpMediaPolicyUpdate(e.Id);
                    }
                    break;
            }
        }

        private void NetworkServiceUpdate(object sender, NetworkServiceUpdateEventArgs e)
        {
            OnNetworkServiceUpdate(e.Type, e.Id);
        }

        private void NetworkServiceAddressUpdate(object sender, NetworkServiceAddressUpdateEventArgs e)
        {
            OnNetworkServiceAddressUpdate(e.Type, e.AddressId);
        }

        private void NetworkServiceAddressRemoved(object sender, NetworkServiceAddressRemovedEventArgs e)
        {
            // A removed address is handled exactly like an updated one: the PBXs are looked up by
            // the address id when this is called.
            OnNetworkServiceAddressUpdate(e.Type, e.AddressId);
        }

        #endregion Generic Events

        #endregion Events
    }
}
