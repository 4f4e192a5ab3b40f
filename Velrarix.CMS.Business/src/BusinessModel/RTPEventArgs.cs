/*
 * Four event-data types for RTP changes. Channel updates are addressed by channel group and
 * number, and link updates by link ID; both carry a tag with a string value. A media update ties a
 * link to a media RTP gateway ID, and a destination gateway update names the device, link and
 * destination gateway. All values are set in the constructors and never change.
 */
using System;

namespace Velrarix.CMS.BusinessModel
{
    public class RtpChannelUpdateEventArgs : EventArgs
    {
        private int _channelGroupId;
        private int _channelNumber;
        private string _data;
        private string _tag;

        public int ChannelGroupId
        {
            get { return _channelGroupId; } 
        }

        public int ChannelNumber
        {
            get { return _channelNumber; }
        }

        public string Value
        {
            get { return _data; }
        }

        public string Tag
        {
            get { return _tag; }
        }

        /// <summary>
        /// Parameters come as tag then value, the reverse of the field order, and are stored
        /// without null checks.
        /// </summary>
        public RtpChannelUpdateEventArgs(int channelGroupId, int channelNumber, string tag, string value)
        {
            _channelGroupId = channelGroupId;
            _channelNumber = channelNumber;
            _data = value;
            _tag = tag;
        }
    }

    public class RtpLinkUpdateEventArgs : EventArgs
    {
        private int _linkId;
        private string _data;
        private string _tag;

        public int LinkId
        {
            get { return _linkId; }
        }

        public string Value
        {
            get { return _data; }
        }

        public string Tag
        {
            get { return _tag; }
        }

        /// <summary>
        /// Uses the same tag-then-value order as the channel variant, with a link ID in place of
        /// group and channel.
        /// </summary>
        public RtpLinkUpdateEventArgs(int linkId, string tag, string value)
        {
            _linkId = linkId;
            _data = value;
            _tag = tag;
        }
    }

    public class RtpLinkMediaUpdateEventArgs : EventArgs
    {
        private int _linkId;
        private int _mediaRtpGatewayId;

        public int LinkId
        {
            get { return _linkId; }
        }

        public int MediaRtpGatewayId
        {
            get { return _mediaRtpGatewayId; }
        }

        public RtpLinkMediaUpdateEventArgs(int linkId, int mediaRtpGatewayId)
        {
            _linkId = linkId;
            _mediaRtpGatewayId = mediaRtpGatewayId;
        }
    }

    public class RtpLinkDestinationGatewayUpdateEventArgs : EventArgs
    {
        public readonly int DeviceId;
        public readonly int LinkId;
        public readonly int DestinationGatewayId;
        /// <summary>
        /// Unlike the other types here, fields are public readonly rather than private with
        /// getters; the constructor sets them in argument order.
        /// </summary>
        public RtpLinkDestinationGatewayUpdateEventArgs(int deviceId, int linkId, int destinationGatewayId)
        {
            DeviceId = deviceId;
            LinkId = linkId;
            DestinationGatewayId = destinationGatewayId;
        }
    }
}
