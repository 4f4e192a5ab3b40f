/*
 * Holds TE as 0 and NT as 1, so casting a TrunkNetworkClock integer to this type swaps NT and TE.
 */
namespace Velrarix.CMS.BusinessModel.DevicePolicies
{
    public enum TrunkNetworkMode
    {
        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "TE_Network")]
        TE,
        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "NT_Network")]
        NT
    }
}
