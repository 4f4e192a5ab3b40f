/*
 * Reacts to change events for network services, device and user policies, tags and trunk links by
 * turning each change into tag writes on per-device XML profiles. Most handlers ask the data
 * access layer which devices use the changed item, get an IContributor for each device from
 * _contributorFactory, and pass it to UpdateDeviceProfile. That method gives the contributor a
 * callback that routes every tag and value it builds into AddTag. All writes land in one
 * XmlDocument per device, rooted at M_PROFILE, created on first use and then kept in
 * _deviceProfiles. Some iG330 and trunk paths write tags directly through AddTag or AddTagToParent
 * and reset mixer groups before the write.
 */
using Velrarix.CMS.Business.RequestBuilding.DataAccess;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.DeviceChannels;
using Velrarix.CMS.BusinessModel.DevicePolicies;
using Velrarix.CMS.BusinessModel.NetworkServices;
using Velrarix.CMS.BusinessModel.UserPolicies;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.RequestBuilding.Contributors;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using Device = Velrarix.CMS.BusinessModel.Device;

namespace Velrarix.CMS.RequestBuilding
{
    internal partial class CommsRequestBuilder : BusinessProcessBase, IXmlBuilder
    {
        /// <summary>
        /// Handles removal of an address from a network service. SNMP managers are resolved by
        /// address and passed to UpdateDevicesWithSnmpContributor. The ignored types, including CMS
        /// communications servers, change no profile here. For every other type, each device using
        /// the service gets a contributor for whichever of its primary or backup slots held the
        /// removed address.
        /// </summary>
        private void NetworkServiceAddressRemoved(object sender, NetworkServiceAddressRemovedEventArgs e)
        {
            if (e.Type == NetworkServiceType.TranslationService ||
                e.Type == NetworkServiceType.VoiceRecorder ||
                e.Type == NetworkServiceType.RTPConnection)
            {
                return;
            }

            if (e.Type == NetworkServiceType.SNMPManager)
            {
                IEnumerable<Device> devices = Domains.Device.ListBySnmpManagerAddress(e.AddressId);
                UpdateDevicesWithSnmpContributor(devices);
                return;
            }
            else if (e.Type == NetworkServiceType.CMSCommunicationsServer)
            {
                return;
            }

            // Materialised once so the device list is fixed before any profile is touched.
            DeviceDataAccess.NetworkServiceDevice[] devicesWithNSHardRemovedNSAddress = _deviceDataAccess.ListDevicesByNetworkService(e.Type, e.Id).ToArray();

            foreach (var device in devicesWithNSHardRemovedNSAddress)
            {
                // Stays null when the removed address is neither the primary nor the backup, and
                // UpdateDeviceProfile then does nothing for that device.
                IContributor contributor = null;

                // The primary branch passes true to the factory. The backup branch below passes
                // false.
                if (device.PrimaryAddressID == e.AddressId)
                {
                    if (e.AddressType != AddressType.IPv6)
                        contributor = _contributorFactory.GetNetworkServiceContributor(device.Id, e.Type, true, device.Type, device.FirmwareVersion);
                    else
                    {
                        // An IPv6 address on a device type without IPv6 support gets a
                        // BuildNothingContributor rather than null, so UpdateDeviceProfile still
                        // calls Build on it.
                        if (device.Type.SupportsIPv6())
                            contributor = _contributorFactory.GetNetworkServiceIP6Contributor(device.Id, e.Type, true, device.Type, device.FirmwareVersion);
                        else
                            contributor = new BuildNothingContributor();
                    }
                }

                // Checked after the primary slot, so if both slots hold the removed address, the
                // backup contributor replaces the primary one and only it is applied.
                if (device.BackupAddressID == e.AddressId)
                {
                    if (e.AddressType != AddressType.IPv6)
                        contributor = _contributorFactory.GetNetworkServiceContributor(device.Id, e.Type, false, device.Type, device.FirmwareVersion);
                    else
                    {
                        if (device.Type.SupportsIPv6())
                            contributor = _contributorFactory.GetNetworkServiceIP6Contributor(device.Id, e.Type, false, device.Type, device.FirmwareVersion);
                        else
                            contributor = new BuildNothingContributor();
                    }
                }

                UpdateDeviceProfile(contributor, device.Id);
            }
        }

        /// <summary>
        /// The event carries only ids, so the device is loaded to supply the type and firmware
        /// version the factory needs.
        /// </summary>
        private void DeviceNetworkServiceUpdate(object sender, DeviceNetworkServiceUpdateEventArgs e)
        {
            Device device = Domains.Device.LoadByID(e.DeviceId);
            IContributor contributor = _contributorFactory.GetNetworkServiceContributor(e.Type, e.NetworkServiceId, device.Type, device.FirmwareVersion);
            UpdateDeviceProfile(contributor, e.DeviceId);
        }

        private void DeviceCMSServerNSUpdate(object sender, DeviceCMSServerNSUpdateEventArgs e)
        {
            Device device = Domains.Device.LoadByID(e.DeviceId);
            IContributor contributor = _contributorFactory.GetCMSServerContributor(e.DeviceId, device.Type, device.FirmwareVersion);
            UpdateDeviceProfile(contributor, e.DeviceId);
        }

        /// <summary>
        /// One contributor is built from the tag model and shared by every matching device. Devices
        /// of any type other than ID808 are skipped.
        /// </summary>
        private void RecordingTagUpdate(object sender, RecordingTagEventArgs e)
        {
            IEnumerable<DeviceDataAccess.DeviceData> devices = _deviceDataAccess.ListDevicesByRecording(e.TagModel.Id);
            IContributor contributor = _contributorFactory.GetRecordingContributor(e.TagModel);

            foreach (DeviceDataAccess.DeviceData device in devices)
            {
                if (device.Type != DeviceType.ID808)
                    continue;

                UpdateDeviceProfile(contributor, device.Id);
            }
        }

        /// <summary>
        /// When the change concerns the extra SNMP managers, only device types in this array get
        /// the policy contributor, and every other device gets a BuildNothingContributor. Otherwise
        /// all devices on the policy get it. The contributor is built per device because it depends
        /// on type, firmware and IPv6 address.
        /// </summary>
        private void SnmpPolicyUpdate(object sender, SnmpPolicyUpdateEventArgs e)
        {
            DeviceType[] deviceTypeThatSupportsExtraSnmpManagers = { DeviceType.IG330 };

            DeviceDataAccess.DeviceData[] devices = _deviceDataAccess.ListDevicesBySnmpPolicy(e.Id).ToArray();
            foreach (var device in devices)
            {
                IContributor contributor = new BuildNothingContributor();

                if (e.UpdateForExtraManagers)
                {
                    if (deviceTypeThatSupportsExtraSnmpManagers.Contains(device.Type))
                        contributor = _contributorFactory.GetSnmpPolicyContributor(e.Id, device.Type, device.FirmwareVersion, device.IP6Address);
                }
                else
                    contributor = _contributorFactory.GetSnmpPolicyContributor(e.Id, device.Type, device.FirmwareVersion, device.IP6Address);

                UpdateDeviceProfile(contributor, device.Id);
            }
        }

        /// <summary>
        /// Applies a whole SNMP policy to a single device, using the device details carried in the
        /// event.
        /// </summary>
        private void DeviceSnmpPolicyUpdate(object sender, DeviceSnmpUpdateEventArgs e)
        {
            IContributor contributor = _contributorFactory.GetSnmpPolicyContributor(e.SnmpId, e.DeviceType, e.FirmwareVersion, e.IP6Address);
            UpdateDeviceProfile(contributor, e.DeviceId);
        }

        private void DeviceRecorderPolicyUpdate(object sender, DeviceRecordingPolicyUpdateEventArgs e)
        {
            IContributor contributor = _contributorFactory.GetRecordingContributor(e.RecordingId, e.DeviceType);
            UpdateDeviceProfile(contributor, e.DeviceId);
        }

        /// <summary>
        /// Chooses a contributor per device from the changed tag. The two server address tags
        /// become network service contributors for the primary or backup CDS server, built from the
        /// event's address id. Other tags pass their value to a call logging contributor.
        /// </summary>
        private void CallLoggingUpdate(object sender, CallLoggingUpdateEventArgs e)
        {
            DeviceDataAccess.DeviceData[] callLoggingDevices = _deviceDataAccess.ListDevicesByCallLoggingPolicy(e.Id).ToArray();
            foreach (var device in callLoggingDevices)
            {
                IContributor contributor;

                if (e.Tag == "CDR_SERVER_ADDR")
                {
                    contributor = _contributorFactory.GetNetworkServiceContributor(DeviceNetworkServiceType.CDSServer, e.AddressId, device.Type, device.FirmwareVersion);
                }
                else if (e.Tag == "CDR_SECONDARY_SERVER_ADDR")
                {
                    contributor = _contributorFactory.GetNetworkServiceContributor(DeviceNetworkServiceType.BackupCDSServer, e.AddressId, device.Type, device.FirmwareVersion);
                }
                else if (e.Tag == "CDR_PROTOCOL_VERSION")
                {
                    // The protocol value is converted to its comms string through
                    // CommsValueAttribute before it reaches the contributor.
                    contributor = _contributorFactory.GetCallLoggingContributor(e.Tag, CommsValueAttribute.GetString(e.Protocol.Value), device.Type);
                }
                else if (e.Tag == "CDR_LOG_RING_EVENTS")
                {
                    // Ring event logging is written only for ID808 devices. Other types get a
                    // BuildNothingContributor.
                    if (device.Type == DeviceType.ID808)
                        contributor = _contributorFactory.GetCallLoggingContributor(e.Tag, e.Value, device.Type);
                    else
                        contributor = new BuildNothingContributor();
                }
                else
                {
                    contributor = _contributorFactory.GetCallLoggingContributor(e.Tag, e.Value, device.Type);
                }

                UpdateDeviceProfile(contributor, device.Id);
            }
        }

        /// <summary>
        /// Rebuilds one device from the whole call logging policy id, unlike the tag-by-tag path
        /// above.
        /// </summary>
        private void DeviceCallLoggingUpdate(object sender, DeviceCallLoggingUpdateEventArgs e)
        {
            IContributor contributor = _contributorFactory.GetCallLoggingContributer(e.CallLoggingId, e.DeviceType, e.FirmwareVersion);
            UpdateDeviceProfile(contributor, e.DeviceId);
        }

        /// <summary>
        /// The contributor depends only on the tag and value, yet it is requested again for each
        /// device on the policy.
        /// </summary>
        private void CustomTurretAudioUpdate(object sender, CustomTurretAudioEventArgs e)
        {
            DeviceDataAccess.DeviceData[] devices = _deviceDataAccess.ListDevicesByCustomTurretAudioPolicy(e.TagModel.Id).ToArray();
            foreach (var device in devices)
            {
                IContributor contributor = _contributorFactory.GetCustomTurretAudioContributer(e.TagModel.Tag, e.TagModel.Value);
                UpdateDeviceProfile(contributor, device.Id);
            }
        }

        private void DeviceCustomTurretAudioUpdate(object sender, DeviceCustomTurretAudioEventArgs e)
        {
            IContributor contributor = _contributorFactory.GetCustomTurretAudioContributer(e.CustomTurretAudioId);
            UpdateDeviceProfile(contributor, e.DeviceId);
        }

        /// <summary>
        /// Follows the same pattern as the turret audio handler, for devices bound to the ID712
        /// audio policy.
        /// </summary>
        private void CustomID712AudioUpdate(object sender, CustomID712AudioEventArgs e)
        {
            DeviceDataAccess.DeviceData[] devices = _deviceDataAccess.ListDevicesByCustomID712AudioPolicy(e.TagModel.Id).ToArray();
            foreach (var device in devices)
            {
                IContributor contributor = _contributorFactory.GetCustomID712AudioTagContributer(e.TagModel.Tag, e.TagModel.Value);
                UpdateDeviceProfile(contributor, device.Id);
            }
        }

        private void DeviceCustomID712AudioUpdate(object sender, DeviceCustomID712EventArgs e)
        {
            IContributor contributor = _contributorFactory.GetCustomID712AudioContributer(e.CustomId712AudioId);
            UpdateDeviceProfile(contributor, e.DeviceId);
        }

        /// <summary>
        /// Each device's own polling setting goes to the factory, so the same tag and value can
        /// produce different output per device.
        /// </summary>
        private void CMSConnectionUpdate(object sender, CMSConnectionUpdateEventArgs e)
        {
            DeviceDataAccess.PollingDevice[] devices = _deviceDataAccess.ListDevicesByCMSConnection(e.Id).ToArray();
            foreach (var device in devices)
            {
                IContributor contributor = _contributorFactory.GetCMSConnectionContributor(e.Tag, e.Value, device.DevicePolling, device.Type);
                UpdateDeviceProfile(contributor, device.Id);
            }
        }

        private void DeviceCMSConnectionUpdate(object sender, DeviceCMSConnectionUpdateEventArgs e)
        {
            IContributor contributor = _contributorFactory.GetCMSConnectionContributor(e.CMSConnectionId, e.DevicePolling, e.DeviceType);
            UpdateDeviceProfile(contributor, e.DeviceId);
        }

        /// <summary>
        /// The iG330 branch writes tags straight into the profile instead of using contributors.
        /// All other media policy changes go through a per-device media policy contributor.
        /// </summary>
        private void MediaPolicyUpdate(object sender, MediaPolicyUpdateEventArgs e)
        {
            if (e.IG330Specific)
            {
                // These two tags are region-level settings. They go as top-level tags to every
                // device on the region SBRTP policy, and the handler then stops.
                if (e.Tag == "DMVS_SBRTP_PACKET_SIZE_MS" || e.Tag == "CM_DSP_SSBRTP_INACTIVE_LIFETIME")
                {
                    DeviceDataAccess.DeviceData[] devices_Region = _deviceDataAccess.ListDevicesByRegionSbRtpPolicy(e.Id).ToArray();

                    foreach (var device in devices_Region)
                        AddTag(device.Id, e.Tag, e.Value);


                    return;
                }

                // Past this guard, only RTP gateway and SBRTP policies reach the per-device loop.
                if (e.Type != MediaPolicyType.RtpGateway && e.Type != MediaPolicyType.SbRtp)
                    return;

                DeviceDataAccess.IG330DeviceData[] devices = _deviceDataAccess.ListIG330DevicesByMediaPolicy(e.Type, e.Id).ToArray();
                foreach (var device in devices)
                {
                    // Copied so the packet size case can replace it with a firmware-specific value
                    // without changing e.Value for the next device.
                    string value = e.Value;
                    string parentTag = null;

                    if (e.Type == MediaPolicyType.RtpGateway)
                    {
                        parentTag = "WAN_CHANNEL";
                        // Every channel of this device bound to the gateway policy has its mixer
                        // group passed to the reset handler with the tag, before the new value is
                        // written.
                        foreach (var ch in Domains.Device.ListRtpChannelByDeviceAndMediaRtpGateway(device.Id, e.Id))
                        {
                            DeviceChannelGroup mixerGroup = Domains.Device.LoadDeviceChannelGroup(ch.ChannelGroupId);

                            _iG330MixerGroupResetHandler.ResetMixerGroupIfRequired(mixerGroup, e.Tag);
                        }

                        // The value must parse as an integer here, or int.Parse throws and the
                        // remaining devices are not updated.
                        if (e.Tag == "WAN_STREAM_PACKET_SIZE_MS_")
                            value = FirmwareCompatability.GetPacketSizeCommsValue(Domains.Device.LoadByID(device.Id), int.Parse(e.Value));
                    }
                    else if (e.Type == MediaPolicyType.SbRtp)
                    {
                        parentTag = "SBRTP_CHANNEL";
                        foreach (var ch in Domains.Device.ListSbRtpChannelByDeviceAndMediaSbRtp(device.Id, e.Id))
                        {
                            DeviceChannelGroup mixerGroup = Domains.Device.LoadDeviceChannelGroup(ch.ChannelGroupId);

                            _iG330MixerGroupResetHandler.ResetMixerGroupIfRequired(mixerGroup, e.Tag);
                        }
                    }
                    else
                        throw new BadLogicException("Uhandled media policy type for iG330.");

                    // Writes the tag under the WAN_CHANNEL or SBRTP_CHANNEL element whose ID child
                    // equals the device's channel number, creating that element if needed.
                    AddTagToParent(device.Id, e.Tag, value, parentTag, device.ChannelNumber);
                }
            }
            else
            {
                DeviceDataAccess.DeviceData[] devices = _deviceDataAccess.ListDevicesByMediaPolicy(e.Type, e.Id).ToArray();
                foreach (var device in devices)
                {
                    IContributor contributor = _contributorFactory.GetMediaPolicyContributor(e.Type, e.Tag, e.Value, device.Type);
                    UpdateDeviceProfile(contributor, device.Id);
                }
            }
        }

        /// <summary>
        /// Applies a whole media policy to one device. The device id also goes to the factory.
        /// </summary>
        private void DeviceMediaPolicyUpdate(object sender, DeviceMediaPolicyUpdateEventArgs e)
        {
            IContributor contributor = _contributorFactory.GetMediaPolicyContributor(e.MediaPolicyType, e.MediaPolicyId, e.DeviceType, e.DeviceId);
            UpdateDeviceProfile(contributor, e.DeviceId);
        }

        private void DeviceEthernetUpdate(object sender, DeviceEthernetUpdateEventArgs e)
        {
            IContributor contributor = _contributorFactory.GetEthernetPortsContributor(e.EthernetId, e.DeviceType, e.DeviceFirmwareVersion);
            UpdateDeviceProfile(contributor, e.DeviceId);
        }

        /// <summary>
        /// IP_ENABLE is skipped for devices whose type and firmware are not IPv6 compatible. Other
        /// tags go to all devices on the policy.
        /// </summary>
        private void EthernetUpdate(object sender, EthernetUpdateEventArgs e)
        {
            DeviceDataAccess.DeviceData[] devices = _deviceDataAccess.ListDevicesByEthernetPolicy(e.EthernetId).ToArray();
            foreach (DeviceDataAccess.DeviceData device in devices)
            {
                if (e.Tag == "IP_ENABLE" && FirmwareCompatability.IsDeviceIP6Compatible(device.Type, device.FirmwareVersion) == false)
                    continue;

                IContributor contributor = _contributorFactory.GetEthernetContributor(e.Tag, e.Value, device.Type);
                UpdateDeviceProfile(contributor, device.Id);
            }
        }

        /// <summary>
        /// A user with no device yields null, and the handler then writes nothing.
        /// </summary>
        private void UserPrivilegesUpdate(object sender, UserPrivilegesUpdateEventArgs e)
        {
            DeviceDataAccess.DeviceData device = _deviceDataAccess.LoadDeviceByUser(e.UserId);
            if (device != null)
            {
                IContributor contributor = _contributorFactory.GetPrivilegesContributor(e.PrivilegesId, device.Type);
                UpdateDeviceProfile(contributor, device.Id);
            }
        }

        private void UserPreferencesUpdate(object sender, UserPreferencesUpdateEventArgs e)
        {
            DeviceDataAccess.DeviceData device = _deviceDataAccess.LoadDeviceByUser(e.UserId);
            if (device != null)
            {
                IContributor contributor = _contributorFactory.GetPreferencesContributor(e.PreferencesId, device.Type, device.FirmwareVersion);
                UpdateDeviceProfile(contributor, device.Id);
            }
        }

        /// <summary>
        /// Only ID808 and IDUCX devices take voicemail settings. A user on any other type is
        /// ignored.
        /// </summary>
        private void UserVoicemailUpdate(object sender, UserVoicemailUpdateEventArgs e)
        {
            DeviceDataAccess.DeviceData device = _deviceDataAccess.LoadDeviceByUser(e.UserId);
            if (device != null)
            {
                if (device.Type == DeviceType.ID808 || device.Type == DeviceType.IDUCX)
                {
                    IContributor contributor = _contributorFactory.GetVoicemailContributor(e.VoicemailId);
                    UpdateDeviceProfile(contributor, device.Id);
                }
            }
        }

        private void UserSpeakerPageNamingUpdate(object sender, UserSpeakerPageNamingUpdateEventArgs e)
        {
            DeviceDataAccess.DeviceData device = _deviceDataAccess.LoadDeviceByUser(e.UserId);
            if (device != null)
            {
                if (device.Type == DeviceType.ID808 || device.Type == DeviceType.IDUCX)
                {
                    IContributor contributor = _contributorFactory.GetSpeakerPageNamingPolicyContributor(e.SpeakerPageNamingId);
                    // This contributor goes to UpdateDevicePageProfile, not UpdateDeviceProfile
                    // like every other handler here.
                    UpdateDevicePageProfile(contributor, device.Id);
                }
            }
        }

        private void PrivilegesUpdate(object sender, PrivilegesUpdateEventArgs e)
        {
            DeviceDataAccess.DeviceData[] devices = _deviceDataAccess.ListDevicesByPrivileges(e.Id).ToArray();
            foreach (var device in devices)
            {
                IContributor contributor = _contributorFactory.GetPrivilegesTagContributor(e.Tag, e.Value, device.Type);
                UpdateDeviceProfile(contributor, device.Id);
            }
        }

        private void PreferencesUpdate(object sender, PreferencesUpdateEventArgs e)
        {
            DeviceDataAccess.DeviceData[] devices = _deviceDataAccess.ListDevicesByPreferences(e.Id).ToArray();
            foreach (var device in devices)
            {
                IContributor contributor;
                // The playback duration is parsed as an integer and converted per device type and
                // firmware, so devices on the same policy can receive different values.
                if (e.Tag == "UI_PLAYBACK_DURATION")
                    contributor = _contributorFactory.GetPreferencesTagContributor(e.Tag, FirmwareCompatability.GetSpeakerPlaybackDurationCommsValue(device.Type, device.FirmwareVersion, int.Parse(e.Value)), device.Type);
                else
                    contributor = _contributorFactory.GetPreferencesTagContributor(e.Tag, e.Value, device.Type);

                UpdateDeviceProfile(contributor, device.Id);
            }
        }

        private void VoicemailUpdate(object sender, VoicemailUpdateEventArgs e)
        {
            DeviceDataAccess.DeviceData[] devices = _deviceDataAccess.ListDevicesByVoicemail(e.Id).ToArray();
            foreach (var device in devices)
            {
                IContributor contributor = _contributorFactory.GetVoicemailTagContributor(e.Tag, e.Value);
                UpdateDeviceProfile(contributor, device.Id);
            }
        }

        private void DeviceRedundancyUpdate(object sender, DeviceUpdateEventArgs e)
        {
            IContributor contributor = _contributorFactory.GetDeviceRedundancyTagContributor(e.Tag, e.Value);
            UpdateDeviceProfile(contributor, e.DeviceId);
        }

        /// <summary>
        /// The order matters here. All digital mixer groups are reset and idle channels are sent
        /// first. Then LINE_INTERFACE_TYPE_1 is written with a firmware-dependent value, and the
        /// trunk contributor is applied last. A same-named tag written by that contributor would
        /// replace the earlier value, since AddTag overwrites.
        /// </summary>
        private void DeviceDigitalTrunkLinkUpdate(object sender, DeviceDigitalTrunkPolicyLinkArgs e)
        {
            _iG330MixerGroupResetHandler.ResetAllMixerGroups_Digital(e.DeviceId);
            SendDigitalIdleChannels(e.DeviceId);

            Device device = Domains.Device.LoadByID(e.DeviceId);
            string tagValue = FirmwareCompatability.GetTrunkTypeCommsValue(device, e.TrunkType);
            AddTag(e.DeviceId, "LINE_INTERFACE_TYPE_1", tagValue);

            IContributor contributor = _contributorFactory.GetDigitalTrunkContributor(e.TrunkType, e.TrunkPolicyId);
            UpdateDeviceProfile(contributor, e.DeviceId);
        }

        private void DigitalTrunkPolicyUpdate(object sender, DigitalTrunkPolicyUpdateArgs e)
        {
            DeviceDataAccess.DeviceData[] policyDevices = _deviceDataAccess.ListDevicesByDigitalTrunkPolicy(e.TrunkType, e.TrunkPolicyId).ToArray();

            foreach (var device in policyDevices)
            {
                // The reset handler gets the tag so it can decide whether this change needs the
                // device's digital mixer groups reset before the tag is written.
                _iG330MixerGroupResetHandler.ResetAllMixerGroups_DigitalIfRequired(device.Id, e.Tag);

                IContributor contributor = _contributorFactory.GetDigitalTrunkTagContributor(e.TrunkType, e.Tag, e.Value);
                UpdateDeviceProfile(contributor, device.Id);
            }
        }

        private void CAS_SignallingPolicyUpdate(object sender, CAS_SignallingPolicyUpdateArgs e)
        {
            DeviceDataAccess.DeviceData[] devices = _deviceDataAccess.ListDevicesByCAS_SignallingPolicy(e.CASPolicyId).ToArray();
            foreach (var device in devices)
            {
                // The channels are listed by CAS policy, not by device, so the same list is
                // fetched again and reset for each device on the policy.
                IList<DigitalChannel> digitalChannels = Domains.Device.ListDigitalChannelsByCustomCAS(e.CASPolicyId);

                foreach (var channel in digitalChannels)
                {
                    DeviceChannelGroup mixerGroup = Domains.Device.LoadDeviceChannelGroup(channel.ChannelGroupId);

                    _iG330MixerGroupResetHandler.ResetMixerGroupIfRequired(mixerGroup, e.Tag);
                }

                IList<DeviceCASPolicyAllocation> allocations = Domains.Device.ListDeviceCASPolicyAllocationByDeviceId(device.Id);
                foreach (var allocation in allocations)
                {
                    // A device can hold several CAS allocations. Only those that point at the
                    // changed policy produce a tag.
                    if (allocation.CustomCASSignallingID == e.CASPolicyId)
                    {
                        // e.Tag is a format string whose {0} takes the allocation's variant
                        // number. For example, "ABC_{0}" with variant 2 becomes "ABC_2".
                        string tag = string.Format(e.Tag, allocation.VariantNumber);
                        IContributor contributor = _contributorFactory.GetCAS_SignallingTagContributor(tag, e.Value, e.CAS_Type);
                        UpdateDeviceProfile(contributor, device.Id);
                    }
                }
            }
        }

        /// <summary>
        /// Sets a tag's text in the device profile. A null value is ignored, so this method cannot
        /// clear a tag.
        /// </summary>
        private void AddTag(int deviceId, string tag, string value)
        {
            if (value == null)
                return;

            XmlDocument profile = GetDeviceProfile(deviceId);
            // The descendant axis (//) also finds an element with this name that is already nested
            // inside a section such as a channel element. That element is overwritten, and no new
            // top-level one is added.
            XmlNode node = profile.SelectSingleNode("//M_PROFILE//" + tag);

            if (node == null)
            {
                // A missing tag is created and appended as a direct child of M_PROFILE. The tag
                // must be a valid XML element name, or the XPath query or CreateElement fails.
                node = profile.CreateElement(tag);
                
                var mProfileNode = profile.SelectSingleNode("//M_PROFILE");
                mProfileNode.AppendChild(node);
                
            }

            // InnerXml parses its input as markup, so the adjusted value must form a well-formed
            // fragment, or XmlException is thrown. Any existing content of the node is replaced.
            node.InnerXml = CommsHelper.StringAdjustedForXML(value);         
        }
           
        /// <summary>
        /// Writes a tag inside the parentTag element whose ID child equals parentId, creating that
        /// element or tag when missing. A null value writes nothing.
        /// </summary>
        private void AddTagToParent(int deviceId, string tag, string value, string parentTag, string parentId)
        {
            if (value == null)
                return;

            string commsValue = CommsHelper.StringAdjustedForXML(value);

            XmlDocument profile = GetDeviceProfile(deviceId);
            // For example, parentTag WAN_CHANNEL and parentId "3" give
            // //M_PROFILE//WAN_CHANNEL[ID='3'].
            string query = string.Format("//{0}//{1}[ID='{2}']", "M_PROFILE", parentTag, parentId);

            XmlNode parentNode = profile.SelectSingleNode(query);

            if (parentNode == null)
            {
                // The new parent is filled in one step with its ID and the tag. For example, tag T
                // and value v under WAN_CHANNEL 3 give
                // <WAN_CHANNEL><ID>3</ID><T>v</T></WAN_CHANNEL>.
                parentNode = profile.CreateElement(parentTag);

                profile.SelectSingleNode("//M_PROFILE").AppendChild(parentNode);
                parentNode.InnerXml = string.Format("<ID>{0}</ID><{1}>{2}</{1}>", parentId, tag, commsValue);
                return;
            }

            // This yields the bare tag name. As a relative path, it matches only a direct child of
            // the parent.
            query = string.Format("{0}", tag);
            XmlNode node = parentNode.SelectSingleNode(query);

            if (node == null)
            {
                node = profile.CreateElement(tag);
                parentNode.AppendChild(node);
            }

            node.InnerXml = commsValue;
        }

        /// <summary>
        /// Replaces or adds a whole section element whose ID comes from the start of sectionXml.
        /// The section must begin with "&lt;ID&gt;" followed by the number. A null section is
        /// ignored.
        /// </summary>
        private void AddProfileSection(int deviceId, string tag, string sectionXml)
        {
            if (sectionXml == null)
                return;

            // the logic below handles an edge case technially:
            //    10 <= X <= 16 where X is the parent tag's identifier (ie codec or stream)
            //    this is fine as of currently they have no limitations to existing how they are
            // 0 <= X < 10 with a still too generic and incomplete solution:
            //    we only handle the case here where the id is the last thing in the tagName string:
            //          <ID>X</ID>, and not something like <ID>X</ID_1>
            //    if this becomes a problem for you, just know, this is your call for attention
            //    this if statement can be viewed as a check for parentTagId < 10)

            string numberSubstring = sectionXml.Substring(4, 2);
            // For example, "<ID>7</ID>..." reads "7<" and gives 7, while "<ID>12</ID>..." reads
            // "12" and gives 12. A section shorter than six characters makes Substring throw
            // ArgumentOutOfRangeException. A non-digit character makes int.Parse throw.
            int parentTagId = 0;

            if (numberSubstring[1] == '<')
                parentTagId = int.Parse(numberSubstring.Substring(0, 1));
            else
                parentTagId = int.Parse(numberSubstring);

            XmlDocument profile = GetDeviceProfile(deviceId);
            string query = string.Format("//{0}//{1}[ID='{2}']", "M_PROFILE", tag, parentTagId);

            // The lookup matches a tag element whose ID child equals the parsed number. When none
            // exists, a new element is appended to M_PROFILE.
            XmlNode node = profile.SelectSingleNode(query);
            if (node == null)
            {
                node = profile.CreateElement(tag);
                profile.SelectSingleNode("//M_PROFILE").AppendChild(node);

                node.InnerXml = sectionXml;
                return;
            }

            // The whole content of the existing section is replaced, so child tags missing from
            // sectionXml are dropped.
            node.InnerXml = sectionXml;
        }

        /// <summary>
        /// Converts the int id to a string so the same ID-matching query is used.
        /// </summary>
        private void AddTagToParent(int deviceId, string tag, string value, string parentTag, int parentId)
        {
            AddTagToParent(deviceId, tag, value, parentTag, parentId.ToString());
        }

        /// <summary>
        /// Does nothing when the channel number is null. Otherwise it fills {0} in tagFormat with
        /// the channel number and writes the tag.
        /// </summary>
        private void AddVoiceServiceChannelTag(int deviceId, int? channelNumber, string tagFormat, string tagValue)
        {
            if (channelNumber.HasValue)
            {
                string tag = string.Format(tagFormat, channelNumber);
                AddTag(deviceId, tag, tagValue);
            }
        }

        /// <summary>
        /// Writes only for iSeriesDevice instances with a channel mapped to the sub voice service.
        /// A channel number above the device's allowed maximum is skipped. For example, with a
        /// maximum of 8, channel 9 writes nothing.
        /// </summary>
        private void AddSubVoiceServiceChannelTag(Device device, int subVoiceServiceId, string tagFormat, string tagValue)
        {
            if (device is iSeriesDevice iSeriesDevice)
            {
                int? channelNumber = iSeriesDevice.GetSubVoiceServiceChannelNumber(subVoiceServiceId);
                if (channelNumber.HasValue)
                {
                    if (channelNumber > BusinessProcess.Device.GetMaxChannelsAllowedForDevice(device)) return;

                    string tag = string.Format(tagFormat, channelNumber);
                    AddTag(device.Id, tag, tagValue);
                }
            }
        }

        /// <summary>
        /// Fills {0} in tagFormat with the channel number and writes the value as a top-level tag.
        /// </summary>
        private void AddChannelTag(Device device, string tagFormat, int channelNumber, string tagValue)
        {
            string tag = string.Format(tagFormat, channelNumber);
            AddTag(device.Id, tag, tagValue);
        }

        /// <summary>
        /// Same as the string overload, with the integer written through ToString.
        /// </summary>
        private void AddChannelTag(Device device, string tagFormat, int channelNumber, int tagValue)
        {
            string tag = string.Format(tagFormat, channelNumber);
            AddTag(device.Id, tag, tagValue.ToString());
        }

        /// <summary>
        /// On first use for a device id, creates an empty profile holding just an M_PROFILE root
        /// and stores it. Later calls return that same document, so every write for the device
        /// builds up in one place until _deviceProfiles is read or cleared.
        /// </summary>
        private XmlDocument GetDeviceProfile(int deviceId)
        {
            XmlDocument result;
            if (_deviceProfiles.ContainsKey(deviceId))
                result = _deviceProfiles[deviceId];
            else
            {
                result = new XmlDocument();
				XmlElement profileElement = result.CreateElement("M_PROFILE");
				result.AppendChild(profileElement);

				_deviceProfiles[deviceId] = result;
            }

            return result;
        }

        /// <summary>
        /// A null contributor means nothing to apply. Otherwise the contributor's Build receives a
        /// callback bound to this device id.
        /// </summary>
        private void UpdateDeviceProfile(IContributor contributor, int deviceId)
        {
            if (contributor == null)
                return;

            ContributorBuilderDelegate contributionBuilder = delegate(string tag, string value)
            {
                // Every tag the contributor reports goes through AddTag. Null values are dropped,
                // and a tag reported twice keeps its last value.
                AddTag(deviceId, tag, value);
            };

            contributor.Build(contributionBuilder);
        }
    }
}
