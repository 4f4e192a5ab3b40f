/*
 * Lets an administrator view and change the permission each user group has on one CloudBase
 * collection. The grid's SQL data source is given the collection id and the Deny value at select
 * time, and each bound row shows a group icon, a link to the group and its permission text.
 * Selecting rows enables Apply and loads a permission into PermissionsDEC. Apply sends the chosen
 * permission with the selected group ids and row versions to the collection-permissions domain,
 * then writes one audit entry per group. The layout properties hand this page's controls to the
 * ContentControlPermissions base class.
 */
using System;
using System.Collections.ObjectModel;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;
using Velrarix.CMS.BusinessModel.CloudBase;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.Controls.Filters;
using Telerik.Web.UI;

namespace Velrarix.CMS.Web.Devices.CloudBase
{
    public class CollectionGroupPermissions : ContentControlPermissions
    {
        #region Controls

        protected RadSplitter GroupPermissionsSplitter;
        protected RadPane GroupPermissionsGridPane;
        protected CloudBaseNavigationBar CloudBaseNavBar;
        protected CollectionsNavigationBar CollectionsNavBar;
        protected ToolbarControl GroupPermissionsToolbar;
        protected ToolbarButton ApplyButton;
        protected FilterBarControl GroupPermissionsFilterBar;
        protected CloudBaseCollectionPermissionFilter permissionFilter;
        protected CMSGrid GroupPermissionsGrid;
        protected CMSSqlDataSource GroupPermissionsGrid_SqlDS;
        protected RadSplitBar GroupPermissionsSplitBar;
        protected RadPane GroupPermissionsFormPane;
        protected Panel GroupPermissionsFormPanel;
        protected CMSTabStrip GroupPermissionsTabStrip;
        protected CMSMultiPage GroupPermissionsMultiPage;
        protected CMSPageView GeneralPage;
        protected PermissionsDataEntry PermissionsDEC;

        #endregion

        #region Properties

        public override string HelpUrl
        {
            get
            {
                return Resources.Help.HelpUrlCloudBaseCollectionGroupPermissions;
            }
        }

        public override string TitleBarText
        {
            get
            {
                return Resources.TitleBar.UserGroupPermissionsText;
            }
        }

        public override NavigationBarControl ContentNavBar
        {
            get
            {
                return CloudBaseNavBar.NavigationBar;
            }
        }

        public override NavigationBarControl SecondaryContentNavBar
        {
            get
            {
                return CollectionsNavBar.NavigationBar;
            }
        }

        public override ToolbarControl ContentToolbar
        {
            get
            {
                return GroupPermissionsToolbar;
            }
        }

        public override FilterBarControl ContentFilterBar
        {
            get
            {
                return GroupPermissionsFilterBar;
            }
        }

        public override RadSplitter ContentSplitter
        {
            get
            {
                return GroupPermissionsSplitter;
            }
        }

        public override RadPane ContentGridPane
        {
            get
            {
                return GroupPermissionsGridPane;
            }
        }

        public override CMSGrid ContentGrid
        {
            get
            {
                return GroupPermissionsGrid;
            }
        }

        public override RadSplitBar ContentSplitBar
        {
            get
            {
                return GroupPermissionsSplitBar;
            }
        }

        public override Panel ContentFormPanel
        {
            get
            {
                return GroupPermissionsFormPanel;
            }
        }

        public override RadPane ContentFormPane
        {
            get
            {
                return GroupPermissionsFormPane;
            }
        }

        public override CMSMultiPage ContentMultiPage
        {
            get
            {
                return GroupPermissionsMultiPage;
            }
        }

        /// <summary>
        /// Requires DomainContentHelper to be a CollectionsContentHelper: with `as`, any other type
        /// gives null and the property access throws.
        /// </summary>
        private int CollectionId
        {
            get
            {
                return (DomainContentHelper as CollectionsContentHelper).CollectionId;
            }
        }

        public override CMSTabStrip ContentTabStrip
        {
            get
            {
                return GroupPermissionsTabStrip;
            }
        }

        #endregion

        #region Methods

        protected override ContentHelper CreateHelper()
        {
            // The collections helper is wrapped inside a ClusteredContentHelper, and CollectionId
            // is read back through DomainContentHelper.
            return new ClusteredContentHelper(this, this.ViewState, new CollectionsContentHelper(this, this.ViewState), false);
        }

        protected override void GridRowSelectionChanged()
        {
            // Apply is usable only while at least one row is selected, so ApplyButton_Click
            // normally has ids to send.
            ApplyButton.Enabled = (SelectedGridRowCount > 0);

            if (SelectedGridRowCount > 0)
            {
                // Index 0 is passed, so when several rows are selected the editor is loaded from a
                // single permission value, not from a combination of them.
                int permission = GetPermission(ContentGrid.SelectedRows, 0);

                // Update the permissions equivalents
                PermissionsDEC.Load_CloudBaseCollectionPermissions_DataControls((eCloudBaseCollectionGroupPermission)permission, false);
            }
        }

        #endregion

        #region ControlEvents

        protected void GroupPermissionsGrid_SqlDS_Selecting(object sender, System.Web.UI.WebControls.SqlDataSourceSelectingEventArgs e)
        {
            // Runs on every select, so each rebind of the grid queries the collection currently
            // held by the helper.
            e.Command.Parameters["@CollectionId"].Value = CollectionId;
            e.Command.Parameters["@DenyPermission"].Value = eCloudBaseCollectionGroupPermission.Deny;
        }

        protected void GroupPermissionsGrid_ItemDataBound(object sender, GridItemEventArgs e)
        {
            // Header, footer and other non-data items are skipped because they carry no
            // DataRowView.
            if (e.Item is GridDataItem)
            {
                // Set the group name link icon
                Image rowImage = (Image)e.Item.FindControl("icon");

                if (rowImage != null)
                {
                    // Every data row gets the same user-group icon whatever its permission.
                    CMSGrid.ConfigureRowIconImage(rowImage, Resources.Grid.UserGroupImgUrl);
                }

                // Set the link for the group
                DataRowView drv = e.Item.DataItem as DataRowView;

                if (drv != null)
                {
                    CMSGridLink groupNameLink = (CMSGridLink)e.Item.FindControl("groupLink");

                    if (groupNameLink != null)
                    {
                        // The row's ID column is taken as the group id for the link, so the query
                        // must return the group's id under that name.
                        groupNameLink.ConfigureAsGotoGroup(Convert.ToInt32(drv["ID"]));
                    }

                    Literal itemPermissionLabel = e.Item.FindControl("itemPermissionLabel") as Literal;

                    if (itemPermissionLabel != null)
                    {
                        object permissionValue = drv["Permission"];

                        // A DBNull permission is shown as Deny, e.g. a group with no stored
                        // permission displays the Deny description rather than an empty cell.
                        if (permissionValue is DBNull)
                        {
                            permissionValue = eCloudBaseCollectionGroupPermission.Deny;
                        }

                        // The raw column value goes through Convert.ToInt32 before the enum cast,
                        // so any numeric column type is accepted.
                        itemPermissionLabel.Text = UIDescriptionAttribute.GetString((eCloudBaseCollectionGroupPermission)Convert.ToInt32(permissionValue));
                    }
                }
            }
        }

        protected void ApplyButton_Click(object sender, EventArgs e)
        {
            // Ids are captured before validation and the update so the finally block can audit
            // exactly the groups that were submitted.
            ReadOnlyCollection<int> updatedGroupIds = ContentGrid.GetSelectedIDs();
            // Stays false unless the domain call returns without throwing, so the audit records
            // failures too.
            bool success = false;

            if (Page.IsValid)
            {
                try
                {
                    using (RequestSettings settings = new RequestSettings())
                    {
                        // Row versions go with the ids so the domain can detect rows changed by
                        // someone else; that case surfaces as ConcurrencyException below.
                        settings.GetCloudBaseCollectionPermissionsDomain().UpdateGroupPermissionsForCollection(CollectionId,
                            (eCloudBaseCollectionGroupPermission)PermissionsDEC.SelectedPermission, updatedGroupIds, ContentGrid.GetSelectedRowVersions());
                    }

                    success = true;

                    // Clears the form only after a successful save.
                    ChangeMode(ContentState.Empty);
                }
                catch (ConcurrencyException concurExcep)
                {
                    WebCommon.ShowAlertDialog(concurExcep);

                    // After a concurrency conflict the form is also cleared, so the user starts
                    // again from freshly loaded data.
                    ChangeMode(ContentState.Empty);
                }
                catch (RowDoesNotExistException rndeExcep)
                {
                    // A missing row shows the alert but leaves the mode unchanged.
                    WebCommon.ShowAlertDialog(rndeExcep.Message, true, "gridSDNE", true);
                }
                catch (VelrarixException speExcep)
                {
                    WebCommon.ShowAlertDialog(speExcep.Message, true);
                }
                finally
                {
                    // Audit log creation and modification
                    foreach (int groupId in updatedGroupIds)
                    {
                        Velrarix.CMS.Audit.AuditLogHelper.AuditPermissionChange(success, CMSRecordType.Group, groupId, CMSRecordType.CloudBaseCollection,
                            CollectionId, WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), Velrarix.CMS.Business.Audit.AuditLog.iCMSManager);
                    }
                }
            }
        }

        #endregion
    }
}
