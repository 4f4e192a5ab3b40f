/*
 * Chooses between two appearance label formats: AppearanceLineSuffix is 0 and therefore the
 * default, and AppearanceLinePrefix is 1, each with a UI resource key.
 */
namespace Velrarix.CMS.BusinessModel.UserPolicies
{
    #region AppearanceLabelFormat
    public enum AppearanceLabelFormat
    {
        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "AppearanceLineSuffix")]
        AppearanceLineSuffix,
        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "AppearanceLinePrefix")]
        AppearanceLinePrefix
    }
    #endregion
}
