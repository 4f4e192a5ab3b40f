/*
 * Two SbRTP versions with values 1 and 2. Their CommsValue strings match those numbers, not the 23
 * and 30 in the names.
 */
using Velrarix.CMS.Common;

namespace Velrarix.CMS.BusinessModel.DevicePolicies
{
    public enum SbRTPVersion
    {
        [CommsValue("1")]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "SbRtpVersion23")]
        Version23 = 1,

        [CommsValue("2")]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "SbRtpVersion30")]
        Version30 = 2,
    }
}
