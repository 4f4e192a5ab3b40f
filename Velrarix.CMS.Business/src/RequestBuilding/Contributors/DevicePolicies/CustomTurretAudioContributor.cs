/*
 * Sends four turret audio tags, taken from a custom turret audio policy when an id is given and
 * from the model's column defaults otherwise. Unlike the other policy contributors here, a null id
 * doesn't read the device defaults record. The fallback is resolved inside Build instead.
 */
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Common;

namespace Velrarix.CMS.RequestBuilding.Contributors.DevicePolicies
{
    internal class CustomTurretAudioContributor : IContributor
    {
        private BusinessModel.DevicePolicies.CustomTurretAudio _customTurretAudio;
        internal CustomTurretAudioContributor(BusinessProcessFactory factory, int? customTurretAudioId)
        {

            // With no id the field stays null, and Build treats that null as the signal to send
            // defaults.
            if (customTurretAudioId != null)
            {
                _customTurretAudio = factory.DevicePolicies.LoadCustomTurretAudio(customTurretAudioId.Value);
            }
        }

        public void Build(ContributorBuilderDelegate builder)
        {
            if (_customTurretAudio == null)
            {
                // This is used only for the microphone sensitivity default, which has to go
                // through the enum before GetString gives the device string.
                var defaultColumn = new DefaultColumn<BusinessModel.DevicePolicies.CustomTurretAudio>();
                // Defaults are looked up by property name written as a string, so these names must
                // be kept equal to CustomTurretAudio's property names.
                builder("CM_DSP_ACOUSTIC_ECHO_CANCEL_n_SPEAKER_HIGH_LEVEL_MIC_DIP", DataColumnAttribute.GetDefaultValue(typeof(BusinessModel.DevicePolicies.CustomTurretAudio), "GooseneckMicAttenuationHigh"));
                builder("CM_DSP_ACOUSTIC_ECHO_CANCEL_n_SPEAKER_COMPENSATE_MIC_DIP", DataColumnAttribute.GetDefaultValue(typeof(BusinessModel.DevicePolicies.CustomTurretAudio), "GooseneckMicAttenuationNormal"));
                builder("CM_DSP_ACOUSTIC_OUTPUT_1_SPEAKER_DIGITAL_BOOST", DataColumnAttribute.GetDefaultValue(typeof(BusinessModel.DevicePolicies.CustomTurretAudio), "SpeakerDigitalBoost"));
                builder("GOOSENECK_MICROPHONE_SENSITIVITY", defaultColumn.ToEnum<MicrophoneSensitivity>("MicrophoneSensitivity").GetString());
            }
            else
            {
                // Sends the same four tags, in the same order, as the default branch.
                builder("CM_DSP_ACOUSTIC_ECHO_CANCEL_n_SPEAKER_HIGH_LEVEL_MIC_DIP", _customTurretAudio.GooseneckMicAttenuationHigh.ToString());
                builder("CM_DSP_ACOUSTIC_ECHO_CANCEL_n_SPEAKER_COMPENSATE_MIC_DIP", _customTurretAudio.GooseneckMicAttenuationNormal.ToString());
                builder("CM_DSP_ACOUSTIC_OUTPUT_1_SPEAKER_DIGITAL_BOOST", _customTurretAudio.SpeakerDigitalBoost.ToString());
                builder("GOOSENECK_MICROPHONE_SENSITIVITY", _customTurretAudio.MicrophoneSensitivity.GetString());
            }
        }
    }
}
