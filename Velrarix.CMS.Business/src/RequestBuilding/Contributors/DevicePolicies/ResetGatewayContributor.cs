/*
 * Decides once, at construction, whether a gateway request needs an audio coding reset, and if it
 * does, Build adds RESET with AUDIO_CODING_RESET. The codec constructor tests the transmit codec
 * itself. The tag constructor tests the value only when the tag is CODING_MODE, so any other tag
 * never triggers a reset.
 */
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.DevicePolicies;

namespace Velrarix.CMS.RequestBuilding.Contributors.DevicePolicies
{
    internal class ResetGatewayContributor : IContributor
    {
        private bool _resetRequired;
        
        public ResetGatewayContributor(AudioCodingMode transmitAudioCodec)
        {
            _resetRequired = IsResetRequired(transmitAudioCodec.GetString());
        }
        public ResetGatewayContributor(string tag, string value)
        {
            _resetRequired = false;
            if (tag == "CODING_MODE")
            {
                _resetRequired = IsResetRequired(value);
            }
        }
        public void Build(ContributorBuilderDelegate builder)
        {
            if(_resetRequired)
            {
                builder.Invoke("RESET", "AUDIO_CODING_RESET");
            }
        }

        /// <summary>
        /// Compares codec strings, so a value matches only if it equals G723's or G729's
        /// GetString() text exactly. For example, a CODING_MODE value equal to G729's string sets
        /// the flag, while any other codec leaves it false.
        /// </summary>
        private static bool IsResetRequired(string newCodingModeValue)
        {
            return newCodingModeValue == AudioCodingMode.G723.GetString() || newCodingModeValue == AudioCodingMode.G729.GetString();
        }
    }
}
