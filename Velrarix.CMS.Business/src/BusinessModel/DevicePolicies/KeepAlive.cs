/*
 * Keep-alive intervals from Off = 0 upward, each with a CommsValue string and a UIDescription key.
 * Members after Off are numbered implicitly, so ThirtySeconds is 1 and SixtyMinutes is 6. The
 * number is an index, not a duration; durations come only from names and strings such as "30SEC".
 */
using Velrarix.CMS.Common;

namespace Velrarix.CMS.BusinessModel.DevicePolicies
{
    public enum KeepAlive
    {
        [CommsValue("OFF")]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "KeepAliveOff")]
        Off = 0,

        [CommsValue("30SEC")]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "KeepAlive30SEC")]
        ThirtySeconds,

        [CommsValue("1MIN")]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "KeepAlive1MIN")]
        OneMinute,

        [CommsValue("5MIN")]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "KeepAlive5MIN")]
        FiveMinutes,

        [CommsValue("10MIN")]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "KeepAlive10MIN")]
        TenMinutes,

        [CommsValue("30MIN")]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "KeepAlive30MIN")]
        ThirtyMinutes,

        [CommsValue("60MIN")]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "KeepAlive60MIN")]
        SixtyMinutes
    }
}
