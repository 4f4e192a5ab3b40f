/*
 * Two duplex settings with UIDescription resource keys; Half is implicitly 0 and Full is 1.
 */
using Velrarix.CMS.Common;

namespace Velrarix.CMS.BusinessModel.DevicePolicies
{
    public enum DuplexMode
    {
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "DuplexHalf")]
        Half,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "DuplexFull")]
        Full,
    }
}
