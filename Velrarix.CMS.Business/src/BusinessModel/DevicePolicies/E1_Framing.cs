/*
 * Two E1 framing choices, None as 0 and CRC4 as 1, each paired with a UIDescription resource key.
 */
using Velrarix.CMS.Common;

namespace Velrarix.CMS.BusinessModel.DevicePolicies
{
    public enum E1_Framing
    {
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "E1_Framing_None")]
        None,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "E1_Framing_CRC4")]
        CRC4
    }
}
