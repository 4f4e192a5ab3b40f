/*
 * Plain values 0 to 2, with no CommsValue or UIDescription attributes.
 */
namespace Velrarix.CMS.BusinessModel.DevicePolicies
{
    public enum MediaPolicyType
    {
        SbRtp = 0,
        RtpGateway = 1,
        RtpSip = 2,
    }
}
