using System.Collections.Generic;
using System.Globalization;
using System.Security;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.DeviceChannels;
using Velrarix.CMS.BusinessProcess;
using Device = Velrarix.CMS.BusinessModel.Device;

namespace Velrarix.CMS.RequestBuilding
{
    /// <summary>
    /// Turns model values into the strings the comms requests carry. Channel masks have bit n-1 set
    /// for channel n and are sent as a decimal number, like the CAS bit patterns.
    /// </summary>
    internal static class CommsHelper
    {
        /// <summary>
        /// User text put inside a request element, with the XML special characters escaped.
        /// </summary>
        public static string StringAdjustedForXML(string text)
        {
            return text == null ? string.Empty : SecurityElement.Escape(text);
        }

        /// <summary>
        /// The trunk's idle timeslots: every channel of the trunk type that has no digital channel.
        /// </summary>
        public static string GetLineIdleMaskCommsString(IEnumerable<DigitalChannel> digitalChannels, eTrunkType trunkType)
        {
            long mask = GetAllChannelsMask(trunkType);
            foreach (DigitalChannel channel in digitalChannels)
            {
                mask &= ~GetChannelBit(channel.ChannelNumber, trunkType);
            }
            return mask.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The timeslots set for remote loopback.
        /// </summary>
        public static string GetChannelLoopbackMaskCommsString(IEnumerable<RemoteLoopbackChannel> remoteLoopbackChannels, eTrunkType trunkType)
        {
            long mask = 0;
            foreach (RemoteLoopbackChannel channel in remoteLoopbackChannels)
            {
                mask |= GetChannelBit(channel.ChannelNumber, trunkType);
            }
            return mask.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The address the device sends a WAN channel's audio to: the relay's DNS name or address on
        /// a relay link, otherwise the gateway at the other end of the link.
        /// </summary>
        public static string GetWanDestinationAddress(Device device, DeviceWanLink wanLink)
        {
            if (wanLink.LinkType == WanLinkType.Relay)
            {
                return string.IsNullOrEmpty(wanLink.DNSRelayAddress) ? wanLink.RelayAddress : wanLink.DNSRelayAddress;
            }

            Device otherGateway = wanLink.GatewayDeviceAId == device.Id ? wanLink.GatewayDeviceB : wanLink.GatewayDeviceA;
            if (otherGateway == null)
            {
                return string.Empty;
            }
            return WANConnectionManager.GetDestinationGatewayAddressString(device, otherGateway);
        }

        /// <summary>
        /// The HANDSET_MODE value as the device takes it. No device needs a different value from
        /// the mode's own comms value, so it is passed on as it is.
        /// </summary>
        public static string GetHandsetModeValueForDevice(string handsetModeValue, Device device)
        {
            return handsetModeValue;
        }

        private static long GetAllChannelsMask(eTrunkType trunkType)
        {
            return (1L << GetMaxChannelNumber(trunkType)) - 1;
        }

        private static long GetChannelBit(int channelNumber, eTrunkType trunkType)
        {
            if (channelNumber < 1 || channelNumber > GetMaxChannelNumber(trunkType))
            {
                return 0;
            }
            return 1L << (channelNumber - 1);
        }

        private static int GetMaxChannelNumber(eTrunkType trunkType)
        {
            switch (trunkType)
            {
                case eTrunkType.T1:
                    return DigitalChannel.kMaxT1ChannelNumber;
                case eTrunkType.E1:
                    return DigitalChannel.kMaxE1ChannelNumber;
                default:
                    return 0;
            }
        }
    }
}
