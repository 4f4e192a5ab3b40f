using System.Web.UI.WebControls;

using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.UserPolicies;
using Velrarix.CMS.Common;
using Telerik.Web.UI;

namespace Velrarix.CMS.Web.UserPolicies
{
  /// <summary>
  /// User control to be used for data entry for User Recording.
  /// </summary>
  public class ID704RecordingSettings : RecordingSettings
  {
    /// <summary>
    /// This selects the IP704 recording policy type for this settings control.
    /// </summary>
    protected override UserRecordingPolicyType UserRecordingType
    {
      get { return UserRecordingPolicyType.ID704; }
    }

    /// <summary>
    /// IP704 recording uses a single stream.
    /// </summary>
    protected override int StreamCount
    {
      get { return 1; }
    }

  }
}
