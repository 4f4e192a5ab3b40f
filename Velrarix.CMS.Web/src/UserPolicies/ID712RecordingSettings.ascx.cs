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
  public class ID712RecordingSettings : RecordingSettings
  {
    /// <summary>
    /// This selects the IP712 recording policy type for this settings control.
    /// </summary>
    protected override UserRecordingPolicyType UserRecordingType
    {
      get { return UserRecordingPolicyType.ID712; }
    }

    /// <summary>
    /// IP712 recording uses a single stream.
    /// </summary>
    protected override int StreamCount
    {
      get { return 1; }
    }

    }
}
