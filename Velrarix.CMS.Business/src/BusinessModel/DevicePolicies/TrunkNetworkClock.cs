/*
 * Holds NT as 0 and TE as 1. This is the reverse order of TrunkNetworkMode, though both use the
 * same two resource keys.
 */
namespace Velrarix.CMS.BusinessModel.DevicePolicies
{
    public enum TrunkNetworkClock
    {
        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "NT_Network")]
        NT,
        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "TE_Network")]
        TE
    }
}
