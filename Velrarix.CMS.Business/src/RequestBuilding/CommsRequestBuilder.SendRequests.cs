/*
 * Turns configuration changes into per-device configuration requests: channels assigned or
 * removed, policies and network services deleted, communications servers updated, and key pages
 * assigned or cleared. Each handler first finds the affected devices through _deviceDataAccess or
 * Domains, then updates each one in one of two ways. It either writes named tags directly (AddTag,
 * AddChannelTag, AddTagToParent), or asks _contributorFactory for a contributor and passes it to
 * UpdateDeviceProfile, UpdateDeviceProfileSection or UpdateDevicePageProfile. Most deletion
 * handlers pass null as the policy value, so each affected device gets the contributor's output
 * for "no policy". Only the channel and user-channel methods check RequestBuilderEnabled; the rest
 * run unconditionally.
 */
using System;
using System.Collections.Generic;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.Common;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.Business.RequestBuilding.DataAccess;
using Velrarix.CMS.BusinessModel.NetworkServices;
using Velrarix.CMS.BusinessModel.Devices.Defaults;
using Velrarix.CMS.BusinessModel.DeviceChannels;
using Velrarix.CMS.BusinessModel.DevicePolicies;
using Velrarix.CMS.RequestBuilding.Contributors;
using Velrarix.CMS.BusinessModel.UserPolicies;

namespace Velrarix.CMS.RequestBuilding
{
    internal partial class CommsRequestBuilder : CMS.BusinessProcess.BusinessProcessBase, IXmlBuilder
    {
        #region Public Methods

        public void AssignLanChannel(Device device, LanDeviceChannel channel)
        {
            if (!RequestBuilderEnabled)
                return;

            // Channels numbered above the device's allowed maximum are ignored without error, so a
            // request is never built for a channel slot the device type lacks.
            int maxChannels = BusinessProcess.Device.GetMaxChannelsAllowedForDevice(device);
            if (channel.ChannelNumber > maxChannels)
                return;

            // Any exception from the lookups or tag writes below is logged at debug level with the
            // device and channel, then replaced by a VelrarixException that carries only a generic
            // message.
            try
            {
                VoiceService voiceService = channel.VoiceService;
                RegionVoiceService regionVoiceService = Domains.RegionVoiceService.LoadRegionVoiceService((int)device.RegionId, channel.SubVoiceServiceId);
                int channelNumber = channel.ChannelNumber;

                // With no voice service on the channel, or none configured for the device's region
                // and sub-service, the channel's conference mode is switched off instead of
                // configured.
                if (voiceService == null || regionVoiceService == null)
                {
                    AddChannelTag(device, "CONF_MODE_{0}", channelNumber, "OFF");
                }
                else
                {
                    // The three device branches are exclusive: IG124 devices have their enabled
                    // WAN channels turned off, ID100 devices get no extra tag, and every other
                    // type has SBRTP_TRANSMIT for this channel set on. The OnOffBool cast turns
                    // the bool into the tag's string form.
                    if (device is IG124)
                        TurnOffEnabledWANChannels(device, channelNumber);

                    else if (!(device is ID100))
                    {
                        AddChannelTag(device, "SBRTP_TRANSMIT_{0}", channelNumber, (string)(OnOffBool)true);
                    }

                    // Region settings are added before the per-user channel settings, and both use
                    // the same channel number as the earlier tags.
                    AddRegionVoiceServiceInfo(device, channel, regionVoiceService, voiceService);
                    SendUserChannelSettings(device, voiceService, channelNumber);

                }
            }
            catch (Exception ex)
            {
                CMSBusinessLogger.Log.Debug(string.Format("AssignLanChannel to device {0} on channel {1}", device.Id, channel.ChannelNumber), ex);
                throw new VelrarixException("Failed to assign lan channel to the device");
            }
        }

        /// <summary>
        /// Uses the same enabled and maximum-channel guards as AssignLanChannel, so out-of-range
        /// channel numbers are dropped silently.
        /// </summary>
        public void RemoveLanChannel(Device device, int channelNumber)
        {
            if (!this.RequestBuilderEnabled)
                return;

            int maxChannels = BusinessProcess.Device.GetMaxChannelsAllowedForDevice(device);
            if (channelNumber > maxChannels)
                return;

            // Types other than IG124 and ID100 get SBRTP_TRANSMIT written as on here too, matching
            // AssignLanChannel, before conference mode is turned off.
            if (!(device is IG124) && !(device is ID100))
            {
                this.AddChannelTag(device, "SBRTP_TRANSMIT_{0}", channelNumber, (string)(OnOffBool)true);
            }

            AddChannelTag(device, "CONF_MODE_{0}", channelNumber, "OFF");
        }

        public void RemoveLanChannels(Device device)
        {
            if (!this.RequestBuilderEnabled)
                return;

            // Channels 1 to 4 are always tried; each call repeats the maximum-channel check. For
            // example, on a device allowed 2 channels, channels 3 and 4 return early and only 1
            // and 2 get CONF_MODE OFF.
            for (int i = 1; i <= 4; i++)
            {
                RemoveLanChannel(device, i);
            }
        }

        /// <summary>
        /// Turns VLAN mode off on every device that the data access lists for the deleted VLAN; an
        /// empty list sends nothing.
        /// </summary>
        public void SendRequestsWhenVLANDeleted(int vLanId)
        {
            IEnumerable<DeviceDataAccess.VLANDevice> devices = _deviceDataAccess.ListDevicesByVLAN(vLanId);

            foreach (DeviceDataAccess.VLANDevice device in devices)
            {
                AddTag(device.Id, "VLAN_MODE", (string)(OnOffBool)false);
            }
        }

        public void SendGlobalPortNumber(int portNumber)
        {
            // Device ids from six device types are gathered into one list, and each id gets the
            // same MTFIF_SIP_IC_MSG_PORT tag. The port is written as its decimal string, so 5060
            // becomes "5060".
            List<int> deviceIds = new List<int>();

            deviceIds.AddRange(_deviceDataAccess.ListDevicesByType(DeviceType.ID808));
            deviceIds.AddRange(_deviceDataAccess.ListDevicesByType(DeviceType.IDUCX));
            deviceIds.AddRange(_deviceDataAccess.ListDevicesByType(DeviceType.ID712));
            deviceIds.AddRange(_deviceDataAccess.ListDevicesByType(DeviceType.SE708));
            deviceIds.AddRange(_deviceDataAccess.ListDevicesByType(DeviceType.ID704));
            deviceIds.AddRange(_deviceDataAccess.ListDevicesByType(DeviceType.IG330));

            foreach (int id in deviceIds)
            {
                AddTag(id, "MTFIF_SIP_IC_MSG_PORT", portNumber.ToString());
            }
        }

        /// <summary>
        /// Only ID808 and IDUCX devices are expected to have a default appearance on the PBX.
        /// </summary>
        public void SendMeetMeEnabled(int pbxId, bool meetMeEnabled)
        {
            IEnumerable<DeviceDataAccess.DeviceData> devices = _deviceDataAccess.ListDevicesByDefaultAppearanceOnPbx(pbxId);

            foreach (DeviceDataAccess.DeviceData device in devices)
            {
                if (device.Type == DeviceType.ID808 || device.Type == DeviceType.IDUCX)
                {
                    AddTag(device.Id, "UI_CISCO_MEETME_AVAILABLE", (string)(OnOffBool)meetMeEnabled);
                }
                else
                {
                    // Tags already added for devices earlier in the list are not withdrawn when
                    // this exception is thrown part-way through.
                    throw new BadLogicException("Unexpected device type in SendMeetMeEnabled");
                }
            }
        }

        public void SendRequestsWhenNetworkServiceDeleted(NetworkServiceType type, int id)
        {
            // Voice Recorders are not defined in the network services data access, which is only used for ACM update events (mild hack)
            if (type == NetworkServiceType.VoiceRecorder || type == NetworkServiceType.TranslationService ||
                type == NetworkServiceType.RTPConnection || type == NetworkServiceType.WebRTCGateway)
            {
                // These four service types end the method with no device updates.
                return;
            }
            else if (type == NetworkServiceType.SNMPManager)
            {
                // SNMP manager deletions are handed to the SNMP contributor helper, which receives
                // the affected devices and the manager id.
                var devices = Domains.Device.ListBySnmpManager(id);
                this.UpdateDevicesWithSnmpContributor(devices, id);
            }
            else if (type == NetworkServiceType.CMSCommunicationsServer)
            {
                // in this scenario we need to first search by primary/backup servers
                // then by gateway via the default cms server address below based on if private/public/ipv6
                // this code assumes that each server has 3 addresses

                // get server info we need for backup searching
                var thisCMS = Domains.NetworkServices.LoadCMSCommunicationsServer(id);
                // The deleted server's private, public and IPv6 addresses are all needed, because
                // a device can reference any of them as its primary or its backup.
                var privateAddress = thisCMS.GetCMSCommunicationsServerAddress(AddressType.Private);
                var publicAddress = thisCMS.GetCMSCommunicationsServerAddress(AddressType.Public);
                var ipv6Address = thisCMS.GetCMSCommunicationsServerAddress(AddressType.IPv6);

                // get default server info we need for gateway searching
                var defaults = Domains.DeviceDefaults.LoadDeviceDefaults();
                CMSCommunicationsServer defaultCMS = null;
                CMSCommunicationsServerAddress defaultPrivateAddress = null;
                CMSCommunicationsServerAddress defaultIPv6Address = null;
                int? tempID;

                // When both default address ids are set, the second lookup replaces defaultCMS.
                // defaultCMS then holds the server that owns the default IPv6 address, and that
                // server is the one compared with id further down.
                tempID = defaults.CMSServerAddressID;
                if (tempID != null)
                {
                    defaultCMS = Domains.NetworkServices.LoadCMSCommunicationsServerByAddress((int)defaults.CMSServerAddressID);
                    defaultPrivateAddress = defaultCMS.GetCMSCommunicationsServerAddress((int)defaults.CMSServerAddressID);
                }
                tempID = defaults.CMSServerIP6AddressID;
                if (tempID != null)
                {
                    defaultCMS = Domains.NetworkServices.LoadCMSCommunicationsServerByAddress((int)defaults.CMSServerIP6AddressID);
                    defaultIPv6Address = defaultCMS.GetCMSCommunicationsServerAddress((int)defaults.CMSServerIP6AddressID);
                }

                // go through devices using the server being updated
                foreach (var device in Domains.Device.ListByCMSServer(id))
                {
                    // handles if the device is using the server as its primary
                    // handles how gateways are linked to the server
                    if (device.CMSServerAddressID == ipv6Address.ID || device.CMSServerAddressID == publicAddress.ID || device.CMSServerAddressID == privateAddress.ID)
                    {
                        // Whether the device's primary is the IPv6 address decides which default
                        // address it falls back to.
                        bool isIPv6 = device.CMSServerAddressID == ipv6Address.ID;
                        int? backupAddress = null;

                        // handles how network adapters are linked to the server
                        // we need to find the right address type so that adapters pick it up
                        if (device.BackupCMSServerAddressID == null && defaultPrivateAddress != null && defaultCMS != null)
                        {
                            // we don't need this if its due to the server itself updating
                            if (defaultCMS.ID != id)
                            {
                                // Example: an IPv6-capable device whose primary is the deleted
                                // server's IPv6 address, with no backup and a default IPv6 address
                                // of 42, gets 42. Any other device in this branch gets the default
                                // private address id.
                                if (device.Type.SupportsIPv6() && isIPv6 && defaultIPv6Address != null)
                                {
                                    backupAddress = defaultIPv6Address.ID;
                                }
                                else
                                {
                                    backupAddress = defaultPrivateAddress.ID;
                                }
                            }
                        }
                        else
                        {
                            backupAddress = device.BackupCMSServerAddressID;
                        }
                        // The chosen backup address goes in the factory's first address slot and
                        // null in the second. backupAddress stays null when the default server is
                        // the one being deleted.
                        var primaryContributor = this._contributorFactory.GetCMSServerContributor(backupAddress, null, device.Type, device.FirmwareVersion);
                        this.UpdateDeviceProfile(primaryContributor, device.Id);

                    }
                    // this handles if the device is using the server as its backup
                    // this only applies to network adapters
                    else if (device.BackupCMSServerAddressID == privateAddress.ID || device.BackupCMSServerAddressID == publicAddress.ID || device.BackupCMSServerAddressID == ipv6Address.ID)
                    {
                        var backupContributor = this._contributorFactory.GetCMSServerContributor(device.CMSServerAddressID, null, device.Type, device.FirmwareVersion);
                        this.UpdateDeviceProfile(backupContributor, device.Id);
                    }
                }
            }
            else
            {
                // Both checks run independently, so a device whose primary and backup are both the
                // deleted service is updated for both roles. The bool argument is true for the
                // primary role and false for the backup role.
                foreach (var device in _deviceDataAccess.ListDevicesByNetworkService(type, id))
                {
                    if (device.PrimaryID == id)
                    {
                        var contributor = this._contributorFactory.GetNetworkServiceContributor(device.Id, type, true, device.Type, device.FirmwareVersion);
                        this.UpdateDeviceProfile(contributor, device.Id);

                        // IPv6-capable device types get a second, IPv6-specific contributor for
                        // each role that matched.
                        if (device.Type.SupportsIPv6())
                        {
                            var ip6Contributor = this._contributorFactory.GetNetworkServiceIP6Contributor(device.Id, type, true, device.Type, device.FirmwareVersion);
                            this.UpdateDeviceProfile(ip6Contributor, device.Id);
                        }
                    }
                    if (device.BackupID == id)
                    {
                        var contributor = this._contributorFactory.GetNetworkServiceContributor(device.Id, type, false, device.Type, device.FirmwareVersion);
                        this.UpdateDeviceProfile(contributor, device.Id);

                        if (device.Type.SupportsIPv6())
                        {
                            var ip6Contributor = this._contributorFactory.GetNetworkServiceIP6Contributor(device.Id, type, false, device.Type, device.FirmwareVersion);
                            this.UpdateDeviceProfile(ip6Contributor, device.Id);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The secondary server, when given, supplies the backup addresses sent to every device
        /// whose primary is primaryCMSServerId. With no secondary, both candidate ids stay null.
        /// </summary>
        public void SendRequestsWhenCMSServerUpdated(int primaryCMSServerId, int? secondaryCMSServerId)
        {
            int? defaultCMSAddressId = null;
            int? defaultCMSIPv6AddressId = null;

            if (secondaryCMSServerId != null)
            {
                var defaultServer = Domains.NetworkServices.LoadCMSCommunicationsServer((int)secondaryCMSServerId);
                var address = defaultServer.GetCMSCommunicationsServerAddress(AddressType.Private);
                var publicAddress = defaultServer.GetCMSCommunicationsServerAddress(AddressType.Public);
                var ipv6Address = defaultServer.GetCMSCommunicationsServerAddress(AddressType.IPv6);

                // The public address is preferred when it has an IP address; otherwise the private
                // address id is used. The IPv6 id is set only when that address has an IP address.
                if (publicAddress.IPAddress != null)
                {
                    defaultCMSAddressId = publicAddress.ID;
                }
                else
                {
                    defaultCMSAddressId = address.ID;
                }

                if (ipv6Address.IPAddress != null)
                {
                    defaultCMSIPv6AddressId = ipv6Address.ID;
                }
            }

            // The backup address is chosen separately for each device, so a device that supports
            // IPv6 picking the IPv6 address does not change the private or public one that later
            // devices see.
            foreach (var device in Domains.Device.ListByPrimaryCMSServer(primaryCMSServerId))
            {
                // Example: with a secondary that has an IPv6 address, an IPv6-capable device gets
                // isIPv6 true, and a device type without IPv6 support gets false. Both candidate
                // ids and the flag are handed to Utils.TryGetOptionalValue.
                bool isIPv6 = device.Type.SupportsIPv6() && defaultCMSIPv6AddressId.HasValue;
                var backupCMSAddressId = Utils.TryGetOptionalValue(defaultCMSAddressId, defaultCMSIPv6AddressId, isIPv6);
                // The device keeps its own primary address; only the backup argument comes from
                // the secondary server.
                var primaryContributor = this._contributorFactory.GetCMSServerContributor(device.CMSServerAddressID, backupCMSAddressId, device.Type, device.FirmwareVersion);
                this.UpdateDeviceProfile(primaryContributor, device.Id);
            }
        }

        public void SendRequestsWhenCallLoggingDeleted(int callLoggingId)
        {
            var devices = _deviceDataAccess.ListDevicesByCallLoggingPolicy(callLoggingId);

            foreach (var device in devices)
            {
                // Passing null gives each affected device the contributor built for having no call
                // logging policy, adjusted only by device type and firmware.
                var contributor = this._contributorFactory.GetCallLoggingContributer(null, device.Type, device.FirmwareVersion);
                this.UpdateDeviceProfile(contributor, device.Id);
            }
        }

        public void SendRequestWhenSnmpPolicyIsDeleted(int policyId)
        {
            // The default SNMP id is loaded once, before the loop, and is shared by every affected
            // device. Each device's IPv6 address is passed along with its type and firmware.
            var snmpId = Domains.DeviceDefaults.LoadDeviceDefaults().SnmpId;
            var devices = _deviceDataAccess.ListDevicesBySnmpPolicy(policyId);

            foreach (var device in devices)
            {
                var snmpContributor = _contributorFactory.GetSnmpPolicyContributor(snmpId, device.Type, device.FirmwareVersion, device.IP6Address, null );
                this.UpdateDeviceProfile(snmpContributor, device.Id);
            }
        }


        public void SendRequestsWhenCustomTurretAudioDeleted(int customTurretAudioId)
        {
            var devices = _deviceDataAccess.ListDevicesByCustomTurretAudioPolicy(customTurretAudioId);
            foreach (var device in devices)
            {
                // The contributor takes only a null policy value, so it is built the same way for
                // every affected device.
                var contributor = _contributorFactory.GetCustomTurretAudioContributer(null);
                this.UpdateDeviceProfile(contributor, device.Id);
            }
        }

        public void SendRequestWhenCustomID712AudioDeleted(int customID712AudioId)
        {
            var devices = _deviceDataAccess.ListDevicesByCustomID712AudioPolicy(customID712AudioId);
            foreach (var device in devices)
            {
                // Built from null alone, the same way for each device, like the custom turret
                // audio case above.
                var contributor = _contributorFactory.GetCustomID712AudioContributer(null);
                this.UpdateDeviceProfile(contributor, device.Id);
            }
        }

        public void SendRequestsWhenCMSConnectionDeleted(int cmsConnectionId)
        {
            IEnumerable<DeviceDataAccess.PollingDevice> devices = _deviceDataAccess.ListDevicesByCMSConnection(cmsConnectionId);

            foreach (var device in devices)
            {
                // Each device's polling setting is passed with the null connection, so the rebuilt
                // profile keeps polling information.
                var contributor = _contributorFactory.GetCMSConnectionContributor(null, device.DevicePolling, device.Type);
                this.UpdateDeviceProfile(contributor, device.Id);
            }
        }

        public void SendRequestsWhenMediaPolicyDeleted(MediaPolicyType type, int id)
        {
            // get affected devices
            var devices = this._deviceDataAccess.ListDevicesByMediaPolicy(type, id);

            foreach (var device in devices)
            {
                // get device media contributor
                var contributor = _contributorFactory.GetMediaPolicyContributor(type, null, device.Type, device.Id);

                this.UpdateDeviceProfile(contributor, device.Id);
            }

            // update affected IG330 devices
            DeviceDefaultsModel defaults = Domains.DeviceDefaults.LoadDeviceDefaults();
            if (type == MediaPolicyType.RtpGateway)
            {
                // for ig330s
                IEnumerable<BusinessModel.Device> ig330s = Domains.Device.ListIG330ByMediaRtpGateway(id);

                // The foreach variable is typed IG330, so each listed device is cast; an element
                // of another type would throw InvalidCastException.
                foreach (BusinessModel.IG330 ig330 in ig330s)
                {
                    // get rtp channels
                    var rtpChannels = Domains.Device.ListRtpChannelByDeviceAndMediaRtpGateway(ig330.Id, id);

                    foreach (RtpChannel channel in rtpChannels)
                    {
                        // get channel group
                        DeviceChannelGroup group = Domains.Device.LoadDeviceChannelGroup(channel.ChannelGroupId);
                        // The channel's mixer group is reset before the channel contributor is
                        // built. Only that profile section is updated, not the whole device
                        // profile.
                        _iG330MixerGroupResetHandler.ResetMixerGroup(group);

                        // get rtp channel contributor
                        Contributors.IContributor ig330RtpChannelContributor = _contributorFactory.GetRtpChannelContributor(channel, defaults.MediaRtpGatewayId);
                        this.UpdateDeviceProfileSection(ig330RtpChannelContributor, ig330.Id);
                    }
                }
            }
            else if (type == MediaPolicyType.SbRtp)
            {
                // for ig330s
                IEnumerable<BusinessModel.Device> ig330s = Domains.Device.ListIG330ByMediaSbRtp(id);

                foreach (BusinessModel.IG330 ig330 in ig330s)
                {
                    // get rtp channels
                    var rtpChannels = Domains.Device.ListSbRtpChannelByDeviceAndMediaSbRtp(ig330.Id, id);

                    // This mirrors the RTP gateway branch for SB RTP channels. The contributor
                    // here also needs the IG330's region id, which is cast to int.
                    foreach (SbRtpChannel channel in rtpChannels)
                    {
                        // get channel group
                        DeviceChannelGroup group = Domains.Device.LoadDeviceChannelGroup(channel.ChannelGroupId);
                        _iG330MixerGroupResetHandler.ResetMixerGroup(group);

                        // get rtp channel contributor
                        Contributors.IContributor ig330SbRtpChannelContributor = _contributorFactory.GetSbRtpChannelContributor(channel, defaults.MediaSbRtpId, (int)ig330.RegionId);
                        this.UpdateDeviceProfileSection(ig330SbRtpChannelContributor, ig330.Id);
                    }
                }
            }
        }

        public void SendRequestsWhenEthernetPortUpdated(EthernetPort ethernetPort, bool spanningTreeEnabled)
        {
            // get affected devices
            var devices = this._deviceDataAccess.ListDevicesByEthernetPolicy(ethernetPort.EthernetId);

            foreach (var device in devices)
            {
                // ID924 devices always get ports 1 and 2 from the same port settings, whatever
                // ethernetPort.PortNumber is. Every other type gets only the port with that
                // number.
                if (device.Type == DeviceType.ID924)
                {
                    // duplicte contributors for ID924 since the 4 other ethernet ports are routed onto this device
                    var contributor1 = this._contributorFactory.GetEthernetPortContributor(ethernetPort, 1, device.Type, device.FirmwareVersion, spanningTreeEnabled);
                    var contributor2 = this._contributorFactory.GetEthernetPortContributor(ethernetPort, 2, device.Type, device.FirmwareVersion, spanningTreeEnabled);

                    this.UpdateDeviceProfile(contributor1, device.Id);
                    this.UpdateDeviceProfile(contributor2, device.Id);
                }
                else
                {
                    // get device ethernet port contributor
                    var contributor = this._contributorFactory.GetEthernetPortContributor(ethernetPort, ethernetPort.PortNumber, device.Type, device.FirmwareVersion, spanningTreeEnabled);

                    this.UpdateDeviceProfile(contributor, device.Id);
                }
            }
        }

        public void SendRequestsWhenEthernetPolicyDeleted(int ethernetId)
        {
            var devices = this._deviceDataAccess.ListDevicesByEthernetPolicy(ethernetId);

            foreach (var device in devices)
            {
                // Unlike the port update, this uses the contributor for all ports, built with
                // null, so every port of each device returns to its no-policy state.
                var contributor = this._contributorFactory.GetEthernetPortsContributor(null, device.Type, device.FirmwareVersion);
                this.UpdateDeviceProfile(contributor, device.Id);
            }
        }

        public void SendRequestsWhenPrivilegesDeleted(int id)
        {
            var devices = this._deviceDataAccess.ListDevicesByPrivileges(id);

            foreach (var device in devices)
            {
                // get device privileges contributor
                var contributor = this._contributorFactory.GetPrivilegesContributor(null, device.Type);

                this.UpdateDeviceProfile(contributor, device.Id);
            }
        }

        public void SendRequestsWhenUserRecordingDeleted(int id)
        {
            var devices = this._deviceDataAccess.ListDevicesByUserRecordingPolicy(id);

            foreach (var device in devices)
            {
                // Takes the null policy with device type and firmware, the same pattern as the
                // preferences reset below.
                var contributor = this._contributorFactory.GetUserRecordingContributor(null, device.Type, device.FirmwareVersion);

                this.UpdateDeviceProfile(contributor, device.Id);
            }
        }

        public void SendRequestsWhenPreferencesDeleted(int id)
        {
            var devices = this._deviceDataAccess.ListDevicesByPreferences(id);

            foreach (var device in devices)
            {
                var contributor = this._contributorFactory.GetPreferencesContributor(null, device.Type, device.FirmwareVersion);

                this.UpdateDeviceProfile(contributor, device.Id);
            }
        }

        public void SendRequestsWhenVoicemailDeleted(int id)
        {
            var devices = this._deviceDataAccess.ListDevicesByVoicemail(id);

            foreach (var device in devices)
            {
                // A null voicemail contributor is built for each device found on the deleted
                // voicemail policy.
                var contributor = this._contributorFactory.GetVoicemailContributor(null);

                this.UpdateDeviceProfile(contributor, device.Id);
            }
        }

        public void SendRequestsWhenSpeakerPageNamingDeleted(int id)
        {
            var devices = this._deviceDataAccess.ListDevicesBySpeakerPageNaming(id);

            foreach (var device in devices)
            {
                var contributor = this._contributorFactory.GetSpeakerPageNamingPolicyContributor(null);

                // Speaker page naming goes through UpdateDevicePageProfile rather than
                // UpdateDeviceProfile.
                this.UpdateDevicePageProfile(contributor, device.Id);
            }
        }

        public void SendRequestsWhenKeyPageDeleted(int id, KeyPagePolicyActionType actionType)
        {
            // The key page is loaded once, before the loop, because only its page name is read.
            // Each device row carries the page number where that key page sits.
            var keyPage = Domains.UserPolicies.LoadKeyPage(id);
            var devices = _deviceDataAccess.ListDevicesByKeyPageEx(id);

            foreach (var device in devices)
            {
                // Read-only and alert-editing always return to the page defaults. The title
                // returns to the default for that page number unless CopyPolicyKeys keeps the
                // policy's page name.
                bool pageReadOnly = Page.GetDefaultReadOnly();
                bool allowAlertEditing = Page.GetDefaultAllowAlertEditing();
                string pageName = Page.GetDefaultPageName(device.PageNumber);

                if (actionType == KeyPagePolicyActionType.CopyPolicyKeys)
                {
                    pageName = keyPage.PageName;
                }

                // All three tags go under the KEY_PAGE parent for the device's own page number.
                this.AddTagToParent(device.Id, "ALLOW_ALERT_EDITING", (string)(TrueFalseBool)allowAlertEditing, "KEY_PAGE", device.PageNumber);
                this.AddTagToParent(device.Id, "READONLY", (string)(TrueFalseBool)pageReadOnly, "KEY_PAGE", device.PageNumber);
                this.AddTagToParent(device.Id, "TITLE", pageName, "KEY_PAGE", device.PageNumber);
            }
        }

        public void SendRequestsWhenKeyPageAssignedToUser(int keyPageId, int userId, int pageNumber)
        {
            var device = _deviceDataAccess.LoadDeviceByUser(userId);

            if (device != null)
            {
                // Only ID808 and IDUCX devices get key page tags; a user with no device, or with
                // another type, gets nothing.
                if (device.Type == Velrarix.CMS.BusinessModel.DeviceType.ID808 || device.Type == DeviceType.IDUCX)
                {
                    var keyPage = Domains.UserPolicies.LoadKeyPage(keyPageId);

                    this.AddTagToParent(device.Id, "ALLOW_ALERT_EDITING", (string)(TrueFalseBool)keyPage.AllowAlertEditing, "KEY_PAGE", pageNumber);
                    // An assigned policy page is always marked read-only, while alert editing
                    // follows the policy's own setting.
                    this.AddTagToParent(device.Id, "READONLY", (string)(TrueFalseBool)true, "KEY_PAGE", pageNumber);
                    this.AddTagToParent(device.Id, "TITLE", keyPage.PageName, "KEY_PAGE", pageNumber);
                }
            }
        }

        public void SendRequestsWhenKeyPageClearedFromUser(int userId, int existingPageNumber, KeyPagePolicyActionType actionType)
        {
            var device = _deviceDataAccess.LoadDeviceByUser(userId);

            if (device != null)
            {
                if (device.Type == Velrarix.CMS.BusinessModel.DeviceType.ID808 || device.Type == DeviceType.IDUCX)
                {
                    // these should be reset to their default values
                    bool pageReadOnly = Page.GetDefaultReadOnly();
                    bool allowAlertEditing = Page.GetDefaultAllowAlertEditing();

                    // Read-only and alert-editing always return to the defaults for the page that
                    // was cleared.
                    this.AddTagToParent(device.Id, "ALLOW_ALERT_EDITING", (string)(TrueFalseBool)allowAlertEditing, "KEY_PAGE", existingPageNumber);
                    this.AddTagToParent(device.Id, "READONLY", (string)(TrueFalseBool)pageReadOnly, "KEY_PAGE", existingPageNumber);

                    // The title is reset only for the two delete actions. For any other action the
                    // page keeps the title the policy gave it.
                    if (actionType == KeyPagePolicyActionType.DeletePolicyKeys ||
                        actionType == KeyPagePolicyActionType.DeletePolicyKeysKeepAliases)
                    {
                        string pageName = Page.GetDefaultPageName(existingPageNumber);
                        this.AddTagToParent(device.Id, "TITLE", pageName, "KEY_PAGE", existingPageNumber);
                    }
                }
            }
        }

        public void SendRequestsWhenVoiceServiceDeleted(int id)
        {
            // Devices are found by hoot channel and reset with a null intercom hoot channel
            // contributor.
            var devices = _deviceDataAccess.ListDevicesByHootChannel(id);
            foreach (var device in devices)
            {
                var contributor = this._contributorFactory.GetIntercomHootChannelContributor(null);

                this.UpdateDeviceProfile(contributor, device.Id);
            }
        }

        public void SendRequestsWhenUserChannelAdded(Device device, int channelNumber, int voiceServiceId)
        {
            if (!RequestBuilderEnabled)
                return;

            // Only channel 1 of an ID712 drives the intercom hoot channel. Adding a service there
            // sends its id, and any other device or channel causes no request.
            if (device is ID712 && channelNumber ==1)
            {
                var contributor = this._contributorFactory.GetIntercomHootChannelContributor(voiceServiceId);

                this.UpdateDeviceProfile(contributor, device.Id);
            }
        }

        public void SendRequestsWhenUserChannelRemoved(Device device, int channelNumber)
        {
            if (!RequestBuilderEnabled)
                return;

            // The counterpart of SendRequestsWhenUserChannelAdded: the same device and channel
            // condition, with null replacing the voice service id.
            if (device is ID712 && channelNumber == 1)
            {
                var contributor = this._contributorFactory.GetIntercomHootChannelContributor(null);

                this.UpdateDeviceProfile(contributor, device.Id);
            }
        }
        #endregion Public Methods
    }
}
