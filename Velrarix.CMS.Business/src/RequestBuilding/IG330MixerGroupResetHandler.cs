/*
 * Collects which IG330 mixer groups need a reset or must be disabled. Callers pass a channel
 * group, a device id, or a changed tag that is checked first. Each match is recorded in a
 * dictionary keyed by device and group number. Disabled takes precedence: a group already marked
 * Disabled stays Disabled, while a Reset entry can be changed. GetMixerGroups exposes the
 * dictionary itself, and ClearMixerGroups empties it.
 */
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.DeviceChannels;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Common.Exceptions;
using System.Collections.Generic;

namespace Velrarix.CMS.RequestBuilding
{
    /// <summary>
    /// This struct is the dictionary key for one group on one device. Its default value equality
    /// compares both fields, so keys built separately for the same device and group find the same
    /// entry.
    /// </summary>
    public struct MixerGroupKey
    {
        private int _deviceId;
        private int _groupNumber;

        public MixerGroupKey(int deviceId, int groupNumber)
        {
            _deviceId      = deviceId;
            _groupNumber    = groupNumber;
        }

        public int DeviceId
        {
            get { return _deviceId; }
        }

        public int GroupNumber
        {
            get { return _groupNumber; }
        }
    }
    
    public class IG330MixerGroupResetHandler
    {
        private BusinessProcessFactory _factory;
        private Dictionary<MixerGroupKey, eMixerGroupResetType> _mixerGroups = new Dictionary<MixerGroupKey, eMixerGroupResetType>();

        public IG330MixerGroupResetHandler(BusinessProcessFactory factory)
        {
            _factory = factory;
        }

        public void DisableMixerGroup(DeviceChannelGroup deviceChannelGroup)
        {
            AddOrUpdateMixerEntry(new MixerGroupKey(deviceChannelGroup.DeviceId, deviceChannelGroup.GroupNumber), eMixerGroupResetType.Disabled);
        }

        public void ResetMixerGroup(DeviceChannelGroup deviceChannelGroup)
        {
            AddOrUpdateMixerEntry(new MixerGroupKey(deviceChannelGroup.DeviceId, deviceChannelGroup.GroupNumber), eMixerGroupResetType.Reset);
        }

        /// <summary>
        /// Tags are matched as exact strings, placeholder or trailing underscore included. A name
        /// with a channel number appended, such as WAN_STREAM_PORT_1, does not match and causes no
        /// reset.
        /// </summary>
        public void ResetMixerGroupIfRequired(DeviceChannelGroup deviceChannelGroup, string tag)
        {
            if (TagRequiresMixerGroupReset(tag))
            {
                AddOrUpdateMixerEntry(new MixerGroupKey(deviceChannelGroup.DeviceId, deviceChannelGroup.GroupNumber), eMixerGroupResetType.Reset);
            }
        }

        public void ResetAllMixerGroups_DigitalIfRequired(int deviceId, string tag)
        {
            if (TagRequiresMixerGroupReset_Digital(tag))
            {
                ResetAllMixerGroups_Digital(deviceId);
            }
        }

        /// <summary>
        /// Marks every group holding a digital channel on the device for reset. The group is loaded
        /// once per channel, and several channels in one group collapse into a single entry through
        /// the key.
        /// </summary>
        public void ResetAllMixerGroups_Digital(int deviceId)
        {
            foreach (DigitalChannel digitalChannel in _factory.Device.ListDigitalChannelByDevice(deviceId))
            {
                DeviceChannelGroup deviceChannelGroup = _factory.Device.LoadDeviceChannelGroup(digitalChannel.ChannelGroupId);
                AddOrUpdateMixerEntry(new MixerGroupKey(deviceChannelGroup.DeviceId, deviceChannelGroup.GroupNumber), eMixerGroupResetType.Reset);
            }
        }

        public void ResetAllMixerGroups_SbRtpIfRequired(int deviceId, string tag)
        {
            if (TagRequiresMixerGroupReset_SbRtp(tag))
            {
                ResetAllMixerGroups_SbRtp(deviceId);
            }
        }

        /// <summary>
        /// Works the same way for SbRtp channels, and a group already Disabled stays Disabled.
        /// </summary>
        public void ResetAllMixerGroups_SbRtp(int deviceId)
        {
            foreach (SbRtpChannel sbRtpChannel in _factory.Device.ListSbRtpChannelByDevice(deviceId))
            {
                DeviceChannelGroup deviceChannelGroup = _factory.Device.LoadDeviceChannelGroup(sbRtpChannel.ChannelGroupId);
                AddOrUpdateMixerEntry(new MixerGroupKey(deviceChannelGroup.DeviceId, deviceChannelGroup.GroupNumber), eMixerGroupResetType.Reset);
            }
        }

        private void ResetAllActiveMixerGroups(int deviceId)
        {
            foreach (DeviceChannelGroup deviceChannelGroup in _factory.Device.ListDeviceChannelGroupByDevice(deviceId))
            {
                AddOrUpdateMixerEntry(new MixerGroupKey(deviceChannelGroup.DeviceId, deviceChannelGroup.GroupNumber), eMixerGroupResetType.Reset);
            }
        }

        /// <summary>
        /// Returns the handler's own dictionary, not a copy, so later additions and
        /// ClearMixerGroups show through it.
        /// </summary>
        public Dictionary<MixerGroupKey, eMixerGroupResetType> GetMixerGroups()
        {
            return _mixerGroups;
        }

        public void ClearMixerGroups()
        {
            _mixerGroups.Clear();
        }

        /// <summary>
        /// Example: Reset then Disabled for one key leaves Disabled, and Disabled then Reset also
        /// leaves Disabled. A new key is stored with whichever type is passed.
        /// </summary>
        private void AddOrUpdateMixerEntry(MixerGroupKey key, eMixerGroupResetType resetType)
        {
            if (_mixerGroups.ContainsKey(key))
            {
                // A group that is already disabled is left as it is.
                if (_mixerGroups[key] == eMixerGroupResetType.Reset)
                {
                    _mixerGroups[key] = resetType; 
                }
            }
            else
            {
                _mixerGroups.Add(key, resetType);
            }
        }

        private bool TagRequiresMixerGroupReset(string tag)
        {
            // Mixer group related tags:
            switch (tag)
            {
                case "WAN_STREAM_PORT_":
                case "WAN_STREAM_PACKET_SIZE_MS_":
                case "WAN_RTP_TTL_VALUE_":
                case "WAN_RTP_DSCP_VALUE_":
                case "WAN_RTCP_DSCP_VALUE_":
                case "WAN_STREAM_CODEC_":
                case "WAN_STREAM_VAD_ENABLED_":
                case "WAN_STREAM_IP_ADDRESS_":
                case "WAN_STREAM_GROUP_":
                case "WAN_STREAM_EXTERNAL_MODE_":
                case "WAN_STREAM_SIGNALLING_MODE_":
                case "PW_IP_":
                case "PW_PORT_":
                case "GROUP_MODE_":
                case "GROUP_MESH_MODE_":
                case "CHANNEL_GROUP_1_":
                case "GROUP_DMVS_ID_":
                case "CHANNEL_EXTERNAL_MODE_1_":
                case "RINGDOWN_CUSTOM_{0}_IDLE":
                case "CHANNEL_SIGNALLING_MODE_1_":
                case "D4_PLAR_CUSTOM_{0}_ON_HOOK":
                case "MIXERINPUT_MUTE_T1E1_":
                case "D4_PLAR_CUSTOM_{0}_OFF_HOOK":
                case "RINGDOWN_CUSTOM_{0}_RINGING":
                case "SBRTP_PACKET_SIZE_MS_":
                case "SBRTP_VAD_ENABLED_":
                case "SBRTP_TX_DISABLED_":
                case "SBRTP_CODEC_":
                    return true;

                // HANDSET_MODE and HANDSET_GROUP must never reach this check. Passing either is a
                // logic error, not a no-reset answer.
                case "HANDSET_MODE":
                case "HANDSET_GROUP":
                    throw new BadLogicException(string.Format("Unexpected tag {0} in TagRequiresMixerGroupReset", tag));

                // Any other tag, null included, needs no reset.
                default:
                    return false;
            }
        }

        /// <summary>
        /// These device-wide tags reset every group that holds a digital channel on the device.
        /// </summary>
        private bool TagRequiresMixerGroupReset_Digital(string tag)
        {
            switch (tag)
            {
                case "CM_DSP_OOS_TONE_ENABLED":
                case "PW_RING_INDICATION_TONE":
                case "LINE_INTERFACE_CODEC_1":
                    return true;

                default:
                    return false;
            }
        }

        /// <summary>
        /// These device-wide tags reset every group that holds an SbRtp channel on the device.
        /// </summary>
        private bool TagRequiresMixerGroupReset_SbRtp(string tag)
        {
            switch (tag)
            {
                case "SBRTP_TTL_VALUE":
                case "SBRTP_DSCP_VALUE":
                case "SBRTCP_DSCP_VALUE":
                case "SBRTP_PAYLOAD_CODE":
                    return true;

                default:
                    return false;
            }
        }
    }
}
