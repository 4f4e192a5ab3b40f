/*
 * Grid-and-form page for creating, renaming and deleting user groups. Selecting exactly one row
 * stores its ID as GroupID in the shared UserGroupsContentHelper, fills GroupDEC and enables the
 * navigation bar; any other selection sets GroupID to -1 and disables the bar. The toolbar shows
 * OK and Cancel in Add mode, and New, Delete and Apply in every other mode. Each create, rename
 * and delete goes through a business object obtained from a RequestSettings scope. Each one is
 * recorded in the audit log with its outcome, including when the call throws.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

using Telerik.Web.UI;

using iMCommon = Velrarix.CMS.Common;
using iMBusProc = Velrarix.CMS.BusinessProcess;
using iMBusModel = Velrarix.CMS.BusinessModel;
using iMExceptions = Velrarix.CMS.Common.Exceptions;
using iMDAExceptions = Velrarix.CMS.DataAccess.Exceptions;
using iMAudit = Velrarix.CMS.Audit;
using iMWebControls = Velrarix.CMS.Web.Controls;

namespace Velrarix.CMS.Web.UserGroups
{
    public partial class UserGroups : iMWebControls.ContentControlGridAndForm
    {
        #region Properties

        /// <summary>
        /// These overrides give the base grid-and-form control this page's own toolbar, grid,
        /// splitter panes and tab controls.
        /// </summary>
        public override string HelpUrl
        {
            get { return Resources.Help.HelpUrlUserGroups; }
        }


        public override iMWebControls.NavigationBarControl ContentNavBar
        {
            get { return this.UserGroupsNavBar.NavigationBar; }
        }


        public override string TitleBarText
        {
            get { return Resources.TitleBar.UserGroupsText; }
        }


        public override iMWebControls.ToolbarControl ContentToolbar
        {
            get { return this.UserGroupsToolbar; }
        }


        public override RadSplitter ContentSplitter
        {
            get { return this.UserGroupsSplitter; }
        }


        public override RadPane ContentGridPane
        {
            get { return this.UserGroupsGridPane; }
        }


        public override iMWebControls.CMSGrid ContentGrid
        {
            get { return this.UserGroupsGrid; }
        }


        public override RadSplitBar ContentSplitBar
        {
            get { return this.UserGroupsSplitBar; }
        }


        public override RadPane ContentFormPane
        {
            get { return this.UserGroupsFormPane; }
        }


        public override Panel ContentFormPanel
        {
            get { return this.UserGroupsFormPanel; }
        }


        public override iMWebControls.CMSMultiPage ContentMultiPage
        {
            get { return this.UserGroupsMultiPage; }
        }


        public override iMWebControls.CMSTabStrip ContentTabStrip
        {
            get { return this.UserGroupsTabStrip; }
        }


        /// <summary>
        /// Unlike the read-only version on the collection permissions page, this property also
        /// writes the helper's GroupID. The getter and the setter both throw NullReferenceException
        /// if DomainContentHelper is not a UserGroupsContentHelper.
        /// </summary>
        private int GroupID
        {
            get { return (DomainContentHelper as UserGroupsContentHelper).GroupID; }
            set { (DomainContentHelper as UserGroupsContentHelper).GroupID = value; }
        }

        #endregion

        #region Methods

        protected override iMWebControls.ContentHelper CreateHelper()
        {
            // Same construction as the collection permissions page, except for the final true
            // argument.
            return new iMWebControls.ClusteredContentHelper(this, ViewState, new UserGroupsContentHelper(this, ViewState), true);
        }


        protected override void GridRowSelectionChanged()
        {
            // Delete handles any number of rows, while Apply renames one group and so needs
            // exactly one row selected.
            this.DeleteButton.Enabled = (this.SelectedGridRowCount > 0);
            this.ApplyButton.Enabled = (this.SelectedGridRowCount == 1);

            if ( this.SelectedGridRowCount > 0 )
            {
                // The confirmation is built from the Group record type's description and the
                // selected count; for example, 3 selected rows give a confirmation covering 3
                // groups.
                DeleteButton.AddDeleteConfirmation(iMCommon.UIDescriptionAttribute.GetString(iMCommon.CMSRecordType.Group), this.SelectedGridRowCount);
            }

            if ( this.SelectedGridRowCount == 1 )
            {
                // With exactly one row selected, the group ID and the name shown in the form both
                // come from that row.
                GroupID = this.ContentGrid.FirstSelectedRecordIDAsInt;
                GroupDEC.GroupName = this.ContentGrid.FirstSelectedRecordName;
                (ContentHelper as iMWebControls.ClusteredContentHelper).ConfigureNavigationBarButtons(this.ContentNavBar);
                this.ContentNavBar.EnableAllButtons();
            }
            else
            {
                // GroupID becomes -1 whenever zero or several rows are selected, and all
                // navigation buttons are disabled in that case.
                GroupID = -1;
                GroupDEC.GroupName = string.Empty;
                this.ContentNavBar.DisableAllButtons();
            }
        }


        protected override void ModeChanged_Add()
        {
            // The base handling runs first. The name is then cleared because GroupDEC still holds
            // the name of any group that was selected before entering Add mode.
            base.ModeChanged_Add();
            GroupDEC.GroupName = string.Empty;
        }


        protected void UserGroupsGrid_ItemDataBound(object sender, GridItemEventArgs e)
        {
            if ( e.Item is GridDataItem )
            {
                // Only data rows get the group icon; header, footer and other grid items are
                // skipped.
                Image groupIcon = (Image)e.Item.FindControl("icon");
                if ( groupIcon != null )
                {
                    iMWebControls.CMSGrid.ConfigureRowIconImage(groupIcon, Resources.Grid.UserGroupImgUrl);
                }
            }
        }


        protected override void OnPreRender( EventArgs e )
        {
            // Click handlers run before PreRender, so this sets the visible toolbar buttons from
            // the mode those handlers left, before the base rendering logic runs.
            if ( CurrentMode == iMWebControls.ContentControl.ContentState.Add )
            {
                this.ContentToolbar.SetVisibleComponents(new System.Web.UI.Control[]{ OKButton, CancelButton });
            }
            else
            {
                // Every mode other than Add, including Empty, shows New, Delete and Apply. Their
                // enabled state comes from GridRowSelectionChanged.
                this.ContentToolbar.SetVisibleComponents(new System.Web.UI.Control[]{ NewButton, DeleteButton, ApplyButton });
            }

            base.OnPreRender(e);
        }


        protected void NewButton_Click( object sender, EventArgs e )
        {
            ChangeMode(iMWebControls.ContentControl.ContentState.Add);
        }


        protected void DeleteButton_Click( object sender, EventArgs e )
        {
            // One RequestSettings scope and one UserGroup business object serve the whole batch of
            // deletes.
            using ( iMBusProc.RequestSettings requestSettings = new iMBusProc.RequestSettings() )
            {
                iMBusProc.UserGroup groupDomain = requestSettings.GetUserGroup();

                // For each row, an audit entry is opened before the delete, and its returned ID is
                // updated with the outcome in the finally block. The attempt is therefore logged
                // even if the delete throws an exception that is not caught here.
                foreach ( iMWebControls.CMSGridRowData row in this.ContentGrid.SelectedRows )
                {
                    // Log with the Audit Log
                    int auditLogId = iMAudit.AuditLogHelper.AuditDeleteRecord(
                        iMCommon.CMSRecordType.Group,
                        row.RecordIDAsInt,
                        WebCommon.GetAuditLogIPAddress(),
                        WebCommon.GetAuditLogAccount(),
                        Velrarix.CMS.Business.Audit.AuditLog.iCMSManager);

                    // Each row is attempted on its own. A handled failure shows an alert, and the
                    // loop moves on to the next row.
                    bool succeeded = false;
                    try
                    {
                        // Attempt the delete
                        groupDomain.DeleteUserGroup(row.RecordIDAsInt);
                        succeeded = true;
                    }
                    catch ( Velrarix.CMS.Exceptions.CannotRemoveVoiceServicePermissionException vex )
                    {
                        WebCommon.ShowAlertDialog(vex.Message, true);
                        succeeded = false;
                    }
                    catch ( iMExceptions.VelrarixException ex )
                    {
                        WebCommon.ShowAlertDialog(ex.Message, true);
                        succeeded = false;
                    }
                    catch ( iMDAExceptions.RowDoesNotExistException )
                    {
                        // A group that no longer exists is treated as deleted: it is audited as a
                        // success and no alert is shown.
                        succeeded = true;
                    }
                    finally
                    {
                        // Finalize the Audit Log
                        iMAudit.AuditLogHelper.UpdateAuditLog(
                            auditLogId,
                            succeeded,
                            Velrarix.CMS.Business.Audit.AuditLog.iCMSManager);
                    }
                }
            }
            // Reached once all rows have been attempted, whatever their outcomes; an uncaught
            // exception skips it.
            ChangeMode(iMWebControls.ContentControl.ContentState.Empty);
        }


        protected void ApplyButton_Click( object sender, EventArgs e )
        {
            // When any page validator fails, both the rename and the audit are skipped.
            if ( Page.IsValid )
            {
                bool succeeded = false;
                try
                {
                    using ( iMBusProc.RequestSettings requestSettings = new iMBusProc.RequestSettings() )
                    {
                        // The grid's row version is sent with the new name; a version conflict is
                        // reported as ConcurrencyException and handled below.
                        requestSettings.GetUserGroup().UpdateUserGroup(GroupID, GroupDEC.GroupName, this.ContentGrid.FirstSelectedRowVersion);
                    }

                    // refresh the grid and ensure the updated row remains selected
                    this.ContentGrid.SelectRow(this.ContentGrid.FirstSelectedRecordID);

                    succeeded = true;
                }
                catch ( iMExceptions.ConcurrencyException cex )
                {
                    WebCommon.ShowAlertDialog(cex);

                    // if a modification to the grid has not already been performed, re-select the old row
                    if ( this.ContentGrid.SelectedRows != null && this.SelectedGridRowCount == 1 )
                    {
                        // GroupID still holds the edited group's ID, which GridRowSelectionChanged
                        // set from the single selected row.
                        this.ContentGrid.SelectRow(this.GroupID.ToString());
                    }
                }
                catch ( iMDAExceptions.RowDoesNotExistException gdnex )
                {
                    // Only these two exception types are handled. Any other exception propagates
                    // after the finally block writes the audit entry with succeeded false.
                    WebCommon.ShowAlertDialog(gdnex.Message, true, "gridSDNE", true);
                }
                finally
                {
                    // Log with the Audit log
                    iMAudit.AuditLogHelper.AuditAmendRecord(
                        succeeded,
                        iMCommon.CMSRecordType.Group,
                        this.ContentGrid.FirstSelectedRecordIDAsInt,
                        WebCommon.GetAuditLogIPAddress(), 
                        WebCommon.GetAuditLogAccount(),
                        Velrarix.CMS.Business.Audit.AuditLog.iCMSManager);
                }
            }
        }


        protected void OKButton_Click( object sender, EventArgs e )
        {
            if ( Page.IsValid )
            {
                bool succeeded = false;
                try
                {
                    using ( iMBusProc.RequestSettings requestSettings = new iMBusProc.RequestSettings() )
                    {
                        // CreateUserGroup returns the new group, and its Id is used to select its
                        // row; the audit below then reads that ID back from the grid selection. If
                        // creation fails, nothing is selected here, and the audit uses whatever
                        // row the grid has selected at that point.
                        iMBusModel.UserGroup createdGrp = requestSettings.GetUserGroup().CreateUserGroup(GroupDEC.GroupName);

                        // ensure that the newly created row is selected in the grid
                        this.ContentGrid.SelectRow(createdGrp.Id.ToString());
                        succeeded = true;
                    }
                }
                catch ( iMExceptions.VelrarixException ex )
                {
                    // Only VelrarixException is handled. Anything else propagates after the audit
                    // entry is written as a failure.
                    WebCommon.ShowAlertDialog(ex.Message, true);
                }
                finally 
                {
                    // Log with the Audit log
                    iMAudit.AuditLogHelper.AuditCreateRecord(
                        succeeded,
                        iMCommon.CMSRecordType.Group,
                        this.ContentGrid.FirstSelectedRecordIDAsInt,
                        WebCommon.GetAuditLogIPAddress(), 
                        WebCommon.GetAuditLogAccount(),
                        Velrarix.CMS.Business.Audit.AuditLog.iCMSManager);
                }
            }
        }


        protected void CancelButton_Click( object sender, EventArgs e )
        {
            // Leaves Add mode without saving; OnPreRender then shows the New, Delete and Apply
            // buttons again.
            ChangeMode(iMWebControls.ContentControl.ContentState.Empty);
        }

        #endregion
    }
}
