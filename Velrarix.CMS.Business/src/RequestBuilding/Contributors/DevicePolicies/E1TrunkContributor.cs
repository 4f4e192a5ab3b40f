/*
 * Loads an E1 trunk policy, by id or from the device defaults, and sends line interface settings
 * for interface 1 along with the hoot, ring tone and dial tone tags. Most booleans are sent
 * through the TrueFalseBool cast. Several tags are derived by comparing an enum field to a single
 * value.
 */
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;

namespace Velrarix.CMS.RequestBuilding.Contributors.DevicePolicies
{
    internal class E1TrunkContributor : IContributor
    {
        private BusinessModel.DevicePolicies.E1_Trunk _e1TrunkPolicy;

        public E1TrunkContributor(BusinessProcessFactory factory, int? e1TrunkPolicyId)
        {
            if (e1TrunkPolicyId != null)
            {
                _e1TrunkPolicy = factory.DevicePolicies.LoadE1_Trunk(e1TrunkPolicyId.Value);
            }
            else
            {
                BusinessModel.Devices.Defaults.DeviceDefaultsModel defaults = factory.DeviceDefaults.LoadDeviceDefaults();
                _e1TrunkPolicy = factory.DevicePolicies.LoadE1_Trunk(defaults.E1_TrunkID);
            }
        }

        public void Build(ContributorBuilderDelegate builder)
        {
            builder("LINE_INTERFACE_CODEC_1", _e1TrunkPolicy.Codec.GetString());

            // The mode is sent as a boolean: true only when the mastering mode is NT, and false
            // for any other mode.
            bool mastering = _e1TrunkPolicy.NetworkMasteringMode == BusinessModel.DevicePolicies.TrunkNetworkMode.NT;

            builder("LINE_INTERFACE_NETWORK_MODE_1", (string)(TrueFalseBool)mastering);

            // Likewise, the clock flag is true only for TE.
            bool masteringClock = _e1TrunkPolicy.NetworkMasteringClock == BusinessModel.DevicePolicies.TrunkNetworkClock.TE;

            builder("LINE_INTERFACE_NETWORK_CLOCK_1", (string)(TrueFalseBool)masteringClock);
            // This is always sent as false, since the policy has no field for it.
            builder("LINE_INTERFACE_VOICE_RECORDER_1", (string)(TrueFalseBool)false);//there is no column for this...no way to set for a T1 trunk
            builder("LINE_INTERFACE_E1_CAS_ALARM_1", (string)(TrueFalseBool)_e1TrunkPolicy.CAS_Alarm);
            // True only when framing is CRC4; any other framing sends false.
            builder("LINE_INTERFACE_E1_CRC4_1", (string)(TrueFalseBool)(_e1TrunkPolicy.Framing == BusinessModel.DevicePolicies.E1_Framing.CRC4));
            builder("LINE_INTERFACE_TX_MRD_MIN_RING_DURATION_1",_e1TrunkPolicy.MRD_MinTxRingDuration.ToString());
            builder("LINE_INTERFACE_RX_MRD_MIN_RING_DURATION_1", _e1TrunkPolicy.MRD_MinRxRingDuration.ToString());
            builder("LINE_INTERFACE_FAR_END_ANSWER_SUPERVISION_1", (string)(TrueFalseBool)_e1TrunkPolicy.FarEndAnswerSupervisionSupported);
            builder("LINE_INTERFACE_IDLE_CODE_1", _e1TrunkPolicy.LineIdleCode.ToString());
            // This uses the ToTrueFalseBool extension rather than the cast used by the lines
            // around it.
            builder("HOOT_CUSTOM_CAS", _e1TrunkPolicy.HootTxIdleCasPattern.ToTrueFalseBool());
            builder("PW_RING_INDICATION_TONE", (string)(TrueFalseBool)_e1TrunkPolicy.RingIndicationTone);
            builder("CM_DSP_DEFAULT_DIALTONE_LEVEL", _e1TrunkPolicy.RingIndicationVolume.ToString());
            // A fixed literal, not read from the policy. It is also missing from
            // E1TrunkTagContributor's list, so it cannot be overridden there.
            builder("LINE_INTERFACE_T1_NET_LPBK_ENABLE_1", "FALSE");
        }

    }
}
