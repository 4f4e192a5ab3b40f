/*
 * Checks one turret audio tag at construction against the four tags CustomTurretAudioContributor
 * sends, then hands the tag and value to the builder unchanged. The value is stored exactly as
 * given.
 */
using Velrarix.CMS.Common.Exceptions;


namespace Velrarix.CMS.RequestBuilding.Contributors.DevicePolicies
{
    internal class CustomTurretAudioTagContributor : IContributor
    {
        private CommsTagChecker _tagChecker = new CommsTagChecker(new[]{
                "CM_DSP_ACOUSTIC_OUTPUT_1_SPEAKER_DIGITAL_BOOST",
                "CM_DSP_ACOUSTIC_ECHO_CANCEL_n_SPEAKER_COMPENSATE_MIC_DIP",
                "CM_DSP_ACOUSTIC_ECHO_CANCEL_n_SPEAKER_HIGH_LEVEL_MIC_DIP",
                "GOOSENECK_MICROPHONE_SENSITIVITY"
            });

        private string _tag;
        private string _value;

        public CustomTurretAudioTagContributor(string tag, string value)
        {
            _tagChecker.EnsureValidTag(tag);
            _tag = tag;
            _value = value;
        }

        public void Build(ContributorBuilderDelegate builder)
        {
            builder(_tag, _value);
        }
    }
}
