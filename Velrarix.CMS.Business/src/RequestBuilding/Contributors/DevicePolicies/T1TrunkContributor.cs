/*
 * Turns a T1 trunk policy into thirteen comms tags for line interface 1. The constructor loads the
 * policy by id, or through the device defaults when the id is null. Build sends a fixed list of
 * tags, mapping enum fields through GetString, numbers through ToString and booleans through
 * TrueFalseBool.
 */
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.DevicePolicies;
using Velrarix.CMS.BusinessModel.Devices.Defaults;
using Velrarix.CMS.BusinessProcess;

namespace Velrarix.CMS.RequestBuilding.Contributors.DevicePolicies
{
    internal class T1TrunkContributor : IContributor
    {
        private T1_Trunk _t1TrunkPolicy;

        public T1TrunkContributor(BusinessProcessFactory factory, int? t1TrunkPolicyId)
        {
            if (t1TrunkPolicyId.HasValue)
            {
                _t1TrunkPolicy = factory.DevicePolicies.LoadT1_Trunk(t1TrunkPolicyId.Value);
            }
            else
            {
                DeviceDefaultsModel deviceDefaults = factory.DeviceDefaults.LoadDeviceDefaults();
                _t1TrunkPolicy = factory.DevicePolicies.LoadT1_Trunk(deviceDefaults.T1_TrunkID);
            }
        }

        public void Build(ContributorBuilderDelegate builder)
        {
            builder.Invoke("LINE_INTERFACE_CODEC_1", _t1TrunkPolicy.Codec.GetString());
            builder.Invoke("LINE_INTERFACE_FRAMING_1", _t1TrunkPolicy.Framing.GetString());
            // Network mode is sent as a boolean that is true only when the mastering mode is NT,
            // and false for any other mode.
            bool isNT = _t1TrunkPolicy.NetworkMasteringMode == TrunkNetworkMode.NT;
            builder.Invoke("LINE_INTERFACE_NETWORK_MODE_1", (string)(TrueFalseBool)isNT);
            // Likewise, the clock tag is true only for TE and false for any other clock value.
            bool isTE = _t1TrunkPolicy.NetworkMasteringClock == TrunkNetworkClock.TE;
            builder.Invoke("LINE_INTERFACE_NETWORK_CLOCK_1", (string)(TrueFalseBool)isTE);
            // The voice recorder tag is always sent as false, whatever the policy holds.
            builder.Invoke("LINE_INTERFACE_VOICE_RECORDER_1", (string)(TrueFalseBool)false);
            builder.Invoke("LINE_INTERFACE_T1_BUILDOUT_1", _t1TrunkPolicy.BuildOut.GetString());
            builder.Invoke("LINE_INTERFACE_TX_MRD_MIN_RING_DURATION_1", _t1TrunkPolicy.MRD_MinTxRingDuration.ToString());
            builder.Invoke("LINE_INTERFACE_RX_MRD_MIN_RING_DURATION_1", _t1TrunkPolicy.MRD_MinRxRingDuration.ToString());
            builder.Invoke("LINE_INTERFACE_FAR_END_ANSWER_SUPERVISION_1", (string)(TrueFalseBool)_t1TrunkPolicy.FarEndAnswerSupervisionSupported);
            builder.Invoke("LINE_INTERFACE_IDLE_CODE_1", _t1TrunkPolicy.LineIdleCode.ToString());
            builder.Invoke("HOOT_CUSTOM_CAS", _t1TrunkPolicy.HootTxIdleCasPattern.ToTrueFalseBool());
            builder.Invoke("PW_RING_INDICATION_TONE", (string)(TrueFalseBool)_t1TrunkPolicy.RingIndicationTone);
            // The ring indication volume is sent under the default dial tone level tag.
            builder.Invoke("CM_DSP_DEFAULT_DIALTONE_LEVEL", _t1TrunkPolicy.RingIndicationVolume.ToString());
        }
    }
}
