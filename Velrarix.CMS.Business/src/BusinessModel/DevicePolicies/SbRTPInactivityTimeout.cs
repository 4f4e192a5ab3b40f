/*
 * Inactivity timeouts from 500 to 3000 ms in 500 ms steps; each numeric value is the milliseconds
 * itself, as in InactivityTimeout1500ms = 1500. Each member has a UIDescription key but no
 * CommsValue. A default of 0 is not a member, and casting a number such as 750 gives a value with
 * no name.
 */
using Velrarix.CMS.Common;

namespace Velrarix.CMS.BusinessModel.DevicePolicies
{
    public enum SbRTPInactivityTimeout
    {
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "SbRtpMediaPolicyInactivityTimeout500ms")]
        InactivityTimeout500ms = 500,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "SbRtpMediaPolicyInactivityTimeout1000ms")]
        InactivityTimeout1000ms = 1000,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "SbRtpMediaPolicyInactivityTimeout1500ms")]
        InactivityTimeout1500ms = 1500,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "SbRtpMediaPolicyInactivityTimeout2000ms")]
        InactivityTimeout2000ms = 2000,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "SbRtpMediaPolicyInactivityTimeout2500ms")]
        InactivityTimeout2500ms = 2500,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "SbRtpMediaPolicyInactivityTimeout3000ms")]
        InactivityTimeout3000ms = 3000,
    }
}
