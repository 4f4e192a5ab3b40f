/*
 * Lets an administrator set one user group's permission level on a set of voice services. Before
 * the grid loads, its SQL data source gets the group's ID. Each bound row then gets an icon and
 * mode label from its Mode column, a link to the service, and a permission label. Selecting rows
 * enables Apply and fills the data-entry control from those rows. Apply writes the chosen level
 * for every selected ID together with its row version, and then writes one audit entry per ID
 * whether or not the update succeeded.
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
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.VoiceServices;
using GetBooleanDelegate = Velrarix.CMS.Common.GetBooleanDelegate;
using Literal = System.Web.UI.WebControls.Literal;
using AuditLog = Velrarix.CMS.Business.Audit.AuditLog;

namespace Velrarix.CMS.Web.UserGroups
{
    public partial class VoiceServicePermissions : ContentControlPermissions
    {
        public override string HelpUrl
        {
            get { return Resources.Help.HelpUrlUserGroupVoiceServicesPermissions; }
        }

        public override NavigationBarControl ContentNavBar
        {
            get { return UserGroupsNavBar.NavigationBar; }
        }

        public override string TitleBarText
        {
            get { return Resources.TitleBar.VoiceServicePermissionsText; }
        }

        public override ToolbarControl ContentToolbar
        {
            get { return VoiceServicePermissionsToolbar; }
        }

        public override FilterBarControl ContentFilterBar
        {
            get { return VSPermissionsFilterBar; }
        }

        public override Telerik.Web.UI.RadSplitter ContentSplitter
        {
            get { return VoiceServicePermissionsSplitter; }
        }

        public override Telerik.Web.UI.RadPane ContentGridPane
        {
            get { return VoiceServicePermissionsGridPane; }
        }

        public override CMSGrid ContentGrid
        {
            get { return VoiceServicePermissionsGrid; }
        }

        public override Telerik.Web.UI.RadSplitBar ContentSplitBar
        {
            get { return VoiceServicePermissionsSplitBar; }
        }

        public override Telerik.Web.UI.RadPane ContentFormPane
        {
            get { return VoiceServicePermissionsFormPane; }
        }

        public override Panel ContentFormPanel
        {
            get { return VoiceServicePermissionsFormPanel; }
        }

        public override CMSMultiPage ContentMultiPage
        {
            get { return VoiceServicePermissionsMultiPage; }
        }

        public override CMSTabStrip ContentTabStrip
        {
            get { return VoiceServicePermissionsTabStrip; }
        }
        
        /// <summary>
        /// The group being edited comes from the page's domain helper; the cast throws
        /// InvalidCastException if that helper is not a UserGroupsContentHelper.
        /// </summary>
        private int GroupID
        {
            get { return ((UserGroupsContentHelper) DomainContentHelper).GroupID; }
        }
        
        /// <summary>
        /// The group helper shares this page's ViewState and is wrapped in a
        /// ClusteredContentHelper, so group state persists across postbacks.
        /// </summary>
        protected override ContentHelper CreateHelper()
        {
            return new ClusteredContentHelper(this, ViewState, new UserGroupsContentHelper( this, ViewState ), false);
        }
        
        /// <summary>
        /// Returns true when SB534NIntegration reports any currently selected grid ID as an
        /// integrated voice service record. OnInit hands this test to both Apply and
        /// PermissionsDEC.
        /// </summary>
        private bool GetDisableOnSB534NIntegrated()
        {
            // If any integrated records are selected
            if ( SB534NIntegration.AnyIntegratedRecords( ContentGrid.GetArrayOfSelectedIDs(), CMSRecordType.VoiceService ) )
                return true;
            else
                return false;
        }

        protected override void GridRowSelectionChanged()
        {
            // Apply is clickable only while at least one row is selected. With no selection, the
            // data-entry control is not reloaded and keeps whatever it last showed.
            ApplyButton.Enabled = SelectedGridRowCount > 0;

            // If at least one record is selected
            if( SelectedGridRowCount > 0 ) 
            {
                // Get the selected permission
                int intVoiceServicePermission = GetPermission(ContentGrid.SelectedRows, (int)eVoiceServicePermission.Deny);

                // Load the data controls
                PermissionsDEC.Load_VoiceServicePermissions_DataControls( (eVoiceServicePermission)intVoiceServicePermission, GetVoiceServiceModes(), false );
            }
        }

        protected void VoiceServicePermissionsGrid_ItemDataBound(object sender, Telerik.Web.UI.GridItemEventArgs e)
        {
            // Header, footer and other non-data items are skipped, because only data items carry a
            // DataRowView.
            if (e.Item is Telerik.Web.UI.GridDataItem)
            {
                DataRowView rowView = e.Item.DataItem as DataRowView;
                if (rowView != null)
                {
                    // The integer Mode column selects both the row icon and the mode text below,
                    // so both come from one value.
                    eVoiceServiceMode mode = (eVoiceServiceMode)Convert.ToInt32(rowView["Mode"]);

                    Image imgVoiceService = (Image)e.Item.FindControl("icon");
                    if (imgVoiceService != null)
                        CMSGrid.ConfigureRowIconImage(imgVoiceService, VoiceServicesContentHelper.GetVoiceServiceGridIconByMode(mode));

                    // This is a direct cast: a control named vsLink of another type would throw,
                    // while a missing one yields null and is skipped.
                    var vsLink = (CMSGridLink)e.Item.FindControl("vsLink");
                    if (vsLink != null)
                        vsLink.ConfigureAsGotoVoiceService(Convert.ToInt32(rowView["ID"]));

                    var itemModeLabel = e.Item.FindControl("itemModeLabel") as Literal;
                    if (itemModeLabel != null)
                        itemModeLabel.Text = mode.GetString();

                    var itemPermissionLabel = e.Item.FindControl("itemPermissionLabel") as Literal;
                    if (itemPermissionLabel != null)
                    {
                        // A group with no permission row for this service comes back as DBNull and
                        // is shown as Deny.
                        var vsPermission = rowView["Permission"];
                        if (vsPermission is DBNull)
                            vsPermission = eVoiceServicePermission.Deny;
                        // Deny, boxed as the enum, converts through Convert.ToInt32 just like a
                        // database integer, so both paths share this one label line.
                        itemPermissionLabel.Text = ((eVoiceServicePermission)Convert.ToInt32(vsPermission)).GetString();
                    }
                }
            }
        }

        protected void VoiceServicePermissionsGrid_SqlDS_Selecting(object sender, SqlDataSourceSelectingEventArgs e)
        {
            // Runs before each select; the data source's command must declare @groupId or the
            // indexer lookup fails.
            e.Command.Parameters["@groupId"].Value = GroupID;
        }

        protected override void OnInit(EventArgs e)
        {
            // Both the Apply button and the data-entry control get the same integration test, and
            // they get it before base initialization runs.
            ApplyButton.AlternateGetDisableOnSB534NIntegratedMethod = new GetBooleanDelegate( GetDisableOnSB534NIntegrated );
            PermissionsDEC.AlternateGetDisableOnSB534NIntegratedMethod = new GetBooleanDelegate( GetDisableOnSB534NIntegrated );
            
            base.OnInit( e );
        }

        protected void ApplyButton_Click(object sender, EventArgs e)
        {
            if (Page.IsValid)
            {
                // The IDs are captured before the try so the finally block can audit them even
                // when the update throws.
                ReadOnlyCollection<int> myCollection = ContentGrid.GetSelectedIDs();

                bool updateSuccess = false;
                try
                {
                    // Disposing the RequestSettings at the end of the using block releases it once
                    // the update call returns or throws.
                    using (RequestSettings myReq = new RequestSettings())
                    {
                        // Sends the level chosen in PermissionsDEC for every selected ID, along
                        // with each row's version; a stale version surfaces as the
                        // ConcurrencyException handled below.
                        myReq.GetPermissions().UpdateVoiceServicePermissionsForGroup(GroupID, (eVoiceServicePermission)PermissionsDEC.SelectedPermission, myCollection, ContentGrid.GetSelectedRowVersions());
                    }

                    // Set the flag
                    updateSuccess = true;

                    // Change the mode to empty
                    ChangeMode(ContentControl.ContentState.Empty);
                }
                catch (ConcurrencyException ex)
                {
                    // A concurrency conflict is reported and the page is reset to Empty, the same
                    // end state as a successful update, so the user reselects rows.
                    WebCommon.ShowAlertDialog(ex);

                    // Change the mode to empty
                    ChangeMode(ContentControl.ContentState.Empty);
                }
                catch (RowDoesNotExistException ex)
                {
                    // show the error message and refresh the page
                    WebCommon.ShowAlertDialog(ex.Message, true, "gridSDNE", true);
                }
                catch (VelrarixException ex)
                {
                    // Any other VelrarixException only shows its message. The mode is not changed,
                    // so the selection and entered level stay on screen.
                    WebCommon.ShowAlertDialog(ex.Message, true);
                }
                finally
                {
                    // Each selected ID gets an audit entry with updateSuccess. That flag stays
                    // false if any exception was thrown before it was set.
                    foreach (int id in myCollection)
                    {
                        // The voice service is recorded as the affected record and the group as
                        // the holder of the permission.
                        AuditLogHelper.AuditPermissionChange(updateSuccess, CMSRecordType.VoiceService, id, CMSRecordType.Group, GroupID, WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), AuditLog.iCMSManager);
                    }
                }
            }
        }
    }
}
