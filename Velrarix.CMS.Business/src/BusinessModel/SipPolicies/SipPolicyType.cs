/*
 * Numbers the SIP policy kinds 1 to 4, each with a UI resource key, so default(SipPolicyType),
 * which is 0, names no kind.
 */
namespace Velrarix.CMS.BusinessModel.SipPolicies
{
    /// <summary>
    /// Enumerator represents all possible SIP Standards.
    /// </summary>
    public enum SipPolicyType
    {
        /// <summary>
        /// ISipPolicy exposes one of these values through its SipPolicyType property.
        /// </summary>
        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "SipPolicyType_SipTrunk")]
        SipTrunk = 1,
        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "SipPolicyType_VelrarixSipTrunk")]
        VelrarixSipTrunk = 2,
        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "SipPolicyType_MediaRtpSip")]
        MediaRtpSip = 3,
        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "SipPolicyType_SNMP")]
        SNMP = 4,
    }
}
