/*
 * Page code-behind deriving from CMSDevicePolicy that calls a private settings-fill step when the
 * page first loads.
 */
using System;
using iManager.DeviceFunctionality;

namespace Velrarix.CMS.Web.DevicePolicies
{
    /// <summary>
    /// Summary description for CMSConnectionSettings.
    /// </summary>
    public partial class CMSConnectionSettings : CMSDevicePolicy
    {
        #region "Private Members"
        #endregion

        #region "Page Events"

        protected void Page_Load(System.Object sender, System.EventArgs e)
        {
            // IsPostBack is false only on the page's initial request, so later postbacks skip
            // FillSettings.
            if (!IsPostBack)
            {
                FillSettings();
            }
        }

        #endregion

        #region "Private METHODS"

        private void FillSettings()
        {
        }
        #endregion

    }
}
