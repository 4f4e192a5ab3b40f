/*
 * Two event-data types for SbRtp channels, both addressed by channel group ID and channel number:
 * one carries a tag and string value, the other a media SbRtp ID. Fields are private, set once in
 * the constructors and exposed through getters.
 */
using System;

namespace Velrarix.CMS.BusinessModel
{
    public class SbRtpChannelUpdateEventArgs : EventArgs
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
        /// Takes tag before value, the same order as the RTP channel update type, so both can be
        /// built from the same arguments.
        /// </summary>
        public SbRtpChannelUpdateEventArgs(int channelGroupId, int channelNumber, string tag, string value)
        {
            _channelGroupId = channelGroupId;
            _channelNumber = channelNumber;
            _data = value;
            _tag = tag;
        }
    }

    public class SbRtpChannelMediaUpdateEventArgs : EventArgs
    {
        private int _channelGroupId;
        private int _channelNumber;
        private int _mediaSbRtpId;

        public int ChannelGroupId
        {
            get { return _channelGroupId; }
        }

        public int ChannelNumber
        {
            get { return _channelNumber; }
        }

        public int MediaSbRtpId
        {
            get { return _mediaSbRtpId; }
        }

        /// <summary>
        /// The media ID is the last argument; all three are ints, so an order mistake still
        /// compiles.
        /// </summary>
        public SbRtpChannelMediaUpdateEventArgs(int channelGroupId, int channelNumber, int mediaSbRtpId)
        {
            _channelGroupId = channelGroupId;
            _channelNumber = channelNumber;
            _mediaSbRtpId = mediaSbRtpId;
        }
    }
}
