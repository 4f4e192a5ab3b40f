/*
 * Exposes one T1 trunk row as typed properties, writing each change straight into the row and then
 * reporting it through OnDigitalTrunkUpdate with a device tag and a text value.
 * CommsValueAttribute.GetString turns enum values into that text, ToTrueFalseBool turns booleans,
 * and ToString turns numbers. Range-checked settings throw ArgumentException before the row is
 * touched, so an invalid value leaves the row unchanged and sends no update.
 */
using System;
using Velrarix.CMS.Common;
using Velrarix.CMS.Business.Properties;
using Velrarix.CMS.Business.DataAccess;

namespace Velrarix.CMS.BusinessModel.DevicePolicies
{
	public class T1_Trunk : DigitalTrunk, IDevicePolicyBusinessModel
	{
		/// <summary>
		/// The single backing row; every getter reads it and every setter writes it.
		/// </summary>
		DevicePoliciesDataSet.T1_TrunkRow _row;

		public T1_Trunk(DevicePoliciesDataSet.T1_TrunkRow row)
		{
			_row = row;
		}

		public override int Id
		{
			get { return _row.ID; }
		}

		public override eTrunkType DigitalTrunkType
		{
			get { return eTrunkType.T1; }
		}


		[DataColumn(typeof(DevicePoliciesDataSet.T1_TrunkDataTable), "NameColumn")]		
		public string Name
		{
			get { return _row.Name; }
			// Name changes are stored without a trunk update, so no tag is sent for them.
			internal set
			{
				if (Name != value)
					_row.Name = value;
			}
		}

		public string RowVersion
		{
			get { return BaseObject.ConvertRowVersionToString(_row.rv); }
		}

		[DataColumn(typeof(DevicePoliciesDataSet.T1_TrunkDataTable), "NetworkMasteringModeColumn")]
		public TrunkNetworkMode NetworkMasteringMode
		{
			get { return (TrunkNetworkMode)_row.NetworkMasteringMode; }
			internal set 
			{
				// An unchanged value returns early, so assigning the same mode again sends
				// nothing.
				if (NetworkMasteringMode != value )
				{
					_row.NetworkMasteringMode = (int)value;
					// Read back after the write, so the flag reflects the stored mode; any mode
					// other than NT is sent as false.
					var isNt = NetworkMasteringMode == TrunkNetworkMode.NT;
					OnDigitalTrunkUpdate("LINE_INTERFACE_NETWORK_MODE_1", isNt.ToTrueFalseBool());
				}
			}
		}

		[DataColumn(typeof(DevicePoliciesDataSet.T1_TrunkDataTable), "NetworkMasteringClockColumn")]
		public TrunkNetworkClock NetworkMasteringClock
		{
			get { return (TrunkNetworkClock)_row.NetworkMasteringClock; }
			internal set
			{
				if (NetworkMasteringClock != value )
				{
					_row.NetworkMasteringClock = (int)value;
					// Only TE counts as true; every other clock value is sent as false.
					var isTe = NetworkMasteringClock == TrunkNetworkClock.TE;

					OnDigitalTrunkUpdate("LINE_INTERFACE_NETWORK_CLOCK_1", isTe.ToTrueFalseBool());
				}
			}
		}

		[DataColumn(typeof(DevicePoliciesDataSet.T1_TrunkDataTable), "FramingColumn")]
		public T1_Framing Framing
		{
			get { return (T1_Framing)_row.Framing; }
			internal set 
			{
				if (Framing != value)
				{
					_row.Framing = (int)value;
					// The value sent is the text GetString returns for the enum member, not its
					// integer.
					OnDigitalTrunkUpdate("LINE_INTERFACE_FRAMING_1", CommsValueAttribute.GetString(Framing));
				}
			}
		}

		[DataColumn(typeof(DevicePoliciesDataSet.T1_TrunkDataTable), "CodecColumn")]
		public TrunkCodec Codec
		{
			get { return (TrunkCodec)_row.Codec; }
			internal set 
			{
				if (Codec != value)
				{
					_row.Codec = (int)value;
					OnDigitalTrunkUpdate("LINE_INTERFACE_CODEC_1", CommsValueAttribute.GetString(Codec));
				}
			}
		}

		[DataColumn(typeof(DevicePoliciesDataSet.T1_TrunkDataTable), "BuildOutColumn")]
		public T1_BuildOut BuildOut
		{
			get { return (T1_BuildOut)_row.BuildOut; }
			internal set 
			{
				if (BuildOut != value)
				{
					_row.BuildOut = (int)value;
					OnDigitalTrunkUpdate("LINE_INTERFACE_T1_BUILDOUT_1", CommsValueAttribute.GetString(BuildOut));
				}
			}
		}

		[DataColumn(typeof(DevicePoliciesDataSet.T1_TrunkDataTable), "RingIndicationToneColumn")]		
		public bool RingIndicationTone
		{
			get { return _row.RingIndicationTone; }
			internal set
			{
				if (RingIndicationTone != value)
				{
					_row.RingIndicationTone = value;
					OnDigitalTrunkUpdate("PW_RING_INDICATION_TONE", RingIndicationTone.ToTrueFalseBool());
				}
			}
		}

		[DataColumn(typeof(DevicePoliciesDataSet.T1_TrunkDataTable), "RingIndicationVolumeColumn")]		
		public int RingIndicationVolume
		{
			get { return _row.RingIndicationVolume; }
			internal set
			{
				// The comparison runs before validation, so assigning the current value skips the
				// range check entirely.
				if (RingIndicationVolume != value)
				{
					// Accepts 0 to 163 inclusive; 164 or -1 throws.
					if (value < 0 || value > 163)
						throw new ArgumentException(InvalidRingIndicationVolume);

					_row.RingIndicationVolume = value;
					OnDigitalTrunkUpdate("CM_DSP_DEFAULT_DIALTONE_LEVEL", RingIndicationVolume.ToString());
				}
			}
		}

		[DataColumn(typeof(DevicePoliciesDataSet.T1_TrunkDataTable), "MRD_MinTxRingDurationColumn")]		
		public int MRD_MinTxRingDuration
		{
			get { return _row.MRD_MinTxRingDuration; }
			internal set
			{
				if (MRD_MinTxRingDuration != value)
				{
					// The upper bound comes from kMaxMRD_TxRingDuration, while the receive
					// duration below is capped at 60.
					if (value < 0 || value > kMaxMRD_TxRingDuration)
						throw new ArgumentException(InvalidMRD_MinTxRingDuration);

					_row.MRD_MinTxRingDuration = value;
					OnDigitalTrunkUpdate("LINE_INTERFACE_TX_MRD_MIN_RING_DURATION_1", MRD_MinTxRingDuration.ToString());
				}
			}
		}

		[DataColumn(typeof(DevicePoliciesDataSet.T1_TrunkDataTable), "MRD_MinRxRingDurationColumn")]		
		public int MRD_MinRxRingDuration
		{
			get { return _row.MRD_MinRxRingDuration; }
			internal set
			{
				if (MRD_MinRxRingDuration != value)
				{
					// Accepts 0 to 60 inclusive.
					if (value < 0 || value > 60)
						throw new ArgumentException(InvalidMRD_MinRxRingDuration);

					_row.MRD_MinRxRingDuration = value;
					OnDigitalTrunkUpdate("LINE_INTERFACE_RX_MRD_MIN_RING_DURATION_1", MRD_MinRxRingDuration.ToString());
				}
			}
		}

		[DataColumn(typeof(DevicePoliciesDataSet.T1_TrunkDataTable), "HootTxIdleCasPatternColumn")]		
		public bool HootTxIdleCasPattern
		{
			get { return _row.HootTxIdleCasPattern; }
			internal set
			{
				if (HootTxIdleCasPattern != value)
				{
					_row.HootTxIdleCasPattern = value;
					// Sends the incoming value, which equals the stored one after the write.
					OnDigitalTrunkUpdate("HOOT_CUSTOM_CAS", value.ToTrueFalseBool());
				}
			}
		}

		[DataColumn(typeof(DevicePoliciesDataSet.T1_TrunkDataTable), "FarEndAnswerSupervisionSupportedColumn")]		
		public bool FarEndAnswerSupervisionSupported
		{
			get { return _row.FarEndAnswerSupervisionSupported; }
			internal set
			{
				if (FarEndAnswerSupervisionSupported != value)
				{
					_row.FarEndAnswerSupervisionSupported = value;
					OnDigitalTrunkUpdate("LINE_INTERFACE_FAR_END_ANSWER_SUPERVISION_1", FarEndAnswerSupervisionSupported.ToTrueFalseBool());
				}
			}
		}

		[DataColumn(typeof(DevicePoliciesDataSet.T1_TrunkDataTable), "LineIdleCodeColumn")]		
		public int LineIdleCode
		{
			get { return _row.LineIdleCode; }
			// This setter is public, unlike the others here, and it still validates the range.
			set
			{
				if (LineIdleCode != value)
				{
					// Accepts 1 to 255, so 0 and 256 both throw, while 127 is stored and sent as
					// "127".
					if (value < 1 || value > 0xFF)
						throw new ArgumentException(InvalidLineIdleCodeMessage);

					_row.LineIdleCode = value;
					OnDigitalTrunkUpdate("LINE_INTERFACE_IDLE_CODE_1", _row.LineIdleCode.ToString());
				}
			}
		}

	}
}
