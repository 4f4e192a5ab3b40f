/*
 * Handles the toolbar and child-control events of a key layout editor, sending each user action to
 * the data entry controls, the paging controls and the shared KeyLayoutController. The apply
 * handlers call ApplyRow on a data entry control, which returns either a change object or an error
 * value. On success they redraw the key graphic, queue the changes on the consumer device's
 * command queue and call RefreshAll. On failure they show a client error dialog tagged with a
 * handler-specific key. Insert, move and create-alias enter edit mode before acting on
 * KeyEntryDEC, and OK and Cancel leave it.
 */
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.Core.Task;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.Controls.ConsumerDevice;
using Velrarix.CMS.Web.Controls.TurretLayout;
using System;
using System.Globalization;
using System.Web.UI.WebControls;
using Telerik.Web.UI;

namespace Velrarix.CMS.Web.Users.TurretLayout
{
    public partial class KeyLayout : System.Web.UI.UserControl
    {
        #region Event handlers

        protected void ApplyPageButton_Click(object sender, EventArgs e)
        {
            // ApplyRow returns a ChangeTracker on success; any other result is treated as an
            // error, and its ToString text becomes the dialog message.
            object result = PageDEC.ApplyRow();
            if (result is ChangeTracker)
            {
                ChangeTracker changeTracker = result as ChangeTracker;
                iD808Graphic.RefreshGraphic();
                KeyLayoutController.ConsumerDevice.CommandQueue.ApplyPageChanges(changeTracker);
                // RefreshAll runs last, so the other panes are rebuilt only after the changes are
                // queued.
                this.RefreshAll();
            }
            else
            {
                CMSError.RegisterClientError(
                    this,
                    CMSError.GenerateErrorDialogBox(
                       this,
                       result.ToString(),
                       "PageEntryError"));
            }
        }

        protected void ApplySpeakerPageButton_Click(object sender, EventArgs e)
        {
            // Captured before ApplyRow so that the check below can tell whether this apply is the
            // one that created a paginated key.
            long? paginatedKeyIDBeforeChanges = KeyLayoutController.GetPaginatedKeyID();
            object result = SpeakerPageDEC.ApplyRow();
            if (result is ChangeTracker)
            {
                // The tab is found by its localized caption, so the lookup matches the label shown
                // in the current culture.
                RadTab keyEntryTab = KeyLayoutTabStrip.FindTabByText(Convert.ToString(GetLocalResourceObject("KeyEntryTabText"), CultureInfo.CurrentCulture));
                ChangeTracker changeTracker = result as ChangeTracker;
                iD808Graphic.RefreshGraphic();
                KeyLayoutController.ConsumerDevice.CommandQueue.ApplySpeakerPageChanges(changeTracker);
                // The tabs switch only on the transition from no paginated key to one: if the
                // value was null before the apply and is 42 after it, key entry is disabled and
                // the Page view is selected; if a key already existed, nothing changes.
                if (!paginatedKeyIDBeforeChanges.HasValue && KeyLayoutController.GetPaginatedKeyID().HasValue)
                {
                    keyEntryTab.Enabled = false;
                    PagePV.Selected = true;
                }
                
                this.RefreshAll();
            }
            else
            {
                CMSError.RegisterClientError(
                    this,
                    CMSError.GenerateErrorDialogBox(
                       this,
                       result.ToString(),
                       "SpeakerPageEntryError"));
            }
        }

        protected void InsertKeyButton_Click(object sender, EventArgs e)
        {
            // Edit mode is entered before the insert, and the toolbar and editor buttons are
            // refreshed afterwards so they reflect the edit state.
            KeyLayoutController.EnterEditMode();
            KeyEntryDEC.Insert();
            KeyLayoutToolbar.SetControlVisibility(true);
            PageNavigationCtrl.RefreshEditorButtons();
        }

        protected void DeleteKeyButton_Click(object sender, EventArgs e)
        {
            KeyEntryDEC.Delete();
            RefreshAll();
        }

        protected void ApplyKeyButton_Click(object sender, EventArgs e)
        {
            // Key entry returns a ConsumerDeviceKeysTask on success instead of the ChangeTracker
            // returned by the page editors.
            object result = KeyEntryDEC.ApplyRow();
            if (result is ConsumerDeviceKeysTask)
            {
                ConsumerDeviceKeysTask consumerDeviceKeysTask = result as ConsumerDeviceKeysTask;
                iD808Graphic.RefreshGraphic();

                // When a paginated key is set, the page changes held in
                // PagingControls.PaginatedKeyPriorChanges are queued before the key changes.
                if (KeyLayoutController.GetPaginatedKeyID().HasValue)
                {
                    KeyLayoutController.ConsumerDevice.CommandQueue.ApplyPageChanges(PagingControls.PaginatedKeyPriorChanges);
                }

                KeyLayoutController.ConsumerDevice.CommandQueue.ApplyKeyChanges(consumerDeviceKeysTask);
                this.RefreshAll();
            }
            else
            {
                CMSError.RegisterClientError(
                    this,
                    CMSError.GenerateErrorDialogBox(
                       this,
                       result.ToString(),
                       "KeyEntryError"));
            }
        }

        protected void MoveKeyButton_Click(object sender, EventArgs e)
        {
            KeyLayoutController.EnterEditMode();
            KeyEntryDEC.Move(iD808Graphic.SelectedKey);
            KeyLayoutToolbar.SetControlVisibility(true);
            PageNavigationCtrl.RefreshEditorButtons();
        }

        protected void CreateAliasButton_Click(object sender, EventArgs e)
        {
            KeyLayoutController.EnterEditMode();
            KeyEntryDEC.CreateAlias();
            KeyLayoutToolbar.SetControlVisibility(true);
            PageNavigationCtrl.RefreshEditorButtons();
        }

        protected void OKButton_Click(object sender, EventArgs e)
        {
            CMSTabStrip tabStrip=(CMSTabStrip)KeyLayoutTabStrip;
            // The suggested key decides which tab is shown after the edit, unless a paginated key
            // exists; then null is passed and the tab is chosen without a key.
            long? selectedKeyID = KeyLayoutController.EditController.SuggestedSelectedKeyAfterApply;

            // Applying a key after assigning the page pages the display.
            if (KeyLayoutController.GetPaginatedKeyID().HasValue)
            {
                selectedKeyID = null;
            }
            // The tab is chosen while still in edit mode, because ExitEditMode runs only after it.
            tabStrip.SelectedTab = tabStrip.GetTabContainingKeyID(selectedKeyID);
            KeyLayoutController.ExitEditMode();
            KeyLayoutToolbar.SetControlVisibility(true);
            this.RefreshAll();
        }

        protected void CancelButton_Click(object sender, EventArgs e)
        {
            // Leaves edit mode without applying anything; the display is then rebuilt from the
            // controller's state.
            KeyLayoutController.ExitEditMode();
            KeyLayoutToolbar.SetControlVisibility(true);
            this.RefreshAll();
        }

        protected void SetPaginatingButton_Click(object sender, EventArgs e)
        {
            // The four paging and float handlers only delegate to PagingControls and trigger no
            // refresh here.
            PagingControls.SelectPaginatedKey();
        }

        protected void ClearPaginatingButton_Click(object sender, EventArgs e)
        {
            PagingControls.ClearPaginatedKey();
        }

        protected void SetFloatButton_Click(object sender, EventArgs e)
        {
            PagingControls.SelectFloatKey();
        }

        protected void ClearFloatButton_Click(object sender, EventArgs e)
        {
            PagingControls.ClearFloatKey();
        }

        protected void AssignKeyPageButton_Click(object sender, EventArgs e)
        {
            // The key's page group mapping is set to the page currently selected in page
            // navigation; ClearKeyPageButton_Click passes 0 instead to clear it.
            object result = KeyLayoutController.UpdatePGMapping(KeyLayoutController.PageNavigation.SelectedPage);
            if (result is ChangeTracker)
            {
                iD808Graphic.RefreshGraphic();
                KeyLayoutController.ExitEditMode();
                KeyLayoutToolbar.SetControlVisibility(true);
                // The selection is pushed to the child controls after leaving edit mode and before
                // the full refresh.
                KeyLayoutController.UpdateSelectedKeyInControls();
                this.RefreshAll();
            }
            else
            {
                CMSError.RegisterClientError(
                    this,
                    CMSError.GenerateErrorDialogBox(
                       this,
                       result.ToString(),
                       "AssignKeyPageError"));
            }
        }

        protected void ClearKeyPageButton_Click(object sender, EventArgs e)
        {
            object result = KeyLayoutController.UpdatePGMapping(0);
            if (result is ChangeTracker)
            {
                iD808Graphic.RefreshGraphic();
                KeyLayoutController.ExitEditMode();
                KeyLayoutToolbar.SetControlVisibility(true);
                KeyLayoutController.UpdateSelectedKeyInControls();
                this.RefreshAll();
            }
            else
            {
                CMSError.RegisterClientError(
                    this,
                    CMSError.GenerateErrorDialogBox(
                       this,
                       result.ToString(),
                       "ClearKeyPageError"));
            }
        }

        protected void CreateKeyPageButton_Click(object sender, EventArgs e)
        {
            // A successful page group creation only calls RefreshAll; unlike the other handlers,
            // it neither redraws the graphic nor changes edit mode.
            object result = KeyLayoutController.CreateNewPageGroup();
            if (result is ChangeTracker)
            {
                this.RefreshAll();
            }
            else
            {
                CMSError.RegisterClientError(
                    this,
                    CMSError.GenerateErrorDialogBox(
                       this,
                       result.ToString(),
                       "CreateKeyPageError"));
            }
        }

        protected void PagingControls_OnGotoPage(object sender, System.EventArgs e)
        {
            // The argument is cast with as, so the handler relies on the sender always raising a
            // PageEventArgs.
            PageEventArgs args = e as PageEventArgs;
            PageNavigationCtrl.RefreshSelectedPage(args.Page);
        }

        protected void SpeakerPagingControls_GotoSpeakerPage(object sender, System.EventArgs e)
        {
            PageEventArgs args = e as PageEventArgs;
            PageNavigationCtrl.RefreshSelectedPage(args.Page);
        }

        /// <summary>
        /// The navigation and refresh buttons both rebuild the whole control.
        /// </summary>
        protected void PageNavigationControl_NavigationButtonClicked(object sender, System.EventArgs e)
        {
            RefreshAll();
        }

        protected void PageNavigationControl_RefreshButtonClicked(object sender, System.EventArgs e)
        {
            RefreshAll();
        }

        public void LayoutMutator_LayoutChanged(object sender, LayoutChangeEventArgs e)
        {
            // RapidSelection is off only while RefreshAll runs and is then set to true, whatever
            // its value was before the layout changed.
            KeyLayoutController.RapidSelection = false;
            RefreshAll();
            KeyLayoutController.RapidSelection = true;
        }

        #endregion
    }
}
