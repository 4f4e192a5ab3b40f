using System;
using Velrarix.CMS.Business.DataAccess;

namespace Velrarix.CMS.BusinessModel.DeviceChannels
{
    /// <summary>
    /// The SbRTP (multicast voice service) side of a channel of an IG330 channel group.
    /// </summary>
    public class SbRtpChannel
    {
        private const string kTagTxDisabled = "SBRTP_TX_DISABLED_";

        private readonly DeviceDataSet.SbRtpChannelRow _row;

        public event EventHandler<SbRtpChannelUpdateEventArgs> SbRtpChannelUpdate_evt;
        public event EventHandler<SbRtpChannelMediaUpdateEventArgs> SbRtpChannelMediaUpdate_evt;

        internal SbRtpChannel(DeviceDataSet.SbRtpChannelRow row)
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

        public int SubVoiceServiceId
        {
            get { return _row.SubVoiceServiceID; }
            internal set { _row.SubVoiceServiceID = value; }
        }

        /// <summary>
        /// The media (SbRTP) policy; a change rebuilds the channel's settings.
        /// </summary>
        public int MediaSbRtpId
        {
            get { return _row.MediaSbRTP_ID; }
            internal set
            {
                if (MediaSbRtpId != value)
                {
                    _row.MediaSbRTP_ID = value;
                    SbRtpChannelMediaUpdate_evt?.Invoke(this, new SbRtpChannelMediaUpdateEventArgs(ChannelGroupId, ChannelNumber, value));
                }
            }
        }

        /// <summary>
        /// Whether the channel transmits; the device is sent the opposite (SBRTP_TX_DISABLED_).
        /// </summary>
        public bool EnableTx
        {
            get { return _row.IsEnableTxNull() || _row.EnableTx; }
            internal set
            {
                if (EnableTx != value)
                {
                    _row.EnableTx = value;
                    SbRtpChannelUpdate_evt?.Invoke(this, new SbRtpChannelUpdateEventArgs(ChannelGroupId, ChannelNumber, kTagTxDisabled, (TrueFalseBool)(!value)));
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
