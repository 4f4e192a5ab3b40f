/*
 * Three explicit values, 0 to 2, each with a CommsValue string matching its member name.
 */
namespace Velrarix.CMS.BusinessModel.DevicePolicies
{
    public enum T1_CAS_Protocol
    {
        [CommsValue("EM")]
        EM = 0,

        [CommsValue("FXO")]
        FXO = 1,

        [CommsValue("FXS")]
        FXS = 2,
    }
}
