/*
 * Recording policy panel for the SE708 recording type with three streams, numbered 1 to 3.
 */
using Velrarix.CMS.BusinessModel.UserPolicies;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Velrarix.CMS.Web.UserPolicies
{
    public class SE708RecordingSettings : RecordingSettings
    {
        protected override UserRecordingPolicyType UserRecordingType { get { return UserRecordingPolicyType.SE708; } }

        protected override int StreamCount { get { return 3; } }
    }
}
