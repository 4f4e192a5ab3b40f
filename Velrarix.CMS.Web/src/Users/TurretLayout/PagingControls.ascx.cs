/*
 * Drives the page picker of a turret layout editor: a page drop-down grouped into policy, user and
 * virtual sections, a sub-page drop-down shown only for key layouts, an edit button shown only for
 * tile layouts, and a link to the selected key page. The host must set the delegate properties
 * before use, because filling the lists calls back into them for the user id, the sub-page count
 * and the current sub-page. UpdateDataControls fills the page list and selects a page.
 * Page_PreRender rebuilds the sub-page list and sets visibility and per-item enabling. The
 * selection and button handlers raise GotoPage or EditPage with the current page and sub-page
 * numbers.
 */
using System;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.WebControls;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Common;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.Controls.TurretLayout;
using Velrarix.CMS.Web.Security;
using PageEventArgs = Velrarix.CMS.Web.Controls.TurretLayout.PageEventArgs;

namespace Velrarix.CMS.Web.Users.TurretLayout
{
    public partial class PagingControls : System.Web.UI.UserControl
    {
        /// <summary>
        /// Page number given to the virtual-pages header item, so that Page_PreRender applies the
        /// same EnableVirtualPages rule to that header as to the virtual pages listed under it.
        /// </summary>
        private const short kVirtualPagesHeaderNumber = 1999;

        private TurretLayoutType _layoutType;
        /// <summary>
        /// Called in Page_PreRender for KeyLayout; the sub-page list gets one entry for each number
        /// from 1 up to the returned count.
        /// </summary>
        private GetIntegerDelegate GetMaxSubPage;
        /// <summary>
        /// Supplies the user whose pages PopulatePagesList lists; it is invoked directly, so it
        /// must be set before UpdateDataControls is called.
        /// </summary>
        private GetIntegerDelegate GetUserID;
        /// <summary>
        /// Called in Page_PreRender for KeyLayout; the returned number is matched against the
        /// sub-page item values to choose the selected entry.
        /// </summary>
        private GetShortDelegate GetCurrentSubPageNumber;
        private GetAccessControlListDelegate GetContentAccessList;

        public TurretLayoutType LayoutType { get => _layoutType; set => _layoutType = value; }
        public GetIntegerDelegate GetMaxSubPageMethod { set => GetMaxSubPage = value; }
        public GetIntegerDelegate GetUserIDMethod { set => GetUserID = value; }
        public GetShortDelegate GetCurrentSubPageNumberMethod { set => GetCurrentSubPageNumber = value; }
        public GetAccessControlListDelegate GetContentAccessListMethod
        {
            set
            {
                GetContentAccessList = value;
                // The edit button receives the same delegate, so one assignment configures both.
                btnEditPage.GetDefaultAccessListMethod = value;
            }
        }
        public Unit Width { set { ddlPage.Width = value; } }
        private short CurrentPageNumber { get { return ddlPage.SelectedPageNumber; } }
        /// <summary>
        /// Returns -1 outside KeyLayout, where the sub-page list is hidden, so event receivers get
        /// -1 whenever there is no sub-page.
        /// </summary>
        private short CurrentSubPageNumber
        {
            get
            {
                if (this.LayoutType != TurretLayoutType.KeyLayout)
                    return -1;
                else
                    return Convert.ToInt16(ddlSubPage.SelectedValue);
            }
        }

        /// <summary>
        /// The getter is private and returns true only when both lists are enabled; Page_PreRender
        /// reads it to decide whether to recompute per-item enabling.
        /// </summary>
        public bool DropListsEnabled
        {
            private get
            {
                return ddlPage.Enabled && ddlSubPage.Enabled;
            }
            set
            {
                ddlPage.Enabled = value;
                ddlSubPage.Enabled = value;
            }
        }

        private bool _enablePolicyPages = true;
        public bool EnablePolicyPages
        {
            get
            {
                return _enablePolicyPages;
            }
            set
            {
                _enablePolicyPages = value;
            }
        }
        private bool _enableVirtualPages = true;
        public bool EnableVirtualPages
        {
            get
            {
                return _enableVirtualPages;
            }
            set
            {
                _enableVirtualPages = value;
            }
        }
        /// <summary>
        /// -1 means no override; any other value makes Page_PreRender enable only the list item
        /// whose page number equals it and disable every other item.
        /// </summary>
        private short _disabledAllPagesExceptThisPage = -1;
        public short DisabledAllPagesExceptThisPage
        {
            private get
            {
                return _disabledAllPagesExceptThisPage;
            }
            set
            {
                _disabledAllPagesExceptThisPage = value;
            }
        }

        public event PageEventHandler GotoPage;
        public event PageEventHandler EditPage;

        protected virtual void OnGotoPage(PageEventArgs e)
        {
            if (GotoPage != null)
            {
                GotoPage(this, e);
            }
        }

        protected virtual void OnEditPage(PageEventArgs e)
        {
            if (EditPage != null)
            {
                EditPage(this, e);
            }
        }

        /// <summary>
        /// Rebuilds the page list from scratch. The user's pages for the current layout are split
        /// by PolicyId: policy pages go under the first header, user pages under the second, and
        /// any virtual page numbers passed in go under a third header at the end. A section is left
        /// out, header included, when it has no pages.
        /// </summary>
        private void PopulatePagesList(List<short> theVirtualPages = null)
        {
            ddlPage.Items.Clear();
            // Only the stored pages need the request settings; the virtual section is added after
            // they are disposed.
            using (var aRequestSettings = new RequestSettings())
            {
                var aPages = aRequestSettings.GetDirectoryKeySetupDomain().ListPagesForUser(GetUserID(), LayoutType);
                var aUserPages = new List<IPage>();
                var aPolicyPages = new List<IPage>();
                foreach (var aPage in aPages)
                {
                    if (aPage.PolicyId != null)
                        aPolicyPages.Add(aPage);
                    else
                        aUserPages.Add(aPage);
                }

                if (aPolicyPages.Count > 0)
                {
                    ddlPage.AddHeaderItem(GetLocalResourceObject("PolicyPagesHeaderText").ToString(), 0);
                    foreach (var aPolicyPage in aPolicyPages)
                    {
                        ddlPage.AddItem(aPolicyPage.PageNumber, aPolicyPage.PageNumber, aPolicyPage.PageName, aPolicyPage.PolicyId);
                    }
                }

                if (aUserPages.Count > 0)
                {
                    ddlPage.AddHeaderItem(GetLocalResourceObject("UserPagesHeaderText").ToString());
                    foreach (var aUserPage in aUserPages)
                    {
                        ddlPage.AddItem(aUserPage.PageNumber, aUserPage.PageNumber, aUserPage.PageName, aUserPage.PolicyId);
                    }
                }
            }
            if (theVirtualPages != null && theVirtualPages.Count > 0)
            {
                // The header carries kVirtualPagesHeaderNumber so it can later be recognised as
                // the virtual section header.
                ddlPage.AddHeaderItem(GetLocalResourceObject("VirtualPagesHeaderText").ToString(), null, kVirtualPagesHeaderNumber);
                foreach (var aVirtualPageNumber in theVirtualPages)
                {
                    // The shown number counts from 1 at 1001: page 1001 is shown as 1 and 1005 as
                    // 5, while the item keeps the raw number as its page number.
                    var aUserFriendlyVirtualPageNumber = (short)(aVirtualPageNumber - 1001 + 1);
                    ddlPage.AddItem(aVirtualPageNumber, aUserFriendlyVirtualPageNumber, string.Format(Resources.iManager.VirtualPagePrefixText, aUserFriendlyVirtualPageNumber), null);
                }
            }
        }

        /// <summary>
        /// Clears and refills the sub-page list with values "1" up to the count from GetMaxSubPage;
        /// a count of zero or less leaves it empty.
        /// </summary>
        private void PopulateSubPagesDropDownList()
        {
            ddlSubPage.Items.Clear();
            var aTotalSubPages = GetMaxSubPage();

            for (var i = 1; i <= aTotalSubPages; i++)
            {
                ddlSubPage.AddItem(i.ToString(), i.ToString());
            }
        }

        private void UpdateDataControls(short thePageNumber, short theSubPageNumber, List<short> theVirtualPages = null)
        {
            PopulatePagesList(theVirtualPages);
            // -1 means no page was given, so page 1 is selected instead.
            ddlPage.SelectedPageNumber = thePageNumber == -1 ? (short)1 : thePageNumber;

            // -1 leaves the sub-page selection as it is; a value with no matching item gives an
            // index of -1 from IndexOf.
            if (theSubPageNumber != -1)
            {
                ddlSubPage.SelectedIndex = ddlSubPage.Items.IndexOf(ddlSubPage.Items.FindByValue(theSubPageNumber.ToString()));
            }
        }

        public void UpdateDataControls(short thePageNumber, short theSubPageNumber)
        {
            UpdateDataControls(thePageNumber, theSubPageNumber, null);
        }

        /// <summary>
        /// The sub-page is passed as -1, so only the page selection changes, and the given virtual
        /// page numbers become the last section of the list.
        /// </summary>
        public void UpdateDataControls(short thePageNumber, List<short> theVirtualPages)
        {
            UpdateDataControls(thePageNumber, -1, theVirtualPages);
        }

        public void ConfigureAjaxSettings(List<AjaxSettingTarget> controlsToUpdate)
        {
            // Each target is registered for all three controls, so a change from any of them
            // refreshes every listed target with its loading panel.
            foreach (var targetControl in controlsToUpdate)
            {
                WebCommon.AddAjaxSetting(ddlPage, targetControl.ControlToUpdate, targetControl.LoadingPanelType);
                WebCommon.AddAjaxSetting(ddlSubPage, targetControl.ControlToUpdate, targetControl.LoadingPanelType);
                WebCommon.AddAjaxSetting(btnEditPage, targetControl.ControlToUpdate, targetControl.LoadingPanelType);
            }
        }

        /// <summary>
        /// Shows the key-page link aimed at the given id. When the selected page has no id, the
        /// link is hidden with display:none but still rendered.
        /// </summary>
        private void ConfigureKeyPageLink(int? keyPageId)
        {
            if (keyPageId.HasValue)
            {
                urlKeyPage.Style["display"] = "";
                urlKeyPage.ConfigureAsGotoKeyPagePolicy(keyPageId.Value);
            }
            else
            {
                urlKeyPage.Style["display"] = "none";
            }
        }

        /// <summary>
        /// Runs after the postback event handlers, so visibility, sub-page contents and item
        /// enabling reflect the selection those handlers made.
        /// </summary>
        protected void Page_PreRender(object sender, EventArgs e)
        {
            ddlSubPage.Visible = this.LayoutType == TurretLayoutType.KeyLayout;
            btnEditPage.Visible = this.LayoutType == TurretLayoutType.TileLayout;

            ConfigureKeyPageLink(ddlPage.SelectedKeyPageId);

            if (this.LayoutType == TurretLayoutType.KeyLayout)
            {
                PopulateSubPagesDropDownList();                
                // The sub-page list has just been cleared and rebuilt, so its selection is
                // restored from GetCurrentSubPageNumber.
                ddlSubPage.SelectedIndex = ddlSubPage.Items.IndexOf(ddlSubPage.Items.FindByValue(GetCurrentSubPageNumber().ToString()));
            }

            // While the lists are disabled, per-item enabling is skipped and the items keep their
            // previous state.
            if (DropListsEnabled)
            {
                foreach (ListItem aListItem in ddlPage.Items)
                {
                    var aKeyPageId = ddlPage.GetKeyPageIdFromListItem(aListItem);
                    var aPageNumber = ddlPage.GetPageNumberFromListItem(aListItem);

                    if (DisabledAllPagesExceptThisPage == -1) // No special page override.
                    {
                        // Virtual pages and their header follow EnableVirtualPages, items with a
                        // key page id other than -1 follow EnablePolicyPages, and all remaining
                        // pages stay enabled.
                        if (BusinessModel.Page.IsVirtualPageNumber(aPageNumber) || aPageNumber == kVirtualPagesHeaderNumber)
                        {
                            aListItem.Enabled = EnableVirtualPages;
                        }
                        else if (aKeyPageId != -1)
                        {
                            aListItem.Enabled = EnablePolicyPages;
                        }
                        else
                        {
                            aListItem.Enabled = true;
                        }
                    }
                    else
                    {
                        // Example: with the override set to 3, only the item with page number 3
                        // stays enabled.
                        aListItem.Enabled = (aPageNumber == DisabledAllPagesExceptThisPage);
                    }
                }
            }

            // Editing is allowed only when the selected page has no key page id and is not a
            // virtual page.
            btnEditPage.Enabled = !ddlPage.SelectedKeyPageId.HasValue && !BusinessModel.Page.IsVirtualPageNumber(ddlPage.SelectedPageNumber);
        }

        protected void ddlPage_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Don't allow header items to be selected (i.e. "kVirtualPagesHeaderNumber").
            if (ddlPage.IsHeaderItem(ddlPage.SelectedPageNumber))
            {
                // Select the first selectable item in the list.
                foreach (ListItem aListItem in ddlPage.Items)
                {
                    var aPageNumber = ddlPage.GetPageNumberFromListItem(aListItem);
                    // Disabled items are skipped so the replacement is one the user could pick; if
                    // no item qualifies, the header stays selected when GotoPage is raised.
                    if (!ddlPage.IsHeaderItem(aPageNumber) && aListItem.Enabled)
                    {
                        ddlPage.SelectedPageNumber = aPageNumber;
                        break;
                    }
                }
            }

            OnGotoPage(new PageEventArgs(this.CurrentPageNumber, this.CurrentSubPageNumber));
        }

        /// <summary>
        /// A sub-page change raises the same GotoPage event as a page change, so receivers handle
        /// both in one place.
        /// </summary>
        protected void ddlSubPage_SelectedIndexChanged(object sender, EventArgs e)
        {
            OnGotoPage(new PageEventArgs(this.CurrentPageNumber, this.CurrentSubPageNumber));
        }

        /// <summary>
        /// Raises EditPage for the current selection; the button is visible only in TileLayout.
        /// </summary>
        protected void EditButton_Click(object sender, EventArgs e)
        {
            OnEditPage(new PageEventArgs(this.CurrentPageNumber, this.CurrentSubPageNumber));
        }

        
    }
}
