/*
 * Writes the voicemail address from a voicemail policy, or an empty string when no policy id is
 * given, so the UI_VOICE_MAIL_ADDRESS key is always sent.
 */
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.UserPolicies;
using Velrarix.CMS.BusinessProcess;

namespace Velrarix.CMS.RequestBuilding.Contributors.UserPolicies
{
    internal class VoicemailContributor : IContributor
    {
        private string _voicemailAddress;

        internal VoicemailContributor(BusinessProcessFactory factory, int? voicemailId)
        {
            _voicemailAddress = string.Empty;
            if (voicemailId.HasValue)
            {
                Voicemail voicemail = factory.UserPolicies.LoadVoicemail(voicemailId.Value);
                _voicemailAddress = voicemail.VoicemailAddress;
            }
        }

        public void Build(ContributorBuilderDelegate builder)
        {
            builder(CommsData.UI_VOICE_MAIL_ADDRESS, _voicemailAddress);
        }
    }
}
