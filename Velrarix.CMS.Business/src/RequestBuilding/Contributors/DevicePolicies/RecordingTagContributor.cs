/*
 * Sends one caller-supplied recording tag from a TagModel, accepting only the two warning-tone
 * level tags that TurretRecordingContributor emits. The tag is checked in the constructor, so an
 * unknown tag throws before Build, while the value is passed on as given.
 */
using Velrarix.CMS.BusinessModel.DevicePolicies;

namespace Velrarix.CMS.RequestBuilding.Contributors.DevicePolicies
{
    internal class RecordingTagContributor : IContributor
    {
        private CommsTagChecker tagChecker = new CommsTagChecker(new string[]
        {
            "CM_DSP_REC_TONE_LEVEL_LOCAL",
            "CM_DSP_REC_TONE_LEVEL_REMOTE"
        });
        private readonly string tag;
        private readonly string value;

        public RecordingTagContributor(TagModel tagModel)
        {
            this.tagChecker.EnsureValidTag(tagModel.Tag);
            this.tag = tagModel.Tag;
            this.value = tagModel.Value;
        }

        public void Build(ContributorBuilderDelegate builder)
        {
            builder.Invoke(this.tag, this.value);
        }
    }
}
