/*
 * Shows a page's name and one boolean page field in a text box and a check box, and writes the
 * check box state back on save.
 */
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Business.Objects;

namespace Velrarix.CMS.Web.UserPolicies.KeyPages
{
    public partial class PageDataEntry : CMSPageMaintenance
    {
        #region Events

        protected override void SetupAllFields(PageObject page)
        {
            txtPageName.Text = page.PageName;
            chkAllowAlertEditing.Checked = page.PageText1text;
        }

        protected override PageObject SaveAllFields(int currentPageId)
        {
            PageObject page = SavePolicyPageName();

            // The flag is set on the object that SavePolicyPageName returned, so the update below
            // saves it.
            page.PageText1text = chkAllowAlertEditing.Checked;
            CmsBusiness.ExecuteUpdate(page);

            return page;
        }

        #endregion
    }
}
