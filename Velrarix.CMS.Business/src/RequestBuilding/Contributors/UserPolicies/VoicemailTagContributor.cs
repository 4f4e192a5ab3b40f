using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.RequestBuilding.Contributors.UserPolicies
{
    /// <summary>
    /// Utility class that builds a tag for voicemail information
    /// </summary>
    internal class VoicemailTagContributor : IContributor
    {
        /// <summary>
        /// Shared by all instances; only the voicemail address tag passes the check.
        /// </summary>
        private static CommsTagChecker _tagChecker = new CommsTagChecker(new string[] { CommsData.UI_VOICE_MAIL_ADDRESS });
        private string _tag;
        private string _value;

        /// <summary>
        /// Creates the VoicemailTagContributor with the provided tag and value
        /// </summary>
        /// <param name="tag">The desired tag being contributed</param>
        /// <param name="value">The value of the voicemail address</param>
        public VoicemailTagContributor(string tag, string value)
        {
            // An invalid tag throws here, so a bad tag never reaches the builder.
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
