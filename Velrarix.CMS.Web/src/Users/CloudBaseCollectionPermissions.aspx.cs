/*
 * Lets an administrator set one user's, or one user template's, permission level on CloudBase
 * collections. The grid's SQL source receives the user's ID and the Deny level. For each bound
 * row, the page configures collection, site and region links only where those IDs exist. The
 * permission label shows the user's own level; when the user has none, it shows the int.MaxValue
 * value and also fills a separate label with the group level, using Deny when that is missing.
 * Apply, the concurrency and error handling, and per-ID auditing follow the same steps as the
 * group voice service page, with the audit owner typed by whether the user is a template.
 */
using System;
using System.Collections.ObjectModel;
using System.Data;
using System.Data.SqlClient;
using System.Web.UI;
using System.Web.UI.WebControls;
using Velrarix.CMS.Audit;
using Velrarix.CMS.Business.Audit;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.CloudBase;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.Web.Controls;
using GetBooleanDelegate = Velrarix.CMS.Common.GetBooleanDelegate;
using Literal = System.Web.UI.WebControls.Literal;
using AuditLog = Velrarix.CMS.Business.Audit.AuditLog;

namespace Velrarix.CMS.Web.Users
{
    public partial class CloudBaseCollectionPermissions : ContentControlPermissions
    {
        public override NavigationBarControl ContentNavBar
        {
            get { return UsersNavBar.NavigationBar; }
        }

        /// <summary>
        /// This page has a second navigation bar, which comes from the permissions bar control, in
        /// addition to the users bar.
        /// </summary>
        public override NavigationBarControl SecondaryContentNavBar
        {
            get { return PermissionsNavBar.NavigationBar; }
        }

        public override ToolbarControl ContentToolbar
        {
            get { return CloudBaseCollectionPermissionsToolbar; }
        }

        public override FilterBarControl ContentFilterBar
        {
            get { return CloudBaseCollectionPermissionsFilterBar; }
        }

        public override Telerik.Web.UI.RadSplitter ContentSplitter
        {
            get { return CloudBaseCollectionPermissionsSplitter; }
        }

        public override Telerik.Web.UI.RadPane ContentGridPane
        {
            get { return CloudBaseCollectionPermissionsGridPane; }
        }

        public override CMSGrid ContentGrid
        {
            get { return CloudBaseCollectionPermissionsGrid; }
        }

        public override Telerik.Web.UI.RadSplitBar ContentSplitBar
        {
            get { return CloudBaseCollectionPermissionsSplitBar; }
        }

        public override Panel ContentFormPanel
        {
            get { return CloudBaseCollectionPermissionsFormPanel; }
        }

        public override Telerik.Web.UI.RadPane ContentFormPane
        {
            get { return CloudBaseCollectionPermissionsFormPane; }
        }

        public override CMSMultiPage ContentMultiPage
        {
            get { return CloudBaseCollectionPermissionsMultiPage; }
        }

        public override CMSTabStrip ContentTabStrip
        {
            get { return CloudBaseCollectionPermissionsTabStrip; }
        }

        public override string TitleBarText
        {
            get { return Resources.TitleBar.CloudBaseCollectionPermissionsText; }
        }

        public override string HelpUrl
        {
            get { return Resources.Help.HelpUrlUserCloudBaseCollectionPermissions; }
        }

        /// <summary>
        /// The cast throws InvalidCastException if the domain helper is not a UsersContentHelper.
        /// </summary>
        private int UserID
        {
            get { return ((UsersContentHelper) DomainContentHelper).UserID; }
        }

        /// <summary>
        /// This flag chooses between the UserTemplate and User record types in the audit entries
        /// written by Apply.
        /// </summary>
        private bool IsUserTemplate
        {
            get { return ((UsersContentHelper)DomainContentHelper).IsUserTemplate; }
        }

        protected override ContentHelper CreateHelper()
        {
            return new ClusteredContentHelper(this, ViewState, new UsersContentHelper( this, ViewState ), false);
        }

        protected override void GridRowSelectionChanged()
        {
            // Apply is enabled only while at least one row is selected; with none, the data-entry
            // control is left as it was.
            ApplyButton.Enabled = SelectedGridRowCount > 0;

            // If at least one record is selected
            if( SelectedGridRowCount > 0 ) 
            {
                // Get the selected permission
                int intCloudBaseCollectionPermission = GetPermission(ContentGrid.SelectedRows, int.MaxValue);

                // Load the data controls
                PermissionsDEC.Load_CloudBaseCollectionPermissions_DataControls( (eCloudBaseCollectionUserPermission)intCloudBaseCollectionPermission, true );
            }
        }

        protected void CloudBaseCollectionPermissionsGrid_SqlDS_Selecting( object sender, SqlDataSourceSelectingEventArgs e )
        {
            // Before each select, the query gets the user's ID and the Deny enum value, so the SQL
            // compares against the value defined in code.
            e.Command.Parameters["@UserId"].Value = UserID;
            e.Command.Parameters["@DenyPermission"].Value = eCloudBaseCollectionUserPermission.Deny;
        }

        protected void CloudBaseCollectionPermissionsGrid_ItemDataBound(object sender, Telerik.Web.UI.GridItemEventArgs e)
        {
            if (e.Item is Telerik.Web.UI.GridDataItem)
            {
                // The icon is set before the DataItem check, and every row gets the same
                // collection image whatever its data.
                var imgCloudBaseCollection = (Image)e.Item.FindControl("icon");
                if (imgCloudBaseCollection != null)
                    CMSGrid.ConfigureRowIconImage(imgCloudBaseCollection, Resources.Grid.CloudBaseCollectionImgUrl);

                var rowView = e.Item.DataItem as DataRowView;
                if (rowView != null)
                {
                    var collectionLink = (CMSGridLink)e.Item.FindControl("collectionLink");
                    // A DBNull ID would make Convert.ToInt32 throw, so the link is configured only
                    // when the column has a value.
                    if (collectionLink != null && (! (rowView["ID"] is DBNull)))
                        collectionLink.ConfigureAsGotoCloudBaseCollection(Convert.ToInt32(rowView["ID"]));

                    var siteLink = (CMSGridLink)e.Item.FindControl("siteLink");
                    // A collection without a site leaves this link unconfigured; the region link
                    // below follows the same rule.
                    if (siteLink != null && (! (rowView["SiteID"] is DBNull)))
                        siteLink.ConfigureAsGotoSite(Convert.ToInt32(rowView["SiteID"]));

                    var regionLink = (CMSGridLink)e.Item.FindControl("regionLink");
                    if (regionLink != null && (! (rowView["RegionID"] is DBNull)))
                        regionLink.ConfigureAsGotoRegion(Convert.ToInt32(rowView["RegionID"]));

                    var itemPermissionLabel = e.Item.FindControl("itemPermissionLabel") as Literal;
                    if (itemPermissionLabel != null)
                    {
                        var cloudBaseCollectionPermission = rowView["Permission"];
                        if (cloudBaseCollectionPermission is DBNull)
                        {
                            // With no user-level row, the label gets int.MaxValue cast to the
                            // enum. That value reaches GetString unchanged on the line that sets
                            // the label text.
                            cloudBaseCollectionPermission = (eCloudBaseCollectionUserPermission)int.MaxValue;

                            // The group label is written only when the user has no permission of
                            // their own; otherwise it is left untouched.
                            var itemGroupPermissionLabel = (e.Item.FindControl("itemGroupPermissionLabel") as Literal);
                            if (itemGroupPermissionLabel != null)
                            {
                                var cloudBaseCollectionGroupPermission = rowView["GroupPermission"];
                                if (cloudBaseCollectionGroupPermission is DBNull)
                                    cloudBaseCollectionGroupPermission = eCloudBaseCollectionUserPermission.Deny;
                                itemGroupPermissionLabel.Text = ((eCloudBaseCollectionUserPermission)Convert.ToInt32(cloudBaseCollectionGroupPermission)).GetString();
                            }
                        }

                        itemPermissionLabel.Text = ((eCloudBaseCollectionUserPermission)Convert.ToInt32(cloudBaseCollectionPermission)).GetString();
                    }
                }
            }
        }

        protected void ApplyButton_Click( object sender, EventArgs e )
        {
            // Nothing runs unless page validation passes.
            if ( Page.IsValid )
            {
                // The IDs are captured before the try so the finally block can audit every
                // selected collection even after a failure.
                ReadOnlyCollection<int> myCollection = ContentGrid.GetSelectedIDs();

                bool updateSuccess = false;
                try
                {
                    using ( var myReq = new RequestSettings( ) )
                    {
                        // Sends the chosen level for each selected collection with its row
                        // version; a version mismatch comes back as the ConcurrencyException
                        // handled below.
                        myReq.GetCloudBaseCollectionPermissionsDomain( ).UpdateCollectionPermissionsForUser
                            ( UserID, (eCloudBaseCollectionUserPermission)PermissionsDEC.SelectedPermission , myCollection,
                             ContentGrid.GetSelectedRowVersions( ) );
                    }

                    // Set the flag
                    updateSuccess = true;

                    // Change the mode to empty
                    ChangeMode(ContentControl.ContentState.Empty);
                }
                catch ( ConcurrencyException ex )
                {
                    // A concurrency conflict is reported and the page resets to Empty, the same as
                    // after a successful update.
                    WebCommon.ShowAlertDialog(ex);

                    // Change the mode to empty
                    ChangeMode(ContentControl.ContentState.Empty);
                }
                catch (RowDoesNotExistException ex)
                {
                    // show the error message and refresh the page
                    WebCommon.ShowAlertDialog(ex.Message, true, "gridSDNE", true);
                }
                catch ( VelrarixException ex )
                {
                    // Other VelrarixException errors only show the message; the mode is not
                    // changed.
                    WebCommon.ShowAlertDialog( ex.Message, true );
                }
                finally
                {
                    // Each selected ID gets one audit entry; updateSuccess stays false if the
                    // update threw.
                    foreach (int id in myCollection)
                    {
                        AuditLogHelper.AuditPermissionChange(updateSuccess, CMSRecordType.CloudBaseCollection, id, IsUserTemplate ? CMSRecordType.UserTemplate : CMSRecordType.User, UserID, WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), AuditLog.iCMSManager);
                    }
                }
            }
        }
    }
}
