/*
 * Shows a sub-page drop-down whose items and current selection come from two delegates set by the
 * hosting control, and raises GotoPage when the user picks another sub-page. The host must set
 * GetMaxSubPageMethod and GetCurrentSubPageNumberMethod before PreRender, because the list is
 * cleared, refilled and reselected on every PreRender. UpdateDataControls moves the selection
 * afterwards, and ConfigureAjaxSettings makes a sub-page change refresh the controls it is given.
 */
using System;
using System.Collections.Generic;
using System.Web.UI.WebControls;
using Velrarix.CMS.Common;
using Velrarix.CMS.Web.Controls.TurretLayout;
using PageEventArgs = Velrarix.CMS.Web.Controls.TurretLayout.PageEventArgs;

namespace Velrarix.CMS.Web.UserPolicies.KeyPages
{
    public partial class PagingControls : System.Web.UI.UserControl
    {
        #region Data Members

        public event GotoPageEventHandler GotoPage;

        /// <summary>
        /// Set only through GetMaxSubPageMethod and invoked on every PreRender, so leaving it unset
        /// makes PopulateSubPagesDropDownList throw a NullReferenceException.
        /// </summary>
        Velrarix.CMS.Common.GetIntegerDelegate GetMaxSubPage;

        Velrarix.CMS.Common.GetShortDelegate GetCurrentSubPageNumber;

        #endregion Data Members

        #region Protected Methods

        private void PopulateSubPagesDropDownList()
        {
            ddlSubPage.Items.Clear();
            int maxSubPage = GetMaxSubPage();
            // Values run from 1 to the maximum, so a maximum of 3 gives items "1", "2" and "3"; a
            // maximum of 0 or less leaves the list empty.
            for (int i = 1; i <= maxSubPage; i++)
            {
                ddlSubPage.AddItem(i.ToString(), i.ToString());
            }
        }

        /// <summary>
        /// Raises the GotoPageEvent.
        /// </summary>
        /// <param name="e">The PageEventArgs object containing 
        /// information to pass to the method which handles the event.</param>
        protected virtual void OnGotoPage(PageEventArgs e)
        {
            // The event stays null until a host subscribes, and invoking a null delegate would
            // throw.
            if (GotoPage != null)
            {
                GotoPage(this, e);
            }
        }

        #endregion Protected Methods

        #region Public Methods
        public void UpdateDataControls(Int16 thePageNumber, Int16 theSubPageNumber)
        {
            // A sub-page that is not in the list makes FindByValue return null, IndexOf then
            // yields -1, and no item is left selected.
            ddlSubPage.SelectedIndex = ddlSubPage.Items.IndexOf(ddlSubPage.Items.FindByValue(theSubPageNumber.ToString()));
        }

        public void ConfigureAjaxSettings(List<AjaxSettingTarget> controlsToUpdate)
        {
            foreach (AjaxSettingTarget ajaxSettingTargetToAdd in controlsToUpdate)
            {
                CMS.Web.WebCommon.AddAjaxSetting(ddlSubPage, ajaxSettingTargetToAdd.ControlToUpdate, ajaxSettingTargetToAdd.LoadingPanelType);
            }
        }
        #endregion Public Methods

        #region Properties

        public CMS.Common.GetIntegerDelegate GetMaxSubPageMethod
        {
            set { GetMaxSubPage = value; }
        }

        public CMS.Common.GetShortDelegate GetCurrentSubPageNumberMethod
        {
            set { GetCurrentSubPageNumber = value; }
        }

        #endregion Properties

        #region Control Events
        protected void Page_PreRender(object sender, EventArgs e)
        {
            PopulateSubPagesDropDownList();

            // select the current page
            ddlSubPage.SelectedIndex = ddlSubPage.Items.IndexOf(ddlSubPage.Items.FindByValue(GetCurrentSubPageNumber().ToString()));
        }

        protected void ddlSubPage_SelectedIndexChanged(object sender, EventArgs e)
        {
            OnGotoPage(new PageEventArgs(-1, Convert.ToInt16(ddlSubPage.SelectedValue)));
        }
        #endregion Control Events
    }
}
