/*
 * Manages CloudBase servers through three data-access objects: one for servers, one for their
 * comms status, and one for the out-of-service flag. Create, update, delete, purge and synchronise
 * change the server and comms objects and then call Update, which persists comms before servers.
 * ToggleOutOfService, UpdateSyncInProgress, UpdateServerStatus and SetAllServersOutOfSync call
 * data access directly without calling Update. Through ICommsClientDomain, comms code can load and
 * synchronise servers as generic clients, while automatic logon is rejected.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data.Common;
using System.Linq;
using Velrarix.CMS.Business.DataAccess;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.Devices.Defaults;
using Velrarix.CMS.BusinessModel.NetworkServices;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.DataAccess.CloudBase;
using Velrarix.CMS.DataAccess.Exceptions;

namespace Velrarix.CMS.BusinessProcess.CloudBase
{
    public class CloudBaseServersDomain : BusinessProcessUpdater, ICommsClientDomain
    {
        /// <summary>
        /// Obtained from the handler together with the ServerComms instance, so server and comms
        /// changes are persisted side by side.
        /// </summary>
        private readonly CloudBaseServers _dataAccess;
        private readonly ServerComms _serverCommsDataAccess;
        private readonly CloudBaseServerDataAccess _cloudBaseServerDataAccess;

        internal CloudBaseServersDomain (BusinessProcessHandler handler) : base (handler)
        {
            // Created first because GetCloudBaseServers takes it as an argument.
            _serverCommsDataAccess = this.Handler.DataAccessFactory.CreateInstance<ServerComms>();
            _dataAccess = this.Handler.DataAccess.GetCloudBaseServers(Connection, _serverCommsDataAccess);
            // Shares the same Connection and is used only to toggle the out-of-service flag.
            _cloudBaseServerDataAccess = new CloudBaseServerDataAccess(Connection);
        }

        public void ToggleOutOfService(IEnumerable<int[]> serverIDs, bool outOfService)
        {
            _cloudBaseServerDataAccess.ToggleOutOfService(serverIDs, outOfService);
        }

        public CloudBaseServer LoadServer( int id )
        {
            // The public overload never loads deleted servers.
            return LoadServer (id, false);
        }

        private CloudBaseServer LoadServer( int id, bool loadDeleted )
        {
            return _dataAccess.LoadServer (id, loadDeleted);
        }

        private CloudBaseServer LoadServer(string macAddress, bool loadDeleted)
        {
            return _dataAccess.LoadServerByMacAddress(macAddress, loadDeleted);
        }

        public ReadOnlyCollection<CloudBaseServer> ListServers()
        {
            return _dataAccess.ListServers();
        }

        public ReadOnlyCollection<CloudBaseServer> ListServersByNetworkService(NetworkServiceType networkServiceType, int networkServiceId)
        {
            return _dataAccess.ListServersByNetworkService(networkServiceType, networkServiceId);
        }

        public ReadOnlyCollection<CloudBaseServer> ListServersByPrimaryCMSServer(int id)
        {
            return _dataAccess.ListServersByPrimaryCMSServer(id);
        }

        public ReadOnlyCollection<CloudBaseServer> ListServersByNetworkServiceAddress(NetworkServiceType networkServiceType, int networkServiceAddressId)
        {
            return _dataAccess.ListServersByNetworkServiceAddress(networkServiceType, networkServiceAddressId);
        }

        public ReadOnlyCollection<CloudBaseServer> ListServersByMediaPolicy(BusinessModel.DevicePolicies.MediaPolicyType type, int Id)
        {
            return _dataAccess.ListServersByMediaPolicy(type, Id);
        }

        public ReadOnlyCollection<CloudBaseServer> ListServersByCMSConnection(int Id)
        {
            return _dataAccess.ListServersByCMSConnection(Id);
        }

        public ReadOnlyCollection<CloudBaseServer> ListServersByCallLogging(int Id)
        {
            return _dataAccess.ListServersByCallLogging(Id);
        }

        public ReadOnlyCollection<CloudBaseServer> ListServersBySnmp(int id)
        {
            return _dataAccess.ListServersBySnmp(id);
        }

        public ReadOnlyCollection<CloudBaseServer> ListServersByRecording(int Id)
        {
            return _dataAccess.ListServersByRecording(Id);
        }

        public ReadOnlyCollection<CloudBaseServer> ListServersByVLAN(int Id)
        {
            return _dataAccess.ListServersByVLAN(Id);
        }

        public ReadOnlyCollection<CloudBaseServer> ListServersByRegion(int regionId)
        {
            return _dataAccess.ListServersByRegion(regionId);
        }

        public CloudBaseServer CreateServer(CloudBaseServerParams serverParams)
        {
            CloudBaseServer returnValue = _dataAccess.CreateServer(serverParams);

            // Update persists the new server before it is returned.
            Update();

            return returnValue;
        }

        public CloudBaseServer CreateServerOnAnnounce(string macAddress)
        {
            DeviceDefaultsModel defaultProfileSettings = Domains.DeviceDefaults.LoadDeviceDefaults();

            // Takes the cleaned MAC from its seventh character on; if Clean returns 12 hex digits
            // such as 001122AABBCC, the name is ICB-AABBCC, and a cleaned value shorter than 6
            // characters throws.
            var name = $"{DeviceType.ICB}-{MacAddress.Clean(macAddress).Substring(6)}";

            // Only the name, MAC and the collection from device defaults are set; other parameters
            // keep their defaults.
            CloudBaseServerParams creationParams = new CloudBaseServerParams
            {
                Name = name,
                MacAddress = macAddress,
                CollectionId = defaultProfileSettings.CloudBaseCollectionId
            };

            var returnValue = _dataAccess.CreateServer(creationParams);
            Update();

            // Returns the server reloaded by Id after saving, rather than the object CreateServer
            // returned.
            returnValue = LoadServer(returnValue.Id);
            return returnValue;
        }

        public CloudBaseServer UpdateServer(int id, string rowVersion, CloudBaseServerParams serverParams)
        {
            CloudBaseServer server = LoadServer(id);

            // The caller's row version is compared with the stored one before any field is
            // changed.
            BaseObject.CheckRowVersionsEqual(rowVersion, server.RowVersion);

            IList<DeviceLite> devicesBeforeUpdate = null;

            server.Name = serverParams.Name;
            server.MacAddress = serverParams.MacAddress;
            server.CollectionId = serverParams.CollectionId;
            // The role checks below read the server after Roles has been replaced by the new
            // value.
            server.Roles = serverParams.Roles;

            // Each role's parameter object is read only when the server holds that role, so
            // parameters for other roles are never touched.
            if (server.IsDeviceServer)
            {
                server.PrimaryDSPServerId = serverParams.DeviceServerParams.PrimaryDSPServerId;
                server.BackupDSPServerId = serverParams.DeviceServerParams.BackupDSPServerId;
                server.MACAddressRangeId = serverParams.DeviceServerParams.MACAddressRangeId;
                UpdateServerDeviceCount(server, serverParams.DeviceServerParams.DeviceCount, ref devicesBeforeUpdate);
            }
            else
            {
                // A server that is not a device server has its MAC address range cleared.
                server.MACAddressRangeId = null;
            }

            if (server.IsDSPServer)
            {
                server.PrimaryCodecServerId = serverParams.DSPServerParams.PrimaryCodecServerId;
                server.BackupCodecServerId = serverParams.DSPServerParams.BackupCodecServerId;
                server.DSPServerPort = serverParams.DSPServerParams.Port;
                server.DSPServerResourceLimit = serverParams.DSPServerParams.ResourceLimit;
            }

            if (server.IsCodecServer)
            {
                server.CodecServerPort = serverParams.CodecServerParams.Port;
                server.ReservedRecordingResources = serverParams.CodecServerParams.ReservedRecordingResources;
            }

            Update();

            return server;
        }

        private void UpdateServerDeviceCount(CloudBaseServer server, int newDeviceCount, ref IList<DeviceLite> devicesBeforeUpdate)
        {
            // Devices are listed only when the count grows, for example from 10 to 12, and before
            // DeviceCount changes, so the list reflects the old allocation.
            if (newDeviceCount > server.DeviceCount)
            {
                devicesBeforeUpdate = Domains.Device.ListDeviceLiteByCloudBaseServer(server.Id);
            }

            server.DeviceCount = newDeviceCount;
        }

        public void DeleteServer(int id)
        {
            CloudBaseServer server;

            // A server that does not exist is treated as already deleted, and nothing is saved.
            try
            {
                server = LoadServer(id);
            }
            catch (RowDoesNotExistException)
            {
                return;
            }

            // If the firmware accepts a default-profile request, the server is marked ToBeDeleted,
            // stripped of its roles and sent that request; otherwise its row is purged at once.
            if (FirmwareCompatability.CanSendDefaultCloudBaseServerRequest(server))
            {
                server.ToBeDeleted = true;
                server.Roles = CloudBaseServer.CloudBaseServerRole.None;
                Domains.CommsRequest.CreateCloudBaseServerDefaultProfileDownloadRequest(server);
            }
            else
            {
                _dataAccess.PurgeServer(id);
            }

            Update();
        }

        public void UpdateSyncInProgress(int cloudbaseServerId, bool syncInProgress)
        {
            _serverCommsDataAccess.UpdateSyncInProgress(cloudbaseServerId, syncInProgress);
        }

        public void UpdateServerStatus(int serverCommsId, int deviceServerStatus, int dspServerStatus, int codecServerStatus)
        {
            _serverCommsDataAccess.UpdateServerStatus(serverCommsId, deviceServerStatus, dspServerStatus, codecServerStatus);
        }

        public void SetAllServersOutOfSync()
        {
            _dataAccess.SetAllServersOutOfSync();
        }

        public void PurgeServers(IEnumerable<int> serverIds)
        {
            // All IDs are purged first, then saved with a single Update.
            foreach (int id in serverIds)
            {
                _dataAccess.PurgeServer(id);
            }

            Update();
        }

        public void SynchroniseServer(CloudBaseServer server)
        {
            CommsRequest comms = Domains.CommsRequest;

            // The sync flag is set before the download request is queued, and Update saves both.
            UpdateSyncInProgress(server.Id, true);

            comms.CreateiCBProfileDownloadRequest(server);

            Update();
        }

        public void SynchroniseAllServers(int cmsServerId)
        {
            // The list is filtered again below; the logged count is the list size, which can
            // include servers that are skipped.
            ReadOnlyCollection<CloudBaseServer> servers = _dataAccess.ListOutOfSyncServers(cmsServerId);

            if (servers.Count > 0)
            {
                CMSBusinessLogger.Log.InfoFormat("Started synchronisation of {0} CloudBase server(s).", servers.Count);

                foreach (CloudBaseServer server in servers)
                {
                    // Servers awaiting deletion are never synchronised, even when out of sync.
                    if (server.OutOfSync && !server.ToBeDeleted)
                    {
                        // SynchroniseServer calls Update once for each server.
                        SynchroniseServer(server);
                    }
                }

                CMSBusinessLogger.Log.InfoFormat("Finished synchronisation of {0} CloudBase server(s).", servers.Count);
            }
        }

        public override void Update(DbTransaction transaction)
        {
            // Comms rows are saved before server rows.
            _serverCommsDataAccess.Update(transaction);
            _dataAccess.Update(transaction);
        }

        #region ICommsClientDomain Members

        ICommsClient ICommsClientDomain.LoadByID(int id)
        {
            return LoadServer(id);
        }

        ICommsClient ICommsClientDomain.LoadByID(int id, bool loadDeleted)
        {
            return LoadServer(id, loadDeleted);
        }

        ICommsClient ICommsClientDomain.LoadByMacAddress(string macAddress)
        {
            return LoadServer(macAddress, false);
        }

        ICommsClient ICommsClientDomain.LoadByMacAddress(string macAddress, bool loadDeleted)
        {
            return LoadServer(macAddress, loadDeleted);
        }

        void ICommsClientDomain.SynchroniseCommsClient(ICommsClient commsClient)
        {
            // Casts the generic client to CloudBaseServer before synchronising it.
            SynchroniseServer(commsClient as CloudBaseServer);
        }

        void ICommsClientDomain.LogonThinCommsClient(ICommsClient commsClient)
        {
            // Automatic logon on announce is always rejected for CloudBase servers.
            throw new BadLogicException("Attempting to auto logon, on announce, to a CloubBaseServer is not a valid operation.");
        }

        void ICommsClientDomain.ToggleOutOfService(DeviceConnectable connectableStatus, IEnumerable<int[]> serverIDs)
        {
            // Offline sets the servers out of service; any other status clears the flag.
            _cloudBaseServerDataAccess.ToggleOutOfService
                (serverIDs,
                 connectableStatus == DeviceConnectable.Offline
                );
        }

        public override void AddToTransaction(DbTransaction transaction)
        {
            // Both data-access objects are enlisted so that one transaction covers server and
            // comms changes.
            _dataAccess.AddToTransaction(transaction);
            _serverCommsDataAccess.AddToTransaction(transaction);
        }
        #endregion
    }
}
