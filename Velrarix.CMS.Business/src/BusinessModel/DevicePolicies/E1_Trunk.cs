/*
 * Wraps one E1_TrunkRow of the device policies dataset as an E1 digital trunk policy, where each
 * property reads a column and its setter writes that column back. When a setter gets a value that
 * differs from the current one, it checks the range where there is one, writes the row, then calls
 * the base OnDigitalTrunkUpdate with a device tag and a string form of the new value. Subscribers
 * of the inherited DigitalTrunkPolicyUpdate event learn of each change that way. Setting the
 * current value again writes nothing and raises no event.
 */
using System;
using System.Text;
using Velrarix.CMS.Business.DataAccess;
using Velrarix.CMS.Business.DataAccess.DevicePoliciesDataSetTableAdapters;
using Velrarix.CMS.Business.Properties;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.DataAccess;

namespace Velrarix.CMS.BusinessModel.DevicePolicies
{
    public class E1_Trunk : DigitalTrunk, IDevicePolicyBusinessModel
    {
        #region Private Data

        /// <summary>
        /// The row is both the store and the source of every property, so every change lands in the
        /// dataset row itself.
        /// </summary>
        DevicePoliciesDataSet.E1_TrunkRow _row;

        #endregion

        #region Constructors
        /// <summary>
        /// The row is kept as given and is not checked for null; a null row only fails when a
        /// property is first read or set.
        /// </summary>
        public E1_Trunk(DevicePoliciesDataSet.E1_TrunkRow row)
        {
            _row = row;
        }
        #endregion

        #region Properties

        public override int Id
        {
            get { return _row.ID; }
        }

        /// <summary>
        /// Fixed at E1; the base class puts this into each DigitalTrunkPolicyUpdateArgs it raises,
        /// together with Id.
        /// </summary>
        public override eTrunkType DigitalTrunkType
        {
            get { return eTrunkType.E1; }
        }

        [DataColumn(typeof(DevicePoliciesDataSet.E1_TrunkDataTable), "NameColumn")]
        public string Name
        {
            get { return _row.Name; }
            // Only the row changes; no update event is raised for the name.
            internal set { if (Name != value) { _row.Name = value; } }
        }

        public string RowVersion
        {
            // Turns the row's rv column into a string through BaseObject, which decides the form
            // of that string.
            get { return BaseObject.ConvertRowVersionToString(_row.rv); }
        }

        [DataColumn(typeof(DevicePoliciesDataSet.E1_TrunkDataTable), "NetworkMasteringModeColumn")]
        public TrunkNetworkMode NetworkMasteringMode
        {
            // The stored int is cast straight to the enum, so an int with no matching member comes
            // back as an unnamed enum value rather than failing.
            get { return (TrunkNetworkMode)_row.NetworkMasteringMode; }
            internal set 
            {
                if (NetworkMasteringMode != value)
                {
                    _row.NetworkMasteringMode = (int)value;
                    // The device tag takes a true/false form: true only for NT, and any other mode
                    // sends false.
                    bool newValue = NetworkMasteringMode == TrunkNetworkMode.NT;
                    OnDigitalTrunkUpdate("LINE_INTERFACE_NETWORK_MODE_1", (string)(TrueFalseBool)newValue);
                }
            }
        }

        [DataColumn(typeof(DevicePoliciesDataSet.E1_TrunkDataTable), "NetworkMasteringClockColumn")]
        public TrunkNetworkClock NetworkMasteringClock
        {
            get { return (TrunkNetworkClock)_row.NetworkMasteringClock; }
            internal set 
            {
                if (this.NetworkMasteringClock != value)
                {
                    _row.NetworkMasteringClock = (int)value;
                    // True only for TE; any other clock sends false.
                    bool newValue = NetworkMasteringClock == TrunkNetworkClock.TE;
                    OnDigitalTrunkUpdate("LINE_INTERFACE_NETWORK_CLOCK_1", (string)(TrueFalseBool)newValue);
                }
            }
        }

        [DataColumn(typeof(DevicePoliciesDataSet.E1_TrunkDataTable), "FramingColumn")]
        public E1_Framing Framing
        {
            get { return (E1_Framing)_row.Framing; }
            internal set 
            {
                if (Framing != value)
                {
                    _row.Framing = (int)value;
                    // True when framing is CRC4, false for any other framing.
                    OnDigitalTrunkUpdate("LINE_INTERFACE_E1_CRC4_1", (string)(TrueFalseBool)(Framing == E1_Framing.CRC4));
                }
            }
        }

        [DataColumn(typeof(DevicePoliciesDataSet.E1_TrunkDataTable), "CodecColumn")]
        public TrunkCodec Codec
        {
            get { return (TrunkCodec)_row.Codec; }
            internal set 
            {
                if (Codec != value)
                {
                    _row.Codec = (int)value;
                    // The text sent comes from CommsValueAttribute.GetString for the new codec,
                    // not from the enum member's name.
                    OnDigitalTrunkUpdate("LINE_INTERFACE_CODEC_1", CommsValueAttribute.GetString(Codec));
                }
            }
        }

        [DataColumn(typeof(DevicePoliciesDataSet.E1_TrunkDataTable), "CAS_AlarmColumn")]
        public bool CAS_Alarm
        {
            get { return _row.CAS_Alarm; }
            internal set 
            {
                if (CAS_Alarm != value)
                {
                    _row.CAS_Alarm = value;
                    OnDigitalTrunkUpdate("LINE_INTERFACE_E1_CAS_ALARM_1", (string)(TrueFalseBool)CAS_Alarm);
                }
            }
        }

        [DataColumn(typeof(DevicePoliciesDataSet.E1_TrunkDataTable), "RingIndicationToneColumn")]
        public bool RingIndicationTone
        {
            get { return _row.RingIndicationTone; }
            internal set 
            {
                if (RingIndicationTone != value)
                {
                    _row.RingIndicationTone = value;
                    OnDigitalTrunkUpdate("PW_RING_INDICATION_TONE", (string)(TrueFalseBool)RingIndicationTone);
                }
            }
        }

        [DataColumn(typeof(DevicePoliciesDataSet.E1_TrunkDataTable), "RingIndicationVolumeColumn")]
        public int RingIndicationVolume
        {
            get { return _row.RingIndicationVolume; }
            internal set 
            {
                // The range check sits inside the change test, so setting the current value again
                // never throws, even if the stored value lies outside 0 to 163.
                if (RingIndicationVolume != value)
                {
                    // Example: 163 is stored and raised; 164 or -1 throws ArgumentException with a
                    // message built from 0 and 163, and the row is left unchanged.
                    if (value < kMinRingIndicationVolume || value > kMaxRingIndicationVolume)
                        throw new ArgumentException(InvalidRingIndicationVolume);

                    _row.RingIndicationVolume = value;
                    // The row is written before the event, so the value sent is read back from it,
                    // and handlers that read the property see the new value.
                    OnDigitalTrunkUpdate("CM_DSP_DEFAULT_DIALTONE_LEVEL", RingIndicationVolume.ToString());
                }
            }
        }

        [DataColumn(typeof(DevicePoliciesDataSet.E1_TrunkDataTable), "MRD_MinTxRingDurationColumn")]
        public int MRD_MinTxRingDuration
        {
            get { return _row.MRD_MinTxRingDuration; }
            internal set 
            {
                if (MRD_MinTxRingDuration != value)
                {
                    // These written-out bounds equal kMinMRD_TxRingDuration and
                    // kMaxMRD_TxRingDuration, which the error message reports; 10000 is accepted,
                    // 10001 throws.
                    if (value < 0 || value > 10000)
                        throw new ArgumentException(InvalidMRD_MinTxRingDuration);

                    _row.MRD_MinTxRingDuration = value;
                    OnDigitalTrunkUpdate("LINE_INTERFACE_TX_MRD_MIN_RING_DURATION_1", MRD_MinTxRingDuration.ToString());
                }
            }
        }

        [DataColumn(typeof(DevicePoliciesDataSet.E1_TrunkDataTable), "MRD_MinRxRingDurationColumn")]
        public int MRD_MinRxRingDuration
        {
            get { return _row.MRD_MinRxRingDuration; }
            internal set 
            {
                if (MRD_MinRxRingDuration != value)
                {
                    // Accepts 0 through 60; for example, 61 throws with a message naming the
                    // receive bounds and leaves the row as it was.
                    if (value < 0 || value > 60)
                        throw new ArgumentException(InvalidMRD_MinRxRingDuration);

                    _row.MRD_MinRxRingDuration = value;
                    OnDigitalTrunkUpdate("LINE_INTERFACE_RX_MRD_MIN_RING_DURATION_1", MRD_MinRxRingDuration.ToString());
                }
            }
        }

        [DataColumn(typeof(DevicePoliciesDataSet.E1_TrunkDataTable), "HootTxIdleCasPatternColumn")]
        public bool HootTxIdleCasPattern
        {
            get { return _row.HootTxIdleCasPattern; }
            internal set 
            {
                if (HootTxIdleCasPattern != value)
                {
                    _row.HootTxIdleCasPattern = value;
                    // Unlike the other boolean setters, the text comes from the ToTrueFalseBool
                    // extension on the new value rather than from a cast through TrueFalseBool.
                    OnDigitalTrunkUpdate("HOOT_CUSTOM_CAS", value.ToTrueFalseBool());
                }
            }
        }

        [DataColumn(typeof(DevicePoliciesDataSet.E1_TrunkDataTable), "FarEndAnswerSupervisionSupportedColumn")]
        public bool FarEndAnswerSupervisionSupported
        {
            get { return _row.FarEndAnswerSupervisionSupported; }
            internal set 
            {
                if (FarEndAnswerSupervisionSupported != value)
                {
                    _row.FarEndAnswerSupervisionSupported = value;
                    OnDigitalTrunkUpdate("LINE_INTERFACE_FAR_END_ANSWER_SUPERVISION_1", (string)(TrueFalseBool)FarEndAnswerSupervisionSupported);
                }
            }
        }

        [DataColumn(typeof(DevicePoliciesDataSet.E1_TrunkDataTable), "LineIdleCodeColumn")]
        public int LineIdleCode
        {
            get { return _row.LineIdleCode; }
            // This setter is public while every other setter here is internal, so code outside
            // this assembly can change the idle code and raise the update.
            set 
            {
                if (LineIdleCode != value)
                {
                    // Accepts 1 through 255; 0 or 256 throws ArgumentException carrying
                    // InvalidLineIdleCodeMessage.
                    if (value < kMinLineIdleCode || value > kMaxLineIdleCode)
                        throw new ArgumentException(InvalidLineIdleCodeMessage);

                    _row.LineIdleCode = value;
                    OnDigitalTrunkUpdate("LINE_INTERFACE_IDLE_CODE_1", _row.LineIdleCode.ToString());
                }
            }
        }

        #endregion
    }
}
