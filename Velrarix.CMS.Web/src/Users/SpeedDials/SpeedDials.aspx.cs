/*
 * Grid-and-form page for viewing and editing the speed dials of one user or user template. The
 * grid lists speed-dial positions from a SQL data source keyed by the user ID, and a position with
 * a DBNull TargetID is empty. Selecting an empty position enters PositionalAdd, while selecting an
 * occupied one loads it into the GeneralDEC form and enables Insert and Move. In Insert,
 * PositionalAdd and Move modes the toolbar shows only OK and Cancel. OKButton_Click either creates
 * a speed dial or moves the one whose key index and row version were saved in view state on
 * entering Move. Every write is audited in a finally block, together with whether it succeeded.
 */
using System;
using System.Collections.Generic;
using System.Text;
using log4net;
using System.Data;
using System.Collections.ObjectModel;
using System.Resources;
using System.Web.UI;
using System.Web.UI.WebControls;
using Telerik.Web.UI;
using Velrarix.CMS.Audit;
using Velrarix.CMS.Business.Audit;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.Web.Controls;
using AuditLog = Velrarix.CMS.Business.Audit.AuditLog;
using User = Velrarix.CMS.BusinessProcess.User;

namespace Velrarix.CMS.Web.Users.SpeedDials
{
    public partial class SpeedDials : ContentControlGridAndForm
    {
        #region Constants
        public override string HelpUrl
        {
            get
            {
                return Resources.Help.HelpUrlUserSpeedDials;
            }
        }

        public override string TitleBarText
        {
            get
            {
                return Resources.TitleBar.SpeedDialsText;
            }
        }

        public override NavigationBarControl ContentNavBar
        {
            get
            {
                return UsersNavBar.NavigationBar;
            }
        }

        public override NavigationBarControl SecondaryContentNavBar
        {
            get
            {
                return IntercomNavBar.NavigationBar;
            }
        }

        public override ToolbarControl ContentToolbar
        {
            get
            {
                return SpeedDialsToolbar;
            }
        }

        public override FilterBarControl ContentFilterBar
        {
            get
            {
                // No filter bar is supplied for this page.
                return null;
            }
        }

        public override RadSplitter ContentSplitter
        {
            get
            {
                return SpeedDialsSplitter;
            }
        }

        public override RadPane ContentGridPane
        {
            get
            {
                return SpeedDialsGridPane;
            }
        }

        public override CMSGrid ContentGrid
        {
            get
            {
                return SpeedDialsGrid;
            }
        }

        public override RadSplitBar ContentSplitBar
        {
            get
            {
                return SpeedDialsSplitBar;
            }
        }

        public override Panel ContentFormPanel
        {
            get
            {
                return SpeedDialsFormPanel;
            }
        }

        public override RadPane ContentFormPane
        {
            get
            {
                return SpeedDialsFormPane;
            }
        }

        public override CMSMultiPage ContentMultiPage
        {
            get
            {
                return SpeedDialsMultiPage;
            }
        }

        public override CMSTabStrip ContentTabStrip
        {
            get
            {
                return SpeedDialsTabStrip;
            }
        }

        /// <summary>
        /// View-state keys that hold the move source between the postback that enters Move mode and
        /// the one that confirms it with OK.
        /// </summary>
        private const string MoveSourceKeyIndex_ViewStateKey = "MoveSourceKeyIndex";
        private const string MoveSourceRowVersion_ViewStateKey = "MoveSourceRowVersion";

        /// <summary>
        /// Assigned to the grid's SavedPageSize_Key in OnInit, after base.OnInit has run.
        /// </summary>
        private const string SpeedDials_SavedPageSize_Key = "SpeedDials_SavedPageSize";
        #endregion

        #region Properties
        /// <summary>
        /// The user ID keys every domain call, the grid query and the audit entries on this page.
        /// </summary>
        private int UserID
        {
            get { return (DomainContentHelper as UsersContentHelper).UserID; }
        }

        /// <summary>
        /// Decides whether audit entries name the owning record as a UserTemplate or a User.
        /// </summary>
        private bool IsUserTemplate
        {
            get { return (DomainContentHelper as UsersContentHelper).IsUserTemplate; }
        }

        /// <summary>
        /// Key index of the first selected grid row, which is the speed-dial position that domain
        /// calls act on. It throws BadLogicException when no row is selected, so handlers read it
        /// into a local before their try blocks, where the finally audit can also use it.
        /// </summary>
        private int SelectedKeyIndex
        {
            get
            {
                if (SelectedGridRowCount == 0)
                    throw new BadLogicException("Invalid row selection when trying to access the SelectedKeyIndex.");
                return ContentGrid.FirstSelectedRecordIDAsInt;
            }
        }

        /// <summary>
        /// Because GridRowSelectionChanged returns early in Move mode, a row selected during Move
        /// is taken as the destination.
        /// </summary>
        private bool HasMoveDestinationPositionBeenSelected
        {
            get { return (CurrentMode == ContentState.Move && SelectedGridRowCount > 0); }
        }

        /// <summary>
        /// Returns -1 when nothing is stored; OKButton_Click sets it back to -1 after a successful
        /// move.
        /// </summary>
        private int MoveSourceKeyIndex
        {
            get
            {
                if (ViewState[MoveSourceKeyIndex_ViewStateKey] == null)
                    return -1;
                return Convert.ToInt32(ViewState[MoveSourceKeyIndex_ViewStateKey]);
            }
            set
            {
                ViewState[MoveSourceKeyIndex_ViewStateKey] = value;
            }
        }

        /// <summary>
        /// Row version of the source row, read from the grid when Move or Copy mode was entered and
        /// handed to MoveSpeedDial; it is an empty string when unset.
        /// </summary>
        private string MoveSourceRowVersion
        {
            get
            {
                if (ViewState[MoveSourceRowVersion_ViewStateKey] == null)
                    return string.Empty;
                return ViewState[MoveSourceRowVersion_ViewStateKey].ToString();
            }
            set
            {
                ViewState[MoveSourceRowVersion_ViewStateKey] = value;
            }
        }

	    /// <summary>
	    /// True only for exactly one selected row whose TargetID is not DBNull, meaning that
	    /// position already holds a speed dial; no selection or several selected rows give false.
	    /// </summary>
	    private bool HasExistingSpeedDialBeenSelected
	    {
            get
            {
                if (SelectedGridRowCount == 1 && !(ContentGrid.GetSelectedValues("TargetID")[0] is DBNull))
                    return true;
                return false;
            }
	    }

        #endregion

        #region Overrides
        protected override ContentHelper CreateHelper()
        {
            // The users content helper is wrapped in a ClusteredContentHelper, and both are given
            // this page's view state.
            return new ClusteredContentHelper(this, ViewState, new UsersContentHelper(this, ViewState), false);
        }

        /// <summary>
        /// Recomputed on every PreRender. OK is enabled in Insert and PositionalAdd, or in Move
        /// once a destination is selected. OnClientClick is cleared first so that a replace prompt
        /// from an earlier render is dropped. The prompt is added back only when moving onto an
        /// occupied position; for example, moving the dial at position 3 onto occupied position 5
        /// asks for confirmation before posting.
        /// </summary>
        private void UpdateOKButtonState()
        {
            OKButton.Enabled = false;

            if (CurrentMode == ContentState.Insert || CurrentMode == ContentState.PositionalAdd)
                OKButton.Enabled = true;

            if (HasMoveDestinationPositionBeenSelected == true)
                OKButton.Enabled = true;

            // Check for replacement confirmation on move.
            OKButton.OnClientClick = string.Empty;

            if (CurrentMode == ContentState.Move && OKButton.Enabled && HasExistingSpeedDialBeenSelected)
                OKButton.AddGeneralConfirmation(string.Format(GetLocalResourceObject("ConfReplaceSpeedDialMsg").ToString(), Velrarix.CMS.Common.UIDescriptionAttribute.GetString(CMSRecordType.SpeedDial)), Resources.iManager.ConfirmUpdateTitle, true);
        }

        protected override void PreGridRowSelectionChanged()
        {
            // In Move mode the base pre-selection handling is skipped, matching
            // GridRowSelectionChanged, which also does nothing in Move mode.
            if (CurrentMode != ContentState.Move)
                base.PreGridRowSelectionChanged();
        }

        private void LoadSpeedDial(int keyIndex)
        {
            using (RequestSettings settings = new RequestSettings())
            {
                // Loads the dial at the given position for this user and shows it in the
                // GeneralDEC form; this is used both for the selected row and, during Move, for
                // the source.
                SpeedDial sd = settings.GetUserDomain().LoadSpeedDial(UserID, keyIndex);
                GeneralDEC.LoadSpeedDialData(sd);
            }
        }

        private SpeedDial CreateSpeedDial()
        {
            SpeedDial newSD = null;

            using (RequestSettings settings = new RequestSettings())
            {
                User userDomain = settings.GetUserDomain();
                // Only User and GroupCall targets create a dial; any other target type returns
                // null, which OKButton_Click treats as not successful.
                switch (GeneralDEC.TargetType)
                {
                    case SpeedDialType.User:
                        // Insert mode can only be reached from an occupied row, since InsertButton
                        // is enabled only then, so it uses the Insert call; PositionalAdd comes
                        // from an empty row and uses the Create call.
                        if (CurrentMode == ContentState.Insert)
                        {
                            newSD = userDomain.InsertSpeedDialUser(UserID, SelectedKeyIndex, GeneralDEC.TargetUserId.Value);
                        }
                        else
                        {
                            newSD = userDomain.CreateSpeedDialUser(UserID, SelectedKeyIndex, GeneralDEC.TargetUserId.Value);
                        }
                        break;
                    case SpeedDialType.GroupCall:
                        if (CurrentMode == ContentState.Insert)
                        {
                            newSD = userDomain.InsertSpeedDialGroupCall(UserID, SelectedKeyIndex, GeneralDEC.TargetVoiceServiceId.Value);
                        }
                        else
                        {
                            newSD = userDomain.CreateSpeedDialGroupCall(UserID, SelectedKeyIndex, GeneralDEC.TargetVoiceServiceId.Value);
                        }
                        break;
                }
            }

            return newSD;
        }

        private SpeedDial MoveSpeedDial()
        {
            SpeedDial movedSD = null;

            using (RequestSettings settings = new RequestSettings())
            {
                User userDomain = settings.GetUserDomain();
                // The source position and row version come from view state, and the destination
                // comes from the current grid selection.
                movedSD = userDomain.MoveSpeedDial(UserID, MoveSourceKeyIndex, SelectedKeyIndex, MoveSourceRowVersion);
            }

            return movedSD;
        }

        protected override void GridRowSelectionChanged()
        {
            // In Move mode a new selection is the destination, so the form keeps showing the
            // source and the buttons are left as they are.
            if (CurrentMode == ContentState.Move)
                return;

            bool moveButtonEnabled = false;
            bool insertButtonEnabled = false;

            // An empty position switches straight to PositionalAdd; an occupied one is loaded into
            // the form and becomes eligible for Move or Insert.
            if (SelectedGridRowCount == 1)
            {
                // Is it an existing row?
                if ((ContentGrid.GetSelectedValues("TargetID")[0] is DBNull))
                {
                    ChangeMode(ContentState.PositionalAdd);
                }
                else
                {
                    LoadSpeedDial(SelectedKeyIndex);
                    moveButtonEnabled = true;
                    insertButtonEnabled = true;
                }
            }

            // Delete and Apply follow the row count alone, so a single empty position still
            // enables them, and two selected rows enable Delete only.
            if (SelectedGridRowCount > 0)
                DeleteButton.AddDeleteConfirmation(Velrarix.CMS.Common.UIDescriptionAttribute.GetString(CMSRecordType.SpeedDial), SelectedGridRowCount);

            DeleteButton.Enabled = SelectedGridRowCount > 0;
            ApplyButton.Enabled = SelectedGridRowCount == 1;
            MoveButton.Enabled = moveButtonEnabled;
            InsertButton.Enabled = insertButtonEnabled;
        }

        protected override void ModeChanged_PositionalAdd()
        {
            // Clears the form for the selected position before the base mode change runs.
            GeneralDEC.ResetSpeedDialData(SelectedKeyIndex);
            base.ModeChanged_PositionalAdd();
        }

        protected override void ModeChanged_Insert()
        {
            GeneralDEC.ResetSpeedDialData(SelectedKeyIndex);
            base.ModeChanged_Insert();
        }

        protected override void ModeChanged_Move()
        {
            // The source is captured while its row is still selected, because SelectedKeyIndex
            // throws once nothing is selected.
            StoreMoveKeyInformation();
            base.ModeChanged_Move();
        }

        protected override void ModeChanged_Copy()
        {
            StoreMoveKeyInformation();
            base.ModeChanged_Copy();
        }

        private void StoreMoveKeyInformation()
        {
            // Save the position of the record we are going to be moving.
            MoveSourceKeyIndex = SelectedKeyIndex;
            // The row version is taken first; then multi-selection is turned off and the selection
            // cleared, so the next row the user picks is the single move destination.
            MoveSourceRowVersion = ContentGrid.FirstSelectedRowVersion;

            // Prevent multiple record selection.
            ContentGrid.AllowMultiRowSelection = false;
            ((IAdvancedCMSGridMethods)ContentGrid).DeselectAllRows();
        }
        #endregion

        #region Event Handlers
        protected void SpeedDialsGrid_SqlDS_Selecting(object sender, SqlDataSourceSelectingEventArgs e)
        {
            // All values are passed as strings, and the page size and page count are fixed here
            // rather than read from the grid.
            e.Command.Parameters["@kSpeedDialsPerPage"].Value = "8";
            e.Command.Parameters["@kSpeedDialPages"].Value = "4";
            // SpeedDialType values are sent as their integer text, the same form that
            // ItemDataBound converts back from the TargetType column.
            e.Command.Parameters["@eSpeedDialTypeUser"].Value = ((int)SpeedDialType.User).ToString();
            e.Command.Parameters["@eSpeedDialTypeGroupCall"].Value = ((int)SpeedDialType.GroupCall).ToString();
            e.Command.Parameters["@UserId"].Value = UserID.ToString();
        }

        protected void SpeedDialsGrid_ItemDataBound(object sender, GridItemEventArgs e)
        {
            // Runs for every grid item, but only data items are configured; every data row gets
            // the speed-dial icon.
            GridDataItem gridItem = e.Item as GridDataItem;
            if (gridItem != null)
            {
                Image icon = (Image)e.Item.FindControl("icon");
                if (icon != null)
                {
                    CMSGrid.ConfigureRowIconImage(icon, Resources.Grid.SpeedDialImgUrl);
                }

                // Get the target information.
                DataRowView row = e.Item.DataItem as DataRowView;
                // Empty positions have a DBNull TargetType and get no target label, icon or link.
                if (row != null && !(row["TargetType"] is DBNull))
                {
                    SpeedDialType targetType = (SpeedDialType)Convert.ToInt32(row["TargetType"]);
                    Literal targetTypeLabel = e.Item.FindControl("targetTypeLabel") as Literal;
                    if (targetTypeLabel != null)
                    {
                        targetTypeLabel.Text = Velrarix.CMS.Common.UIDescriptionAttribute.GetString(targetType);
                    }

                    Image targetIcon = (Image)e.Item.FindControl("targetIcon");
                    if (targetIcon != null)
                    {
                        // A target type other than User or GroupCall leaves the icon path empty.
                        string targetIconPath = String.Empty;
                        switch (targetType)
                        {
                            case SpeedDialType.User:
                                targetIconPath = Resources.Grid.UserImgUrl;
                                break;
                            case SpeedDialType.GroupCall:
                                targetIconPath = Resources.Grid.UserGroupImgUrl;
                                break;
                        }

                        CMSGrid.ConfigureRowIconImage(targetIcon, targetIconPath);
                    }

                    CMSGridLink targetLink = (CMSGridLink)e.Item.FindControl("targetLink");
                    if (targetLink != null)
                    {
                        // These are read only for occupied rows; User targets link to the user or
                        // template, and GroupCall targets link to the voice service.
                        int targetId = Convert.ToInt32(row["TargetID"]);
                        bool isTargetTemplate = Convert.ToBoolean(row["IsTargetTemplate"]);

                        switch (targetType)
                        {
                            case SpeedDialType.User:
                                targetLink.ConfigureAsGotoUser(targetId, isTargetTemplate);
                                break;
                            case SpeedDialType.GroupCall:
                                targetLink.ConfigureAsGotoVoiceService(targetId);
                                break;
                        }
                    }
                }
            }
        }
        #endregion

        #region Overridden Page Events
        protected override void OnInit(EventArgs e)
        {
            // The lambdas let the form read the current user ID and mode at the moment it needs
            // them; they are set before base.OnInit runs.
            GeneralDEC.GetUserIDMethod = () => UserID;
            GeneralDEC.GetContentStateMethod = () => CurrentMode;

            base.OnInit(e);

            ContentGrid.SavedPageSize_Key = SpeedDials_SavedPageSize_Key;
        }

        /// <summary>
        /// Chooses the toolbar buttons for the current mode, with OK and Cancel replacing the
        /// normal buttons while a dial is being added, inserted or moved, and then sets OK's state
        /// after the postback handlers have run.
        /// </summary>
        protected override void OnPreRender(EventArgs e)
        {
            // Post Back processing.
            if (CurrentMode == ContentState.PositionalAdd || CurrentMode == ContentState.Insert || CurrentMode == ContentState.Move)
                SpeedDialsToolbar.SetVisibleComponents(OKButton, CancelButton);
            else
                SpeedDialsToolbar.SetVisibleComponents(InsertButton, DeleteButton, ApplyButton, MoveButton);

            UpdateOKButtonState();

            // During Move the source dial is reloaded into the form on every render, so selecting
            // a destination does not replace what the form shows; if the source no longer exists,
            // an alert is shown instead.
            if (CurrentMode == ContentState.Move)
            {
                try
                {
                    LoadSpeedDial(MoveSourceKeyIndex);
                }
                catch (RowDoesNotExistException re)
                {
                    WebCommon.ShowAlertDialog(re.Message, true, "gridSDNE", true);
                }
            }

            base.OnPreRender(e);
        }
        #endregion

        #region Event Handlers
        /// <summary>
        /// Each selected ID gets its own audit entry before anything is deleted, then a single
        /// DeleteSpeedDials call follows, and the finally block marks every recorded entry with the
        /// outcome. With three rows selected, three entries are written and are updated to success
        /// only if the delete returns.
        /// </summary>
        protected void DeleteButton_Click(object sender, EventArgs e)
        {
            ReadOnlyCollection<int> ids = ContentGrid.GetSelectedIDs();

            List<int> auditKeys = new List<int>();
            bool success = false;

            try
            {
                using (RequestSettings settings = new RequestSettings())
                {
                    User userDomain = settings.GetUserDomain();

                    foreach (int id in ids)
                    {
                        // Audit - Delete item
                        int auditKey = AuditLogHelper.AuditDeleteItemForRecord(
                            CMSRecordType.SpeedDial,
                            id,
                            IsUserTemplate ? CMSRecordType.UserTemplate : CMSRecordType.User, UserID, WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(),
                            AuditLog.iCMSManager);

                        // Store audit key for later update
                        auditKeys.Add(auditKey);
                    }

                    userDomain.DeleteSpeedDials(UserID, ids);
                    success = true;
                }
            }
            finally
            {
                foreach (int key in auditKeys)
                {
                    AuditLogHelper.UpdateAuditLog(key, success, AuditLog.iCMSManager);
                }
            }

            // Reached only when no exception escaped, since there is no catch block.
            ChangeMode(ContentState.Empty);
        }

        protected void ApplyButton_Click(object sender, EventArgs e)
        {
            if (Page.IsValid)
            {
                bool success = false;
                // Captured before the try so the audit in finally always has the position, and so
                // the same row can be reselected after the update.
                int selectedKeyIndex = SelectedKeyIndex;

                try
                {
                    using (RequestSettings settings = new RequestSettings())
                    {
                        // The grid's row version goes with the update. A ConcurrencyException is
                        // shown and resets the page to Empty, while a missing row only shows an
                        // alert.
                        settings.GetUserDomain().UpdateSpeedDial(UserID, selectedKeyIndex, GeneralDEC.TargetUserId, GeneralDEC.TargetVoiceServiceId, ContentGrid.FirstSelectedRowVersion);
                        success = true;
                    }

                    ContentGrid.SelectRow(selectedKeyIndex.ToString());
                }
                catch (ConcurrencyException ce)
                {
                    WebCommon.ShowAlertDialog(ce);
                    ChangeMode(ContentState.Empty);
                }
                catch (RowDoesNotExistException re)
                {
                    WebCommon.ShowAlertDialog(re.Message, true, "gridSDNE", true);
                }
                finally
                {
                    AuditLogHelper.AuditAmendItemForRecord(
                     success,
                     CMSRecordType.SpeedDial,
                     selectedKeyIndex,
                     IsUserTemplate ? CMSRecordType.UserTemplate : CMSRecordType.User,
                     UserID,
                     WebCommon.GetAuditLogIPAddress(),
                     WebCommon.GetAuditLogAccount(),
                     AuditLog.iCMSManager);

                }
            }
        }

        /// <summary>
        /// Move is handled first and skips the Page.IsValid check; the return keeps it from falling
        /// into the create path.
        /// </summary>
        protected void OKButton_Click(object sender, EventArgs e)
        {
            if (CurrentMode == ContentState.Move)
            {
                bool success = false;
                int selectedKeyIndex = SelectedKeyIndex;

                try
                {
                    SpeedDial movedSD = MoveSpeedDial();
                    // Only a non-null result clears the stored source, restores multi-selection,
                    // switches to Edit and selects the dial at its new key index; a null result
                    // changes nothing and is audited as failed.
                    if (movedSD != null)
                    {
                        MoveSourceKeyIndex = -1;
                        MoveSourceRowVersion = string.Empty;

                        ContentGrid.AllowMultiRowSelection = true;

                        ChangeMode(ContentState.Edit);

                        ContentGrid.SelectRow(movedSD.KeyIndex.ToString());
                        success = true;
                    }
                }
                catch (ConcurrencyException ce)
                {
                    WebCommon.ShowAlertDialog(ce);
                    ChangeMode(ContentState.Empty);
                }
                finally
                {
                    // The move is audited against the destination position read at the start of
                    // the handler.
                    AuditLogHelper.AuditMoveItemForRecord(
                        success, 
                        CMSRecordType.SpeedDial, 
                        selectedKeyIndex, 
                        IsUserTemplate ? CMSRecordType.UserTemplate : CMSRecordType.User, UserID, WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(),
                        AuditLog.iCMSManager);
                }

                return;
            }

            if (Page.IsValid)
            {
                bool success = false;
                // The mode is captured at entry and decides, in finally, whether an insert or a
                // create is audited; any other mode writes no audit entry.
                ContentState modeWhenEntered = CurrentMode;
                int selectedKeyIndex = SelectedKeyIndex;

                try
                {
                    SpeedDial newSpeedDial = CreateSpeedDial();
                    if (newSpeedDial != null)
                    {
                        ContentGrid.SelectRow(newSpeedDial.KeyIndex.ToString());
                        success = true;
                    }
                }
                catch (SpeedDialException se)
                {
                    // Only SpeedDialException is caught; for any other exception the audit still
                    // runs before the exception propagates.
                    WebCommon.ShowAlertDialog(se.Message, true);

                    // ReSelect the row that we tried to insert to just
                    ContentGrid.SelectRow(selectedKeyIndex.ToString());
                }
                finally
                {
                    // Audit - create item
                    if (modeWhenEntered == ContentState.Insert)
                    {
                        AuditLogHelper.AuditInsertItemForRecord(
                            success, 
                            CMSRecordType.SpeedDial, 
                            selectedKeyIndex, 
                            IsUserTemplate ? CMSRecordType.UserTemplate : CMSRecordType.User, UserID, WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(),
                            AuditLog.iCMSManager);
                    }
                    else if (modeWhenEntered == ContentState.PositionalAdd)
                    {
                        AuditLogHelper.AuditCreateItemForRecord(
                            success, 
                            CMSRecordType.SpeedDial, 
                            selectedKeyIndex, 
                            IsUserTemplate ? CMSRecordType.UserTemplate : CMSRecordType.User, UserID, WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(),
                            AuditLog.iCMSManager);
                    }
                }
            }
        }

        protected void CancelButton_Click(object sender, EventArgs e)
        {
            // Multi-selection was turned off when Move or Copy mode was entered, so it is restored
            // here.
            ContentGrid.AllowMultiRowSelection = true;

            ChangeMode(ContentState.Empty);
        }

        protected void InsertButton_Click(object sender, EventArgs e)
        {
            ChangeMode(ContentState.Insert);
        }

        protected void MoveButton_Click(object sender, EventArgs e)
        {
            // MoveButton is enabled only when a single occupied row is selected, so a source row
            // is available when Move mode is entered.
            ChangeMode(ContentState.Move);
        }

        #endregion
    }
}
