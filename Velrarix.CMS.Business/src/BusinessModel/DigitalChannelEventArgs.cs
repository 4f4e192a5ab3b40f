/*
 * Two event-data types for a digital channel, each addressed by channel group ID, channel number
 * and a tag. The first carries a string value alongside the tag. The second links the channel to a
 * custom CAS signalling record by integer ID. All fields are set in the constructors and exposed
 * read-only.
 */
using System;

namespace Velrarix.CMS.BusinessModel
{
    public class DigitalChannelUpdateEventArgs : EventArgs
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
        /// The parameter order is tag then value, the reverse of the field order, so two swapped
        /// strings still compile.
        /// </summary>
        public DigitalChannelUpdateEventArgs(int channelGroupId, int channelNumber, string tag, string value)
        {
            _channelGroupId = channelGroupId;
            _channelNumber = channelNumber;
            _data = value;
            _tag = tag;
        }
    }

    public class DigitalChannelCustomCASLinkEventArgs : EventArgs
    {
        private int _channelGroupId;
        private int _channelNumber;
        private string _tag;
        private int _customCASSignallingId;

        public int ChannelGroupId
        {
            get { return _channelGroupId; }
        }

        public int ChannelNumber
        {
            get { return _channelNumber; }
        }

        public string Tag
        {
            get { return _tag; }
        }

        /// <summary>
        /// The type is declared nullable, but it is backed by a plain int, so it never returns
        /// null; an ID of zero comes back as 0.
        /// </summary>
        public int? CustomCASSignallingId
        {
            get { return _customCASSignallingId; }
        }

        public DigitalChannelCustomCASLinkEventArgs(int channelGroupId, int channelNumber, string tag, int customCASSignallingId)
        {
            _channelGroupId = channelGroupId;
            _channelNumber = channelNumber;
            _tag = tag;
            _customCASSignallingId = customCASSignallingId;
        }
    }
}
