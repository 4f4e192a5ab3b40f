/*
 * Single member Device, fixed at 5; the values 0 through 4 name no member.
 */
using Velrarix.CMS.Common;

namespace Velrarix.CMS.BusinessModel.DevicePolicies
{
    public enum RecordingPolicyType
    {
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "RecordingPolicyTypeDevice")]
        Device = 5
    }
}
