/*
 * Names the four T1 framing and line-coding pairs, each with a CommsValue string and a UI resource
 * key. Values are fixed at 1 to 4, so default(T1_Framing), which is 0, matches no member.
 */
namespace Velrarix.CMS.BusinessModel.DevicePolicies
{
    public enum T1_Framing
    {
        [CommsValue("LIF_T1_ESF_B8ZS_ABCD")]
        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "T1_Framing_ESF_B8ZS")]
        ESF_B8ZS_ABCD = 1,
        [CommsValue("LIF_T1_D4_AMI_AB")]
        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "T1_Framing_D4_AMI")]
        D4_AMI_AB = 2,
        [CommsValue("LIF_T1_ESF_AMI_ABCD")]
        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "T1_Framing_ESF_AMI")]
        ESF_AMI_ABCD = 3,
        [CommsValue("LIF_T1_D4_B8ZS_AB")]
        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "T1_Framing_D4_B8ZS")]
        D4_B8ZS_AB = 4,
    }
}
