/*
 * Records what configuration changes mean for devices and CloudBase servers during one unit of
 * work. The wire-up methods subscribe private handlers to change events on business objects. The
 * public On... methods are called directly for deletions and other domain events. Server effects
 * apply at once, by setting OutOfSync on each CloudBaseServer that the factory lists for the
 * changed item. Device effects are only stored as candidate device ids; PerformOutOfSyncHandling
 * later filters them and flags the remaining ones in the database under a given transaction, and
 * ClearData empties the candidates between batches.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;

using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.DevicePolicies;
using Velrarix.CMS.BusinessModel.NetworkServices;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Business.RequestBuilding.DataAccess;
using Device = Velrarix.CMS.BusinessModel.Device;

namespace Velrarix.CMS.RequestBuilding
{
    /// <summary>
    /// RequestBuilderHandler creates this through Handler.Factory.CreateBusinessProcessBase and
    /// gives it the same DeviceDataAccess instance that the other request-building processes use.
    /// </summary>
    internal class OutOfSyncHandler : BusinessProcessBase
    {
        /// <summary>
        /// Used to list devices by network service, to read device details and user ids, and to
        /// write the out-of-sync flags.
        /// </summary>
        DeviceDataAccess _deviceDataAccess;
        /// <summary>
        /// Works as a set of device ids: the value is always true and only the key matters, so a
        /// device reached by several changes is recorded once.
        /// </summary>
        Dictionary<int, bool> _devicesThatMayRequireReboot;
        /// <summary>
        /// Makes the flagging of all servers for a corporate directory change run once. Only
        /// CorporateDirectoryUpdate sets it, and ClearData leaves it alone, so it stays true for
        /// the life of this instance.
        /// </summary>
        bool _bCorporateDirectoryUpdated;

        public OutOfSyncHandler(BusinessProcessHandler handler, DeviceDataAccess deviceDataAccess)
            : base(handler)
        {
            _deviceDataAccess = deviceDataAccess;
            _devicesThatMayRequireReboot = new Dictionary<int, bool>();
            _bCorporateDirectoryUpdated = false;
        }

        #region WireUp Methods

        /// <summary>
        /// Calling a wire-up twice on the same object subscribes the handler twice. The repeat does
        /// no harm here, because a device id is recorded once and setting OutOfSync to true again
        /// changes nothing.
        /// </summary>
        public void WireUpNetworkServiceUpdate(INetworkServiceUpdater bo)
        {
            bo.NetworkServiceUpdate += new EventHandler<NetworkServiceUpdateEventArgs>(OnNetworkServiceUpdate);
        }
      
        /// <summary>
        /// Both address events use the same DNS-only device rule and the same server lookup by
        /// address id.
        /// </summary>
        public void WireUpNetworkServiceAddressUpdates(INetworkServiceAddressUpdater bo)
        {
            bo.NetworkServiceAddressUpdate += new EventHandler<NetworkServiceAddressUpdateEventArgs>(OnNetworkServiceAddressUpdate);
            bo.NetworkServiceAddressRemoved += new EventHandler<NetworkServiceAddressRemovedEventArgs>(OnNetworkServiceAddressRemoved);
        }
                
        public void WireUpDeviceNetworkServiceUpdate(IDeviceNetworkServiceUpdater bo)
        {
            bo.DeviceNetworkServiceUpdate += new EventHandler<DeviceNetworkServiceUpdateEventArgs>(OnDeviceNetworkServiceUpdate);
        }
                
        public void WireUpDeviceUpdate(IDeviceUpdater bo)
        {
            bo.DeviceUpdate += OnDeviceUpdate;
        }

        public void WireUpUserUpdate(IUserUpdater bo)
        {
            bo.UserUpdate += OnUserUpdate;
        }

        public void WireUpMediaPolicyUpdater(IMediaPolicyUpdater bo)
        {
            bo.MediaPolicyUpdate += new EventHandler<MediaPolicyUpdateEventArgs>(OnMediaPolicyUpdate);
        }

        public void WireUpCMSConnectionUpdate(ICMSConnectionUpdater bo)
        {
            bo.CMSConnectionUpdate += new EventHandler<CMSConnectionUpdateEventArgs>(OnCMSConnectionUpdate);
        }

        public void WireUpCallLoggingUpdate(ICallLoggingUpdater bo)
        {
            bo.CallLoggingUpdate += new EventHandler<CallLoggingUpdateEventArgs>(OnCallLoggingUpdate);
        }

        public void WireUpSnmpPolicyUpdate(ISnmpPolicyUpdater policy)
        {
            policy.SnmpPolicyUpdate += OnSnmpPolicyUpdate;
        }

        /// <summary>
        /// The two recording events are bound to two OnRecordingUpdate overloads, chosen by the
        /// type of the event arguments.
        /// </summary>
        public void WireUpRecordingUpdate(IRecordingUpdater bo)
        {
            bo.RecordingTagUpdate += new EventHandler<RecordingTagEventArgs>(OnRecordingUpdate);
            bo.RecordingFileUpdate += new EventHandler<RecordingFileUpdateEventArgs>(OnRecordingUpdate);
        }

        public void WireUpVLANUpdate(IVLANUpdater bo)
        {
            bo.VLANUpdate += new EventHandler<VLANUpdateEventArgs>(OnVLANUpdate);
        }

        /// <summary>
        /// Unlike the other wire-ups, this one subscribes only if RequestBuilderEnabled is true
        /// when it is called. The public CorporateDirectoryUpdate() overload has no such check.
        /// </summary>
        public void WireUpCorporateDirectoryUpdate(ICorporateDirectoryUpdater bo)
        {
            if (RequestBuilderEnabled == true)
            {
                bo.CorporateDirectoryUpdate += new EventHandler<CorporateDirectoryUpdateEventArgs>(CorporateDirectoryUpdate);
            }
        }
                
        #endregion

        #region Before Building Methods

        /// <summary>
        /// Turns the candidate set into database flags. A device qualifies only if
        /// GetUserIDFromDeviceDetails returns a user id and
        /// FirmwareCompatability.CanSendDeviceRequest accepts its loaded details. The candidate set
        /// is not cleared here, so a second call before ClearData checks and flags the same devices
        /// again. With no candidates, an empty list is still passed to FlagDevicesAsOutOfSync.
        /// </summary>
        public void PerformOutOfSyncHandling(DbTransaction transaction)
        {
            List<int> deviceIds = new List<int>();

            foreach(int deviceId in _devicesThatMayRequireReboot.Keys)
            {
                // Profile requires rebooting only if it has a user and is not disabled or uninstalled
                int? userId = _deviceDataAccess.GetUserIDFromDeviceDetails(deviceId);
                if(userId != null)
                {
                    DeviceDetails deviceDetails = _deviceDataAccess.GetDeviceDetails(deviceId);

                    if(FirmwareCompatability.CanSendDeviceRequest(deviceDetails) == true)
                    {
                        deviceIds.Add(deviceId);
                    }
                }
            }

            _deviceDataAccess.FlagDevicesAsOutOfSync(transaction, deviceIds);
        }
        #endregion

        #region External Domain Event Handling Methods

        /// <summary>
        /// A DNS or NTP deletion makes each device that uses the service a reboot candidate. It
        /// passes an empty tag, so the device filter excludes none of its five types. Other service
        /// types affect only servers.
        /// </summary>
        public void OnNetworkServiceDeleted(NetworkServiceType type, int id)
        {
            if (type == NetworkServiceType.DNSServer || type == NetworkServiceType.NTPServer)
            {
                UpdateDevicesThatMayRequireReboot(type, id, String.Empty);
            }

            // Find any Servers using this Network Server
            SetiCBServersOutOfSyncByNetworkService(type, id);
        }

        public void OnCMSCommunicationsServerUpdate(int id)
        {
            SetiCBServersOutOfSyncByPrimaryCMSServer(id);
        }

        public void OnMediaPolicyDeleted(MediaPolicyType type, int Id)
        {
            // Find any Servers using this Media Policy
            SetiCBServersOutOfSyncByMediaPolicy(type, Id);
        }

        public void OnCMSConnectionDeleted(int Id)
        {
            // Find any Servers using this CMS Connection Policy
            SetiCBServersOutOfSyncByCMSConnection(Id);
        }

        public void OnCallLoggingDeleted(int Id)
        {
            // Find any Servers using this Call Logging Policy
            SetiCBServersOutOfSyncByCallLogging(Id);
        }

        public void OnSnmpDeleted(int id)
        {
            SetiCBServersOutOfSyncBySnmp(id);
        }

        public void OnRecordingDeleted(int Id)
        {
            // Find any Servers using this Recording Policy
            SetiCBServersOutOfSyncByRecording(Id);
        }

        public void OnVLANDeleted(int Id)
        {
            SetiCBServersOutOfSyncByVLAN(Id);
        }

        /// <summary>
        /// Reached directly or through the private event overload. It calls SetAllServersOutOfSync
        /// at most once per instance; each later call returns without doing anything.
        /// </summary>
        public void CorporateDirectoryUpdate()
        {
            // If this is the first DM that we have updated the corporate directory of
            // we need to flag all the Servers as out of sync as we don't know how many
            // Servers will require the update and we have no way of finding out
            if (_bCorporateDirectoryUpdated == false)
            {
                Handler.Factory.CloudBaseServers.SetAllServersOutOfSync();
                _bCorporateDirectoryUpdated = true;
            }
        }

        public void RegionUpdate(int regionId)
        {
            SetiCBServersOutOfSyncByRegion(regionId);
        }

        /// <summary>
        /// Replaces the candidate set with a new empty dictionary and leaves
        /// _bCorporateDirectoryUpdated unchanged. RequestBuilderHandler.ClearData calls this
        /// together with the other processes' ClearData.
        /// </summary>
        public void ClearData()
        {
            _devicesThatMayRequireReboot = new Dictionary<int, bool>();
        }

        #endregion

        #region Event Handling Methods

        /// <summary>
        /// Only DefaultGateway updates reach devices. The event's Tag is passed through, so an
        /// update tagged GATEWAY_ROUTER_IP6 makes only ID808 devices candidates. Servers are marked
        /// for every service type.
        /// </summary>
        void OnNetworkServiceUpdate(object sender, NetworkServiceUpdateEventArgs e)
        {
            if(e.Type == NetworkServiceType.DefaultGateway)
            {
                UpdateDevicesThatMayRequireReboot(e.Type, e.Id, e.Tag);
            }
            //Find any Servers using this Network Server
            SetiCBServersOutOfSyncByNetworkService(e.Type, e.Id);
        }

        /// <summary>
        /// Uses the address overload, so a device becomes a candidate only if its primary or backup
        /// address id equals e.AddressId. Servers are looked up by that address, not by the whole
        /// service.
        /// </summary>
        void OnNetworkServiceAddressUpdate(object sender, NetworkServiceAddressUpdateEventArgs e)
        {
            // Only out of sync Devices if this is a DNS server
            if (e.Type == NetworkServiceType.DNSServer)
            {
                UpdateDevicesThatMayRequireReboot(e.Type, e.Id, e.AddressId);
            }
            // Find any Servers using this Network Server Address
            SetiCBServersOutOfSyncByNetworkServiceAddress(e.Type, e.AddressId);
        }

        void OnNetworkServiceAddressRemoved(object sender, NetworkServiceAddressRemovedEventArgs e)
        {
            // Only out of sync Devices if this is a DNS server
            if (e.Type == NetworkServiceType.DNSServer)
            {
                UpdateDevicesThatMayRequireReboot(e.Type, e.Id, e.AddressId);
            }

            //Find any Servers using this Network Server Address
            SetiCBServersOutOfSyncByNetworkServiceAddress(e.Type, e.AddressId);
        }

        /// <summary>
        /// Uses the changed device's own type and id with an empty tag, so any of the five types in
        /// the device filter qualifies. Other device network service types are ignored, and no
        /// servers are marked here.
        /// </summary>
        void OnDeviceNetworkServiceUpdate(object sender, DeviceNetworkServiceUpdateEventArgs e)
        {
            if(e.Type == DeviceNetworkServiceType.DefaultGateway ||
               e.Type == DeviceNetworkServiceType.DNSServer ||
               e.Type == DeviceNetworkServiceType.NTPServer)
            {
                Device device = Handler.Factory.Device.LoadByID(e.DeviceId);

                DeviceType deviceType = device.Type;

                UpdateDevicesThatMayRequireReboot(deviceType, device.Id, string.Empty);
            }
        }

        /// <summary>
        /// Only the two domain-name tags matter. The device is loaded by id to get its type, then
        /// goes through the same device-type filter.
        /// </summary>
        void OnDeviceUpdate(object sender, DeviceUpdateEventArgs e)
        {
            if(e.Tag == "DOMAIN_NAME" || 
               e.Tag == "DOMAIN_NAME_VIA_DHCP")
            {
                Device device = Handler.Factory.Device.LoadByID(e.DeviceId);

                DeviceType deviceType = device.Type;
                UpdateDevicesThatMayRequireReboot(deviceType, device.Id, string.Empty);
            }
        }

        /// <summary>
        /// A change to the user's udn tag goes straight to SetDeviceAsRequiresReboot and skips the
        /// device-type filter. It does so only when the user's deskstation is an IIntercomDevice.
        /// </summary>
        void OnUserUpdate(object sender, UserUpdateEventArgs e)
        {
            if(e.Tag == "udn")
            {
                Device device = Handler.Factory.Device.LoadDeskstationByUser(e.UserId);

                // There may not be a user specific Deskstation
                // The user may have Deleted
                if(device != null && device is IIntercomDevice)
                {
                    SetDeviceAsRequiresReboot(device.Id);
                }
            }
        }

        /// <summary>
        /// RtpGateway policies are skipped inside SetiCBServersOutOfSyncByMediaPolicy, for updates
        /// and deletions alike.
        /// </summary>
        void OnMediaPolicyUpdate(object sender, MediaPolicyUpdateEventArgs e)
        {
            //Find any Servers using this Media Policy
            SetiCBServersOutOfSyncByMediaPolicy(e.Type, e.Id);
        }

        void OnCMSConnectionUpdate(object sender, CMSConnectionUpdateEventArgs e)
        {
            //Find any Servers using this CMS Connection Policy
            SetiCBServersOutOfSyncByCMSConnection(e.Id);
        }

        void OnCallLoggingUpdate(object sender, CallLoggingUpdateEventArgs e)
        {
            //Find any Servers using this Call Logging Policy
            SetiCBServersOutOfSyncByCallLogging(e.Id);
        }

        void OnSnmpPolicyUpdate(object sender, SnmpPolicyUpdateEventArgs e)
        {
            SetiCBServersOutOfSyncBySnmp(e.Id);
        }

        /// <summary>
        /// The tag event carries the policy id in TagModel, while the file event below carries it
        /// in RecordingPolicyId. Both lead to the same server lookup.
        /// </summary>
        void OnRecordingUpdate(object sender, RecordingTagEventArgs e)
        {
            //Find any Servers using this Recording Policy
            SetiCBServersOutOfSyncByRecording(e.TagModel.Id);
        }

        void OnRecordingUpdate(object sender, RecordingFileUpdateEventArgs e)
        {
            //Find any Servers using this Recording Policy
            SetiCBServersOutOfSyncByRecording(e.RecordingPolicyId);
        }

        void OnVLANUpdate(object sender, VLANUpdateEventArgs e)
        {
            SetiCBServersOutOfSyncByVLAN(e.ID);
        }

        void CorporateDirectoryUpdate(object sender, CorporateDirectoryUpdateEventArgs e)
        {
            CorporateDirectoryUpdate();
        }

        /// <summary>
        /// Lists each device that uses the service and passes that device's type and id, with the
        /// tag unchanged, to the device-type overload, which decides whether it becomes a
        /// candidate.
        /// </summary>
        void UpdateDevicesThatMayRequireReboot(NetworkServiceType networkServiceType, int networkServiceId, string tag)
        {
            IEnumerable<DeviceDataAccess.NetworkServiceDevice> networkServiceDevices = _deviceDataAccess.ListDevicesByNetworkService(networkServiceType, networkServiceId);
            foreach (DeviceDataAccess.NetworkServiceDevice device in networkServiceDevices)
            {
                UpdateDevicesThatMayRequireReboot(device.Type, device.Id, tag);
            }
        }

        /// <summary>
        /// Address variant: a device qualifies only if the address id matches its primary or backup
        /// address. For example, with PrimaryAddressID 4 and BackupAddressID 9, address 9 matches
        /// and address 5 does not. The tag passed on is always empty.
        /// </summary>
        void UpdateDevicesThatMayRequireReboot(NetworkServiceType networkServiceType, int networkServiceId, int networkServiceAddressId)
        {
            IEnumerable<DeviceDataAccess.NetworkServiceDevice> networkServiceDevices = _deviceDataAccess.ListDevicesByNetworkService(networkServiceType, networkServiceId);
            foreach (DeviceDataAccess.NetworkServiceDevice device in networkServiceDevices)
            {
                if (device.PrimaryAddressID == networkServiceAddressId ||
                    device.BackupAddressID == networkServiceAddressId)
                {
                    UpdateDevicesThatMayRequireReboot(device.Type, device.Id, string.Empty);
                }
            }
        }

        /// <summary>
        /// Example: an ID712 with tag GATEWAY_ROUTER_IP6 is skipped, the same device with an empty
        /// tag is added, and an ID808 is added whatever its tag. Device types not named here are
        /// never added by this path.
        /// </summary>
        void UpdateDevicesThatMayRequireReboot(DeviceType deviceType, int deviceId, string tag)
        {
            // Just update the list of devices that will require a reboot. We'll work these out later
            if ((deviceType == DeviceType.ID712 && tag != "GATEWAY_ROUTER_IP6") ||
                (deviceType == DeviceType.ID808) ||
                (deviceType == DeviceType.SE708 && tag != "GATEWAY_ROUTER_IP6") ||
                (deviceType == DeviceType.ID704 && tag != "GATEWAY_ROUTER_IP6") ||
                (deviceType == DeviceType.ID924 && tag != "GATEWAY_ROUTER_IP6"))
            {
                SetDeviceAsRequiresReboot(deviceId);
            }
        }

        void SetDeviceAsRequiresReboot(int deviceId)
        {
            // Check if record already exists for the device that indicates we may need to reboot it
            // Currently we only need to record a deviceId once as we're not interested in knowing the tags.
            // If this changes we'll need to add a key for each tag for each device
            if (!_devicesThatMayRequireReboot.ContainsKey(deviceId))
            {
                _devicesThatMayRequireReboot.Add(deviceId, true);
            }
        }

        /// <summary>
        /// Marks servers in memory only, by setting OutOfSync on each CloudBaseServer returned. An
        /// empty list changes nothing. The other SetiCBServersOutOfSyncBy methods follow the same
        /// pattern and differ only in the lookup.
        /// </summary>
        void SetiCBServersOutOfSyncByNetworkService(NetworkServiceType networkServiceType,int networkServiceId)
        {
            IEnumerable<CloudBaseServer> servers = Handler.Factory.CloudBaseServers.ListServersByNetworkService(networkServiceType, networkServiceId);
            foreach (CloudBaseServer server in servers)
            {
                server.OutOfSync = true;
            }
        }

        void SetiCBServersOutOfSyncByPrimaryCMSServer(int id)
        {
            IEnumerable<CloudBaseServer> servers = Handler.Factory.CloudBaseServers.ListServersByPrimaryCMSServer(id);
            foreach (CloudBaseServer server in servers)
            {
                server.OutOfSync = true;
            }
        }

        void SetiCBServersOutOfSyncByNetworkServiceAddress(NetworkServiceType networkServiceType, int networkServiceAddressId)
        {
            IEnumerable<CloudBaseServer> servers = Handler.Factory.CloudBaseServers.ListServersByNetworkServiceAddress(networkServiceType, networkServiceAddressId);
            foreach (CloudBaseServer server in servers)
            {
                server.OutOfSync = true;
            }
        }

        /// <summary>
        /// An RtpGateway media policy never marks servers. Any other type marks the servers listed
        /// for that type and id.
        /// </summary>
        void SetiCBServersOutOfSyncByMediaPolicy(MediaPolicyType type, int Id)
        {
            if (type != MediaPolicyType.RtpGateway)
            {
                IEnumerable<CloudBaseServer> servers = Handler.Factory.CloudBaseServers.ListServersByMediaPolicy(type, Id);
                foreach (CloudBaseServer server in servers)
                {
                    server.OutOfSync = true;
                }
            }
        }

        void SetiCBServersOutOfSyncByCMSConnection(int Id)
        {
            IEnumerable<CloudBaseServer> servers = Handler.Factory.CloudBaseServers.ListServersByCMSConnection(Id);
            foreach (CloudBaseServer server in servers)
            {
                server.OutOfSync = true;
            }
        }

        void SetiCBServersOutOfSyncByCallLogging(int Id)
        {
            IEnumerable<CloudBaseServer> servers = Handler.Factory.CloudBaseServers.ListServersByCallLogging(Id);
            foreach (CloudBaseServer server in servers)
            {
                server.OutOfSync = true;
            }
        }

        void SetiCBServersOutOfSyncBySnmp(int id)
        {
            IEnumerable<CloudBaseServer> servers = Handler.Factory.CloudBaseServers.ListServersBySnmp(id);
            foreach (CloudBaseServer server in servers)
            {
                server.OutOfSync = true;
            }
        }

        void SetiCBServersOutOfSyncByRecording(int Id)
        {
            IEnumerable<CloudBaseServer> servers = Handler.Factory.CloudBaseServers.ListServersByRecording(Id);
            foreach (CloudBaseServer server in servers)
            {
                server.OutOfSync = true;
            }
        }

        void SetiCBServersOutOfSyncByVLAN(int Id)
        {
            IEnumerable<CloudBaseServer> servers = Handler.Factory.CloudBaseServers.ListServersByVLAN(Id);
            foreach (CloudBaseServer server in servers)
            {
                server.OutOfSync = true;
            }
        }

        /// <summary>
        /// Same pattern, keyed by region; in this class, only RegionUpdate reaches it.
        /// </summary>
        void SetiCBServersOutOfSyncByRegion(int regionId)
        {
            var servers = Handler.Factory.CloudBaseServers.ListServersByRegion(regionId);
            foreach (CloudBaseServer server in servers)
            {
                server.OutOfSync = true;
            }
        }

        #endregion
    }
}
