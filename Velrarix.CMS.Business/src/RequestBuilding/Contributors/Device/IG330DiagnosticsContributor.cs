/*
 * Produces the diagnostics settings of an IG330 device: handset groups, loopback settings and one
 * CHANNEL_DIAGNOSTICS entry per channel number. The constructor loads, through the factory, every
 * collection Build needs for the device: remote loopback channels, channel groups and the digital,
 * SBRTP and RTP channels. Build then walks these in-memory lists and makes no further factory
 * calls.
 */
using System.Text;
using System.Collections.ObjectModel;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.BusinessModel.DeviceChannels;

namespace Velrarix.CMS.RequestBuilding.Contributors.Device
{
    internal class IG330DiagnosticsContributor : IContributor
    {
        private IG330 _ig330;
        private ReadOnlyCollection<RemoteLoopbackChannel> _remoteLoopbackChannels;
        private ReadOnlyCollection<DeviceChannelGroup> _deviceChannelGroups;
        private ReadOnlyCollection<DigitalChannel> _digitalChannels;
        private ReadOnlyCollection<SbRtpChannel> _sbRtpChannels;
        private ReadOnlyCollection<RtpChannel> _rtpChannels;

        public IG330DiagnosticsContributor(BusinessProcessFactory factory, IG330 ig330Device)
        {
            _ig330 = ig330Device;
            _remoteLoopbackChannels = factory.Device.ListRemoteLoopbackChannelByDevice(_ig330.Id);
            _deviceChannelGroups = factory.Device.ListDeviceChannelGroupByDevice(_ig330.Id);
            _digitalChannels = factory.Device.ListDigitalChannelByDevice(_ig330.Id);
            _sbRtpChannels = factory.Device.ListSbRtpChannelByDevice(_ig330.Id);
            _rtpChannels = factory.Device.ListRtpChannelByDevice(_ig330.Id);
        }

        public void Build(ContributorBuilderDelegate builder)
        {
            // First: Build the list of handset groups.
            bool foundGroup = false;

            // One HANDSET_GROUP entry is emitted per group with a handset attached, in the
            // collection's order; groups 1 and 3 with handsets yield two entries, "1" and "3".
            foreach (var group in _deviceChannelGroups)
            {
                if (group.HandsetAttached)
                {
                    foundGroup = true;
                    builder.Invoke("HANDSET_GROUP", group.GroupNumber.ToString());
                }
            }

            if (!foundGroup)
            {
                // Default to 0 if no handset is found.
                builder.Invoke("HANDSET_GROUP", "0");
            }

            // Disable T1 net loopback if not enabled.
            bool allowRemoteLoopbackCommand = false;

            // Only a T1 trunk passes the device's AllowRemoteLoopbackCommand through; for any
            // other trunk type the enable flag is false even when that property is true.
            if (_ig330.DigitalTrunkType == eTrunkType.T1)
            {
                allowRemoteLoopbackCommand = _ig330.AllowRemoteLoopbackCommand;
            }

            builder.Invoke("LINE_INTERFACE_T1_NET_LPBK_ENABLE_1", (TrueFalseBool)allowRemoteLoopbackCommand);
            builder.Invoke("LINE_INTERFACE_LOOPBACK_1", CommsValueAttribute.GetString(_ig330.LoopbackMode));
            builder.Invoke("CHANNEL_LOOPBACK_MASK_1", CommsHelper.GetChannelLoopbackMaskCommsString(_remoteLoopbackChannels, _ig330.DigitalTrunkType));

            // Build the diagnostics for each channel.
            for (int channelNumber = IG330DeviceChannel.kMinChannelNumber; channelNumber <= IG330DeviceChannel.kMaxChannelNumber; ++channelNumber)
            {
                // The range kMinChannelNumber to kMaxChannelNumber is inclusive and every number
                // gets an entry whether or not a channel of that number is configured; a number
                // with no channels reports all three mutes as false.
                StringBuilder value = new StringBuilder();

                value.AppendFormat("<{0}>{1}</{0}>", "ID", channelNumber);

                // Checks to see what digital (EM/T1) channel mutes are set.
                bool isMuted = false;

                // The search does not stop at a match, so if several channels share a number the
                // last one in the list decides the mute flag.
                foreach (var digitalChannel in _digitalChannels)
                {
                    if (digitalChannel.ChannelNumber == channelNumber)
                    {
                        isMuted = digitalChannel.RxMute;
                    }
                }

                value.AppendFormat("<{0}>{1}</{0}>", "MIXERINPUT_MUTE_T1E1_", (string)(TrueFalseBool)isMuted);

                // Checks to see what SBRTP mutes are set.
                isMuted = false;

                // isMuted was reset just above so the digital result cannot carry into the SBRTP
                // flag; the same reset comes before the WAN search.
                foreach (var sbRtpChannel in _sbRtpChannels)
                {
                    if (sbRtpChannel.ChannelNumber == channelNumber)
                    {
                        isMuted = sbRtpChannel.RxMute;
                    }
                }

                value.AppendFormat("<{0}>{1}</{0}>", "MIXERINPUT_MUTE_SBRTP_", (string)(TrueFalseBool)isMuted);

                // Checks to see what WAN-RTP mutes are set.
                isMuted = false;

                foreach (var rtpChannel in _rtpChannels)
                {
                    if (rtpChannel.ChannelNumber == channelNumber)
                    {
                        isMuted = rtpChannel.RxMute;
                    }
                }

                value.AppendFormat("<{0}>{1}</{0}>", "MIXERINPUT_MUTE_WAN_", (string)(TrueFalseBool)isMuted);

                // Builds out a channel diagnostics entry.
                builder.Invoke("CHANNEL_DIAGNOSTICS", value.ToString());
            }
        }
    }
}
