using System;
using System.Collections.Generic;
using Velrarix.CMS.Business.DataAccess;
using System.ComponentModel;
using System.Collections.ObjectModel;
using Velrarix.CMS.BusinessModel.DeviceChannels;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.Exceptions;
using Velrarix.CMS.BusinessModel.Devices;
using Velrarix.CMS.BusinessModel.Devices.Defaults;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.BusinessModel.CloudBase;
using Velrarix.CMS.DataAccess.Exceptions;

namespace Velrarix.CMS.BusinessProcess
{
    [DataObject]
    public partial class Device : BusinessProcessUpdater, ICommsClientDomain
    {
        private Velrarix.CMS.Business.DataAccess.Device _deviceDA;

        private WANConnectionManager _wanManager;
        private List<int> _portNumbers;
        private const int kInitPortNumber = 7998;
        private List<I_iSeriesGatewayCapable> _gateways;
        private List<IG124> _iG124s;

        /// <summary>
        /// Flag that indicate whether the devices' cms is updated and this needs to be updated
        /// </summary>
        private bool _ensureModifiedDevicesCanStillContactCMS;

        public WANConnectionManager WanManager
        {
            get
            {
                return _wanManager;
            }
        }


        internal Velrarix.CMS.Business.DataAccess.Device DeviceDA
        {
            get
            {
                // The data-access object is created on first use from the current Connection and
                // then kept for the life of this instance.
                if (_deviceDA == null)
                {
                    _deviceDA = Handler.DataAccess.GetDevice(Connection);
                }
                return _deviceDA;
            }
        }

        private ISet<int> _deviceRecordingPolicyChangedTracker = new HashSet<int>();

        internal Device(BusinessProcessHandler handler)
            :
                base(handler)
        {
            _gateways = new List<I_iSeriesGatewayCapable>();
            _iG124s = new List<IG124>();
            _portNumbers = new List<int>();
            _wanManager = new WANConnectionManager(Domains);
        }

        public DeviceChannelGroup LoadDeviceChannelGroupByCallRegionLinkId(int regionLinkId)
        {
            return DeviceDA.LoadDeviceChannelGroupByCallRegionLinkId(regionLinkId);
        }

        /// <summary>
        /// Loads a Device object from the Database
        /// </summary>
        /// <param name="ID">The primary key of the device to load</param>
        /// <returns>Returns the loaded device</returns>
        [DataObjectMethod(DataObjectMethodType.Select)]
        public Velrarix.CMS.BusinessModel.Device LoadByID(Int32 ID)
        {
            return LoadByID(ID, false);
        }

        /// <summary>
        /// Loads a Device object from the Database
        /// </summary>
        /// <param name="ID">The primary key of the device to load</param>
        /// <returns>Returns the loaded device</returns>
        [DataObjectMethod(DataObjectMethodType.Select)]
        public Velrarix.CMS.BusinessModel.Device LoadByID(int ID, bool loadDeleted)
        {
            Velrarix.CMS.BusinessModel.Device device = DeviceDA.LoadById(ID, loadDeleted);
            WireUpAllDeviceEvents(device);
            return device;
        }

        /// <summary>
        /// Loads a Device object from the Database by its mac address
        /// </summary>
        /// <param name="macAddress">The mac address of the device to load</param>
        /// <returns>Returns the loaded device</returns>
        [DataObjectMethod(DataObjectMethodType.Select)]
        public Velrarix.CMS.BusinessModel.Device LoadByMacAddress(string macAddress)
        {
            return LoadByMacAddress(macAddress, false);
        }

        /// <summary>
        /// Loads a Device object from the Database by its mac address
        /// </summary>
        /// <param name="macAddress">The mac address of the device to load</param>
        /// <returns>Returns the loaded device</returns>
        public Velrarix.CMS.BusinessModel.Device LoadByMacAddress(string macAddress, bool loadDeleted)
        {
            Velrarix.CMS.BusinessModel.Device device =
                DeviceDA.LoadByMacAddress(macAddress, loadDeleted);

            // The data-access lookup can return null for an unknown MAC address; events are wired
            // only when a device is found.
            if (device != null)
            {
                WireUpAllDeviceEvents(device);
            }

            return device;
        }

        public Velrarix.CMS.BusinessModel.Device LoadDeskstationByUser(Int32 userId)
        {
            Velrarix.CMS.BusinessModel.Device device = DeviceDA.LoadDeskstationByUser(userId);

            if (device != null)
            {
                WireUpAllDeviceEvents(device);
            }
            return device;
        }

        /// <summary>
        /// List All Device that are configured to use the CMS server passed in
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public ReadOnlyCollection<Velrarix.CMS.BusinessModel.Device> ListByCMSServer(int id)
        {
            ReadOnlyCollection<Velrarix.CMS.BusinessModel.Device> list = DeviceDA.ListByCMSServer(id);
            foreach (Velrarix.CMS.BusinessModel.Device device in list)
            {
                WireUpAllDeviceEvents(device);
            }

            return list;
        }
        public ReadOnlyCollection<Velrarix.CMS.BusinessModel.Device> ListByPrimaryCMSServer(int id)
        {
            ReadOnlyCollection<Velrarix.CMS.BusinessModel.Device> list = DeviceDA.ListByPrimaryCMSServer(id);
            foreach (Velrarix.CMS.BusinessModel.Device device in list)
            {
                WireUpAllDeviceEvents(device);
            }

            return list;
        }

        /// <summary>
        /// ListByCMSServerAddress
        /// </summary>
        /// <param name="addressId">CMS server address ID</param>
        /// <returns></returns>
        public ReadOnlyCollection<Velrarix.CMS.BusinessModel.Device> ListByCMSServerAddress(int addressId)
        {
            ReadOnlyCollection<Velrarix.CMS.BusinessModel.Device> list = DeviceDA.ListByCMSServerAddress(addressId);
            foreach (Velrarix.CMS.BusinessModel.Device device in list)
            {
                WireUpAllDeviceEvents(device);
            }

            return list;
        }

        /// <summary>
        /// List devices by SNMP Manager
        /// </summary>
        /// <param name="snmpManagerId"></param>
        /// <returns></returns>
        public ReadOnlyCollection<Velrarix.CMS.BusinessModel.Device> ListBySnmpManager(int snmpManagerId)
        {
            ReadOnlyCollection<Velrarix.CMS.BusinessModel.Device> deviceList = DeviceDA.ListBySnmpManager(snmpManagerId);
            foreach (Velrarix.CMS.BusinessModel.Device device in deviceList)
            {
                // SNMP, region, site and voice-service lists wire only load-on-demand events,
                // while the CMS-server and WAN-link lists wire all device events.
                WireUpLoadOnDemandEvents(device);
            }

            return deviceList;
        }

        public ReadOnlyCollection<Velrarix.CMS.BusinessModel.Device> ListBySnmpManagerAddress(int snmpManagerAddressId)
        {
            ReadOnlyCollection<Velrarix.CMS.BusinessModel.Device> deviceList = DeviceDA.ListBySnmpManagerAddress(snmpManagerAddressId);
            foreach (Velrarix.CMS.BusinessModel.Device device in deviceList)
            {
                WireUpLoadOnDemandEvents(device);
            }

            return deviceList;
        }

        /// <summary>
        /// Return an list of devices that have a site that has the region id passed.
        /// </summary>
        /// <param name="regionId">The region id to lookup.</param>
        /// <returns>A list of devices, not null can be empty.</returns>
        public ReadOnlyCollection<Velrarix.CMS.BusinessModel.Device> ListByRegion(int regionId)
        {
            ReadOnlyCollection<Velrarix.CMS.BusinessModel.Device> deviceList = DeviceDA.ListByRegion(regionId);
            foreach (Velrarix.CMS.BusinessModel.Device device in deviceList)
            {
                WireUpLoadOnDemandEvents(device);
            }

            return deviceList;
        }

        /// <summary>
        /// Returns a list of devices using a specific site.
        /// </summary>
        /// <param name="siteID"></param>
        /// <returns></returns>
        public ReadOnlyCollection<Velrarix.CMS.BusinessModel.Device> ListBySite(int siteID)
        {
            ReadOnlyCollection<Velrarix.CMS.BusinessModel.Device> deviceList = DeviceDA.ListBySite(siteID);
            foreach (Velrarix.CMS.BusinessModel.Device device in deviceList)
            {
                WireUpLoadOnDemandEvents(device);
            }

            return deviceList;
        }



        public ReadOnlyCollection<Velrarix.CMS.BusinessModel.Device> ListByVoiceServiceAndISeries(int voiceServiceId)
        {
            ReadOnlyCollection<Velrarix.CMS.BusinessModel.Device> deviceList = DeviceDA.ListByVoiceServiceAndISeries(voiceServiceId);



            foreach (Velrarix.CMS.BusinessModel.Device device in deviceList)
            {
                WireUpLoadOnDemandEvents(device);
            }

            return deviceList;
        }

        public ReadOnlyCollection<Velrarix.CMS.BusinessModel.Device> ListBySubVoiceServiceAndRegionAndISeries(int subVoiceServiceId, int regionId)
        {
            ReadOnlyCollection<Velrarix.CMS.BusinessModel.Device> deviceList = DeviceDA.ListBySubVoiceServiceAndRegionAndISeries(subVoiceServiceId, regionId);



            foreach (Velrarix.CMS.BusinessModel.Device device in deviceList)
            {
                WireUpLoadOnDemandEvents(device);
            }

            return deviceList;
        }

        internal ReadOnlyCollection<Velrarix.CMS.BusinessModel.Device> ListDeviceByCloudBaseCollection(int cloudBaseCollectionId)
        {
            // Returned as loaded, with no events wired.
            return DeviceDA.ListDeviceByCloudBaseCollection(cloudBaseCollectionId);
        }

        public ReadOnlyCollection<Velrarix.CMS.BusinessModel.Device> ListIG330ByRegionAndSubVoiceService(int regionId, int subVoiceServiceId)
        {
            ReadOnlyCollection<Velrarix.CMS.BusinessModel.Device> deviceList = DeviceDA.ListIG330ByRegionAndSubVoiceService(regionId, subVoiceServiceId);

            foreach (Velrarix.CMS.BusinessModel.Device device in deviceList)
            {
                WireUpLoadOnDemandEvents(device);
            }

            return deviceList;
        }

        public ReadOnlyCollection<Velrarix.CMS.BusinessModel.Device> ListIG330ByMediaRtpGateway(int mediaRtpGatewayId)
        {
            ReadOnlyCollection<Velrarix.CMS.BusinessModel.Device> deviceList = DeviceDA.ListIG330ByMediaRtpGateway(mediaRtpGatewayId);

            foreach (Velrarix.CMS.BusinessModel.Device device in deviceList)
            {
                WireUpLoadOnDemandEvents(device);
            }

            return deviceList;
        }

        public ReadOnlyCollection<Velrarix.CMS.BusinessModel.Device> ListIG330ByMediaSbRtp(int mediaSbRtpId)
        {
            ReadOnlyCollection<Velrarix.CMS.BusinessModel.Device> deviceList = DeviceDA.ListIG330ByMediaSbRtp(mediaSbRtpId);

            foreach (Velrarix.CMS.BusinessModel.Device device in deviceList)
            {
                WireUpLoadOnDemandEvents(device);
            }

            return deviceList;
        }

        public ReadOnlyCollection<Velrarix.CMS.BusinessModel.Device> ListIG330ByVoiceService(int voiceServiceId)
        {
            ReadOnlyCollection<Velrarix.CMS.BusinessModel.Device> deviceList = DeviceDA.ListIG330ByVoiceService(voiceServiceId);

            foreach (Velrarix.CMS.BusinessModel.Device device in deviceList)
            {
                WireUpLoadOnDemandEvents(device);
            }

            return deviceList;
        }

        internal ReadOnlyCollection<Velrarix.CMS.BusinessModel.Device> ListByVoiceServiceAndRegionAndIG330(int voiceServiceId, int regionId)
        {   
            return DeviceDA.ListByVoiceServiceAndRegionAndIG330(voiceServiceId, regionId);
        }
        
        internal ReadOnlyCollection<Velrarix.CMS.BusinessModel.Device> ListByRtpConnectionAddress(int addressId)
        {
            ReadOnlyCollection<Velrarix.CMS.BusinessModel.Device> deviceList = DeviceDA.ListByRtpConnectionAddress(addressId);
            foreach (Velrarix.CMS.BusinessModel.Device device in deviceList)
            {
                WireUpLoadOnDemandEvents(device);
            }

            return deviceList;
        }

        internal ReadOnlyCollection<Velrarix.CMS.BusinessModel.Device> ListByWanLink(int wanLinkId)
        {
            ReadOnlyCollection<Velrarix.CMS.BusinessModel.Device> deviceList = DeviceDA.ListByWanLink(wanLinkId);
            foreach (Velrarix.CMS.BusinessModel.Device device in deviceList)
            {
                WireUpAllDeviceEvents(device);
            }

            return deviceList;
        }

        internal DeviceWanLink LoadWanLink(int wanLinkId, DeviceType deviceType)
        {
            DeviceWanLink link = DeviceDA.LoadWanLink(wanLinkId, deviceType);
            // WAN link events are wired through the WAN manager, not the device event methods.
            WanManager.WireupWanLinkEvents(link);
            return link;
        }

        internal ReadOnlyCollection<DeviceLite> ListDeviceLiteByCloudBaseServer(int cloudBaseServerId)
        {
            return DeviceDA.ListLiteByCloudBaseServer(cloudBaseServerId);
        }

        internal ReadOnlyCollection<DeviceLite> ListDeviceLiteByCloudBaseCollection(int cloudBaseCollectionId)
        {
            return DeviceDA.ListLiteByCollection(cloudBaseCollectionId);
        }

        public ReadOnlyCollection<DeviceLite> ListAvailableGatewaysForNewConnection(int regionId, int voiceServiceId, int sourceDeviceId)
        {
            // Channel number 0 is passed to mean a new connection rather than one on an existing
            // channel.
            return ListAvailableGatewaysForConnection(regionId, voiceServiceId, sourceDeviceId, 0);
        }


        /// <summary>
        /// Returns a list of gateways that can be used from the one passed in for a certain region and voice services
        /// </summary>
        /// <param name="regionId"></param>
        /// <param name="voiceServiceId"></param>
        /// <param name="sourceDeviceId"></param>
        /// <param name="channelNumber"></param>
        /// <returns></returns>
        public ReadOnlyCollection<DeviceLite> ListAvailableGatewaysForConnection(int regionId, int voiceServiceId, int sourceDeviceId, int channelNumber)
        {
            Velrarix.CMS.BusinessModel.Device sourceDevice = LoadByID(sourceDeviceId);
            // Only gateway-capable sources are handled; any other device type falls through to the
            // BadLogicException at the end of the method.
            if (sourceDevice is IGatewayCapable)
            {
                // A destination must be in a different region from the source gateway; asking for
                // the source's own region is rejected.
                if (sourceDevice.RegionId == regionId)
                {
                    throw new DestinationOnSourceRegionException();
                }
                if (sourceDevice is I_iSeriesGatewayCapable)
                {
                    switch ((sourceDevice as I_iSeriesGatewayCapable).GatewayMode)
                    {
                        // The mesh modes require the voice service to be provisioned in the region
                        // and support SbRTP before any gateway is listed; the check throws rather
                        // than returning an empty list.
                        case GatewayMode.OneVoiceServiceFiveSitesMesh:
                            Domains.RegionVoiceService.EnsureVoiceServiceProvisionedAndSupportsSbRTP(regionId, voiceServiceId);
                            return DeviceDA.ListLiteAvailable5MeshGateways(regionId, voiceServiceId, sourceDeviceId, channelNumber);
                        case GatewayMode.TwoVoiceServicesThreeSitesMesh:
                            Domains.RegionVoiceService.EnsureVoiceServiceProvisionedAndSupportsSbRTP(regionId, voiceServiceId);
                            return DeviceDA.ListLiteAvailable3MeshGateways(regionId, voiceServiceId, sourceDeviceId, channelNumber);
                        // The three hub and two-site modes share one rule: the region's voice
                        // service provisioning must not be DMVS.
                        case GatewayMode.OneVoiceServiceFourSitesHub:
                        case GatewayMode.TwoVoiceServicesTwoSitesHub:
                        case GatewayMode.FourVoiceServicesTwoSites:
                            Domains.RegionVoiceService.EnsureVoiceServiceProvisioningIsNotDMVS(regionId, voiceServiceId);
                            return DeviceDA.ListLiteAvailableHubGateways(regionId, voiceServiceId, sourceDeviceId, channelNumber);
                                        
                        case GatewayMode.Off:
                            // A gateway with its mode Off returns null, not an empty collection,
                            // so callers must check for null.
                            return null;
                        default:
                            // Any mode value added to GatewayMode later lands here until it is
                            // given its own case.
                            throw new BadLogicException(string.Format("Unknown gateway mode ({0}) for listing available gateways", (sourceDevice as I_iSeriesGatewayCapable).GatewayMode));
                    } 
                }
                else if (sourceDevice is IG330)
                {
                    // An IG330 source skips the gateway-mode switch and the source device id is
                    // not passed on; destinations depend only on region and voice service.
                    Domains.RegionVoiceService.EnsureVoiceServiceProvisioningIsNotDMVS(regionId, voiceServiceId);
                    return DeviceDA.ListLiteIG330DestinationGateways(regionId, voiceServiceId);
                }
            }
            throw new BadLogicException("Source device is not a supported gateway.");
        }

        /// <summary>
        /// Returns a list of gateways that can be used from the one passed in for an initial connection for a certain region and voice services
        /// </summary>
        /// <param name="regionId"></param>
        /// <param name="voiceServiceId"></param>
        /// <param name="receiverDeviceId"></param>
        /// <returns></returns>
        public ReadOnlyCollection<DeviceLite> ListRelayGatewaysForConnection(int regionId, int voiceServiceId, int receiverDeviceId)
        {
            
            // The SbRTP provisioning check runs first so an unsupported region/voice service
            // throws before the query.
            Domains.RegionVoiceService.EnsureVoiceServiceProvisionedAndSupportsSbRTP(regionId, voiceServiceId);
            return DeviceDA.ListLiteNetworkAddressGateways(regionId, voiceServiceId, receiverDeviceId);
        }

        /// <summary>
        /// Return the number of seated users with settings set to always record for the given list of device ids
        /// </summary>
        /// <param name="deviceIds"></param>
        /// <returns></returns>
        public int CountAlwaysRecordSeatedUsersByDeviceList(IEnumerable<int> deviceIds)
        {
            // Reuses the current SQL transaction when one is open so the count sees uncommitted
            // changes made in it; otherwise the query runs with no transaction.
            return DeviceDA.CountAlwaysRecordSeatedUsersByDeviceList(Connection, ConnectionHelper.InTransaction ? ConnectionHelper.Transaction as System.Data.SqlClient.SqlTransaction : null, deviceIds);
        }

        /// <summary>
        /// Return list of device ids with the given recordingId as their recording policy
        /// </summary>
        /// <param name="recordingId"></param>
        /// <returns></returns>
        public IEnumerable<int> ListDevicesByRecordingPolicy(int recordingId)
        {
            // Same transaction rule as the count above: join the open transaction if there is one,
            // else pass null.
            return DeviceDA.ListDevicesByRecordingPolicy(Connection, ConnectionHelper.InTransaction ? ConnectionHelper.Transaction as System.Data.SqlClient.SqlTransaction : null, recordingId);
        }

        #region Create Devices

        /// <summary>
        /// Creates a new ID100 in the database, lookup on the mac address to get the device as while it is an insert from the
        /// VCL service to the business logic the id range is controlled by the database, so the InsertID cannot be considered
        /// higher than any other possible device to have been added... :(
        /// </summary>
        /// <param name="macAddress"></param>
        /// <returns></returns>
        private ID100 CreateID100(string macAddress, int? siteId, int? regionId)
        {
            ID100 device = DeviceDA.CreateID100(macAddress);
            device.SiteId = siteId;
            device.RegionId = regionId;
            Update();
            // The device is read back by MAC address after Update because the id comes from the
            // database and the inserted object cannot be relied on; the cast assumes the MAC now
            // maps to an ID100.
            device = (ID100)DeviceDA.LoadByMacAddress(macAddress);
            WireUpAllDeviceEvents(device);
            return device;
        }

        /// <summary>
        /// Creates a new ID101 in the database, lookup on the mac address to get the device as while it is an insert from the
        /// VCL service to the business logic the id range is controlled by the database, so the InsertID cannot be considered
        /// higher than any other possible device to have been added... :(
        /// </summary>
        /// <param name="macAddress"></param>
        /// <returns></returns>
        private ID101 CreateID101(string macAddress, int? siteId, int? regionId)
        {
            
            ID101 device = DeviceDA.CreateID101(macAddress);
            device.SiteId = siteId;
            device.RegionId = regionId;
            Update();
            device = (ID101)DeviceDA.LoadByMacAddress(macAddress);
            WireUpAllDeviceEvents(device);
            return device;
        }

        /// <summary>
        /// Creates a new ID114 in the database, lookup on the mac address to get the device as while it is an insert from the
        /// VCL service to the business logic the id range is controlled by the database, so the InsertID cannot be considered
        /// higher than any other possible device to have been added... :(
        /// </summary>
        /// <param name="macAddress"></param>
        /// <returns></returns>
        private ID114 CreateID114(string macAddress, int? siteId, int? regionId)
        {
            ID114 device = DeviceDA.CreateID114(macAddress);
            device.SiteId = siteId;
            device.RegionId = regionId;
            Update();
            device = (ID114)DeviceDA.LoadByMacAddress(macAddress);
            WireUpAllDeviceEvents(device);
            return device;
        }

        /// <summary>
        /// Creates a new IG114 in the database, lookup on the mac address to get the device as while it is an insert from the
        /// VCL service to the business logic the id range is controlled by the database, so the InsertID cannot be considered
        /// higher than any other possible device to have been added... :(
        /// </summary>
        /// <param name="macAddress"></param>
        /// <returns></returns>
        private IG114 CreateIG114(string macAddress, int? siteId, int? regionId)
        {
            IG114 device = DeviceDA.CreateIG114(macAddress);
            device.SiteId = siteId;
            device.RegionId = regionId;
            Update();
            device = (IG114)DeviceDA.LoadByMacAddress(macAddress);
            WireUpAllDeviceEvents(device);
            return device;
        }


        /// <summary>
        /// Creates a new IG124 in the database, lookup on the mac address to get the device as while it is an insert from the
        /// VCL service to the business logic the id range is controlled by the database, so the InsertID cannot be considered
        /// higher than any other possible device to have been added... :(
        /// </summary>
        /// <param name="macAddress"></param>
        /// <returns></returns>
        private IG124 CreateIG124(string macAddress, int? siteId, int? regionId)
        {
            IG124 device = DeviceDA.CreateIG124(macAddress);
            device.SiteId = siteId;
            device.RegionId = regionId;
            Update();
            device = (IG124)DeviceDA.LoadByMacAddress(macAddress);
            WireUpAllDeviceEvents(device);
            return device;
        }

        /// <summary>
        /// Creates a new IG214 in the database, lookup on the mac address to get the device as while it is an insert from the
        /// VCL service to the business logic the id range is controlled by the database, so the InsertID cannot be considered
        /// higher than any other possible device to have been added... :(
        /// </summary>
        /// <param name="macAddress"></param>
        /// <returns></returns>
        private IG214 CreateIG214(string macAddress, int? siteId, int? regionId)
        {
            IG214 device = DeviceDA.CreateIG214(macAddress);
            device.SiteId = siteId;
            device.RegionId = regionId;
            Update();
            device = (IG214)DeviceDA.LoadByMacAddress(macAddress);
            WireUpAllDeviceEvents(device);
            return device;
        }

        /// <summary>
        /// Creates a new ID808 in the database, lookup on the mac address to get the device as while it is an insert from the
        /// VCL service to the business logic the id range is controlled by the database, so the InsertID cannot be considered
        /// higher than any other possible device to have been added... :(
        /// </summary>
        /// <param name="macAddress"></param>
        /// <returns></returns>
        private ID808 CreateID808(string macAddress, int? siteId, int? regionId)
        {
            
            // This data-access call takes site and region directly, so there is no in-memory
            // device to set them on before Update.
            DeviceDA.CreateID808(macAddress, siteId, regionId);
            Update();
            ID808 device = (ID808)DeviceDA.LoadByMacAddress(macAddress);
            WireUpAllDeviceEvents(device);
            return device;
        }

        private IG330 CreateIG330(string macAddress, int? siteId, int? regionId)
        {
            IG330 device = DeviceDA.CreateIG330(macAddress);
            device.SiteId = siteId;
            device.RegionId = regionId;
            try
            {
                // The insert, the read-back by MAC and the password write happen in one manual
                // transaction, so a failure at any step rolls back the new IG330 row instead of
                // leaving it without a password.
                BeginManualTransaction();
                Update();
                // Reloaded by MAC address because the database assigns the id; the object returned
                // by CreateIG330 is replaced by the persisted one before the password is set on
                // it.
                device = (IG330)DeviceDA.LoadByMacAddress(macAddress);
                // A fresh random GUID string is set as the authentication password, so each new
                // IG330 gets its own value; the second Update persists it inside the same
                // transaction.
                device.AuthenticationPassword = Guid.NewGuid().ToString();
                Update();
                CommitManualTransaction();
            }
            catch
            {
                // Rolls back and rethrows the original exception, so callers see the real failure
                // and no partial device remains.
                RollbackManualTransaction();
                throw;
            }
            
            // Unlike the other create methods this wires load-on-demand and device events
            // separately rather than calling WireUpAllDeviceEvents.
            WireUpLoadOnDemandEvents(device);
            WireUpDeviceEvents(device);
            return device;
        }



        private ID712 CreateID712(string macAddress, int? siteId, int? regionId)
        {
            
            DeviceDA.CreateID712(macAddress, siteId, regionId);
            Update();
            ID712 device = (ID712)DeviceDA.LoadByMacAddress(macAddress);
            WireUpAllDeviceEvents(device);
            return device;
        }
        private SE708 CreateSE708(string macAddress, int? siteId, int? regionId)
        {
            DeviceDA.CreateSE708(macAddress, siteId, regionId);
            Update();
            SE708 device = (SE708)DeviceDA.LoadByMacAddress(macAddress);
            WireUpAllDeviceEvents(device);
            return device;
        }

        /// <summary>
        /// Creates a new ItPage in the database, lookup on the mac address to get the device as while it is an insert from the
        /// VCL service to the business logic the id range is controlled by the database, so the InsertID cannot be considered
        /// higher than any other possible device to have been added... :(
        /// </summary>
        /// <param name="macAddress"></param>
        /// <returns></returns>
        private ID704 CreateID704(string macAddress, int? siteId, int? regionId)
        {
            
            DeviceDA.CreateID704(macAddress, siteId, regionId);
            Update();
            ID704 device = (ID704)DeviceDA.LoadByMacAddress(macAddress);
            WireUpAllDeviceEvents(device);
            return device;
        }

        /// <summary>
        /// Creates a new ID924 in the database, lookup on the mac address to get the device as while it is an insert from the
        /// VCL service to the business logic the id range is controlled by the database, so the InsertID cannot be considered
        /// higher than any other possible device to have been added... :(
        /// </summary>
        /// <param name="macAddress"></param>
        /// <returns></returns>
        private ID924 CreateID924(string macAddress, int? siteId, int? regionId)
        {
            
            DeviceDA.CreateID924(macAddress, siteId, regionId);
            Update();
            ID924 device = (ID924)DeviceDA.LoadByMacAddress(macAddress);
            WireUpAllDeviceEvents(device);
            return device;
        }

        public Velrarix.CMS.BusinessModel.Device CreateDevice(DeviceType deviceType, string macAddress, int? siteId, int? regionId)
        {
            // Validates the type against the site before anything is written, so an invalid
            // combination creates no row.
            EnsureDeviceTypeValidForSite(deviceType, siteId);
            Velrarix.CMS.BusinessModel.Device device = null;
            switch (deviceType)
            {
                case DeviceType.ID100:
                    device = CreateID100(macAddress, siteId, regionId);
                    break;
                case DeviceType.ID101:
                    device = CreateID101(macAddress, siteId, regionId);
                    break;
                case DeviceType.ID114:
                    device = CreateID114(macAddress, siteId, regionId);
                    break;
                case DeviceType.IG114:
                    device = CreateIG114(macAddress, siteId, regionId);
                    break;
                case DeviceType.IG124:
                    device = CreateIG124(macAddress, siteId, regionId);
                    break;
                case DeviceType.IG214:
                    device = CreateIG214(macAddress, siteId, regionId);
                    break;
                case DeviceType.ID808:
                    device = CreateID808(macAddress, siteId, regionId);
                    break;
                case DeviceType.IG330:
                    device = CreateIG330(macAddress, siteId, regionId);
                    break;
                case DeviceType.ID712:
                    device = CreateID712(macAddress, siteId, regionId);
                    break;
                case DeviceType.SE708:
                    device = CreateSE708(macAddress, siteId, regionId);
                    break;
                case DeviceType.ID704:
                    device = CreateID704(macAddress, siteId, regionId);
                    break;
                case DeviceType.ID924:
                    device = CreateID924(macAddress, siteId, regionId);
                    break;
                    
                case DeviceType.IDUCX:
                    // iDUCX devices are created by separate iCB code, never through this switch.
                    throw new BadLogicException("Error, can't create iDUCX device with CreateDevice() method as this is handled by the iCB code.");
              
                default:
                    throw new BadLogicException("Unknown Device Type.");
            }
           
            return device;
        }

		/// <summary>
        /// Create a device for new announce
        /// Note: 
        /// iDUCX devices are not supported
        /// For sites with incompatible model (eg. HB06 w/ sites with RA2 back pack)
        /// the new device will be created w/o any assigned site.
        /// </summary>
        /// <param name="deviceType"></param>
        /// <param name="macAddress"></param>
        /// <returns></returns>
        public Velrarix.CMS.BusinessModel.Device CreateDeviceOnAnnounce(DeviceType deviceType, string macAddress)
        {
            //filter out iDUCX devices that can't be discovered, due to the iCB code need to pass it up as appliance like any other iDUCX device
            if (deviceType == DeviceType.IDUCX)
            {
                throw new BadLogicException("Can't create iDUCX device from announce message.");
            }

            DeviceDefaultsModel deviceDefaults = Domains.DeviceDefaults.LoadDeviceDefaults();

            int? siteId_ = null;
            // The default site is used only if it exists and accepts this device type; otherwise
            // the device is created with no site but still gets the default region.
            if (deviceDefaults.SiteId.HasValue)
            {
                if (IsDeviceTypeValidForSite(deviceType, deviceDefaults.SiteId.Value))
                {
                    siteId_ = deviceDefaults.SiteId;
                }
                else
                {
                    CMSBusinessLogger.Log.WarnFormat("Device {0} is not valid for the default site, creating with no site", macAddress);
                }
            }

            Velrarix.CMS.BusinessModel.Device device = null;
            switch (deviceType)
            {
                case DeviceType.ID100:
                    device = CreateID100(macAddress, siteId_, deviceDefaults.RegionId);
                    break;
                case DeviceType.ID101:
                    device = CreateID101(macAddress, siteId_, deviceDefaults.RegionId);
                    break;
                case DeviceType.ID114:
                    device = CreateID114(macAddress, siteId_, deviceDefaults.RegionId);
                    break;
                case DeviceType.IG114:
                    device = CreateIG114(macAddress, siteId_, deviceDefaults.RegionId);
                    break;
                case DeviceType.IG124:
                    device = CreateIG124(macAddress, siteId_, deviceDefaults.RegionId);
                    break;
                case DeviceType.IG214:
                    device = CreateIG214(macAddress, siteId_, deviceDefaults.RegionId);
                    break;
                case DeviceType.ID808:
                    device = CreateID808(macAddress, siteId_, deviceDefaults.RegionId);
                    break;
                case DeviceType.IG330:
                    device = CreateIG330(macAddress, siteId_, deviceDefaults.RegionId);
                    break;
                case DeviceType.ID712:
                    device = CreateID712(macAddress, siteId_, deviceDefaults.RegionId);
                    break;
                case DeviceType.SE708:
                    device = CreateSE708(macAddress, siteId_, deviceDefaults.RegionId);
                    break;
                case DeviceType.ID704:
                    device = CreateID704(macAddress, siteId_, deviceDefaults.RegionId);
                    break;
                case DeviceType.ID924:
                    device = CreateID924(macAddress, siteId_, deviceDefaults.RegionId);
                    break;
                case DeviceType.IDUCX:
                    // never reach here, added to inhibit compiler warnings
                    throw new VelrarixException("Invalid device type specified");
                default:
                    throw new VelrarixException("Unknown device type specified");
            }

            return device;
        }

        #endregion Create Devices
        #region Delete Devices

        /// <summary>
        /// Deletes the device with the specified Id
        /// </summary>
        /// <param name="Id"></param>
        public void DeleteDevice(int Id)
        {
            // A device that no longer exists is treated as already deleted and the method returns
            // without error, so repeated deletes are harmless.
            Velrarix.CMS.BusinessModel.Device deviceToDelete = null;
            try
            {
                deviceToDelete = LoadByID(Id);
            }
            catch (RowDoesNotExistException)
            {
                //nothing to do here because the target device has already been deleted
                return;
            }
            
            // Channels, IG330 peer and redundancy configuration, redundancy state and the device
            // profile are all removed before the device row is flagged or purged.
            RemoveLanChannels(deviceToDelete, false); 
            DeleteIG330Configuration(deviceToDelete);
            Domains.RedundancyHandler.OnDeviceDeleted(Id);

            Domains.RequestBuilder.RemoveDeviceProfile(Id);

            // Devices that can take a default-device request are only flagged ToBeDeleted, so the
            // row is kept; others are purged at once.
            if (FirmwareCompatability.CanSendDefaultDeviceRequest(deviceToDelete))
            {
                // Seated deskstation or ID924 devices are sent a log-off request before being
                // flagged.
                if (deviceToDelete is nGenDeskstationDevice || deviceToDelete is ID924)
                {
                    //unseat device here
                    if (deviceToDelete.SeatedUserId > 0)
                    {
                        Domains.CommsRequest.CreateLogOffRequest(deviceToDelete);
                    }
                }
                deviceToDelete.ToBeDeleted = true;
            }
            else
            {
                /*  If not all seated users are unseated before the device the
                    is physically deleted then the user's seting per_id will still be
                    pointing to a non existent device.  All good and well until a user
                    attempts to unseat their login at another device.  */
                ISeatable seatable = deviceToDelete as ISeatable;
                // Any seated device is unseated here before the purge, so a user's setting is
                // not left pointing to a device that no longer exists.
                if (seatable != null && seatable.SeatedUser != null)
                {
                    Domains.User.UnseatDevice(Id);
                }


                DeviceDA.Purge(Id);
            }
            // A single Update persists both the flag and the purge branches.
            Update();
        }

        public void PurgeDevices(IEnumerable<int> deviceIds)
        {
            // Purges without the cleanup DeleteDevice does (channels, IG330 configuration,
            // redundancy, profiles or seated users), and all purges are saved by one Update at the
            // end.
            foreach (int deviceId in deviceIds)
            {
                DeviceDA.Purge(deviceId);
            }

            Update();
        }

        /// <summary>
        /// If the device is an IG330 delete its configuration
        /// </summary>
        /// <param name="device"></param>
        private void DeleteIG330Configuration(Velrarix.CMS.BusinessModel.Device device)
        {
            if (device is IG330)
            {
                IG330 ig330 = device as IG330;

                // The peer gateway entry is removed before the channel groups and channels of this
                // device are deleted.
                DeletePeerGateway(ig330);

                DeleteAllDeviceChannelGroupsAndChannels(device);

                // A primary with a backup clears its own redundancy; a backup clears it on its
                // primary, loaded by PrimaryDeviceId, so the surviving IG330 keeps no link to the
                // deleted one.
                if (ig330.HasBackupDevice)
                {
                    UpdateRedundancy(ig330, -1, null);
                }
                else if (ig330.IsBackupDevice)
                {
                    // The cast gives null if the primary device is not an IG330, and that null is
                    // then passed to UpdateRedundancy.
                    IG330 primary = LoadByID(ig330.Redundancy.PrimaryDeviceId) as IG330;
                    UpdateRedundancy(primary, -1, null);
                }

                ClearDiagnosticSettings(ig330);
            }
        }
        #endregion Delete Devices


        /// <summary>
        /// Site is checked before region, so a device missing both gets DeviceNotOnSiteException.
        /// </summary>
        internal static void EnsureDeviceHasSiteAndRegion(Velrarix.CMS.BusinessModel.Device device)
        {
            if (!device.SiteId.HasValue)
            {
                throw new DeviceNotOnSiteException();
            }
            if (!device.RegionId.HasValue)
            {
                throw new DeviceNotOnRegionException();
            }
        }
    }
}
