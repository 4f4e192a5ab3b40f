/*
 * Drives the merge users page: a grid of users, each showing the directory entry it is matched to
 * and the merge action planned for it, plus a detail form for a single selected row. Before the
 * grid's first data binding, the domain auto-matches unmatched users. The SQL data source's select
 * command then gets a WHERE clause built from the match and action filters, and each bound row
 * wires its icons, links and row buttons. Row buttons send AJAX requests carrying a command, user
 * id and row version, which are parsed, run against the corporate directory domain and followed by
 * a grid rebind. Apply merges the selected users and writes an audit entry; Apply All opens a
 * separate window.
 */
using System;
using System.Collections.Generic;
using Velrarix.CMS.Business.Audit;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.Users;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.Exceptions;
using Velrarix.CMS.Audit;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.Controls.Filters;
using System.Data;
using System.Web.UI.WebControls;
using Image = System.Web.UI.WebControls.Image;
using Telerik.Web.UI;
using AuditLog = Velrarix.CMS.Business.Audit.AuditLog;
using User = Velrarix.CMS.BusinessModel.User;

namespace Velrarix.CMS.Web.CorporateDirectory
{
    /// <summary>
    /// Code behind file for the Corporate Directory Merge User page.
    /// </summary>
    public class MergeUsers : ContentControlGridAndForm
    {
        #region Private Member Variables

        /// <summary>
        /// Row command names. Each string is written into the client AJAX call and matched again in
        /// HandleAjaxRowCommand's switch, so both sides must change together.
        /// </summary>
        private const string kRowCommand_RematchEntry = "Rematch";
        private const string kRowCommand_ClearEntry = "Clear";

        /// <summary>
        /// CancelAction also serves as the ID of the cancel button looked up in each row.
        /// </summary>
        private const string kRowCommand_CancelAction = "CancelAction";
        private const string kRowCommand_UndoCancelAction = "UndoCancel";

        private bool _hasAutoMatchRunOnce = false;  // only want to run MergeUsersAutoMatch once when the page laods

        #endregion Private Member Variables

        #region Protected Member Variables

        /// <summary>
        /// ASP.NET fills these protected control fields from controls with matching IDs in the page
        /// markup. The overrides below hand them to the grid-and-form base class.
        /// </summary>
        protected RadSplitter MergeUsersSplitter;
        protected RadPane MergeUsersGridPane;
        protected CorporateDirectoryNavigationBar CDNavBar;

        protected ToolbarControl MergeUsersToolbar;
        protected ToolbarButton ApplyAllButton;
        protected ToolbarButton ApplyButton;
        protected FilterBarControl MergeUsersFilterBar;
        protected MergeEntryMatchFilter matchFilter;
        protected MergeActionFilter actionFilter;

        protected CMSGrid MergeUsersGrid;
        protected CMSSqlDataSource MergeUsersGrid_SqlDS;

        protected RadSplitBar MergeUsersSplitBar;
        protected RadPane MergeUsersFormPane; // pane for the form

        protected System.Web.UI.WebControls.Panel MergeUsersFormPanel;

        protected CMSTabStrip MergeUsersTabStrip;
        protected CMSMultiPage MergeUsersMultiPage;

        protected CMSPageView UserPage;
        protected MergeUsersUserDataEntry UserDEC;

        protected CMSPageView EntryPage;
        protected MergeUsersCDDataEntry EntryDEC;

        #endregion Protected Member Variables

        #region ContentControl Abstract Property Overrides

        /// <summary>
        /// Help link and title text both come from resources.
        /// </summary>
        public override string HelpUrl
        {
            get
            {
                return Resources.Help.HelpUrlCorporateDirectoryMergeUsers;
            }
        }

        public override string TitleBarText
        {
            get
            {
                return Resources.TitleBar.MergeUsersText;
            }
        }

        #endregion ContentControl Abstract Property Overrides

        #region ContentControlGridAndForm Abstract Property Overrides

        public override RadSplitter ContentSplitter
        {
            get
            {
                return MergeUsersSplitter;
            }
        }

        public override NavigationBarControl ContentNavBar
        {
            get
            {
                // The navigation bar is taken from inside the Corporate Directory navigation bar
                // user control rather than from a field of its own.
                return CDNavBar.NavigationBar;
            }
        }

        public override ToolbarControl ContentToolbar
        {
            get
            {
                return MergeUsersToolbar;
            }
        }

        public override FilterBarControl ContentFilterBar
        {
            get
            {
                return MergeUsersFilterBar;
            }
        }

        public override RadPane ContentGridPane
        {
            get
            {
                return MergeUsersGridPane;
            }
        }

        public override CMSGrid ContentGrid
        {
            get
            {
                return MergeUsersGrid;
            }
        }

        public override RadSplitBar ContentSplitBar
        {
            get
            {
                return MergeUsersSplitBar;
            }
        }

        public override System.Web.UI.WebControls.Panel ContentFormPanel
        {
            get
            {
                return MergeUsersFormPanel;
            }
        }

        public override RadPane ContentFormPane
        {
            get
            {
                return MergeUsersFormPane;
            }
        }

        public override CMSMultiPage ContentMultiPage
        {
            get
            {
                return MergeUsersMultiPage;
            }
        }

        public override CMSTabStrip ContentTabStrip
        {
            get
            {
                return MergeUsersTabStrip;
            }
        }
        #endregion ContentControlGridAndForm Abstract Property Overrides

        #region ContentControlGridAndForm Abstract Method Overrides

        protected override ContentHelper CreateHelper()
        {
            // Corporate Directory navigation comes from a CorporateDirectoryContentHelper, wrapped
            // in a ClusteredContentHelper built for this page and its view state.
            return new ClusteredContentHelper( this, this.ViewState, new CorporateDirectoryContentHelper( this, this.ViewState ), false);
        }

        public override void Initialise(NavigationCommand theNavCmd)
        {
            // Base initialisation runs first, and then the Apply All button gets its client-side
            // window command.
            base.Initialise(theNavCmd);

            ConfigureApplyAllButton();
        }

        protected override void GridRowSelectionChanged()
        {
            // Apply is enabled for one or more selected rows. Its confirmation uses the local
            // ConfApplyMsg format filled with the row count and the user record type name; for
            // example, 4 selected rows put 4 into the message.
            ApplyButton.Enabled = (SelectedGridRowCount > 0);

            if (ApplyButton.Enabled)
            {
                ApplyButton.AddGeneralConfirmation(
                    string.Format(GetLocalResourceObject("ConfApplyMsg").ToString(),
                                  SelectedGridRowCount,
                                  UIDescriptionAttribute.GetString(CMSRecordType.User)),
                    Resources.iManager.ConfirmUpdateTitle, true);
            }

            // The detail form is loaded only when exactly one row is selected. With zero or
            // several rows selected, it keeps whatever it last showed.
            if (SelectedGridRowCount == 1)
            {
                using (var settings = new RequestSettings())
                {
                    // The user and their seating information are reloaded from the domain by the
                    // selected record id, not taken from the grid row.
                    User zUser = settings.GetUserDomain().LoadUser(ContentGrid.FirstSelectedRecordIDAsInt);

                    UserSeatingInformation zSeatingInfo = settings.GetUserDomain().LoadUserSeatingInformation(zUser.Id);

                    UserDEC.SetData(zUser, zSeatingInfo);

                    // The matched entry id comes from the row's EntryID column. A null id means
                    // the user has no match, so the entry pane is reset to its no-entry text.
                    int? zCorporateDirectoryEntryId = CMSGrid.GetNullableIdFromRowData(ContentGrid.SelectedRows[0].GetValue("EntryID"));

                    if (zCorporateDirectoryEntryId != null)
                    {
                        IDirectoryEntry zDEntry = settings.GetDirectoryKeySetupDomain().LoadCorporateDirectoryEntryAndSubEntries(zCorporateDirectoryEntryId.Value);
                        EntryDEC.SetData(zDEntry);
                    }
                    else
                    {
                        EntryDEC.ResetData();
                    }
                }
            }
        }

        #endregion ContentControlGridAndForm Abstract Method Overrides

        #region Private Methods

        /// <summary>
        /// Configures the "Apply All" button such that clicking this button will open a new window that
        /// will do all the processing needed to merge all users, showing a progress per user being merged.
        /// </summary>
        protected void ConfigureApplyAllButton()
        {
            // Returning false from the client click stops the postback. The window gets this
            // page's content URL under the parent content URL query key.
            ApplyAllButton.OnClientClick =
                string.Format(
                    "OpenCMSWindow('Users/CorporateDirectory/MergeAllUsersWindow.aspx?{0}={1}'); return false;",
                    Pages.CMSWindowMaster.ParentContentUrl_QueryStringKey, ContentUrl.MergeUsers.ToString());
        }

        /// <summary>
        /// The first argument of the client call is the row-button event key. The second joins the
        /// command, user id and row version with the AJAX request delimiter, for example Rematch,
        /// 42 and the row's version string. AjaxManager_AjaxRequest expects the event key as part
        /// 0, then these three parts in this order.
        /// </summary>
        private static string BuildClientClickAjaxRowCommand(string rowCommand, int userId, string userRv)
        {
            return string.Format(
                "CMSAjaxRequest('{0}', '{2}{1}{3}{1}{4}'); return false;",
                ContentControl.CONSTAjaxEventKey_RowButtonClicked, Velrarix.CMS.Web.Controls.CMSAjaxManager.kRequestPart_Delimiter, rowCommand, userId, userRv);
        }

        /// <summary>
        /// Wires the matched-entry column of one row. Nothing is changed unless all six controls
        /// are found.
        /// </summary>
        private void ConfigureEntryGridItems(GridItem item, int userId, string userName, string userRv,
                                            int? entryId, bool isManualMatch)
        {
            Image itemIcon = (Image)item.FindControl("entryIcon");
            CMSGridLink zLink = item.FindControl("entryLink") as CMSGridLink;

            LinkButton findEntryButton = item.FindControl("FindEntry") as LinkButton;
            LinkButton rematchEntryButton = item.FindControl("RematchEntry") as LinkButton;
            Literal entryButtonSeparator = item.FindControl("entryButtonsSeparator2") as Literal;
            LinkButton clearEntryButton = item.FindControl("ClearEntry") as LinkButton;

            if ((itemIcon != null) && (zLink != null) &&
                (findEntryButton != null) && (rematchEntryButton != null) &&
                (entryButtonSeparator != null) && (clearEntryButton != null))
            {
                // A matched row shows an icon that differs for manual and automatic matches, a
                // link to the entry and a Clear button. An unmatched row hides all of these and
                // the separator, leaving only Find and Rematch.
                if (entryId != null)
                {
                    CMSGrid.ConfigureRowIconImage(itemIcon, (isManualMatch) ? Resources.Grid.CorporateDirectoryManualMatchImgUrl : Resources.Grid.CorporateDirectoryImgUrl);
                    zLink.ConfigureAsGotoCorporateDirectory(entryId.Value);

                    clearEntryButton.OnClientClick = BuildClientClickAjaxRowCommand(kRowCommand_ClearEntry, userId, userRv);
                }
                else
                {
                    itemIcon.Visible = false;
                    zLink.Visible = false;
                    entryButtonSeparator.Visible = false;
                    clearEntryButton.Visible = false;
                }

                // Find opens the search window with the user name URL-encoded and then escaped for
                // the single-quoted JavaScript string. The user id, row version and this page's
                // content URL are passed alongside it.
                findEntryButton.OnClientClick =
                    string.Format(
                        "OpenCMSWindow('Users/CorporateDirectory/FindDirectoryEntryWindow.aspx?{0}={1}&{2}={3}&{4}={5}&{6}={7}'); return false;",
                        FindDirectoryEntryWindow.UserName_QueryStringKey, WebCommon.EncodeJsString(Server.UrlEncode(userName)),
                        FindDirectoryEntryWindow.UserId_QueryStringKey, userId,
                        FindDirectoryEntryWindow.MergeUserRv_QueryStringKey, userRv,
                        Pages.CMSWindowMaster.ParentContentUrl_QueryStringKey, ContentUrl.MergeUsers.ToString());

                // Rematch is wired for every row, matched or not.
                rematchEntryButton.OnClientClick = BuildClientClickAjaxRowCommand(kRowCommand_RematchEntry, userId, userRv);
            }
        }

        /// <summary>
        /// Wires the action column of one row. canCancel and canUndoCancel decide which of the two
        /// row buttons show. Nothing is changed unless the icon, the text and both buttons are
        /// found.
        /// </summary>
        private void ConfigureActionGridItems(GridItem item, int userId, string userRv,
                                            string iconImgUrl, string iconAltText, string actionText,
                                            bool canCancel, bool canUndoCancel)
        {
            Image itemIcon = item.FindControl("actionIcon") as Image;
            Literal itemActionText = item.FindControl("actionText") as Literal;

            LinkButton cancelButton = item.FindControl(kRowCommand_CancelAction) as LinkButton;
            LinkButton undoCancelButton = item.FindControl("UndoCancelAction") as LinkButton;

            if ((itemIcon != null) && (itemActionText != null) && (cancelButton != null) && (undoCancelButton != null))
            {
                CMSGrid.ConfigureRowIconImage(itemIcon, iconImgUrl);
                itemIcon.ToolTip = iconAltText;
                itemIcon.Visible = true;
                   // Make visible, since originally defaults to invisible until after Icon allocated nbi
                itemActionText.Text = actionText;

                if (canCancel) // USer marked for Cancellation
                {
                    cancelButton.OnClientClick = BuildClientClickAjaxRowCommand(kRowCommand_CancelAction, userId, userRv);
                    cancelButton.Visible = true;
                }
                else
                {
                    cancelButton.Visible = false;
                }

                if (canUndoCancel) // Cancelled, so can UndoCancel
                {
                    undoCancelButton.OnClientClick = BuildClientClickAjaxRowCommand(kRowCommand_UndoCancelAction, userId, userRv);
                    undoCancelButton.Visible = true;
                }
                else
                {
                    undoCancelButton.Visible = false;
                }

                if (canCancel | canUndoCancel)  // at least one of the buttons is shown, so show the content by which buttons are adeed.
                {
                    // The wrapper literals around the row buttons are shown only when at least one
                    // button is visible.
                    Literal actionButtonStart = item.FindControl("actionButtonsStart") as Literal;
                    Literal actionButtonEnd = item.FindControl("actionButtonsEnd") as Literal;
                    if ((actionButtonStart != null) && (actionButtonEnd != null))
                    {
                        actionButtonStart.Visible = true;
                        actionButtonEnd.Visible = true;
                    }
                }
            }
        }

        /// <summary>
        /// Runs one row command, then clears the selection and rebinds the grid so the row shows
        /// its new match or action. A MergeUsersException only shows an alert and leaves the grid
        /// as it was. A ConcurrencyException shows an alert and still rebinds, so the grid shows
        /// current data. An unknown command throws BadLogicException, which is not caught here.
        /// </summary>
        private void HandleAjaxRowCommand(string rowCommand, int userId, string rv)
        {
            try
            {
                switch (rowCommand)
                {
                    case kRowCommand_RematchEntry:
                        RowRematchEntry(userId, rv);
                        break;

                    case kRowCommand_ClearEntry:
                        RowClearEntry(userId, rv);
                        break;

                    case kRowCommand_CancelAction:
                        RowCancelAction(userId, rv);
                        break;

                    case kRowCommand_UndoCancelAction:
                        RowUndoCancelAction(userId, rv);
                        break;

                    default:
                        throw new BadLogicException("Unexpected RowCommand.");
                }

                ((IAdvancedCMSGridMethods)ContentGrid).DeselectAllRows();
                ((IAdvancedCMSGridMethods)ContentGrid).SafeRebind();
            }
            catch (MergeUsersException me)
            {
                WebCommon.ShowAlertDialog(me.Message, true);
            }
            catch (ConcurrencyException ce)
            {
                WebCommon.ShowAlertDialog(ce);

                ((IAdvancedCMSGridMethods)ContentGrid).DeselectAllRows();
                ((IAdvancedCMSGridMethods)ContentGrid).SafeRebind();
            }
        }

        /// <summary>
        /// Each row command opens its own RequestSettings and passes the user id and the grid's row
        /// version to one corporate directory domain call.
        /// </summary>
        private void RowRematchEntry(int userId, string rv)
        {
            using (RequestSettings settings = new RequestSettings())
            {
                settings.GetCorporateDirectoryDomain().AutoMatchUser(userId, rv);
            }
        }

        private void RowClearEntry(int userId, string rv)
        {
            using (RequestSettings settings = new RequestSettings())
            {
                settings.GetCorporateDirectoryDomain().ClearMatch(userId, rv);
            }
        }

        private void RowCancelAction(int userId, string rv)
        {
            using (RequestSettings settings = new RequestSettings())
            {
                settings.GetCorporateDirectoryDomain().CancelAction(userId, rv);
            }
        }

        private void RowUndoCancelAction(int userId, string rv)
        {
            using (RequestSettings settings = new RequestSettings())
            {
                // Undo cancel is carried out through GenerateAction for the user.
                settings.GetCorporateDirectoryDomain().GenerateAction(userId, rv);
            }
        }
        #endregion Private Methods

        #region Protected Methods

        /// <summary>
        /// Fills the {0} placeholder in the data source's select command with a WHERE clause or
        /// with nothing. The match condition comes first, and an action condition is joined with
        /// AND only when a match condition already exists. For example, No Match plus Do Something
        /// gives WHERE [EntryID] IS NULL AND [Action] greater than the Cancelled value. With no
        /// filters, the placeholder is filled with an empty string.
        /// </summary>
        protected void MergeUsersGrid_SqlDS_Selecting(object sender, SqlDataSourceSelectingEventArgs e)
        {
            string zsWhereClause = string.Empty;    // Get the where clause

            if (!matchFilter.IsNoFilterItemSelected)
            {
                // A match value not listed below adds no condition.
                if (matchFilter.SelectedValue == ((int)MergeEntryMatchFilter.MergeEntryMatchFilterValues.NoMatch).ToString())
                {
                    zsWhereClause += "[EntryID] IS NULL";
                }
                else if (matchFilter.SelectedValue == ((int)MergeEntryMatchFilter.MergeEntryMatchFilterValues.AllMatches).ToString())
                {
                    zsWhereClause += "[EntryID] IS NOT NULL";
                }
                else if (matchFilter.SelectedValue == ((int)MergeEntryMatchFilter.MergeEntryMatchFilterValues.AutoMatches).ToString())
                {
                    zsWhereClause += "[EntryID] IS NOT NULL " +
                                        "AND [IsManualMatch] = 0";
                }
                else if (matchFilter.SelectedValue == ((int)MergeEntryMatchFilter.MergeEntryMatchFilterValues.ManualMatches).ToString())
                {
                    zsWhereClause += "[EntryID] IS NOT NULL " +
                                        "AND [IsManualMatch] = 1";
                }
            }

            if (!actionFilter.IsNoFilterItemSelected)
            {
                if (zsWhereClause.Length > 0) zsWhereClause += " AND ";

                // Do Nothing covers both None and Cancelled. Do Something takes every action
                // numbered above Cancelled, so every action that does something must have a higher
                // value than Cancelled.
                if (actionFilter.SelectedValue == ((int)MergeActionFilter.MergeActionFilterValues.DoNothing).ToString())
                {
                    zsWhereClause += string.Format(
                        "([Action] = {0} OR [Action] = {1})", (int)MergeUserAction.None, (int)MergeUserAction.Cancelled);
                }
                else if (actionFilter.SelectedValue == ((int)MergeActionFilter.MergeActionFilterValues.DoSomething).ToString())
                {
                    zsWhereClause += string.Format(
                        "[Action] > {0}", (int)MergeUserAction.Cancelled);
                }
            }

            if (zsWhereClause.Length > 0)
            {
                e.Command.CommandText = string.Format(e.Command.CommandText,
                                                        "WHERE " + zsWhereClause);
            }
            else
            {
                e.Command.CommandText = string.Format(e.Command.CommandText,
                                                        string.Empty);
            }
        }

        protected void MergeUsersRadGrid_DataBinding(object sender, EventArgs e)
        {
            // Auto-matching runs once per page object, before the grid's first data binding. The
            // flag is a plain field rather than view state, so each new request starts with it
            // false and matches again.
            if (_hasAutoMatchRunOnce == false)
            {
                using (var settings = new RequestSettings())
                {
                    settings.GetCorporateDirectoryDomain().AutoMatchUnmatchedUsers();
                }
                _hasAutoMatchRunOnce = true;
            }
        }

        protected void MergeUsersRadGrid_ItemDataBound(object sender, GridItemEventArgs e)
        {
            if (e.Item is GridDataItem)
            {
                Image itemIcon = (Image)e.Item.FindControl("icon");

                if (itemIcon != null)
                {
                    CMSGrid.ConfigureRowIconImage(itemIcon, Resources.Grid.UserImgUrl);
                }

                DataRowView zDataItem = e.Item.DataItem as DataRowView;

                if (zDataItem != null)
                {
                    int zUserId = Convert.ToInt32(zDataItem["UserID"]);
                    // The row version bytes become a string that goes with the user id into every
                    // row command and the Find window.
                    string zUserRv = BaseObject.ConvertRowVersionToString((byte[])zDataItem["rv"]);
                    bool zIsManualMatch = Convert.ToBoolean(zDataItem["IsManualMatch"]);

                    CMSGridLink zLink = (CMSGridLink)e.Item.FindControl("itemLink");
                    if (zLink != null)
                    {
                        zLink.ConfigureAsGotoUser(zUserId, false);
                    }

                    ConfigureEntryGridItems(e.Item, zUserId, zDataItem["UserName"].ToString(), zUserRv,
                                            CMSGrid.GetNullableIdFromRowData(zDataItem["EntryID"]), zIsManualMatch);

                    // The Action column value is mapped to MergeUserAction. None leaves the action
                    // column in its default state, and a cancelled action offers only Undo Cancel.
                    // The add and update actions offer only Cancel, and any other value throws
                    // BadLogicException.
                    MergeUserAction zUserAction = (MergeUserAction)Convert.ToInt32(zDataItem["Action"]);

                    switch (zUserAction)
                    {
                        case MergeUserAction.None:
                            break;

                        case MergeUserAction.Cancelled:
                            ConfigureActionGridItems(e.Item, zUserId, zUserRv,
                                                Resources.Grid.CancelledImgUrl, Resources.Grid.MergeUsersActionCancelledAltText,
                                                UIDescriptionAttribute.GetString(zUserAction),
                                                false, true);
                            break;

                        case MergeUserAction.AddEntry:
                            ConfigureActionGridItems(e.Item, zUserId, zUserRv,
                                                Resources.Grid.CorporateDirectoryAddEntryImgUrl, Resources.Grid.CorporateDirectoryAddEntryAltText,
                                                UIDescriptionAttribute.GetString(zUserAction),
                                                true, false);
                            break;

                        case MergeUserAction.AddIntercomSubEntry:
                            ConfigureActionGridItems(e.Item, zUserId, zUserRv,
                                                Resources.Grid.CorporateDirectoryAddSubEntryImgUrl, Resources.Grid.CorporateDirectoryAddSubEntryAltText,
                                                UIDescriptionAttribute.GetString(zUserAction),
                                                true, false);
                            break;

                        case MergeUserAction.UpdateIntercomSubEntry:
                            ConfigureActionGridItems(e.Item, zUserId, zUserRv,
                                                Resources.Grid.CorporateDirectoryUpdateSubEntryImgUrl, Resources.Grid.CorporateDirectoryUpdateSubEntryAltText,
                                                UIDescriptionAttribute.GetString(zUserAction),
                                                true, false);
                            break;

                        default:
                            throw new BadLogicException("Unknown MergeUserAction");
                    }
                }
            }
        }

        protected override void AjaxManager_AjaxRequest(object sender, AjaxRequestEventArgs e)
        {
            base.AjaxManager_AjaxRequest(sender, e); // Needed for the virtual keyboard to work

            string[] zsRequestParts = e.Argument.Split(Velrarix.CMS.Web.Controls.CMSAjaxManager.kRequestPart_Delimiter);

            // Only requests whose first part is the row-button event key are handled here.
            // Convert.ToInt32 throws if the user id part is not numeric.
            if (zsRequestParts[0] == CONSTAjaxEventKey_RowButtonClicked)
            {
                string zRowCommand = zsRequestParts[1];
                int zUserId = Convert.ToInt32(zsRequestParts[2]);
                string zUserRv = zsRequestParts[3];

                HandleAjaxRowCommand(zRowCommand, zUserId, zUserRv);
            }
        }

        protected void ApplyButton_Click(object sender, EventArgs e)
        {
            // Merges all selected rows in one domain call, and an audit entry is written whether
            // the merge succeeds or fails.
            bool zbAudited = false;

            // Maps each selected record id to its row version; Dictionary.Add throws if an id
            // appears twice.
            IDictionary<int, string> zSelectedUsers = new Dictionary<int, string>();
            foreach (CMSGridRowData zRowData in ContentGrid.SelectedRows)
            {
                zSelectedUsers.Add(zRowData.RecordIDAsInt, zRowData.RowVersion);
            }

            try
            {
                using (RequestSettings settings = new RequestSettings())
                {
                    settings.GetCorporateDirectoryDomain().MergeSelectedUsers(zSelectedUsers);
                    zbAudited = true;
                }
                // The form is emptied only after a successful merge.
                ChangeMode(ContentState.Empty);
            }
            catch (ConcurrencyException ce)
            {
                // Concurrency and missing-row errors use the extended alert with their own extra
                // arguments, while other Velrarix errors use the plain alert.
                WebCommon.ShowAlertDialog(ce.Message, true, "gridDAR", true);
            }
            catch (RowDoesNotExistException e1)
            {
                WebCommon.ShowAlertDialog(e1.Message, true, "gridSDNE", true);
            }
            catch (VelrarixException ex)
            {
                WebCommon.ShowAlertDialog(ex.Message, true);
            }
            finally
            {
                // zbAudited is true only when MergeSelectedUsers returned without throwing. The
                // detail text records the number of selected users.
                AuditLogHelper.Audit(AuditLog.CorporateDirectoryMergeUsers, String.Format(AuditLog.CorporateDirectoryMergeUsersDetails, zSelectedUsers.Count), zbAudited, WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), AuditLog.iCMSManager);	
            }
        }

        #endregion Protected Methods
    }
}
