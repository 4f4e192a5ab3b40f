/*
 * Holds the fixed settings for one connection. The base keeps a ring group, a media RTP gateway id
 * and a port. Each of the two subclasses adds its own target: either a destination device and
 * channel, or an RTP connection address id with a flag. All fields are readonly and set only by
 * the constructors, so an instance cannot change once created.
 */
namespace Velrarix.CMS.BusinessModel.DeviceChannels
{
    public abstract class ConnectionParams
    {
        public readonly RingGroup RingGroup;
        public readonly int MediaRtpGatewayId;
        public readonly int Port;

        protected ConnectionParams(RingGroup ringGroup, int mediaRtpGatewayId, int port)
        {
            RingGroup = ringGroup;
            MediaRtpGatewayId = mediaRtpGatewayId;
            Port = port;
        }
    }

    public class ConnectionParams_GatewayToGateway : ConnectionParams
    {
        public readonly int DestinationDeviceId;
        public readonly int DestinationChannelNumber;

        public ConnectionParams_GatewayToGateway(int destinationDeviceId, int destinationChannelNumber,
                                                    RingGroup ringGroup, int mediaRtpGatewayId, int port)
            : base(ringGroup, mediaRtpGatewayId, port)
        {
            DestinationDeviceId = destinationDeviceId;
            DestinationChannelNumber = destinationChannelNumber;
        }
    }

    public class ConnectionParams_RtpConnectionAddress : ConnectionParams
    {
        public readonly int RtpConnectionAddressId;
        public readonly bool VelrarixRtcp;

        /// <summary>
        /// rtpMediaId is passed on and stored as the base MediaRtpGatewayId.
        /// </summary>
        public ConnectionParams_RtpConnectionAddress(int addressId, bool velrarixRtcp, RingGroup ringGroup, int rtpMediaId, int port) 
            : base (ringGroup, rtpMediaId, port)
        {
            RtpConnectionAddressId = addressId;
            VelrarixRtcp = velrarixRtcp;
        }
    }
}
