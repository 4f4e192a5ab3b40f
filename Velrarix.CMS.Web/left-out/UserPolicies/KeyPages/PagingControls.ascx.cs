/*
 * Saves the sub-page drop-down's choice as the current page's SUBPAGE attribute whenever the
 * choice changes, then calls ChangedPage, so the save always comes first.
 */
using System;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Business.Objects;
using Velrarix.CMS.Business.Enum;
using Velrarix.CMS.Web.Enumeration;

namespace Velrarix.CMS.Web.UserPolicies.KeyPages
{
    public partial class PagingControls : CMSPagingControls
    {
        protected void ddlSubPage_SelectedIndexChanged(object sender, EventArgs e)
        {
            SaveSubPage();
            ChangedPage();
        }

        private void SaveSubPage()
        {
            // With a negative page id nothing is saved, but the handler still calls ChangedPage
            // afterwards.
            if (CurrentPageId < 0)
                return;

            PageObject page = CmsBusiness.InitializePage(CurrentPageId, CurrentWriteMode);

            string selectedValue = ddlSubPage.SelectedValue;

            // An empty choice stores an empty value, labelled with the resolved $SubPageKey string
            // instead of the item's text.
            if (string.IsNullOrEmpty(selectedValue))
            {
                SaveValue(page, PageAttribute.SUBPAGE, string.Empty, ResolveString("$SubPageKey"));
            }
            else
            {
                string subpageName = ddlSubPage.SelectedItem.Text;

                SaveValue(page, PageAttribute.SUBPAGE, selectedValue, subpageName);
            }
        }
    }
}
