/*
 * Handles the events that device business models raise, and drives device synchronisation and
 * sub-voice-service allocation for the Device business process. The wiring methods attach handlers
 * to a loaded device and its recording streams. Those handlers then answer load-on-demand requests
 * (users, LAN channels, WAN links, voice services, test tones, recording streams) through data
 * access and other domains, or turn device changes into comms requests, gateway switch-offs and
 * WAN gateway updates. Synchronisation clears a device's OutOfSyncNoReset flag, queues comms
 * requests and puts the flag back if queuing throws. Voice service add, update and removal fan out
 * over channel groups, LAN channels, SbRtp channels and per-device sub-voice-service allocations
 * in a fixed order. The transaction overrides pass the shared unit-of-work steps to the device
 * data-access object.
 */
using System;
using System.Data.Common;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Velrarix.CMS.Common.Comms;
using Velrarix.CMS.Common.Exceptions;


using Velrarix.CMS.DataAccess.Models;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.DevicePolicies;
using Velrarix.CMS.BusinessModel.NetworkServices;
using Velrarix.CMS.BusinessModel.UserDevicePreferences;
using Velrarix.CMS.Business.DataAccess;
using DeviceRecordingStream = Velrarix.CMS.BusinessModel.DeviceRecordingStream;

namespace Velrarix.CMS.BusinessProcess
{
    public partial class Device : BusinessProcessUpdater, ICommsClientDomain
    {
        /// <summary>
        /// Gives each recording stream to the file builder so that stream updates reach it; an
        /// empty sequence does nothing.
        /// </summary>
        private void WireUpDeviceRecordingStreamsUpdateEvents(IEnumerable<DeviceRecordingStream> deviceRecordingStreams)
        {
            foreach (DeviceRecordingStream stream in deviceRecordingStreams)
            {
                Domains.FileBuilder.WireUpDeviceRecordingStreamUpdater(stream);
            }
        }

        /// <summary>
        /// Subscribes to the six events every device exposes, then to further events only where a
        /// cast shows the device supports them. Each call adds the handlers again, so wiring the
        /// same device twice makes each handler run twice per event.
        /// </summary>
        private void WireUpDeviceEvents(BusinessModel.Device device)
        {
            device.FeatureKeyUpdate += new EventHandler<FeatureKeyUpdateEventArgs>(Device_FeatureKeyUpdate);
            device.FKUpdate += new EventHandler<FKUpdateEventArgs>(Device_FKUpdate);
            device.ResendGatewaySettings += new EventHandler<EventArgs>(device_ResendGatewaySettingsHandler);
            device.SendAllChannelSettings += new EventHandler<EventArgs>(device_SendAllChannelSettingsHandler);
            device.UsePublicAddressUpdate += new EventHandler<EventArgs>(device_UsePublicAddressUpdate);
            device.PublicAddressUpdate += new EventHandler<EventArgs>(device_PublicAddressUpdate);

            // IG330
            IG330 IG330Device = device as IG330;
            if (IG330Device != null)
            {
                // An IG330 with no redundancy updater simply gets no redundancy handler.
                IDeviceRedundancyUpdater redundancyUpdater = IG330Device.Redundancy;
                if (redundancyUpdater != null)
                {
                    redundancyUpdater.DeviceRedundancyUpdate += new EventHandler<DeviceUpdateEventArgs>(device_RedundancyUpdate);
                }
            }

            IDeviceNetworkServiceUpdater devNetUpdater = device as IDeviceNetworkServiceUpdater;
            if (devNetUpdater != null)
            {
                devNetUpdater.DeviceNetworkServiceUpdateValidation += new EventHandler<DeviceNetworkServiceUpdateEventArgs>(device_DeviceNetworkServiceUpdateValidation);
            }

            // Recording
            IDeviceRecordingPolicyUpdater recordingPolicyUpdater = device as IDeviceRecordingPolicyUpdater;
            if (recordingPolicyUpdater != null)
            {
                // Recording policy changes are not acted on here; the handler only records the
                // device id in the tracker for later processing.
                recordingPolicyUpdater.RecordingPolicyUpdate += new EventHandler<DeviceRecordingPolicyUpdateEventArgs>(device_RecordingPolicyUpdate);
            }
        }

        /// <summary>
        /// Fills the event's list with the seated user's settings for this device. A sender that is
        /// not a Device leaves the list untouched.
        /// </summary>
        private void device_AccessUserDeviceSetttings(object sender, UserDeviceSettingsEventArgs e)
        {
            BusinessModel.Device device = sender as BusinessModel.Device;
            if (device != null)
            {
                Int32 seatedUserId = device.SeatedUserId;
                // A SeatedUserId of 0 means nobody is seated, so there are no per-user settings to
                // load and the request fails with an exception rather than returning an empty
                // list.
                if (seatedUserId == 0)
                {
                    throw new VelrarixException("Failed to access user device settings - no seated user");
                }
                BusinessModel.UserDevicePreferences.UserDeviceSettings userDeviceSettings = Domains.UserDeviceSettings.GetUserDeviceSettings(seatedUserId, device.Id);
                // The list is cleared first so the caller always receives exactly one settings
                // entry, whatever the list held before.
                e.UserDeviceSettings.Clear();
                e.UserDeviceSettings.Add(userDeviceSettings);
            }
        }

        private void device_AccessUser(Object sender, UserEventArgs e)
        {
            BusinessModel.Device device = sender as BusinessModel.Device;
            if (device != null)
            {
                // The user is looked up by device id, so the result depends on who is recorded
                // against the device in the store, not on the device object's own fields.
                e.User = Domains.User.LoadUserByDeviceID(device.Id);
            }
        }

        /// <summary>
        /// Appends to the event's list without clearing it, and wires each channel's events before
        /// handing it back, so any channel returned here already reports its own changes.
        /// </summary>
        private void device_AccessLanChannels(Object sender, LanDeviceChannelsEventArgs e)
        {
            foreach (LanDeviceChannel lanDeviceChannel in DeviceDA.ListLanChannelsByDevice(e.DeviceId))
            {
                e.LanChannels.Add(lanDeviceChannel);
                WireUpLanChannelEvents(lanDeviceChannel);
            }
        }

        private void device_AccessWanLink(Object sender, WanLinkEventArgs e)
        {
            // Uses the id and device type carried in the event arguments, not the sender, so it
            // works whatever object raised the event.
            e.DeviceWanLink = LoadWanLink(e.Id, e.DeviceType);
        }

        /// <summary>
        /// Both address-related events take the same path: any change to whether or which public
        /// address is used makes the connected WAN gateways get updated from this device.
        /// </summary>
        private void device_UsePublicAddressUpdate(Object sender, EventArgs e)
        {
            if (sender is BusinessModel.Device)
            {
                UpdateConnectedWanGateways(sender as BusinessModel.Device);
            }
        }

        private void device_PublicAddressUpdate(Object sender, EventArgs e)
        {
            if (sender is BusinessModel.Device)
            {
                UpdateConnectedWanGateways(sender as BusinessModel.Device);
            }
        }

        private void device_RedundancyUpdate(Object sender, DeviceUpdateEventArgs e)
        {
            // Only the two WAN address tags matter; every other redundancy tag is ignored. The
            // device is reloaded by id from the event, not taken from the sender, before its
            // connected WAN gateways are updated.
            switch (e.Tag)
            {
                case "WAN_IP_ADDRESS":
                case "WAN_IP6_ADDRESS":
                    {
                        BusinessModel.Device device = LoadByID(e.DeviceId);
                        UpdateConnectedWanGateways(device);
                        break;
                    }
                default:
                    { break; }
            }
        }

        private void device_LanChannelUpdate(Object sender, LanChannelUpdateEventArgs e)
        {
            if (sender is BusinessModel.Device)
            {
                // A VoiceServiceId of -1 asks for the channel to be removed; any other value
                // assigns that voice service to the given channel number.
                if (e.VoiceServiceId == -1)
                {
                    RemoveLanChannel(sender as BusinessModel.Device, e.ChannelNumber);
                }
                else
                {
                    LanDeviceChannel updatedChannel = AssignLanChannel((sender as BusinessModel.Device).Id, e.ChannelNumber, e.VoiceServiceId);
                    if (updatedChannel == null)
                    {
                        // When assignment returns null, the handler reports failure back to the
                        // raising device by setting ChannelNumber to -1 in the shared event
                        // arguments.
                        e.ChannelNumber = -1;
                    }
                }
            }
        }

        private void device_ReassignWanChannelUpdate(Object sender, ReassignWanChannelEventArgs e)
        {
            if (sender is BusinessModel.Device)
            {
                // Swaps the two WAN channels named in the event on the sending device; non-Device
                // senders are ignored.
                WanManager.SwapWANConnections(sender as BusinessModel.Device, e.WanChannel1, e.WanChannel2);
            }
        }

        private void device_SwitchOffGatewayUpdate(Object sender, EventArgs e)
        {
            // Only devices that can act as gateways are switched off; the LAN channel check below
            // is made separately.
            I_iSeriesGatewayCapable gatewayedDevice = sender as I_iSeriesGatewayCapable;
            if (gatewayedDevice != null)
            {
                SwitchOffGateway(sender as I_iSeriesGatewayCapable);
            }
            // The LAN channels are cleared only for an IG124 whose LAN mixer is in use, after
            // its gateway has been switched off.
            BusinessModel.Device device = sender as BusinessModel.Device;
            if (device != null &&
                device.Type == DeviceType.IG124 &&
                gatewayedDevice.LanMixerMode != eVoiceServiceMode.Off)
            {
                RemoveLanChannels(device, true);
            }
        }

        private void device_ClearedWanLinkHandler(Object sender, EventArgs e)
        {
            // The sender is passed as an IG124, so for any other sender type RememberGateway
            // receives null.
            RememberGateway(sender as IG124);
        }

        private void device_ResendGatewaySettingsHandler(Object sender, EventArgs e)
        {
            // Both resend handlers only queue requests through the request builder; they change no
            // stored device state themselves.
            Domains.RequestBuilder.SendAnalogueSettings(sender as BusinessModel.Device);
        }

        private void device_SendAllChannelSettingsHandler(Object sender, EventArgs e)
        {
            Domains.RequestBuilder.SendAllChannelSettings(sender as BusinessModel.Device);
        }

        #region The Device BusinessProcess is the parent in handling Sub-VoiceService access events

        /// <summary>
        /// Any failure while loading the parent voice service is swallowed and reported as a null
        /// VoiceService, so the caller must handle null rather than catch an exception.
        /// </summary>
        private void channel_AccessVoiceService(Object sender, SubVoiceServiceEventArgs e)
        {
            try
            {
                e.VoiceService = Domains.VoiceService.LoadVoiceServiceBySubVoiceService(e.Id);
            }
            catch
            {
                e.VoiceService = null;
            }
        }

        /// <summary>
        /// Returns null when the device has no region or when any step fails, including the device
        /// load. A device in region 5 asking for sub-voice-service 12 gets the region voice service
        /// for (5, 12).
        /// </summary>
        private void channel_AccessRegionVoiceService(Object sender, DeviceRegionVoiceServiceEventArgs e)
        {
            try
            {
                BusinessModel.Device device = LoadByID(e.DeviceId);
                if (device.RegionId.HasValue)
                {
                    e.RegionVoiceService = Domains.RegionVoiceService.LoadRegionVoiceService(device.RegionId.Value, e.SubVoiceServiceId);
                }
                else
                {
                    e.RegionVoiceService = null;
                }
            }
            catch
            {
                e.RegionVoiceService = null;
            }
        }

        #endregion

        private void iseries_AccessRtpTestTones(Object sender, TestTonesEventArgs e)
        {
            // Loaded test tones are wired to the comms request builder before the event returns
            // them, so the caller can send tone changes at once.
            e.TestTones = DeviceDA.LoadRtpTestTones(e.DeviceId);
            WireUpCommsRequestBuilder(e.TestTones);
        }
        private void iseries_AccessAnalogueTestTones(Object sender, TestTonesEventArgs e)
        {
            e.TestTones = DeviceDA.LoadAnalogueTestTones(e.DeviceId);
            WireUpCommsRequestBuilder(e.TestTones);
        }

        private void nGenDeskstation_AccessDeviceRecordingStreams(Object sender, AccessDeviceRecordingStreamsEventArgs e)
        {
            // The streams come keyed by byte, which the caller receives unchanged as the event's
            // RecordingStreams.
            Dictionary<byte, DeviceRecordingStream> deviceRecordingStream = LoadDeviceRecordingStreams(e.DeviceId);
            e.RecordingStreams = deviceRecordingStream;
        }

        private void device_DeviceNetworkServiceUpdateValidation(Object sender, DeviceNetworkServiceUpdateEventArgs e)
        {
            // Validation happens only when a network service is being set; clearing it (a null id)
            // is not checked. The called method is expected to throw if the address is not
            // configured, which cancels the update.
            if (e.NetworkServiceId != null)
            {
                Domains.NetworkServices.EnsureNetworkServiceAddressConfigured(e.Type, e.NetworkServiceId.Value);
            }
        }

        private void device_RecordingPolicyUpdate(Object sender, DeviceRecordingPolicyUpdateEventArgs e)
        {
            // The id is only collected here; the tracker is read elsewhere to act on recording
            // policy changes.
            _deviceRecordingPolicyChangedTracker.Add(e.DeviceId);
        }

        /// <summary>
        /// Used for bulk changes: every device in the collection is marked as having a changed
        /// recording policy, exactly as the per-device event would mark it.
        /// </summary>
        internal void collection_RecordingPolicyUpdate(ReadOnlyCollection<DeviceLite> devices)
        {
            foreach(DeviceLite device in devices)
            {
                _deviceRecordingPolicyChangedTracker.Add(device.Id);
            }
        }

        /// <summary>
        /// Returns true only when an iSeries device with this MAC address exists and its feature
        /// key differs from the one given. Unknown MAC addresses, non-iSeries devices and an
        /// unchanged key return false and do not call Update.
        /// </summary>
        public bool UpdateFeatureKey(String macAddress, String fk)
        {
            bool result = false;

            BusinessModel.Device device = LoadByMacAddress(macAddress);
            if (device != null)
            {
                iSeriesDevice isDevice = device as iSeriesDevice;
                if (isDevice != null && isDevice.FeatureKey != fk)
                {
                    isDevice.FeatureKey= fk;
                    Update();
                    result = true;
                }
            }

            return result;
        }

        private void Device_FeatureKeyUpdate(Object sender, FeatureKeyUpdateEventArgs e)
        {
            // Each feature key change queues a comms request carrying the new key for that device.
            Domains.CommsRequest.CreateFeatureKeyRequest(e.DeviceId, e.NewFeatureKey);
        }

        private void Device_FKUpdate(Object sender, FKUpdateEventArgs e)
        {
            I_iSeriesGatewayCapable gatewayedDevice = sender as I_iSeriesGatewayCapable;
            if (gatewayedDevice != null)
            {
                // Hoot, ringdown and one-channel feature changes need no gateway adjustment and
                // fall through with no action.
                switch (e.Type)
                {
                    case FKUpdateType.FKHoot:
                    case FKUpdateType.FKRingdown:
                    case FKUpdateType.FKOneChannel:
                        break;

                    case FKUpdateType.FKIPGateway:
                        {
                            // Turning the IP gateway feature off puts any non-default gateway mode
                            // back to the default. For an IG124 in Relay mode that means
                            // OneVoiceServiceFiveSitesMesh; for other devices it means Off.
                            if (!e.NewValue && gatewayedDevice.GatewayMode != GetDefaultGatewayMode(gatewayedDevice))
                            {
                                gatewayedDevice.GatewayMode = GetDefaultGatewayMode(gatewayedDevice);
                            }

                            break;
                        }
                    case FKUpdateType.FKIPRelay:
                        {
                            // Turning the relay feature off only matters when the device is
                            // actually relaying; other modes are left alone.
                            if (!e.NewValue && gatewayedDevice.GatewayMode == GatewayMode.Relay)
                            {
                                gatewayedDevice.GatewayMode = GetDefaultGatewayMode(gatewayedDevice);
                            }

                            break;
                        }
                    case FKUpdateType.FKG723:
                        {
                            // Without the G723 feature the gateway can no longer transmit G723, so
                            // a gateway configured to transmit G723 is switched off entirely.
                            // Other codecs keep running.
                            if (!e.NewValue)
                            {
                                MediaRtpGateway gateway = Domains.DevicePolicies.LoadMediaRtpGateway(gatewayedDevice.MediaRtpGatewayId);
                                if (gateway.TransmitAudioCodec == AudioCodingMode.G723)
                                {
                                    SwitchOffGateway(gatewayedDevice);
                                }
                            }
                            break;
                        }
                    default:
                        { break; }
                }
            }
        }

        private static Velrarix.CMS.BusinessModel.GatewayMode GetDefaultGatewayMode(I_iSeriesGatewayCapable device)
        {
            // IG124 devices never default to Off; every other gateway-capable device does.
            return (device is IG124) ? GatewayMode.OneVoiceServiceFiveSitesMesh : GatewayMode.Off;
        }


        /// <summary>
        /// Updates the sync state of a device for a device config update.
        /// - Always resets device configuration.
        /// </summary>
        public void SynchroniseDeviceForCommsAction(Int32 deviceId)
        {
            // Out-of-service devices are skipped silently, and an unknown id does nothing.
            BusinessModel.Device device = LoadByID(deviceId);
            if (device != null)
            {
                if (device.OutOfService)
                {
                    return;
                }
                else if (device.Type == DeviceType.ID924)
                {
                    // An ID924 is synchronised together with the deskstation its seat map points
                    // to. The deskstation is synchronised first, then the ID924 itself.
                    UserDeviceSeatMap map = Domains.User.GetUserDeviceSeatMapByDevice(deviceId, false);
                    if (map != null && map.DeskstationDeviceId != null)
                    {
                        BusinessModel.Device deskstation = LoadByID(map.DeskstationDeviceId.Value);
                        SynchroniseDevice(deskstation);
                    }
                }
                SynchroniseDevice(device);
            }
        }

        /// <summary>
        /// Updates the sync state of a device for a configuration update without device reset.
        /// </summary>
        public void SynchroniseDeviceWithoutReset(Int32 deviceId)
        {
            BusinessModel.Device device = LoadByID(deviceId);

            // The flag is cleared and saved before requests are queued. If queuing throws, the
            // saved value is written back so the device is picked up again by the background pass.
            bool outOfSyncNoReset = device.OutOfSyncNoReset;
            ClearOutOfSyncNoResetAndUpdate(device);

            try
            {
                Domains.CommsRequest.CreatePartialProfileDownloadRequest(device);
                // Update persists the queued partial profile download; a failure here also
                // restores the flag before the exception is rethrown.
                Update();
            }
            catch (Exception)
            {
                RevertOutOfSyncNoResetAndUpdate(device, outOfSyncNoReset);
                throw;
            }
        }

        private void SynchroniseDevice(BusinessModel.Device device)
        {
            if (device == null)
            {
                return;
            }

            // The request order matters to the device. A seated deskstation is logged off for
            // sync, gets its profile and is logged back on with a profile marker. An unseated one
            // is only logged off and sent its profile.
            var commsRequests = Domains.CommsRequest;

            bool outOfSyncNoReset = device.OutOfSyncNoReset;
            ClearOutOfSyncNoResetAndUpdate(device);

            try
            {
                // Device types other than deskstations, ID924, iSeries and IG330 get no requests,
                // but their OutOfSyncNoReset flag has still been cleared above.
                if ((device is nGenDeskstationDevice) || (device is ID924))
                {
                    if (device.SeatedUserId > 0)
                    {
                        commsRequests.CreateLogOffSyncRequest(device);
                        commsRequests.CreateProfileDownloadRequest(device);
                        commsRequests.CreateLogOnRequest(device, "<M_PROFILE />");
                    }
                    else
                    {
                        commsRequests.CreateLogOffRequest(device);
                        commsRequests.CreateProfileDownloadRequest(device);
                    }
                    Update();
                }
                else if ((device is iSeriesDevice) || (device is IG330))
                {
                    commsRequests.CreateProfileDownloadRequest(device);
                    Update();
                }
            }
            catch (Exception)
            {
                RevertOutOfSyncNoResetAndUpdate(device, outOfSyncNoReset);
                throw;
            }
        }

        /// <summary>
        /// Deskstation, ID924 and IG330 devices are only flagged out of sync when synchroniseDevice
        /// is false. Every other case, including those types with synchroniseDevice true, queues a
        /// DeviceSync comms action for this one device id.
        /// </summary>
        internal void PerformSynchronisation(BusinessModel.Device device, bool synchroniseDevice)
        {
            // Handle deskstation, IG33O devices here if the logged have been lost
            // otherwise put in an action to deal with the synchronisation.
            if ((device is nGenDeskstationDevice || device is ID924 || device is IG330) && !synchroniseDevice)
            {
                SetDeviceOutOfSyncStatus(device, true);
                Update();
            }
            else
            {
                Domains.CommsAction.CreateSyncDeviceCommsAction(CommsActionType.DeviceSync, new int[] { device.Id });
            }
        }

        /// <summary>
        /// Saves only when the flag was set, so an already clear device causes no extra Update.
        /// </summary>
        internal void ClearOutOfSyncNoResetAndUpdate(BusinessModel.Device device)
        {
            if (device.OutOfSyncNoReset)
            {
                device.OutOfSyncNoReset = false;
                Update();
            }
        }
            
        /// <summary>
        /// Takes the value captured before clearing: passing false does nothing, passing true sets
        /// the flag again and saves.
        /// </summary>
        internal void RevertOutOfSyncNoResetAndUpdate(BusinessModel.Device device, bool isOutOfSyncNoReset)
        {
            if (isOutOfSyncNoReset)
            {
                device.OutOfSyncNoReset = true;
                Update(); 
            }
        }

        public ReadOnlyCollection<int> ListIdsByOutOfSyncNoReset()
        {
            return DeviceDA.ListIdsByOutOfSyncNoReset();
        }

        /// <summary>
        /// Logs only when at least one device is flagged. A device that throws stops the loop, and
        /// its exception propagates; devices already handled stay synchronised.
        /// </summary>
        public void BackgroundSynchroniseAllDevices()
        {
            ReadOnlyCollection<int> deviceIds = ListIdsByOutOfSyncNoReset();

            if (deviceIds.Count > 0)
            {
                Common.CMSBusinessLogger.Log.InfoFormat("Started background synchronisation for {0} device(s).", deviceIds.Count);

                foreach (int deviceId in deviceIds)
                {
                    SynchroniseDeviceWithoutReset(deviceId);
                }

                Common.CMSBusinessLogger.Log.InfoFormat("Finished background synchronisation for {0} device(s).", deviceIds.Count);
            }
        }

        /// <summary>
        /// Clearing the out-of-sync flag always takes effect. Setting it takes effect only for a
        /// device that has been contacted, so a device never seen on the network is not marked out
        /// of sync.
        /// </summary>
        private void SetDeviceOutOfSyncStatus(BusinessModel.Device device, bool outOfSync)
        {
            if (outOfSync == false)
            {
                device.OutOfSync = outOfSync;
            }

            // If the device hasn't been contacted, there is no need to determine if it is out of sync, wait for a lan registration.
            if (device.HasBeenContacted == true)
            {
                if (outOfSync == true)
                {
                    device.OutOfSync = outOfSync;
                    // to make sure that we don't override the OutOfSync flag (which may be incorrect) let's not set it to false!!
                }
            }
        }


        public void SynchroniseDeviceIfOutOfSync(Int32 deviceId)
        {
            BusinessModel.Device device = LoadByID(deviceId);
            // Nothing is queued for a device that is already in sync.
            if (device.OutOfSync)
            {
                SynchroniseDevice(device);
            }
        }

        /// <summary>
        /// Adds a Sub-VoiceService to a device and creates a CCT file for it
        /// This is irrelevant for iSeries devices and will throw an exception in this case
        /// </summary>
        public void AddDeviceSubVoiceServiceAllocation(BusinessModel.Device device, Int32 voiceServiceId, Boolean updateChannelsFile)
        {
            // iSeries devices are rejected with an exception. For others the channels file is
            // rebuilt, when asked, before the allocation row is added, and no support check is
            // made here.
            if (device is iSeriesDevice)
            {
                throw new BadLogicException("Do not use sub voice service allocation for iSeries devices.");
            }
            else
            {
                if (updateChannelsFile)
                {
                    Domains.FileBuilder.OnDeviceSubVoiceServiceAllocationUpdate(device, voiceServiceId);
                }
                DeviceDA.AddDeviceSubVoiceServiceAllocation(device, voiceServiceId);
            }
        }

        /// <summary>
        /// Unlike the device overload, this one silently skips users without a seated deskstation
        /// and iSeries devices. It also adds the allocation only when the voice service type is
        /// supported by the device.
        /// </summary>
        public void AddDeviceSubVoiceServiceAllocation(BusinessModel.User user, Int32 voiceServiceId, Boolean updateChannelsFile)
        {
            BusinessModel.Device device = user.SeatedDeskstationDevice;
            if (device == null)
            {
                return;
            }
            if (device is iSeriesDevice)
            {
                return;
            }

            if (IsVoiceServiceSupportedByNoniSeriesDevice(device, voiceServiceId))
            {
                AddDeviceSubVoiceServiceAllocation(device, voiceServiceId, updateChannelsFile);
            }
        }

        /// <summary>
        /// Removes a Sub-VoiceService association from a device. 
        /// If the channels file is not updated, a reboot will be required to take effect
        /// </summary>
        public void RemoveDeviceSubVoiceServiceAllocation(BusinessModel.Device device, Int32 voiceServiceId, Boolean updateChannelsFile)
        {
            // The allocation is removed before the channels file is rebuilt, the reverse of the
            // add order, and no device type check is made.
            DeviceDA.RemoveDeviceSubVoiceServiceAllocation(device, voiceServiceId);
            if (updateChannelsFile)
            {
                Domains.FileBuilder.OnDeviceSubVoiceServiceAllocationUpdate(device, voiceServiceId);
            }
        }

        /// <summary>
        /// Does nothing for users with no seated deskstation or with an iSeries device seated.
        /// </summary>
        public void RemoveDeviceSubVoiceServiceAllocation(BusinessModel.User user, Int32 voiceServiceId, Boolean updateChannelsFile)
        {
            BusinessModel.Device device = user.SeatedDeskstationDevice;
            if (device == null)
            {
                return;
            }
            if (device is iSeriesDevice)
            {
                return;
            }
            RemoveDeviceSubVoiceServiceAllocation(device, voiceServiceId, updateChannelsFile);  
        }

        /// <summary>
        /// Removes all Sub-VoiceService associations from a device. This will invalidate the CCT file, 
        /// so a device reboot is required after calling this method. This is irrelevant for iSeries devices and will throw an exception in this case
        /// </summary>
        public void RemoveDeviceSubVoiceServiceAllocations(BusinessModel.Device device)
        {
            // Removes every allocation in one data-access call, rejecting iSeries devices as the
            // add path does.
            if (device is iSeriesDevice)
            {
                throw new BadLogicException("Do not use sub voice service allocation for iSeries devices.");
            }
            else
            {
                DeviceDA.RemoveDeviceSubVoiceServiceAllocations(device);
            }
        }

        private void RemoveDeviceSubVoiceServiceAllocations(Int32 voiceServiceId, Int32 regionId, Boolean updateChannelsFile)
        {
            ReadOnlyCollection<BusinessModel.Device> devices = DeviceDA.ListByVoiceServiceAllocationAndRegion(voiceServiceId, regionId);

            // Since voice services are no longer Ids, we need to apply load-on-demand at the moment of removal/update/change
            foreach (BusinessModel.Device device in devices)
            {
                // Devices from this list get their load-on-demand handlers wired before use,
                // because the removal may need data loaded on demand.
                WireUpLoadOnDemandEvents(device);
                RemoveDeviceSubVoiceServiceAllocation(device, voiceServiceId, updateChannelsFile);
            }
        }

        // Reallocate Device Sub-VoiceServices for Region and Sub-VoiceService
        private void ReallocateDeviceSubVoiceServiceAllocations(Int32 voiceServiceId, Int32 subVoiceServiceId, Int32 regionId)
        {
            // Moves each device still allocated the removed sub-voice-service onto the voice
            // service, then rebuilds that device's channels file.
            ReadOnlyCollection<BusinessModel.Device> devices = DeviceDA.ListBySubVoiceServiceAllocation(subVoiceServiceId, regionId);
            foreach (BusinessModel.Device device in devices)
            {
                WireUpLoadOnDemandEvents(device);
                DeviceDA.ReallocateDeviceSubVoiceServiceAllocation(device, voiceServiceId);
                Domains.FileBuilder.OnDeviceSubVoiceServiceAllocationUpdate(device, voiceServiceId);
            }
        }

        // Reallocate Device Sub-VoiceServices for Region and Voice Service
        private void ReallocateDeviceSubVoiceServiceAllocations(Int32 voiceServiceId, Int32 regionId)
        {
            // Only devices in the region that are seated are considered. Each must be non-iSeries,
            // have a seated user with permission, not already hold an allocation and support the
            // voice service type before an allocation is added with the channels file rebuilt.
            ReadOnlyCollection<BusinessModel.Device> devices = DeviceDA.ListBySeatedAndRegion(regionId);
            foreach (BusinessModel.Device device in devices)
            {
                // Wiring happens before any skip test, so even skipped devices have their handlers
                // attached.
                WireUpLoadOnDemandEvents(device);

                if (device is iSeriesDevice)
                {
                    continue;
                }
                if (!DoesSeatedUserHavePermissionToVoiceService(device, voiceServiceId))
                {
                    continue;
                }
                // Check if it's already allocated
                int? subVoiceServiceId = DeviceDA.LoadDeviceSubVoiceServiceAllocation(device, voiceServiceId);
                if (subVoiceServiceId != null)
                {
                    continue;
                }
                // Check that the vs type supports the device
                if (!IsVoiceServiceSupportedByNoniSeriesDevice(device, voiceServiceId))
                {
                    continue;
                }
                AddDeviceSubVoiceServiceAllocation(device, voiceServiceId, true);
            }
        }

        private Boolean DoesSeatedUserHavePermissionToVoiceService(BusinessModel.Device device, Int32 voiceServiceId)
        {
            Boolean hasPermission = false;
            // A device with no seated user never gets permission. A permission of anything other
            // than Deny counts as allowed.
            if (device.HasSeatedUser)
            {
                // Check if the user can access the vs
                hasPermission = Domains.Permissions.CheckVoiceServicePermissionForUser(voiceServiceId, device.SeatedUserId) != eVoiceServicePermission.Deny;
            }
            return hasPermission;
        }

        /// <summary>
        /// Every iSeries device supports the voice service except ID100 and IG114, which support it
        /// only in hoot mode.
        /// </summary>
        private Boolean IsVoiceServiceSupportedByiSeriesDevice(iSeriesDevice iSeriesDevice, Int32 voiceServiceId)
        {
            return !((iSeriesDevice is ID100) || (iSeriesDevice is IG114)) || VoiceService.IsHootMode(Domains.VoiceService.LoadVoiceService(voiceServiceId).Mode);
        }

        /// <summary>
        /// The only device and mode pair rejected is an ID712 with a ringdown voice service; every
        /// other combination is allowed.
        /// </summary>
        private Boolean IsVoiceServiceSupportedByNoniSeriesDevice(BusinessModel.Device device, Int32 voiceServiceId)
        {
            BusinessModel.VoiceService vs = Domains.VoiceService.LoadVoiceService(voiceServiceId);
            if (device is ID712 && VoiceService.IsRingdownMode(vs.Mode))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Handle the deletion of a Sub-VoiceService for a Region. This will ensure
        /// the VoiceService is removed from assigned devices and LAN channel, and that
        /// any deleted Sub-VoiceServices are handled.
        /// </summary>
        public void RemoveSubVoiceService(Int32 voiceServiceId, Int32 subVoiceServiceId, Int32 regionId)
        {
            // Remove voice service for all devices - no need to re-create channels file here,
            // as that is handled for the voice service inside the above method
            DeviceDA.RemoveSubVoiceServiceForAllocation(voiceServiceId, regionId, subVoiceServiceId);

            // Remove Legacy-LAN channel allocations
            List<KeyValuePair<BusinessModel.Device, Int32>> channelsToReassign = GetLanChannelsForReassign(subVoiceServiceId, regionId);
            // The channel list is collected before the channels are removed, so the same device
            // and channel pairs can be reassigned to the parent voice service afterwards.
            foreach (KeyValuePair<BusinessModel.Device, Int32> channel in channelsToReassign)
            {
                RemoveLanChannel(channel.Key, channel.Value);
            }
            ReassignLanChannels(voiceServiceId, channelsToReassign);

            // Reallocate Sub-VoiceService and Device-Sub-VoiceService allocations
            ReallocateSbRtpChannelSubVoiceServiceAllocations(voiceServiceId, regionId, subVoiceServiceId);
            ReallocateDeviceSubVoiceServiceAllocations(voiceServiceId, subVoiceServiceId, regionId);
        }

        /// <summary>
        /// Same steps as the single version, run for three sub-voice-services at once; the region
        /// id comes before the sub-voice-service ids here, unlike the single-id overload.
        /// </summary>
        public void RemoveSubVoiceService(Int32 voiceServiceId, Int32 regionId, Int32 subVoiceServiceId1, Int32 subVoiceServiceId2, Int32 subVoiceServiceId3)
        {
            // Remove voice service for all devices - no need to re-create channels file here,
            // as that is handled for the voice service inside the above method
            DeviceDA.RemoveSubVoiceServiceForAllocation(voiceServiceId, regionId, subVoiceServiceId1);
            DeviceDA.RemoveSubVoiceServiceForAllocation(voiceServiceId, regionId, subVoiceServiceId2);
            DeviceDA.RemoveSubVoiceServiceForAllocation(voiceServiceId, regionId, subVoiceServiceId3);
            
            // Remove Legacy-LAN channel allocations
            List<KeyValuePair<BusinessModel.Device, Int32>> channelsToReassign = GetLanChannelsForReassign(subVoiceServiceId1, regionId);
            // LAN channels for all three ids are gathered into one list, then removed and
            // reassigned in a single pass.
            channelsToReassign.AddRange(GetLanChannelsForReassign(subVoiceServiceId2, regionId));
            channelsToReassign.AddRange(GetLanChannelsForReassign(subVoiceServiceId3, regionId));
            foreach (KeyValuePair<BusinessModel.Device, int> channel in channelsToReassign)
            {
                RemoveLanChannel(channel.Key, channel.Value);
            }
            ReassignLanChannels(voiceServiceId, channelsToReassign);

            // Reallocate Sub-VoiceService and Device-Sub-VoiceService allocations
            ReallocateSbRtpChannelSubVoiceServiceAllocations(voiceServiceId, regionId, subVoiceServiceId1, subVoiceServiceId2, subVoiceServiceId3);
            ReallocateDeviceSubVoiceServiceAllocations(voiceServiceId, subVoiceServiceId1, regionId);
            ReallocateDeviceSubVoiceServiceAllocations(voiceServiceId, subVoiceServiceId2, regionId);
            ReallocateDeviceSubVoiceServiceAllocations(voiceServiceId, subVoiceServiceId3, regionId);
        }

        /// <summary>
        /// Cater for the addition of a new Sub-VoiceService (and the consequential creation of a RegionVoiceService).
        /// </summary>
        public void AddVoiceService(Int32 voiceServiceId, Int32 subVoiceServiceId, Int32 regionId, ProvisioningParams provisioning)
        {
            // Sanity check, this should have been handled bedore reaching this point.
            EnsureDMVSConfigurationPermitsNewProvisioning(voiceServiceId, regionId, provisioning);
            // Channel groups are updated before devices are given the new voice service.
            UpdateDeviceChannelGroupsForNewRegionVoiceService(voiceServiceId, regionId, provisioning);

            // This is same as UpdateVoiceService but with existing protocol of ProvisioningProtocol.Legacy
            AddVoiceServiceToDevices(voiceServiceId, subVoiceServiceId, regionId, provisioning);
        }

        /// <summary>
        /// Handle the instance where a new provisioning type is added and it wasn't
        /// configured there before. Add LAN links as required.
        /// </summary>
        public void UpdateVoiceService(Int32 voiceServiceId, Int32 subVoiceServiceId, Int32 regionId, ProvisioningParams existingProvisioning, ProvisioningParams newProvisioning)
        {
            // Sanity check, this should have been handled bedore reaching this point.
            EnsureDMVSConfigurationPermitsProvisioningUpdate(voiceServiceId, regionId, existingProvisioning, newProvisioning);
            // Channel groups are always updated. After that, changes to devices depend only on
            // whether the legacy multicast address is gaining or losing a value.
            UpdateDeviceChannelGroupsForUpdatedRegionVoiceService(voiceServiceId, regionId, existingProvisioning, newProvisioning);

            // When legacy-provisioning is being added
            if (existingProvisioning.MulticastAddress.Length == 0 && newProvisioning.MulticastAddress.Length > 0)
            {
                AddVoiceServiceToDevices(voiceServiceId, subVoiceServiceId, regionId, newProvisioning);
            }
            // When legacy-provisioning is being removed
            else if (existingProvisioning.MulticastAddress.Length > 0 && newProvisioning.MulticastAddress.Length == 0)
            {
                RemoveLanChannelsForVoiceService(voiceServiceId, regionId);
                RemoveSbRtpChannelsForVoiceService(voiceServiceId, regionId, false);
            }
        }

        public void RemoveVoiceService(Int32 voiceServiceId, Int32 regionId, ProvisioningProtocol existingProtocol)
        {
            // The teardown order is channel groups, LAN channels, SbRtp channels, then device
            // allocations with the channels file rebuilt.
            UpdateDeviceChannelGroupsForDeletedRegionVoiceService(voiceServiceId, regionId, existingProtocol);
            RemoveLanChannelsForVoiceService(voiceServiceId, regionId);
            RemoveSbRtpChannelsForVoiceService(voiceServiceId, regionId, true);
            RemoveDeviceSubVoiceServiceAllocations(voiceServiceId, regionId, true);
        }

        private void AddVoiceServiceToDevices(Int32 voiceServiceId, Int32 subVoiceServiceId, Int32 regionId, ProvisioningParams provisioning)
        {
            // Legacy provisioning is decided by whether a multicast address is present. That
            // decision goes to the allocation record and the new LAN channels, while the SbRtp
            // step receives the address itself.
            Boolean legacyProvisioning = provisioning.MulticastAddress != String.Empty;
            DeviceDA.AddSubVoiceServiceForAllocation(voiceServiceId, regionId, subVoiceServiceId, legacyProvisioning);
            AddLanChannelsForNewRegionVoiceService(voiceServiceId, regionId, subVoiceServiceId, legacyProvisioning);
            // Seated devices are allocated the new voice service after the allocation record and
            // LAN channels exist.
            ReallocateDeviceSubVoiceServiceAllocations(voiceServiceId, regionId);
            AddSbRtpChannelsForNewRegionVoiceService(voiceServiceId, regionId, subVoiceServiceId, provisioning.MulticastAddress);
        }

        /// <summary>
        /// Updates the database for device status changes.
        /// </summary>
        public override void Update(DbTransaction transaction)
        {
            // Checks the backing field rather than going through DeviceDA, so nothing is written
            // when no data-access object has been set.
            if (_deviceDA != null)
            {
                _deviceDA.Update(transaction);
            }
        }

        /// <summary>
        /// Performs device specific checks and updates when a generic Device is updated.
        /// </summary>
        public override void UpdatePreTransactionInit()
        {
            // Device-level checks run before the data-access layer prepares its own
            // pre-transaction work.
            EnsureModifiedDevicesCanContactCMS();
            CheckAndClearGatewayChannels();
            DeviceDA.UpdatePreTransactionInit();
        }

        /// <summary>
        /// Performs device updates that must be done pre transaction.
        /// </summary>
        public override void UpdatePreTransaction()
        {
            DeviceDA.UpdatePreTransaction();
        }

        /// <summary>
        /// Performs device updates that need to be done post transaction commit.
        /// </summary>
        public override void UpdatePostTransactionCommit()
        {
            DeviceDA.UpdatePostTransactionCommit();
        }

        /// <summary>
        /// Performs device updates that need to be done post transaction rollback.
        /// </summary>
        public override void UpdatePostTransactionRollback()
        {
            DeviceDA.UpdatePostTransactionRollback();
        }

        /// <summary>
        /// Add business unit and queries to a transaction so they are commited/rolled back together.
        /// </summary>
        public override void AddToTransaction(DbTransaction transaction)
        {
            // Enlists the data-access queries in the caller's transaction so they commit or roll
            // back with the other business units.
            DeviceDA.AddToTransaction(transaction);
        }

        /// <summary>
        /// Lists the expansion units connected to the iSeries device.
        /// Note: returns the list in the reverse order it is stored in the database.
        /// This is because it is more convenient to process the expansion units down the LAN stream
        /// in the order given in this list.
        /// </summary>
        public ReadOnlyCollection<IExpansionUnit> ListExpansionUnits(Int32 deviceID)
        {
            ReadOnlyCollection<ExpansionUnit> dbUnits = DeviceDA.ListExpansionUnits(deviceID);
            List<IExpansionUnit> unitsToReturn = new List<IExpansionUnit>();
            // Inserting each unit at the front reverses the stored order: stored A, B, C comes
            // back as C, B, A.
            foreach (ExpansionUnit unit in dbUnits)
            {
                unitsToReturn.Insert(0, unit);
            }
            return unitsToReturn.AsReadOnly();
        }

        /// <summary>
        /// Return a list of IExpansionUnits but in fetch for update order
        /// </summary>
        /// <param name="deviceID">Id of the device to list the expansion units of</param>
        public ReadOnlyCollection<ExpansionUnit> ListExpansionUnitsForUpdate(Int32 deviceID)
        {
            // Returns the units in stored order, unlike ListExpansionUnits, for callers that
            // update them.
            return DeviceDA.ListExpansionUnits(deviceID);
        }
    }
}
