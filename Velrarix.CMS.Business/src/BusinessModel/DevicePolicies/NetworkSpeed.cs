/*
 * Two speed choices, Ten = 0 and Hundred = 1, each with a UIDescription resource key.
 */
using Velrarix.CMS.Common;

namespace Velrarix.CMS.BusinessModel.DevicePolicies
{
    public enum NetworkSpeed
    {
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "NetworkSpeedTen")]
        Ten = 0,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "NetworkSpeedHundred")]
        Hundred,
    }
}
