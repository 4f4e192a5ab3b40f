/*
 * Lets a user select user groups in a grid and set one appearance permission for all of them at
 * once. Each time the grid's data source runs, it gets the current appearance id and the Deny
 * value. Each bound row gets an icon, a link to its group and a permission label. Selecting rows
 * enables Apply and shows the permissions editor, preloaded from the selection. Apply sends the
 * chosen permission, the selected ids and their row versions to the permissions domain, then
 * writes one audit entry per group, whether or not the update succeeded.
 */
using System;
using System.Data;

using Telerik.Web.UI;

using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Web.Controls;

using Resources;

namespace Velrarix.CMS.Web.Appearances
{
    public class GroupPermissions : ContentControlPermissions
    {
        protected RadSplitter GroupPermissionsSplitter;
        protected RadPane GroupPermissionsGridPane;
        protected AppearancesNavigationBar AppearancesNavBar;
        protected ToolbarControl GroupPermissionsToolbar;
        protected ToolbarButton ApplyButton;
        protected FilterBarControl GroupPermissionsFilterBar;
        protected Velrarix.CMS.Web.Controls.Filters.PBXAppearancePermissionFilter permissionFilter;
        protected Velrarix.CMS.Web.Controls.CMSGrid GroupPermissionsGrid;
        protected CMSSqlDataSource GroupPermissionsGrid_SqlDS;
        protected RadSplitBar GroupPermissionsSplitBar;
        protected RadPane GroupPermissionsFormPane;
        protected System.Web.UI.WebControls.Panel GroupPermissionsFormPanel;
        protected Velrarix.CMS.Web.Controls.CMSTabStrip GroupPermissionsTabStrip;
        protected Velrarix.CMS.Web.Controls.CMSMultiPage GroupPermissionsMultiPage;
        protected CMSPageView GeneralPage;
        protected PermissionsDataEntry PermissionsDEC;

        #region ContentControl Members

        public override string HelpUrl
        {
            get { return Resources.Help.HelpUrlPbxAppearanceGroupPermissions; }
        }

        public override NavigationBarControl ContentNavBar
        {
            get { return AppearancesNavBar.NavigationBar; }
        }

        public override ToolbarControl ContentToolbar
        {
            get { return GroupPermissionsToolbar; }
        }

        public override FilterBarControl ContentFilterBar
        {
            get { return GroupPermissionsFilterBar; }
        }

        public override RadSplitter ContentSplitter
        {
            get { return GroupPermissionsSplitter; }
        }

        public override RadPane ContentGridPane
        {
            get { return GroupPermissionsGridPane; }
        }

        public override Velrarix.CMS.Web.Controls.CMSGrid ContentGrid
        {
            get { return GroupPermissionsGrid; }
        }

        public override RadSplitBar ContentSplitBar
        {
            get { return GroupPermissionsSplitBar; }
        }

        public override System.Web.UI.WebControls.Panel ContentFormPanel
        {
            get { return GroupPermissionsFormPanel; }
        }

        public override RadPane ContentFormPane
        {
            get { return GroupPermissionsFormPane; }
        }

        public override Velrarix.CMS.Web.Controls.CMSMultiPage ContentMultiPage
        {
            get { return GroupPermissionsMultiPage; }
        }

        public override Velrarix.CMS.Web.Controls.CMSTabStrip ContentTabStrip
        {
            get { return GroupPermissionsTabStrip; }
        }

        public override string TitleBarText
        {
            get { return Resources.TitleBar.UserGroupPermissionsText; }
        }
        /// <summary>
        /// Reads the id through DomainContentHelper cast with "as" to AppearancesContentHelper; if
        /// that helper is of another type, the cast yields null and the read throws
        /// NullReferenceException.
        /// </summary>
        private int AppearanceID
        {
            get { return (DomainContentHelper as AppearancesContentHelper).AppearanceID; }
        }

        /// <summary>
        /// Wraps an AppearancesContentHelper in a ClusteredContentHelper, both sharing this
        /// control's ViewState, which is where AppearanceID gets its helper type from.
        /// </summary>
        protected override ContentHelper CreateHelper()
        {
            return new ClusteredContentHelper(this, this.ViewState, new AppearancesContentHelper(this, this.ViewState), false);
        }

        /// <summary>
        /// With no rows selected, Apply is disabled and the editor is hidden, so a permission can
        /// only be applied to at least one group.
        /// </summary>
        protected override void GridRowSelectionChanged()
        {
            //adjust apply button and permissions panel for grid row count
            ApplyButton.Enabled = SelectedGridRowCount > 0;
            PermissionsDEC.Visible = SelectedGridRowCount > 0;
            if (SelectedGridRowCount > 0)
            {
                // The value GetPermission derives from the selected rows is cast to
                // ePBXAppGroupPermission, so the editor opens showing it rather than a blank
                // choice.
                int applyPermission = GetPermission(ContentGrid.SelectedRows, 0);
                PermissionsDEC.Load_PBXAppearancePermissions_DataControls((ePBXAppGroupPermission)applyPermission, false);
            }
        }
        #endregion

        #region Event Handling Functions

        /// <summary>
        /// Runs before every grid query, so the parameters always reflect the appearance currently
        /// in context.
        /// </summary>
        protected void GroupPermissionsGrid_SqlDS_Selecting(object sender, System.Web.UI.WebControls.SqlDataSourceSelectingEventArgs e)
        {
            e.Command.Parameters["@AppearanceId"].Value = this.AppearanceID;
            // The enum value is passed in as the parameter value; the query receives it through
            // the parameter's own conversion.
            e.Command.Parameters["@DenyPermission"].Value = ePBXAppGroupPermission.Deny;
        }

        protected void GroupPermissionsGrid_ItemDataBound(object sender, GridItemEventArgs e)
        {
            if (e.Item is GridDataItem)
            {
                System.Web.UI.WebControls.Image gridIcon = (System.Web.UI.WebControls.Image)e.Item.FindControl("icon");
                if (gridIcon != null)
                    Velrarix.CMS.Web.Controls.CMSGrid.ConfigureRowIconImage(gridIcon, Resources.Grid.UserGroupImgUrl);

                // Header, footer and other non-data items are skipped by the GridDataItem check; a
                // row with no DataRowView keeps only its icon.
                DataRowView drw = e.Item.DataItem as DataRowView;
                if (drw != null)
                {
                    // configure the group name to show a link to the group
                    Velrarix.CMS.Web.Controls.CMSGridLink groupLink = (Velrarix.CMS.Web.Controls.CMSGridLink)e.Item.FindControl("groupLink");
                    if (groupLink != null)
                        groupLink.ConfigureAsGotoGroup(System.Convert.ToInt32(drw["ID"]));

                    // bind the permission label value
                    System.Web.UI.WebControls.Literal itemPermission = e.Item.FindControl("itemPermissionLabel") as System.Web.UI.WebControls.Literal;
                    if (itemPermission != null)
                    {
                        object val = drw["Permission"];
                        // A null Permission column is shown as Deny, the same value passed to the
                        // query as @DenyPermission.
                        if (val is DBNull)
                            val = ePBXAppGroupPermission.Deny;

                        // Convert.ToInt32 accepts both a numeric database value and the boxed enum
                        // from the fallback above, so both paths produce the same label lookup.
                        itemPermission.Text = Velrarix.CMS.Common.UIDescriptionAttribute.GetString((ePBXAppGroupPermission)System.Convert.ToInt32(val));
                    }
                }
            }
        }

        protected void ApplyButton_Click(object sender, EventArgs e)
        {
            // Captured before the update, so the audit loop in finally uses the ids that were
            // selected when Apply was clicked, whatever the ChangeMode calls below do.
            System.Collections.ObjectModel.ReadOnlyCollection<int> ids = this.ContentGrid.GetSelectedIDs();
            bool success = false;
            // When validation fails nothing is updated and no audit entry is written.
            if (Page.IsValid)
            {
                try
                {
                    using (Settings configSettings = new RequestSettings())
                    {
                        configSettings.GetPBXAppPermissionsDomain().UpdateGroupPermissionsForPBXApp(
                            AppearanceID,
                            (ePBXAppGroupPermission)PermissionsDEC.SelectedPermission,
                            this.ContentGrid.GetSelectedIDs(),
                            this.ContentGrid.GetSelectedRowVersions());
                    }
                    // Reached only if the update returned; any exception leaves success false, so
                    // the audit records a failed change.
                    success = true;
                    ChangeMode(Velrarix.CMS.Web.Controls.ContentControl.ContentState.Empty);
                }
                catch (Velrarix.CMS.Common.Exceptions.ConcurrencyException cEx)
                {
                    // On a concurrency conflict the user is alerted and the control is reset to
                    // the Empty state.
                    WebCommon.ShowAlertDialog(cEx);
                    ChangeMode(Velrarix.CMS.Web.Controls.ContentControl.ContentState.Empty);
                }
                catch (Velrarix.CMS.DataAccess.Exceptions.RowDoesNotExistException noRowsEx)
                {
                    // Unlike the concurrency case, the mode is left unchanged here and for the
                    // general exception below, so the selection stays in place.
                    WebCommon.ShowAlertDialog(noRowsEx.Message, true, "gridSDNE");
                }
                catch (Velrarix.CMS.Common.Exceptions.VelrarixException ex)
                {
                    WebCommon.ShowAlertDialog(ex.Message);
                }
                finally
                {
                    // One audit entry per selected group, each pairing that group with this
                    // appearance. Exceptions not caught above still pass through here before
                    // propagating.
                    foreach (int userGroupId in ids)
                        Velrarix.CMS.Audit.AuditLogHelper.AuditPermissionChange(success, Velrarix.CMS.Common.CMSRecordType.Group,
                            userGroupId, Velrarix.CMS.Common.CMSRecordType.PBXAppearance, AppearanceID,
                            WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), Velrarix.CMS.Business.Audit.AuditLog.iCMSManager);
                }
            }
        }
        #endregion Event Handling Functions

    }
}
