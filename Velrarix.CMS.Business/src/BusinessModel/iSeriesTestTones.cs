/*
 * Test-tone settings for an iSeries device, stored in a transmit row with four channel flags and,
 * for the IP and analogue variant, a second analogue row with four receive flags, a level and a
 * frequency. Every setter writes only on change and raises DeviceUpdate with a comms tag and a
 * string value. The base class asks the subclass for each transmit channel's tag, so the same
 * stored Channel1 flag is sent as "TX_TEST_TONE_1" by the IP class and "TEST_TONE_WAN_1" by the
 * RTP class. Every event carries the transmit row's DeviceID, analogue changes included.
 */
using Velrarix.CMS.Common;
using System;
using System.Text;

namespace Velrarix.CMS.BusinessModel
{
    /// <summary>
    /// Exposes the shared transmit flags under IP names and adds the analogue receive settings from
    /// a second row.
    /// </summary>
    public class iSeriesIpAndAnalogueTestTones : iSeriesTestTones
    {
        private Business.DataAccess.DeviceDataSet.iSeriesAnalogueTestToneRow _analogueData;

        internal iSeriesIpAndAnalogueTestTones(Business.DataAccess.DeviceDataSet.iSeriesTransmitTestToneRow transmitData, 
            Business.DataAccess.DeviceDataSet.iSeriesAnalogueTestToneRow analogueData) : base(transmitData) 
        {
            _analogueData = analogueData;
        }

        /// <summary>
        /// Each wrapper goes through the base setter, so change detection and the TX_TEST_TONE tag
        /// come from there; the attribute names the transmit table column.
        /// </summary>
        [DataColumn(typeof(Business.DataAccess.DeviceDataSet.iSeriesTransmitTestToneDataTable), "Channel1Column")]
        public bool IpChannel1 { get { return Channel1; } set { Channel1 = value; } }
        [DataColumn(typeof(Business.DataAccess.DeviceDataSet.iSeriesTransmitTestToneDataTable), "Channel2Column")]
        public bool IpChannel2 { get { return Channel2; } set { Channel2 = value; } }
        [DataColumn(typeof(Business.DataAccess.DeviceDataSet.iSeriesTransmitTestToneDataTable), "Channel3Column")]
        public bool IpChannel3 { get { return Channel3; } set { Channel3 = value; } }
        [DataColumn(typeof(Business.DataAccess.DeviceDataSet.iSeriesTransmitTestToneDataTable), "Channel4Column")]
        public bool IpChannel4 { get { return Channel4; } set { Channel4 = value; } }
        public byte[] IpTestTonesRowVersion { get { return TestTonesRowVersion; } }

        /// <summary>
        /// Analogue tags are fixed as RX_TEST_TONE_n and do not go through
        /// GetCommsTagForChannelTestTone.
        /// </summary>
        [DataColumn(typeof(Business.DataAccess.DeviceDataSet.iSeriesAnalogueTestToneDataTable), "AnalogueChannel1Column")]
        public bool AnalogueChannel1 { get { return _analogueData.AnalogueChannel1; } 
            set { if (_analogueData.AnalogueChannel1 != value) { _analogueData.AnalogueChannel1 = value; OnDeviceUpdate("RX_TEST_TONE_1", ((OnOffBool)value)); } } }
        [DataColumn(typeof(Business.DataAccess.DeviceDataSet.iSeriesAnalogueTestToneDataTable), "AnalogueChannel2Column")]
        public bool AnalogueChannel2 { get { return _analogueData.AnalogueChannel2; } 
            set { if (_analogueData.AnalogueChannel2 != value) { _analogueData.AnalogueChannel2 = value; OnDeviceUpdate("RX_TEST_TONE_2", ((OnOffBool)value)); } } }
        [DataColumn(typeof(Business.DataAccess.DeviceDataSet.iSeriesAnalogueTestToneDataTable), "AnalogueChannel3Column")]
        public bool AnalogueChannel3 { get { return _analogueData.AnalogueChannel3; } 
            set { if (_analogueData.AnalogueChannel3 != value) 
                            { _analogueData.AnalogueChannel3 = value; OnDeviceUpdate("RX_TEST_TONE_3", ((OnOffBool)value)); } 
                     } 
        }
        [DataColumn(typeof(Business.DataAccess.DeviceDataSet.iSeriesAnalogueTestToneDataTable), "AnalogueChannel4Column")]
        public bool AnalogueChannel4 { get { return _analogueData.AnalogueChannel4; } 
            set { if (_analogueData.AnalogueChannel4 != value) { _analogueData.AnalogueChannel4 = value; OnDeviceUpdate("RX_TEST_TONE_4", ((OnOffBool)value)); } } }

        /// <summary>
        /// Stored as an int and cast both ways; the comparison is on the int, so only a different
        /// numeric value is sent.
        /// </summary>
        [DataColumn(typeof(Business.DataAccess.DeviceDataSet.iSeriesAnalogueTestToneDataTable), "LevelColumn")]
        public TestToneLevel ToneLevel
        {
            get
            {
                return (TestToneLevel)_analogueData.Level;
            }
            set
            {
                if ((int)value != _analogueData.Level)
                {
                    _analogueData.Level = (int)value;
                    OnDeviceUpdate("TEST_TONE_LEVEL", value.GetString());
                }
            }
        }

        /// <summary>
        /// Same int-backed pattern as ToneLevel, sent under TEST_TONE_FREQ.
        /// </summary>
        [DataColumn(typeof(Business.DataAccess.DeviceDataSet.iSeriesAnalogueTestToneDataTable), "FreqColumn")]
        public TestToneFreq ToneFrequency
        {
            get
            {
                return (TestToneFreq)_analogueData.Freq;
            }
            set
            {
                if ((int)value != _analogueData.Freq)
                {
                    _analogueData.Freq = (int)value;
                    OnDeviceUpdate("TEST_TONE_FREQ", value.GetString());
                }
            }
        }
        /// <summary>
        /// The analogue row's own version, separate from the transmit row's.
        /// </summary>
        public byte[] AnalogueTestTonesRowVersion { get { return _analogueData.rv; } }

        /// <summary>
        /// Channel 3 gives "TX_TEST_TONE_3".
        /// </summary>
        protected override string GetCommsTagForChannelTestTone(int channelNumber)
        {
            return "TX_TEST_TONE_" + channelNumber;
        }

    }

    /// <summary>
    /// Has only the transmit row, so just the four channel flags, under RTP names.
    /// </summary>
    public class iSeriesRtpTestTones : iSeriesTestTones
    {
        internal iSeriesRtpTestTones(Business.DataAccess.DeviceDataSet.iSeriesTransmitTestToneRow transmitData) : base(transmitData) { }

        [DataColumn(typeof(Business.DataAccess.DeviceDataSet.iSeriesTransmitTestToneDataTable), "Channel1Column")]
        public bool RtpChannel1 { get { return Channel1; } set { Channel1 = value; } }
        [DataColumn(typeof(Business.DataAccess.DeviceDataSet.iSeriesTransmitTestToneDataTable), "Channel2Column")]
        public bool RtpChannel2 { get { return Channel2; } set { Channel2 = value; } }
        [DataColumn(typeof(Business.DataAccess.DeviceDataSet.iSeriesTransmitTestToneDataTable), "Channel3Column")]
        public bool RtpChannel3 { get { return Channel3; } set { Channel3 = value; } }
        [DataColumn(typeof(Business.DataAccess.DeviceDataSet.iSeriesTransmitTestToneDataTable), "Channel4Column")]
        public bool RtpChannel4 { get { return Channel4; } set { Channel4 = value; } }
        public byte[] RtpTestTonesRowVersion { get { return TestTonesRowVersion; } }

        /// <summary>
        /// Channel 2 gives "TEST_TONE_WAN_2".
        /// </summary>
        protected override string GetCommsTagForChannelTestTone(int channelNumber)
        {
            return "TEST_TONE_WAN_" + channelNumber;
        }
    }

    /// <summary>
    /// Holds the transmit row and raises updates; subclasses only choose the per-channel tag.
    /// </summary>
    public abstract class iSeriesTestTones : IDeviceUpdater
    {
        public event EventHandler<DeviceUpdateEventArgs> DeviceUpdate;

        private Business.DataAccess.DeviceDataSet.iSeriesTransmitTestToneRow _transmitData;
        /// <summary>
        /// Called from each channel setter with its fixed number, 1 to 4.
        /// </summary>
        protected abstract string GetCommsTagForChannelTestTone(int channelNumber);

        protected iSeriesTestTones(Business.DataAccess.DeviceDataSet.iSeriesTransmitTestToneRow transmitData)
        {
            _transmitData = transmitData;
        }

        /// <summary>
        /// The getter reads the row, so the comparison is against the stored value; the tag is
        /// built only when the value changes.
        /// </summary>
        protected bool Channel1 { get { return _transmitData.Channel1; } set { if (Channel1 != value) { _transmitData.Channel1 = value; OnDeviceUpdate(GetCommsTagForChannelTestTone(1), ((OnOffBool)value)); } } }
        protected bool Channel2 { get { return _transmitData.Channel2; } set { if (Channel2 != value) { _transmitData.Channel2 = value; OnDeviceUpdate(GetCommsTagForChannelTestTone(2), ((OnOffBool)value)); } } }
        protected bool Channel3 { get { return _transmitData.Channel3; } set { if (Channel3 != value) { _transmitData.Channel3 = value; OnDeviceUpdate(GetCommsTagForChannelTestTone(3), ((OnOffBool)value)); } } }
        protected bool Channel4 { get { return _transmitData.Channel4; } set { if (Channel4 != value) { _transmitData.Channel4 = value; OnDeviceUpdate(GetCommsTagForChannelTestTone(4), ((OnOffBool)value)); } } }

        protected byte[] TestTonesRowVersion { get { return _transmitData.rv; } }

        /// <summary>
        /// The row is already written by the caller; with no subscribers nothing is sent. The
        /// sender is this object, and the device id always comes from the transmit row.
        /// </summary>
        protected void OnDeviceUpdate(string tag, string value)
        {
            if (DeviceUpdate != null)
            {
                DeviceUpdateEventArgs args = new DeviceUpdateEventArgs(_transmitData.DeviceID, tag, value);
                DeviceUpdate.Invoke(this, args);
            }
        }
    }
}
