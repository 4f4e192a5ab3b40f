/*
 * Three profiles, Trader1 (0), Office (1) and Trader2 (2), each carrying only a UIDescription
 * resource key and no CommsValue string.
 */
namespace Velrarix.CMS.BusinessModel
{
    public enum EnvironmentProfile
    {
        [Velrarix.CMS.Common.UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "EnvironmentProfileTrader1")]
        Trader1,
        [Velrarix.CMS.Common.UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "EnvironmentProfileOffice")]
        Office,
        [Velrarix.CMS.Common.UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "EnvironmentProfileTrader2")]
        Trader2
    }
}
