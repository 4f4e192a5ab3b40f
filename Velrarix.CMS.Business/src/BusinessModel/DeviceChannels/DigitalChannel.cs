using System;
using System.Globalization;
using Velrarix.CMS.Business.DataAccess;
using Velrarix.CMS.Common;

namespace Velrarix.CMS.BusinessModel.DeviceChannels
{
    /// <summary>
    /// One timeslot of an IG330's digital (T1/E1) trunk in a channel group. Changes to the values
    /// the device holds raise DigitalChannelUpdate_evt with the channel's tag and comms value.
    /// Gains are in dB from kMinGain (which means muted) to kMaxGain; the device takes them as
    /// 128 + gain (108 is -20 dB, 140 is +12 dB) or "MUTED".
    /// </summary>
    public class DigitalChannel
    {
        public const int kMaxT1ChannelNumber = 24;
        public const int kMaxE1ChannelNumber = 30;

        public const int kMinGain = -21;
        public const int kMaxGain = 12;
        private const int kZeroGainCommsValue = 128;
        private const string kMutedGainCommsValue = "MUTED";
        public const string kDefaultGainCommsValue = "128";

        private const string kTagExternalMode = "CHANNEL_EXTERNAL_MODE_1_";
        private const string kTagTxGain = "CT_T1E1_TX_VOL_";
        private const string kTagRxGain = "CT_T1E1_RX_VOL_";
        private const string kTagSignallingMode = "CHANNEL_SIGNALLING_MODE_1_";

        private readonly DeviceDataSet.DigitalChannelRow _row;

        public event EventHandler<DigitalChannelUpdateEventArgs> DigitalChannelUpdate_evt;
        public event EventHandler<DigitalChannelCustomCASLinkEventArgs> DigitalChannelCustomCASUpdate_evt;

        internal DigitalChannel(DeviceDataSet.DigitalChannelRow row)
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

        [DataColumn(typeof(DeviceDataSet.DigitalChannelDataTable), "CircuitReferenceColumn")]
        public string CircuitReference
        {
            get { return _row.IsCircuitReferenceNull() ? string.Empty : _row.CircuitReference; }
            internal set { _row.CircuitReference = value; }
        }

        [DataColumn(typeof(DeviceDataSet.DigitalChannelDataTable), "RingModeColumn")]
        public eRingMode RingMode
        {
            get { return (eRingMode)_row.RingMode; }
            internal set
            {
                if (RingMode != value)
                {
                    _row.RingMode = (int)value;
                    OnDigitalChannelUpdate(kTagExternalMode, (TrueFalseBool)(value == eRingMode.External));
                }
            }
        }

        [DataColumn(typeof(DeviceDataSet.DigitalChannelDataTable), "TxGainColumn")]
        public int TxGain
        {
            get { return _row.TxGain; }
            internal set
            {
                if (TxGain != value)
                {
                    _row.TxGain = value;
                    OnDigitalChannelUpdate(kTagTxGain, GetCommsTxGain());
                }
            }
        }

        [DataColumn(typeof(DeviceDataSet.DigitalChannelDataTable), "RxGainColumn")]
        public int RxGain
        {
            get { return _row.RxGain; }
            internal set
            {
                if (RxGain != value)
                {
                    _row.RxGain = value;
                    OnDigitalChannelUpdate(kTagRxGain, GetCommsRxGain());
                }
            }
        }

        /// <summary>
        /// A custom mode takes its signalling from the CAS signalling policy in
        /// CustomCAS_SignallingId; the other modes are sent as their comms value.
        /// </summary>
        public eCAS_SignallingMode CAS_Signalling
        {
            get { return (eCAS_SignallingMode)_row.CAS_Signalling; }
            internal set
            {
                if (CAS_Signalling != value)
                {
                    _row.CAS_Signalling = (int)value;
                    if (value != eCAS_SignallingMode.Custom)
                    {
                        OnDigitalChannelUpdate(kTagSignallingMode, CommsValueAttribute.GetString(value));
                    }
                }
            }
        }

        public int? CustomCAS_SignallingId
        {
            get { return _row.IsCustomCAS_SignallingIDNull() ? (int?)null : _row.CustomCAS_SignallingID; }
            internal set
            {
                if (CustomCAS_SignallingId != value)
                {
                    if (value.HasValue)
                    {
                        _row.CustomCAS_SignallingID = value.Value;
                        DigitalChannelCustomCASUpdate_evt?.Invoke(this, new DigitalChannelCustomCASLinkEventArgs(ChannelGroupId, ChannelNumber, kTagSignallingMode, value.Value));
                    }
                    else
                    {
                        _row.SetCustomCAS_SignallingIDNull();
                    }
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

        public string GetCommsTxGain()
        {
            return GetGainCommsValue(TxGain);
        }

        public string GetCommsRxGain()
        {
            return GetGainCommsValue(RxGain);
        }

        private static string GetGainCommsValue(int gain)
        {
            if (gain <= kMinGain)
            {
                return kMutedGainCommsValue;
            }
            return (kZeroGainCommsValue + gain).ToString(CultureInfo.InvariantCulture);
        }

        private void OnDigitalChannelUpdate(string tag, string value)
        {
            DigitalChannelUpdate_evt?.Invoke(this, new DigitalChannelUpdateEventArgs(ChannelGroupId, ChannelNumber, tag, value));
        }
    }
}
