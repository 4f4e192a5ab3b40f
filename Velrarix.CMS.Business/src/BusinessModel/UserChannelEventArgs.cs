/*
 * Two event-data types keyed by user ID and channel number: one carries a tag and string value,
 * the other a voice service ID. All fields are public readonly and set once in the constructors.
 */
using System;

namespace Velrarix.CMS.BusinessModel
{
    public class UserChannelUpdateEventArgs : EventArgs
    {
        public readonly int UserId;
        public readonly int ChannelNumber;
        public readonly string Tag;
        public readonly string Value;

        /// <summary>
        /// The constructor takes tag then value, matching the field order.
        /// </summary>
        public UserChannelUpdateEventArgs(int userId, int channelNumber, string tag, string value)
        {
            this.UserId = userId;
            this.ChannelNumber = channelNumber;
            this.Tag = tag;
            this.Value = value;
        }
    }

    public class UserChannelVoiceServiceUpdateEventArgs : EventArgs
    {
        public readonly int UserId;
        public readonly int ChannelNumber;
        public readonly int VoiceServiceId;

        public UserChannelVoiceServiceUpdateEventArgs(int userId, int channelNumber, int voiceServiceId)
        {
            this.UserId = userId;
            this.ChannelNumber = channelNumber;
            this.VoiceServiceId = voiceServiceId;
        }
    }
}
