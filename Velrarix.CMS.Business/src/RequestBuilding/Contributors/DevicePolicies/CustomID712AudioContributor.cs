/*
 * Loads the custom ID712 audio policy by the given id, or else by the id in the device defaults.
 * It sends the policy's speaker boost and gooseneck microphone boost as two DSP tags.
 */
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;

namespace Velrarix.CMS.RequestBuilding.Contributors.DevicePolicies
{
    internal class CustomID712AudioContributor : IContributor
    {
        private BusinessModel.DevicePolicies.CustomID712Audio _customID712Audio;
        internal CustomID712AudioContributor(BusinessProcessFactory factory, int? customID712AudioId)
        {

            if (customID712AudioId != null)
            {
                _customID712Audio = factory.DevicePolicies.LoadCustomID712Audio(customID712AudioId.Value);
            }
            else
            {
                BusinessModel.Devices.Defaults.DeviceDefaultsModel defaults = factory.DeviceDefaults.LoadDeviceDefaults();
                _customID712Audio = factory.DevicePolicies.LoadCustomID712Audio(defaults.CustomID712AudioID);
            }
        }

        public void Build(ContributorBuilderDelegate builder)
        {
            // Tag names don't match field names one for one. For example, GooseneckMicDigitalBoost
            // feeds an echo-cancel gain-adjust tag, so any rename must keep this mapping.
            builder("CM_DSP_ACOUSTIC_OUTPUT_1_ANALOG_OUTPUT_DIGITAL_BOOST", _customID712Audio.SpeakerDigitalBoost.ToString());
            builder("CM_DSP_ACOUSTIC_ECHO_CANCEL_2_DIGITAL_GAIN_ADJUST", _customID712Audio.GooseneckMicDigitalBoost.ToString());
        }
    }
}
