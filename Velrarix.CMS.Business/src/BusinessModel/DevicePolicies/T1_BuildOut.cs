/*
 * Lists the T1 line build-out choices. Each member pairs a CommsValue string with a UIDescription
 * key into Velrarix.CMS.Business.Properties.Resources, so one member carries both its wire text
 * and its on-screen label.
 */
namespace Velrarix.CMS.BusinessModel.DevicePolicies
{
    /// <summary>
    /// Members have no explicit numbers, so DSX_133 is 0 and CSU_22DB is 8. Inserting or reordering
    /// members shifts every later integer, while the CommsValue strings stay the same.
    /// </summary>
    public enum T1_BuildOut
    {
        [CommsValue("LBO_DSX_133_T1")]
        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "T1_Buildout_DSX_133")]
        DSX_133,
        [CommsValue("LBO_DSX_266_T1")]
        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "T1_Buildout_DSX_266")]
        DSX_266,
        [CommsValue("LBO_DSX_399_T1")]
        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "T1_Buildout_DSX_399")]
        DSX_399,
        [CommsValue("LBO_DSX_533_T1")]
        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "T1_Buildout_DSX_533")]
        DSX_533,
        [CommsValue("LBO_DSX_655_T1")]
        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "T1_Buildout_DSX_655")]
        DSX_655,
        /// <summary>
        /// The CSU members follow the five DSX members, starting at 5. Their CommsValue strings
        /// keep the same LBO_ prefix and _T1 suffix.
        /// </summary>
        [CommsValue("LBO_CSU_0DB_T1")]
        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "T1_Buildout_CSU_0DB")]
        CSU_0DB,
        [CommsValue("LBO_CSU_7DB_T1")]
        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "T1_Buildout_CSU_7DB")]
        CSU_7DB,
        [CommsValue("LBO_CSU_15DB_T1")]
        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "T1_Buildout_CSU_15DB")]
        CSU_15DB,
        [CommsValue("LBO_CSU_22DB_T1")]
        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "T1_Buildout_CSU_22DB")]
        CSU_22DB,
    }
}
