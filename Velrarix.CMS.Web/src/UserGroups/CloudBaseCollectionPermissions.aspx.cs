/*
 * Lists cloud-base collections with the permission one user group holds on each, and lets the user
 * set a single permission across several selected collections at once. The group comes from
 * GroupID, which is read from the UserGroupsContentHelper that CreateHelper wraps; the same ID is
 * used for the grid query parameters, the update and the audit entries. Selecting rows enables
 * Apply and loads the value returned by GetPermission into PermissionsDEC. Apply sends the chosen
 * permission, the selected IDs and their row versions to the business layer in one call. It then
 * writes one audit entry per collection, whether or not the call succeeded.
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
using iMWebControls = Velrarix.CMS.Web.Controls;
using iMExceptions = Velrarix.CMS.Common.Exceptions;
using iMDAExceptions = Velrarix.CMS.DataAccess.Exceptions;
using iMAudit = Velrarix.CMS.Audit;

namespace Velrarix.CMS.Web.UserGroups
{
    public partial class CloudBaseCollectionPermissions : iMWebControls.ContentControlPermissions
    {
        #region Properties

        /// <summary>
        /// These overrides give the base content control this page's own toolbar, filter bar, grid,
        /// splitter panes and tab controls, so the shared grid-and-form behaviour acts on these
        /// instances.
        /// </summary>
        public override string HelpUrl
        {
            get { return Resources.Help.HelpUrlUserGroupCloudBaseCollectionPermissions; }
        }


        public override iMWebControls.NavigationBarControl ContentNavBar
        {
            get { return this.UserGroupsNavBar.NavigationBar; }
        }


        public override string TitleBarText
        {
            get { return Resources.TitleBar.CloudBaseCollectionPermissionsText; }
        }


        public override iMWebControls.ToolbarControl ContentToolbar
        {
            get { return this.CloudBaseCollectionPermissionsToolbar; }
        }


        public override iMWebControls.FilterBarControl ContentFilterBar
        {
            get { return this.CloudBaseCollectionPermissionsFilterBar; }
        }


        public override RadSplitter ContentSplitter
        {
            get { return this.CloudBaseCollectionPermissionsSplitter; }
        }


        public override RadPane ContentGridPane
        {
            get { return this.CloudBaseCollectionPermissionsGridPane; }
        }


        public override iMWebControls.CMSGrid ContentGrid
        {
            get { return this.CloudBaseCollectionPermissionsGrid; }
        }


        public override RadSplitBar ContentSplitBar
        {
            get { return this.CloudBaseCollectionPermissionsSplitBar; }
        }


        public override RadPane ContentFormPane
        {
            get { return this.CloudBaseCollectionPermissionsFormPane; }
        }


        public override Panel ContentFormPanel
        {
            get { return this.CloudBaseCollectionPermissionsFormPanel; }
        }


        public override iMWebControls.CMSMultiPage ContentMultiPage
        {
            get { return this.CloudBaseCollectionPermissionsMultiPage; }
        }


        public override iMWebControls.CMSTabStrip ContentTabStrip
        {
            get { return this.CloudBaseCollectionPermissionsTabStrip; }
        }

        /// <summary>
        /// Read-only on this page. Both the getter and any caller depend on DomainContentHelper
        /// being a UserGroupsContentHelper; any other type makes the as-cast return null, and the
        /// property access then throws NullReferenceException.
        /// </summary>
        private int GroupID
        {
            get { return (DomainContentHelper as UserGroupsContentHelper).GroupID; }
        }

        #endregion

        #region Methods

        protected override iMWebControls.ContentHelper CreateHelper()
        {
            // Both helpers are given the page's ViewState. The construction matches the UserGroups
            // page except for the last argument, which is false here and true there.
            return new iMWebControls.ClusteredContentHelper(this, ViewState, new UserGroupsContentHelper(this, ViewState), false);
        }


        protected override void GridRowSelectionChanged()
        {
            // Apply acts on every selected row, so it is enabled for one or more rows, unlike the
            // UserGroups page, where Apply needs exactly one.
            ApplyButton.Enabled = (this.SelectedGridRowCount > 0);

            if ( this.SelectedGridRowCount > 0 )
            {
                // With several rows selected, the form shows the single value GetPermission
                // returns for the selection (called with 0). Apply then writes that one form value
                // to every selected collection.
                int permission = GetPermission(this.ContentGrid.SelectedRows, 0);
                PermissionsDEC.Load_CloudBaseCollectionPermissions_DataControls((iMBusModel.CloudBase.eCloudBaseCollectionGroupPermission)permission, false);
            }
        }


        /// <summary>
        /// Both parameters must be set before every select, because the grid query cannot run
        /// without them. Rows with no stored permission for the group are matched against the
        /// Deny value.
        /// </summary>
        protected void CloudBaseCollectionPermissionsGrid_SqlDS_Selecting( object sender, SqlDataSourceSelectingEventArgs e )
        {
            // Read again on each select, so the grid always queries for the group the helper holds
            // at that moment.
            e.Command.Parameters["@GroupId"].Value = this.GroupID;
            e.Command.Parameters["@DenyPermission"].Value = iMBusModel.CloudBase.eCloudBaseCollectionGroupPermission.Deny;
        }


        protected void CloudBaseCollectionPermissionsGrid_ItemDataBound(object sender, GridItemEventArgs e)
        {
            if ( e.Item is GridDataItem )
            {
                // The icon is set for every data row, before and regardless of the DataItem check
                // below.
                Image permissionIcon = (Image)e.Item.FindControl("icon");
                if ( permissionIcon != null )
                {
                    iMWebControls.CMSGrid.ConfigureRowIconImage(permissionIcon, Resources.Grid.CloudBaseCollectionImgUrl);
                }

                // If DataItem is not a DataRowView, the cast yields null and no links or label are
                // set for the row.
                DataRowView row = e.Item.DataItem as DataRowView;
                if ( row != null )
                {
                    Literal permissionLabel = e.Item.FindControl("itemPermissionLabel") as Literal;
                    // All three links are configured only inside this check, so an item without
                    // itemPermissionLabel also leaves its links unset.
                    if ( permissionLabel != null )
                    {
                        // Collection link
                        iMWebControls.CMSGridLink collectionLink = (iMWebControls.CMSGridLink)e.Item.FindControl("collectionLink");
                        // DBNull IDs leave the link unconfigured; Convert.ToInt32 would throw
                        // InvalidCastException on DBNull.
                        if ( collectionLink != null && !(row["ID"] is DBNull) )
                        {
                            collectionLink.ConfigureAsGotoCloudBaseCollection(Convert.ToInt32(row["ID"]));
                        }

                        // Site link
                        iMWebControls.CMSGridLink siteLink = (iMWebControls.CMSGridLink)e.Item.FindControl("siteLink");
                        if ( siteLink != null && !(row["SiteID"] is DBNull) )
                        {
                            siteLink.ConfigureAsGotoSite(Convert.ToInt32(row["SiteID"]));
                        }

                        // Region link
                        iMWebControls.CMSGridLink regionLink = (iMWebControls.CMSGridLink)e.Item.FindControl("regionLink");
                        if ( regionLink != null && !(row["RegionID"] is DBNull) )
                        {
                            regionLink.ConfigureAsGotoRegion(Convert.ToInt32(row["RegionID"]));
                        }

                        // Permission
                        object permission = row["Permission"];
                        // A collection with no permission row for this group shows as Deny,
                        // matching the deny value passed to the grid query.
                        if ( permission is DBNull )
                        {
                            permission = iMBusModel.CloudBase.eCloudBaseCollectionGroupPermission.Deny;
                        }
                        // Convert.ToInt32 accepts both the integer read from the database and the
                        // boxed Deny enum used as the default. The resulting enum value is turned
                        // into display text through its UIDescription attribute.
                        permissionLabel.Text = iMCommon.UIDescriptionAttribute.GetString((iMBusModel.CloudBase.eCloudBaseCollectionGroupPermission)Convert.ToInt32(permission));
                    }
                }
            }
        }


        protected void ApplyButton_Click( object sender, EventArgs e )
        {
            // When any page validator fails, both the update and the audit are skipped.
            if ( Page.IsValid )
            {
                // Captured before the try block so the finally block can audit every requested ID,
                // even when the update throws.
                System.Collections.ObjectModel.ReadOnlyCollection<int> ids = this.ContentGrid.GetSelectedIDs();

                bool succeeded = false;
                try
                {
                    using ( iMBusProc.RequestSettings requestSettings = new iMBusProc.RequestSettings() )
                    {
                        // The selected row versions are sent alongside the IDs; a conflict
                        // reported as ConcurrencyException is handled below.
                        requestSettings.GetCloudBaseCollectionPermissionsDomain().UpdateCollectionPermissionsForGroup(
                            this.GroupID,
                            (iMBusModel.CloudBase.eCloudBaseCollectionGroupPermission)PermissionsDEC.SelectedPermission,
                            ids,
                            this.ContentGrid.GetSelectedRowVersions());
                    }
                    // Set only after the update call returns, so any exception from that call is
                    // audited as a failure.
                    succeeded = true;
                    ChangeMode(iMWebControls.ContentControl.ContentState.Empty);
                }
                catch ( iMExceptions.ConcurrencyException ex )
                {
                    WebCommon.ShowAlertDialog(ex);
                    // A concurrency conflict also resets the page to Empty mode. The two handlers
                    // below keep the current mode and selection.
                    ChangeMode(iMWebControls.ContentControl.ContentState.Empty);
                }
                catch ( iMDAExceptions.RowDoesNotExistException gdnex )
                {
                    // Unlike the generic handler below, this one passes the "gridSDNE" key and two
                    // true flags to the alert.
                    WebCommon.ShowAlertDialog(gdnex.Message, true, "gridSDNE", true);
                }
                catch ( iMExceptions.VelrarixException ex )
                {
                    // Exceptions not caught here propagate, after the finally block has audited
                    // each ID as failed.
                    WebCommon.ShowAlertDialog(ex.Message, true);
                }
                finally
                {
                    // Writes one audit entry per collection ID, all with the same success flag; an
                    // empty selection writes nothing. For example, three IDs and a failed update
                    // give three failure entries against this group.
                    foreach ( var id in ids )
                    {
                        // Audit log
                        iMAudit.AuditLogHelper.AuditPermissionChange(
                            succeeded,
                            iMCommon.CMSRecordType.CloudBaseCollection,
                            id,
                            iMCommon.CMSRecordType.Group,
                            this.GroupID,
                            WebCommon.GetAuditLogIPAddress(),
                            WebCommon.GetAuditLogAccount(),
                            Velrarix.CMS.Business.Audit.AuditLog.iCMSManager);
                    }
                }
            }
        }

        #endregion
    }
}
