/*
 * Handles a device's announce message. An unknown MAC address gets a new device record, and a
 * newly created device may be sent a firmware download straight away. When no download is queued,
 * the announce goes on to refresh feature keys, expansion units, stored requests, and loader and
 * firmware versions, and may then trigger an automatic resynchronise. Each step opens its own
 * Settings scope. Every private step here except the firmware download catches and logs its own
 * exceptions, so a failure there does not stop the later steps.
 */
using System;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.NetworkServices;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.CMSCommsLibrary.Interface;
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.CMSCommsLibrary.Database.AnnounceHandling
{
    internal class DeviceAnnounceHandler : AnnounceHandler
    {
        /// <summary>
        /// Both delegates are handed straight to the base AnnounceHandler, which uses them for
        /// sending requests and applying header details.
        /// </summary>
        internal DeviceAnnounceHandler(SendRequestDelegate sendRequestMethod, UpdateClientFromHeaderDetailsDelegate updateDeviceFromHeaderDetailsMethod) : base(sendRequestMethod, updateDeviceFromHeaderDetailsMethod)
        {

        }

        /// <summary>
        /// firmwareCompatible only gates the final auto-synchronise check. For example, a new
        /// device with auto download enabled gets a non-null id and a queued download, so the
        /// method returns true. Feature keys, versions and sync are then left untouched for this
        /// announce.
        /// </summary>
        public override void ProcessAnnounce(InboundCommsMessage message, bool firmwareCompatible)
        {
            ClientHeaderDetails header = new ClientHeaderDetails(message);

            // Non-null only when this announce created the device. An already known device, or any
            // failure during creation, gives null.
            int? deviceId =  CreateDeviceFromHeaderDetails(header, message);

            // A null id returns false at once, so known devices always continue to the full update
            // below.
            bool firmwareDownloaded = CreateFirmwareDownloadForAnnounce(message, deviceId);

            if (!firmwareDownloaded)
            {
                FeatureKeyHandler.UpdateFeatureKeys(message);

                UpdateExpansionUnits(message);

                // Lets the shared CheckStoredMessages fetch this device's stored requests by the
                // client's id.
                ListStoredRequestsDelegate listStoredRequestMethod = delegate(BusinessProcess.CommsRequest requestDomain, ICommsClient commsClient) 
                { return requestDomain.ListStoredRequestsByDevice(commsClient.Id); };

                CheckStoredMessages(message, listStoredRequestMethod);

                // Captured by the anonymous method below, so any change that method makes is
                // visible here once it has run, and it then decides the sync check.
                bool firmwareVersionChanged = false;
                UpdateClientVersionsDelegate updateClientMethod = delegate(Settings settings, InboundCommsMessage messageContainingVersion, ICommsClient commsClient)
                {
                    // Loader version first, then firmware. Only a firmware change sets the flag
                    // and sends the paired-user requests.
                    UpdateLoaderVersion(message, commsClient as BusinessModel.Device);
                    UpdateFirmwareVersion(message, commsClient as BusinessModel.Device, ref firmwareVersionChanged);

                    if (firmwareVersionChanged)
                    {
                        settings.GetUserDomain().SendPairedUserCommsRequestsByDevice(commsClient as BusinessModel.Device);
                    }
                };

                UpdateVersions(message, updateClientMethod);

                if (firmwareCompatible)
                {
                    // Receives the flag as set by the version update above.
                    CheckAutoSynchroniseRequired(message, firmwareVersionChanged);
                }
            }
        }
        
        /// <summary>
        /// Returns the new device id, or null when the MAC address is already known for this device
        /// type or when any step throws; the exception is logged. An unknown iDUCX is never
        /// created: its exception is caught below and yields null.
        /// </summary>
        private int? CreateDeviceFromHeaderDetails(ClientHeaderDetails headerDetails, InboundCommsMessage message)
        {
            try
            {
                using (Settings settings = new Settings())
                {
                    if (ClientHandler.LoadCommsClientByMacAddress(settings, headerDetails.DeviceType, headerDetails.MacAddress) == null)
                    {
                        if (headerDetails.DeviceType == DeviceType.IDUCX)
                        {
                            throw new VelrarixException(String.Format("Unexpected announcement from iDUCX device with mac address: {0}, not present in current iCB configuration", headerDetails.MacAddress)); 
                        }

                        BusinessProcess.Device device = settings.GetDeviceDomain();

                        BusinessModel.Device idevice = device.CreateDeviceOnAnnounce(headerDetails.DeviceType, headerDetails.MacAddress);

                        // Sets the IP mode on the in-memory model only; the Update below saves it.
                        this.UpdateIPMode(idevice, message);

                        // Marks a new device as out of sync; CheckAutoSynchroniseRequired reads
                        // this flag on the first announce.
                        idevice.OutOfSync = true;
                        // Saves the new device before the header details are applied; the second
                        // Update saves whatever UpdateClientFromHeaderDetails changed.
                        device.Update();

                        CommsHandlerLogger.Log.InfoFormat("Device with MAC Address {0} and IPAddress {1} has been created.", headerDetails.MacAddress, message.IPAddress);

                        this.UpdateClientFromHeaderDetails(settings, message, headerDetails, idevice);

                        device.Update();

                        return idevice.Id;
                    }
                }
            }
            catch (Exception ex)
            {
                CommsHandlerLogger.Log.Error(string.Format("Exception caught for {0} in CreateDeviceFromHeaderDetails", headerDetails.MacAddress), ex);
            }

            return null;
        }

        /// <summary>
        /// Returns true only if at least one firmware download request was created and sent for a
        /// device created by this announce. Exceptions are not caught here and reach
        /// ProcessAnnounce.
        /// </summary>
        private bool CreateFirmwareDownloadForAnnounce(InboundCommsMessage message, int? newDeviceId)
        {
            if (!newDeviceId.HasValue)
            {
                return false;
            }

            using (Settings settings = new Settings())
            {
                BusinessProcess.Device device = settings.GetDeviceDomain();
                BusinessProcess.Devices.Defaults.DeviceDefaultsDomain deviceDefaultsDomain = settings.GetDeviceDefaultsDomain();
                BusinessProcess.CommsRequest commsRequest = settings.GetCommsRequestDomain();

                BusinessModel.Devices.Defaults.FirmwareDefaultsModel firmwareModel = deviceDefaultsDomain.LoadFirmwareDefaults();

                BusinessModel.Device newDevice = device.LoadByID(newDeviceId.Value);
                
                // Needs both a file server address for the device type and auto download enabled
                // for its firmware file; otherwise the method returns false.
                int? fileServerAddressId = firmwareModel.GetFileServerAddressIDByDeviceType(newDevice.Type);
                if (fileServerAddressId.HasValue && BusinessModel.Devices.Defaults.FirmwareDefaultsModel.IsAutoFirmwareDownloadEnabled(newDevice.Type, firmwareModel.GetFilenameByDeviceType(newDevice.Type)))
                {
                    var fileServerModel = settings.GetFileServerDomain().LoadFileServerByAddress(fileServerAddressId.Value);
                    var fileServerAddressModel = fileServerModel.GetFileServerAddress(fileServerAddressId.Value);

                    var requestList = new System.Collections.Generic.List<BusinessModel.CommsRequest>();

                    // The domain raises CommsRequestAdded for each request it creates; collecting
                    // them here is how the new requests are found for sending.
                    commsRequest.CommsRequestAdded += delegate(object sender, CommsRequestEventArgs e) 
                    { 
                        requestList.Add(e.Request);
                    };

                    // FTP requests also carry the server credentials and the version the device
                    // reported. Other protocols take the address parsed by IPAddress.Parse, which
                    // throws FormatException for a non-IP string.
                    if (fileServerModel.Type == DeviceFileTransferProtocol.FTP)
                    {
                        commsRequest.CreateFirmwareDownloadRequest(
                            newDeviceId.Value,
                            fileServerAddressModel.Address,
                            fileServerModel.ServerPort, 
                            firmwareModel.GetFilenameByDeviceType(newDevice.Type),
                            fileServerModel.Username,
                            fileServerModel.Password,
                            InboundMessageHelper.GetValueFromHeaderElement(message, ElementNames.hSOFTWARE_VERSION));
                    }
                    else
                    {
                        commsRequest.CreateFirmwareDownloadRequest(
                            newDeviceId.Value, 
                            System.Net.IPAddress.Parse(fileServerAddressModel.Address), 
                            fileServerModel.ServerPort, 
                            firmwareModel.GetFilenameByDeviceType(newDevice.Type));
                    }

                    // Saves the new requests before they are sent; the second Update saves again
                    // after SendRequest.
                    commsRequest.Update();

                    foreach(BusinessModel.CommsRequest request in requestList)
                    {
                        SendRequest(request, newDevice, message);
                    }

                    commsRequest.Update();

                    // For example, one created request gives a Count of 1 and returns true, which
                    // skips ProcessAnnounce's remaining steps.
                    return requestList.Count > 0;
                }
            }

            return false;
        }

        /// <summary>
        /// The Static default is only a placeholder. If the header has no IP mode, the helper
        /// returns false and the device keeps its current mode. Changes the model only; callers
        /// save it.
        /// </summary>
        private void UpdateIPMode(BusinessModel.Device device, InboundCommsMessage message)
        {
            IPAllocationMode ipMode = IPAllocationMode.Static;
            if (InboundMessageHelper.GetIPModeFromMessageHeader(message, ref ipMode))
            {
                if (ipMode != device.IPMode)
                {
                    CommsHandlerLogger.Log.InfoFormat("IPMode on device {0} changed from {1} to {2}", device.Id, device.IPMode, ipMode);

                    device.IPMode = ipMode;
                } 
            }
        }

        /// <summary>
        /// Reloads the device by MAC in a fresh Settings scope, so it works on a separate instance
        /// from the one CreateDeviceFromHeaderDetails used.
        /// </summary>
        private void UpdateExpansionUnits(InboundCommsMessage message)
        {
            try
            {
                using (Settings settings = new Settings())
                {
                    string deviceMacAddress = message.Message.MacAddress;
                    BusinessProcess.Device device = settings.GetDeviceDomain();

                    BusinessModel.Device idevice = ClientHandler.LoadDeviceByMacAddress(settings, message);
                    if (idevice != null)
                    {
                        // Only ID808 and iDUCX devices have their expansion units compared; any
                        // other type is left unchanged.
                        if (idevice is ID808 || idevice is iDUCX)
                        {
                            bool expansionUnitSettingChanged = false;

                            // Each unit's type is compared with the type the message gives for
                            // that unit number. For example, if only unit 2 differs, it is logged
                            // and updated and Update runs once; if none differ, nothing is saved.
                            foreach (ExpansionUnit expansionUnit in device.ListExpansionUnitsForUpdate(idevice.Id))
                            {
                                ExpansionUnitType newUnitType = InboundMessageHelper.GetExpansionUnitTypeFromMessage(message, expansionUnit.UnitNumber);
                                if (expansionUnit.UnitType != newUnitType)
                                {
                                    CommsHandlerLogger.Log.InfoFormat("Expansion unit {0} for MAC Address {1} changed from {2} to {3}", expansionUnit.UnitNumber, deviceMacAddress, expansionUnit.UnitType, newUnitType);

                                    expansionUnitSettingChanged = true;
                                    expansionUnit.UnitType = newUnitType;
                                }
                            }

                            if (expansionUnitSettingChanged)
                            {
                                device.Update();
                            }
                        }
                    }
                }  
            }
            catch (Exception ex)
            {
                CommsHandlerLogger.Log.Error("Exception caught in UpdateExpansionUnits", ex);
            }
        }

        /// <summary>
        /// String.Compare is case-sensitive, so a version differing only in case counts as a
        /// change. Only ever sets the ref flag to true, never back to false, and leaves saving to
        /// the caller.
        /// </summary>
        private void UpdateFirmwareVersion(InboundCommsMessage message, BusinessModel.Device device, ref bool firmwareVersionChanged)
        {
            try
            {
                string newFirmwareVersion = InboundMessageHelper.GetValueFromHeaderElement(message, ElementNames.hSOFTWARE_VERSION);
                if (String.Compare(device.FirmwareVersion, newFirmwareVersion) != 0)
                {
                    CommsHandlerLogger.Log.InfoFormat("Firmware Version for MAC Address {0} changed from {1} to {2}", device.MacAddress, device.FirmwareVersion.Length == 0 ? "blank" : device.FirmwareVersion, newFirmwareVersion);

                    device.FirmwareVersion = newFirmwareVersion;
                    firmwareVersionChanged = true;
                }
            }
            catch (Exception ex)
            {
                CommsHandlerLogger.Log.Error("Exception caught in UpdateFirmwareVersion", ex);
            }
        }

        /// <summary>
        /// Only iSeriesDevice instances hold a loader version; any other device passes through
        /// unchanged.
        /// </summary>
        private static void UpdateLoaderVersion(InboundCommsMessage message, BusinessModel.Device device)
        {
            try
            {
                iSeriesDevice deviceWithLoader = device as iSeriesDevice;
                if (deviceWithLoader != null)
                {
                    string newLoaderVersion = InboundMessageHelper.GetValueFromHeaderElement(message, ElementNames.hLOADER_VERSION);
                    if (String.Compare(deviceWithLoader.LoaderVersion, newLoaderVersion) != 0)
                    {
                        CommsHandlerLogger.Log.InfoFormat("Firmware Loader Version for MAC Address {0} changed from {1} to {2}", deviceWithLoader.MacAddress, deviceWithLoader.LoaderVersion.Length == 0 ? "blank" : deviceWithLoader.LoaderVersion, newLoaderVersion);
                        deviceWithLoader.LoaderVersion = newLoaderVersion;
                    }
                }
            }
            catch (Exception ex)
            {
                CommsHandlerLogger.Log.Error("Exception caught in UpdateLoaderVersion", ex);
            }
        }

        /// <summary>
        /// Runs only for nGenDeskstation, IG330 and ID924 devices. A firmware change always
        /// resyncs. On a first announce, an out-of-sync flag from the header or the stored device
        /// resyncs first; after that come the ID924 auto logon and the seating check. Errors are
        /// logged and swallowed.
        /// </summary>
        private void CheckAutoSynchroniseRequired(InboundCommsMessage message, bool firmwareVersionChanged)
        {
            try
            {
                using (Settings settings = new Settings())
                {
                    var isDevice = ClientHandler.LoadDeviceByMacAddress(settings, message);
                    if (isDevice != null)
                    {
                        //only do this for certain devices
                        if (isDevice is nGenDeskstationDevice
                         || isDevice is IG330
                         || isDevice is ID924)
                        {
                            //if it is in privacy mode don't push IUCs out
                            if (isDevice is IG330 && (isDevice as IG330).ConfigurationMode == eiG330ConfigMode.DeviceWebPage) return;
                            
                            //if firmware version changed, resync
                            if (firmwareVersionChanged)
                            {
                                CommsHandlerLogger.Log.InfoFormat("AutoSyncing device {0} as firmware version changed", isDevice.MacAddress);
                                AutoSynchroniseCommsClient(message, settings, isDevice);
                            }
                            //or if a new announce
                            else if (InboundMessageHelper.IsFirstAnnounceMessage(message))
                            {

                                // Stays empty if the header lacks UI_CURRENT_USER_ID, which the
                                // ID924 branch below treats as no user logged on.
                                string currentUserId = String.Empty;
                                InboundMessageHelper.TryGetValueFromHeaderElement(message, "UI_CURRENT_USER_ID", ref currentUserId);

                                //...and it is already known to be out of sync
                                if (InboundMessageHelper.GetOutOfSyncFromMessageHeader(message) || isDevice.OutOfSync)
                                {
                                    CommsHandlerLogger.Log.InfoFormat("AutoSyncing device {0} as out of sync", isDevice.MacAddress);
                                    AutoSynchroniseCommsClient(message, settings, isDevice);

                                }
                                //...or if it is a thinclient and no user logged on to check if any user assigned
                                else if (isDevice is ID924 && currentUserId.Length == 0)
                                {
                                    // Reached only by an in-sync ID924 with no current user; an
                                    // ID924 that has a user falls through to the seating check
                                    // instead.
                                    AutoLogonThinCommsClient(message, settings, isDevice);
                                }
                                //...or if it is a deskstation and the user is supposedly logged on but is not seated
                                else if ((isDevice is nGenDeskstationDevice || isDevice is ID924) && !InboundMessageHelper.HasCorrectSeatingDetails(message, isDevice))
                                {
                                    CommsHandlerLogger.Log.InfoFormat("AutoSyncing device {0} as incorrect user seated", isDevice.MacAddress);

                                    AutoSynchroniseCommsClient(message, settings, isDevice);

                                }

                            }
                        }
                    }
                }                
            }
            catch (Exception ex)
            {
                CommsHandlerLogger.Log.Error("Exception caught in CheckAutoSynchroniseRequired", ex);
            }
        }
    }
}
