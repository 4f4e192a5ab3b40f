using System;
using Velrarix.CMS.Business.DataAccess;

namespace Velrarix.CMS.BusinessModel.DeviceChannels
{
    /// <summary>
    /// The WAN (RTP) side of a channel of an IG330 channel group: the RTP link it streams over.
    /// </summary>
    public class RtpChannel
    {
        private readonly DeviceDataSet.RtpChannelRow _row;

        /// <summary>
        /// Raised with a tag and value of the channel's WAN_CHANNEL settings.
        /// </summary>
        public event EventHandler<RtpChannelUpdateEventArgs> RtpChannelUpdate_evt;

        internal RtpChannel(DeviceDataSet.RtpChannelRow row)
        {
            _row = row;
        }

        public int ChannelGroupId
        {
            get { return _row.ChannelGroupID; }
        }

        public int ChannelNumber
        {
            get { return _row.ChannelNumber; }
        }

        public byte[] RowVersion
        {
            get { return _row.IsrvNull() ? null : _row.rv; }
        }

        /// <summary>
        /// The RTP (WAN) link; -1 when there is none.
        /// </summary>
        public int LinkId
        {
            get { return _row.IsWANLinkIDNull() ? -1 : _row.WANLinkID; }
            internal set
            {
                if (value == -1)
                {
                    _row.SetWANLinkIDNull();
                }
                else
                {
                    _row.WANLinkID = value;
                }
            }
        }

        /// <summary>
        /// The mute is sent with the device's diagnostics, not as a channel update.
        /// </summary>
        public bool RxMute
        {
            get { return _row.RxMute; }
            internal set { _row.RxMute = value; }
        }
    }
}
