/*
 * Wraps one override for either of the two custom ID712 audio tags. The tag is checked when the
 * object is constructed, and the pair is handed to the builder as given. This list must stay equal
 * to the tags CustomID712AudioContributor sends.
 */
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.RequestBuilding.Contributors.DevicePolicies
{
    internal class CustomID712AudioTagContributor : IContributor
    {
        private CommsTagChecker _tagChecker = new CommsTagChecker(new[]{
                "CM_DSP_ACOUSTIC_OUTPUT_1_ANALOG_OUTPUT_DIGITAL_BOOST",
                "CM_DSP_ACOUSTIC_ECHO_CANCEL_2_DIGITAL_GAIN_ADJUST"
            });

        private string _tag;
        private string _value;
     
        public CustomID712AudioTagContributor(string tag, string value)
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
