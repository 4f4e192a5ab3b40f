/*
 * Standard = 0 and Low = 1, paired with the CommsValue strings "STD" and "LOW" and with
 * UIDescription keys.
 */
using Velrarix.CMS.Common;

namespace Velrarix.CMS.BusinessModel.DevicePolicies
{
    public enum SbRtpBandwidth
    {
        [CommsValue("STD")]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "SbRtpBandwidthStandard")]
        Standard = 0,

        [CommsValue("LOW")]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "SbRtpBandwidthLow")]
        Low = 1,
    }
}
