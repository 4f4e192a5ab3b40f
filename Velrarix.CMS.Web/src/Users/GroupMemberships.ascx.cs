using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Web.UI.WebControls;

using Velrarix.CMS.Audit;
using Velrarix.CMS.Business.Audit;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.Web;
using Velrarix.CMS.Web.Controls;
using Telerik.Web.UI;
using AuditLog = Velrarix.CMS.Business.Audit.AuditLog;
using UserGroup = Velrarix.CMS.BusinessProcess.UserGroup;

namespace Velrarix.CMS.Web.Users
{
    #region Membership
    /// <summary>
    /// UserGroup Grid Control for managing the memberships of a user
    /// </summary>
    public partial class GroupMemberships : ContentControlGrid
    {
        #region Properties

        /// <summary>
        /// The help topic URL for this instance of ContentControl
        /// </summary>
        public override string HelpUrl { get { return Resources.Help.HelpUrlUserGroupMemberships; } }
        /// <summary>
        /// SplitterControl Implementation
        /// </summary>
        public override RadSplitter ContentSplitter { get { return GroupMembershipsSplitter; } }
        /// <summary>
        /// Code behind implementation of the TitleBar Text property
        /// </summary>
        public override string TitleBarText
        {
            get { return Resources.TitleBar.UserGroupMembershipsText; }
        }
        /// <summary>
        /// Overrides the base implementation and returns the valid navigation bar
        /// </summary>
        public override NavigationBarControl ContentNavBar { get { return UsersNavBar.NavigationBar; } }
        /// <summary>
        /// Overrides the base implementation and returns the valid toolbar
        /// </summary>
        public override ToolbarControl ContentToolbar { get { return GroupMembershipsToolbar; } }
        /// <summary>
        /// Overrides the base implementation and returns the valid filter bar
        /// </summary>
        public override FilterBarControl ContentFilterBar { get { return MembershipsFilterBar; } }
        /// <summary>
        /// SplitterControl Implementation
        /// </summary>
        public override RadPane ContentGridPane { get { return GroupMembershipsGridPane; } }
        /// <summary>
        /// Overrides the base implementation and returns the valid grid
        /// </summary>
        public override CMSGrid ContentGrid { get { return GroupMembershipsGrid; } }
        #endregion

        #region private variables

        private int UserID
        {
            get { return (DomainContentHelper as UsersContentHelper).UserID; }
        }

        private bool IsUserTemplate
        {
            get { return (DomainContentHelper as UsersContentHelper).IsUserTemplate; }
        }

        #endregion

        protected override ContentHelper CreateHelper()
        {
            return new ClusteredContentHelper(this, this.ViewState, new UsersContentHelper(this, this.ViewState), false);
        }

        /// <summary>
        /// Returns the shared IsMember value of the selected rows, or -1 when they differ. The
        /// reference value comes from GetRowData(0, "IsMember") and each selected row is compared
        /// against it. Null or DBNull values count as theDefaultValue, so with a default of -1 an
        /// unset row never matches a 0 or 1 row.
        /// </summary>
        protected int GetMembership(List<CMSGridRowData> theSelectedRows, int theDefaultValue)
        {
            // The value of the first row
            object aRowData = GetRowData(0, "IsMember");
            int aFirstRowValue = theDefaultValue;

            // DBNull is checked separately because Convert.ToInt32 throws on DBNull rather than
            // returning zero.
            if (aRowData != null && !(aRowData is DBNull))
                aFirstRowValue = Convert.ToInt32(aRowData);

            // Go through the rest of the rows until a different value is found
            foreach (CMSGridRowData rowData in theSelectedRows)
            {
                aRowData = rowData.GetValue("IsMember");
                int anotherRowData = theDefaultValue;
                if (aRowData != null && !(aRowData is DBNull))
                    anotherRowData = Convert.ToInt32(aRowData);

                // One mismatch settles the result, so the loop stops at the first differing row.
                if (!anotherRowData.Equals(aFirstRowValue))
                    return -1;
            }

            return aFirstRowValue;
        }

        /// <summary>
        /// Writes a failed membership change to the audit log for one group. The record type
        /// arguments match the ones the success path passes in the click handlers.
        /// </summary>
        private void AuditMembershipChangeFailure(string auditAction, int znCurrentGroupID)
        {
            AuditLogHelper.AuditMembershipChange(auditAction,
                false,
                CMSRecordType.Group,
                znCurrentGroupID,
                IsUserTemplate ? CMSRecordType.UserTemplate : CMSRecordType.User,
                UserID,
                WebCommon.GetAuditLogIPAddress(),
                WebCommon.GetAuditLogAccount(),
                AuditLog.iCMSManager);
        }

        /// <summary>
        /// The add and remove buttons are enabled only when every selected row has the same state.
        /// For example, all rows at 0 enables Add only, all at 1 enables Remove only, and a mix
        /// (-1) disables both.
        /// </summary>
        protected override void GridRowSelectionChanged()
        {
            if (SelectedGridRowCount > 0)
            {
                // A default of -1 makes a row without a membership value count as mixed, which
                // keeps both buttons off.
                int aMembership = GetMembership(ContentGrid.SelectedRows, -1);
                AddMembershipButton.Enabled = (aMembership == 0);
                RemoveMembershipButton.Enabled = (aMembership == 1);
            }
            else
            {
                AddMembershipButton.Enabled = false;
                RemoveMembershipButton.Enabled = false;
            }

            // add confirm dialog to remove 
            if (RemoveMembershipButton.Enabled)
                RemoveMembershipButton.AddGeneralConfirmation(string.Format((GetLocalResourceObject("ConfRemoveMembershipMsg") as string), SelectedGridRowCount), Resources.iManager.ConfirmUpdateTitle, true);
        }

        protected void GroupMembershipsGrid_SqlDS_Selecting(object sender, SqlDataSourceSelectingEventArgs e)
        {
            // The grid's data source gets its user filter here, just before each select.
            e.Command.Parameters["@userId"].Value = UserID;
        }

        protected void GroupMembershipsGrid_ItemDataBound(object sender, GridItemEventArgs e)
        {
            // handle row specific settings
            if (e.Item is GridDataItem)
            {
                // Set the 'UserGroup' icon
                Image groupImage = (Image)e.Item.FindControl("icon");
                if (groupImage != null)
                    CMSGrid.ConfigureRowIconImage(groupImage, Resources.Grid.UserGroupImgUrl);

                // Get link control and configure it as a hyperlink control
                DataRowView aDataRow = e.Item.DataItem as DataRowView;
                if (aDataRow != null)
                {
                    CMSGridLink groupLink = (CMSGridLink)e.Item.FindControl("groupLink");
                    if (groupLink != null)
                        groupLink.ConfigureAsGotoGroup(Convert.ToInt32(aDataRow["ID"]));
                }
            }
        }

        /// <summary>
        /// Removes the user from every selected group and audits each removal. Processing stops at
        /// the first failure. Removals already made before that row stay in place and keep their
        /// success audit entries.
        /// </summary>
        protected void RemoveMembershipButton_Click(object sender, EventArgs e)
        {
            // Holds the group being processed, so a failure can be audited against that group. It
            // stays -1 if the failure happens before the first row.
            int aCurrentGroupID = -1;

            try
            {
                // remove all the selected group memberships
                using (RequestSettings aSettings = new RequestSettings())
                {
                    UserGroup aGroup = aSettings.GetUserGroup();
                    foreach (CMSGridRowData aGridRow in ContentGrid.SelectedRows)
                    {
                        // Set before the call that can throw, so the catch blocks audit the group
                        // that failed.
                        aCurrentGroupID = aGridRow.RecordIDAsInt;
                        // we need to use the ID value for the grid so if the record does not exist
                        // an exception will be thrown (using RecordID is too complicated as our object/table has a composite key)
                        aGroup.RemoveMembership(int.Parse(aGridRow.RecordID), UserID);
                        // Audited per row after the removal succeeds, so every success entry
                        // matches a completed change.
                        AuditLogHelper.AuditMembershipChange(AuditLog.MembershipRemoved,
                            true,
                            CMSRecordType.Group,
                            aCurrentGroupID,
                            IsUserTemplate ? CMSRecordType.UserTemplate : CMSRecordType.User,
                            UserID,
                            WebCommon.GetAuditLogIPAddress(),
                            WebCommon.GetAuditLogAccount(),
                            AuditLog.iCMSManager);
                    }
                }

                // set the state to empty/non-selected
                ChangeMode(ContentState.Empty);
            }
            catch (RowDoesNotExistException ex)
            {
                // display an error message
                WebCommon.ShowAlertDialog(ex.Message, true, "gridSDNE", true);
                //Log failure in the audit log.
                AuditMembershipChangeFailure(AuditLog.MembershipRemoved, aCurrentGroupID);
            }
			catch (VelrarixException ex)
            {
                // display an error message
                WebCommon.ShowAlertDialog(ex.Message, true);
                //Log failure in the audit log.
                AuditMembershipChangeFailure(AuditLog.MembershipRemoved, aCurrentGroupID);
            }
        }

        /// <summary>
        /// Adds the user to every selected group, using the same stop-at-first-failure and per-row
        /// audit rules as the removal handler.
        /// </summary>
        protected void AddMembershipButton_Click(object sender, EventArgs e)
        {
            // Stays -1 if the failure happens before any row, and the failure audit then records
            // -1 as the group.
            int aCurrentGroupID = -1;

            try
            {
                // create all the new group memberships
                using (RequestSettings aSettings = new RequestSettings())
                {
                    UserGroup aGroup = aSettings.GetUserGroup();
                    foreach (CMSGridRowData aGridRow in ContentGrid.SelectedRows)
                    {
                        // Assigned before AddMembership so a failure is attributed to this group.
                        aCurrentGroupID = aGridRow.RecordIDAsInt;
                        aGroup.AddMembership(aCurrentGroupID, UserID);
                        AuditLogHelper.AuditMembershipChange(AuditLog.MembershipAdded,
                            true,
                            CMSRecordType.Group,
                            aCurrentGroupID,
                            IsUserTemplate ? CMSRecordType.UserTemplate : CMSRecordType.User,
                            UserID,
                            WebCommon.GetAuditLogIPAddress(),
                            WebCommon.GetAuditLogAccount(),
                            AuditLog.iCMSManager);
                    }
                }

                // set the state to empty/non-selected
                ChangeMode(ContentState.Empty);
            }
            catch (RowDoesNotExistException ex)
            {
                // display an error message
                WebCommon.ShowAlertDialog(ex.Message, true, "gridSDNE", true);
                //Log failure in the audit log.
                AuditMembershipChangeFailure(AuditLog.MembershipAdded, aCurrentGroupID); 
            }
            catch (VelrarixException ex)
            {
                // display an error message
                WebCommon.ShowAlertDialog(ex.Message, true);
                //Log failure in the audit log.
                AuditMembershipChangeFailure(AuditLog.MembershipAdded, aCurrentGroupID); 
            }
        }
    }
    #endregion
    #region Permission
    /// <summary>
    /// UserPermissionsGrid Control for managing the PBXAppearance Permissions for a user
    /// </summary>
    public partial class AppearancePermissions : ContentControlPermissions
    {
        #region Properties

        /// <summary>
        /// Overrides the base implementation and returns the valid navigation bar
        /// </summary>
        public override NavigationBarControl ContentNavBar { get { return UsersNavBar.NavigationBar; } }

        /// <summary>
        /// Overrides the base implementation and returns the valid navigation bar
        /// </summary>
        public override NavigationBarControl SecondaryContentNavBar { get { return PermissionsNavBar.NavigationBar; } }

        /// <summary>
        /// Overrides the base implementation and returns the valid toolbar
        /// </summary>
        public override ToolbarControl ContentToolbar { get { return AppPermissionsToolbar; } }

        /// <summary>
        /// Overrides the base implementation and returns the valid <see cref="FilterBarControl">FilterBarControl</see>
        /// </summary>
        public override FilterBarControl ContentFilterBar { get { return AppPermissionsFilterBar; } }

        /// <summary>
        /// SplitterControl Implementation
        /// </summary>
        public override RadSplitter ContentSplitter { get { return AppPermissionsSplitter; } }

        /// <summary>
        /// SplitterControl Implementation
        /// </summary>
        public override RadPane ContentGridPane { get { return AppPermissionsGridPane; } }

        /// <summary>
        /// Overrides the base implementation and returns the valid grid
        /// </summary>
        public override CMSGrid ContentGrid { get { return AppPermissionsGrid; } }

        /// <summary>
        /// Overrides the base implementation and returns the valid splitbar
        /// </summary>
        public override RadSplitBar ContentSplitBar { get { return AppPermissionsSplitBar; } }

        /// <summary>
        /// Overrides the base implementation and returns the valid form panel
        /// </summary>
        public override Panel ContentFormPanel { get { return AppPermissionsFormPanel; } }

        /// <summary>
        /// Overrides the base implementation and returns the valid form pane
        /// </summary>
        public override RadPane ContentFormPane { get { return AppPermissionsFormPane; } }

        /// <summary>
        /// Overrides the base implementation and returns the valid multipage control
        /// </summary>
        public override CMSMultiPage ContentMultiPage { get { return AppPermissionsMultiPage; } }

        /// <summary>
        /// Overrides the base implementation and returns the valid tabstrip
        /// </summary>
        public override CMSTabStrip ContentTabStrip { get { return AppPermissionsTabStrip; } }

        /// <summary>
        /// Code behind implementation of the TitleBar Text property
        /// </summary>
        public override string TitleBarText
        {
            get { return Resources.TitleBar.AppearancePermissionsText; }
        }

        /// <summary>
        /// The help topic URL for this instance of ContentControl
        /// </summary>
        public override string HelpUrl { get { return Resources.Help.HelpUrlUserAppPer; } }
        #endregion

        #region private variables

        private int UserID
        {
            get { return (DomainContentHelper as UsersContentHelper).UserID; }
        }

        private bool IsUserTemplate
        {
            get { return (DomainContentHelper as UsersContentHelper).IsUserTemplate; }
        }

        protected string InUseColumn_SortExpressionNatural
        {
            get { return kInUseColumn_SortExpressionNatural; }
        }

        protected string InUseColumn_SortExpressionDesc
        {
            get { return kInUseColumn_SortExpressionDesc; }
        }

        protected string InUseColumn_SortExpressionAsc
        {
            get { return kInUseColumn_SortExpressionAsc; }
        }

        private const string kInUseColumn_SortExpressionNatural = "InUseOnTurretKey";
        private const string kInUseColumn_SortExpressionDesc = kInUseColumn_SortExpressionNatural + " ASC";
        private const string kInUseColumn_SortExpressionAsc = kInUseColumn_SortExpressionNatural + " DESC";

        #endregion

        protected override ContentHelper CreateHelper()
        {
            return new ClusteredContentHelper(this, this.ViewState, new UsersContentHelper(this, this.ViewState), false);
        }

        /// <summary>
        /// Apply is enabled for any non-empty selection. The permission controls are loaded from
        /// the selected rows' common value.
        /// </summary>
        protected override void GridRowSelectionChanged()
        {
            ApplyButton.Enabled = (SelectedGridRowCount > 0);

            if (SelectedGridRowCount > 0)
            {
                // Int32.MaxValue is the fallback permission handed to GetPermission and cast to
                // ePBXAppUserPermission. The item binding uses the same value when a row has no
                // direct permission.
                int aPermission = GetPermission(ContentGrid.SelectedRows, Int32.MaxValue);
                PermissionsDEC.Load_PBXAppearancePermissions_DataControls((ePBXAppUserPermission)aPermission, true);
            }
        }

        protected void AppPermissionsGrid_SqlDS_Selecting(object sender, SqlDataSourceSelectingEventArgs e)
        {
            e.Command.Parameters["@UserId"].Value = UserID;
            // The query receives the Deny value as a parameter, so the enum value and the stored
            // data must agree.
            e.Command.Parameters["@DenyPermission"].Value = ePBXAppUserPermission.Deny;
            
            // Any sort on the in-use column whose direction ends in "ASC" is replaced by the
            // constant named Asc, and one ending in "DESC" by the constant named Desc. Other sort
            // expressions pass through unchanged.
            if ((e.Arguments.SortExpression.StartsWith(InUseColumn_SortExpressionNatural)) && (e.Arguments.SortExpression.EndsWith("ASC")))
            {
               e.Arguments.SortExpression =  InUseColumn_SortExpressionAsc;
            }
            else if ((e.Arguments.SortExpression.StartsWith(InUseColumn_SortExpressionNatural)) && (e.Arguments.SortExpression.EndsWith("DESC")))
            {
                e.Arguments.SortExpression = InUseColumn_SortExpressionDesc;
            }
        }

        protected void AppPermissionsGrid_ItemDataBound(object sender, GridItemEventArgs e)
        {
            // handle row specific settings
            if (e.Item is GridDataItem)
            {
                // Set the 'PBXAppearance' icon
                Image aPBXAppearanceImage = (Image)e.Item.FindControl("icon");
                if (aPBXAppearanceImage != null)
                    CMSGrid.ConfigureRowIconImage(aPBXAppearanceImage, Resources.Grid.PBXAppearanceImgUrl);

                // Get column and configure it as a hyperlink control
                DataRowView aDataRow = e.Item.DataItem as DataRowView;
                if (aDataRow != null)
                {
                    // Initialize the PBXAppearanceType literal control to its proper text
                    Literal appearanceType = e.Item.FindControl("appearanceType") as Literal;
                    if (appearanceType != null)
                        appearanceType.Text = UIDescriptionAttribute.GetString((PBXLineType)Convert.ToInt32(aDataRow["Type"]));

                    CMSGridLink aAppearanceLink = (CMSGridLink)e.Item.FindControl("appearanceLink");
                    if (aAppearanceLink != null)
                        aAppearanceLink.ConfigureAsGotoAppearance(Convert.ToInt32(aDataRow["ID"]));

                    CMSGridLink aPbxLink = (CMSGridLink)e.Item.FindControl("pbxLink");
                    if (aPbxLink != null)
                        aPbxLink.ConfigureAsGotoPBX(Convert.ToInt32(aDataRow["PBXId"]));

                    Literal anItemPermissionLabel = e.Item.FindControl("itemPermissionLabel") as Literal;
                    if (anItemPermissionLabel != null)
                    {
                        // A DBNull direct permission is shown using int.MaxValue. Only in that
                        // case is the group-level permission label filled in, and a missing group
                        // permission shows as Deny.
                        object objPermission = aDataRow["Permission"];
                        if (objPermission is DBNull)
                        {
                            objPermission = int.MaxValue;
                            // Check GroupPermission
                            Literal anItemGroupPermissionLabel = e.Item.FindControl("itemGroupPermissionLabel") as Literal;
                            if (anItemGroupPermissionLabel != null)
                            {
                                object objGroupPermission = aDataRow["GroupPermission"];
                                if (objGroupPermission is DBNull)
                                {
                                    objGroupPermission = (int)ePBXAppUserPermission.Deny;
                                }
                                anItemGroupPermissionLabel.Text = UIDescriptionAttribute.GetString((ePBXAppUserPermission)Convert.ToInt32(objGroupPermission));
                            }
                        }
                        anItemPermissionLabel.Text = UIDescriptionAttribute.GetString((ePBXAppUserPermission)Convert.ToInt32(objPermission));
                    }
                }
            }
        }

        /// <summary>
        /// The in-use column's sort expression must be set before base.OnInit so the grid is built
        /// with it. FindByUniqueName returning null would throw here.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            ContentGrid.Columns.FindByUniqueName(kInUseColumn_SortExpressionNatural).SortExpression = InUseColumn_SortExpressionNatural;
            base.OnInit(e);
        }

        /// <summary>
        /// Applies the chosen permission to every selected appearance in one domain call, passing
        /// the row versions for concurrency checks.
        /// </summary>
        protected void ApplyButton_Click(object sender, EventArgs e)
        {
            if (Page.IsValid)
            {
                // The IDs are captured before the try block so the finally block can audit them
                // even after a failure.
                ReadOnlyCollection<int> aSelectedIDs = ContentGrid.GetSelectedIDs();
                bool auditSucceeded = false;
                try
                {
                    // update each selected row
                    // it's ok to use the SelectedRowVersions, we only need to remove the list that was used for display
                    using (RequestSettings aSettings = new RequestSettings())
                    {
                        aSettings.GetPBXAppPermissionsDomain().UpdatePBXAppPermissionsForUser(UserID, (Velrarix.CMS.BusinessModel.ePBXAppUserPermission)PermissionsDEC.SelectedPermission, aSelectedIDs,
                            ContentGrid.GetSelectedRowVersions());
                    }
                    // Set only after the update returns, so any exception leaves every audit entry
                    // marked as failed.
                    auditSucceeded = true;

                    // set the state to empty/non-selected
                    ChangeMode(ContentState.Empty);
                }
                catch (ConcurrencyException ex)
                {
                    // After a concurrency conflict the selection is cleared, so the user has to
                    // reselect rows that carry current versions.
                    WebCommon.ShowAlertDialog(ex);
                    // editing another object type which doesn't know about the current version, so reset the state to empty
                    ChangeMode(ContentState.Empty);
                }
                catch (RowDoesNotExistException ex)
                {
                    // display an error message
                    WebCommon.ShowAlertDialog(ex.Message, true, "gridSDNE", true);
                }
                catch (VelrarixException ex)
                {
                    WebCommon.ShowAlertDialog(ex.Message, true);
                }
                finally
                {
                    // Each selected appearance gets one audit entry whatever the outcome.
                    // Exceptions other than the caught ones are still audited as failures before
                    // they propagate.
                    foreach(int anID in aSelectedIDs)
                        AuditLogHelper.AuditPermissionChange(auditSucceeded, CMSRecordType.PBXAppearance, anID,
                        IsUserTemplate ? CMSRecordType.UserTemplate : CMSRecordType.User, UserID, WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), AuditLog.iCMSManager);
                }
            }
        }
    }
    #endregion
}
