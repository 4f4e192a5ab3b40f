/*
 * Code-behind for a page that lists users with their permission on one CloudBase collection and
 * lets an operator change it for the selected rows. CreateHelper builds the collections helper,
 * and CollectionId reads the collection from it. The Selecting handler puts that id and the active
 * filters into the grid's SQL, and ItemDataBound turns each returned row into permission text,
 * icons and links. Selecting rows loads their permission into PermissionsDEC and enables Apply,
 * which saves the change with row versions and audits each row. The filter handlers keep the site,
 * region and user type filters from contradicting each other.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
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
using Velrarix.CMS.Web.Devices;
using Velrarix.CMS.Web.Users;
using Telerik.Web.UI;
using AuditLog = Velrarix.CMS.Business.Audit.AuditLog;

namespace Velrarix.CMS.Web.Devices.CloudBase
{
	public partial class CollectionUserPermissions : ContentControlPermissions
	{
		#region Content Control Properties

        public override string HelpUrl
        {
            get { return Resources.Help.HelpUrlCloudBaseCollectionUserPermissions; }
        }

        public override string TitleBarText
        {
            get { return Resources.TitleBar.UserPermissionsText; }
        }

        public override NavigationBarControl ContentNavBar
        {
            get { return CloudBaseNavBar.NavigationBar; }
        }

        public override NavigationBarControl SecondaryContentNavBar
        {
            get { return CollectionsNavBar.NavigationBar; }
        }

        public override ToolbarControl ContentToolbar
        {
            get { return UserPermissionsToolbar; }
        }

        public override FilterBarControl ContentFilterBar
        {
            get { return UserPermissionsFilterBar; }
        }

        public override RadSplitter ContentSplitter
        {
            get { return UserPermissionsSplitter; }
        }

        public override RadPane ContentGridPane
        {
            get { return UserPermissionsGridPane; }
        }

        public override CMSGrid ContentGrid
        {
            get { return UserPermissionsGrid; }
        }

        public override RadSplitBar ContentSplitBar
        {
            get { return UserPermissionsSplitBar; }
        }

        public override Panel ContentFormPanel
        {
            get { return UserPermissionsFormPanel; }
        }

        public override RadPane ContentFormPane
        {
            get { return UserPermissionsFormPane; }
        }

        public override CMSMultiPage ContentMultiPage
        {
            get { return UserPermissionsMultiPage; }
        }

        public override CMSTabStrip ContentTabStrip
        {
            get { return UserPermissionsTabStrip; }
        }

        #endregion

		#region Class Methods

        /// <summary>
        /// The collections helper built here is also what the CollectionId property reads its id
        /// from.
        /// </summary>
        protected override ContentHelper CreateHelper()
        {
            // Create a clustered helper around the CloudBase collections helper
            return new ClusteredContentHelper(this, this.ViewState, new CollectionsContentHelper(this, this.ViewState), false);
        }
		
		/// <summary>
            /// When a grid row is selected/unselected, calls the base version and sets the field for the 
            /// permission of the selected header 
            /// </summary>
            protected override void GridRowSelectionChanged()
            {
                // Apply is enabled only while at least one row is selected, so ApplyButton_Click
                // always has rows to save and audit.
                ApplyButton.Enabled = SelectedGridRowCount > 0;
                if (SelectedGridRowCount > 0)
                {
                    // Get the permissions of the items in the grid.
                    int permission = GetPermission(ContentGrid.SelectedRows, int.MaxValue);
                    // The int from GetPermission is cast straight to the enum, so it must be one
                    // of its values.
                    PermissionsDEC.Load_CloudBaseCollectionPermissions_DataControls((eCloudBaseCollectionUserPermission)permission, true);
                }
            }
		
		#endregion
		
		#region Members
		
		/// <summary>
		/// Relies on DomainContentHelper being a CollectionsContentHelper; for any other type the
		/// as-cast yields null and reading CollectionId throws a NullReferenceException.
		/// </summary>
		private int CollectionId
        {
            get
            {
                return (DomainContentHelper as CollectionsContentHelper).CollectionId;
            }
        }

        #endregion

        #region Grid Events

        /// <summary>
        /// Runs before the grid's query executes; it binds the fixed parameters, builds the
        /// optional filter clauses and formats them into the stored command text.
        /// </summary>
        protected void UserPermissionsGrid_SqlDS_Selecting(object sender, SqlDataSourceSelectingEventArgs e)
        {
            // Set ID values into parameters
            e.Command.Parameters["@CollectionId"].Value = CollectionId;
            // The enum value is assigned as the parameter value, so the query compares against
            // Deny without the value being written into the SQL text.
            e.Command.Parameters["@DenyPermission"].Value = eCloudBaseCollectionUserPermission.Deny;

            // Filter string
            string filterString = String.Empty;

            // Filter through group
            if (!groupFilter.IsNoFilterItemSelected)
            {
                // Each active filter appends an AND clause and binds its value as a parameter, so
                // the selected value never becomes part of the SQL text; with group and site both
                // set, two clauses follow in that order.
                filterString += "AND usr.[ID] IN (SELECT [UserID] FROM [GroupMembers] WHERE [GroupID] = @GroupFilterId)";
                AddFilterParameter(e.Command, "@GroupFilterId", groupFilter.SelectedValue);
            }
            // Filter through domain
            if(!domainFilter.IsNoFilterItemSelected)
            {
                filterString += " AND usr.[ID] IN (SELECT [UserID] FROM [DomainUserMembers] WHERE [DomainID] = @DomainFilterId)";
                AddFilterParameter(e.Command, "@DomainFilterId", domainFilter.SelectedValue);
            }
            // Filter through site
            if (!siteFilter.IsNoFilterItemSelected)
            {
                if (siteFilter.IsNullValuesItemSelected)
                {
                    // The no-site choice keeps only rows with no map.UserID whose sb534s row is
                    // absent or has SB534N_SystemController equal to 0.
                    filterString += " AND map.[UserID] IS NULL AND (sb534s.[ID] IS NULL OR sb534s.[SB534N_SystemController] = 0)";
                }
                else
                {
                    // A row matches either by its own d.SiteID or, when it has no map row, by an
                    // sb534s row with that ID whose SB534N_SystemController is 1.
                    filterString += " AND (d.[SiteID] = @SiteFilterId OR (map.[UserID] IS NULL AND sb534s.[ID] = @SiteFilterId AND sb534s.[SB534N_SystemController] = 1))";
                    AddFilterParameter(e.Command, "@SiteFilterId", siteFilter.SelectedValue);
                }
            }
            // Filter through region
            if (!regionFilter.IsNoFilterItemSelected)
            {
                if (regionFilter.IsNullValuesItemSelected)
                {
                    // Same shape as the site clauses but against the region columns and the sb534r
                    // join.
                    filterString += " AND map.[UserID] IS NULL AND (sb534r.[ID] IS NULL OR sb534r.[SB534N_SystemController] = 0)";
                }
                else
                {
                    // Region match by d.RegionID, or for rows without a map entry by an sb534r row
                    // with that ID and SB534N_SystemController equal to 1.
                    filterString += " AND (d.[RegionID] = @RegionFilterId OR (map.[UserID] IS NULL AND sb534r.[ID] = @RegionFilterId AND sb534r.[SB534N_SystemController] = 1))";
                    AddFilterParameter(e.Command, "@RegionFilterId", regionFilter.SelectedValue);
                }
            }

            // Place into SelectCommand
            e.Command.CommandText = string.Format(e.Command.CommandText, filterString, Resources.iManager.SB534NIntercom);
        }

        /// <summary>
        /// Adds a filter value to the select command as a parameter
        /// </summary>
        private static void AddFilterParameter(DbCommand command, string name, string value)
        {
            DbParameter parameter = command.CreateParameter();
            parameter.ParameterName = name;
            // A null value is stored as DBNull.Value so that the parameter still holds a database
            // null when the query runs.
            parameter.Value = (object)value ?? DBNull.Value;
            command.Parameters.Add(parameter);
        }

        /// <summary>
        /// Fills in the per-row controls from the bound DataRowView; header, footer and other
        /// non-data items are skipped.
        /// </summary>
        protected void UserPermissionsGrid_ItemDataBound(object sender, GridItemEventArgs e)
        {
            if (e.Item is GridDataItem)
            {
                // Get the DataRowView for this item
                DataRowView rowView = e.Item.DataItem as DataRowView;
                if (rowView != null)
                {
                    // Get data item values
                    bool isTemplate = Convert.ToBoolean(rowView[IsTemplate_ArgKey]);
                    // The ID is parsed from its string form, so a null or non-numeric ID column
                    // would throw here.
                    int itemId = Int32.Parse(rowView["ID"].ToString());

                    // Handle the icon
                    Image icon = (Image)e.Item.FindControl("icon");
                    if (icon != null)
                    {
                        CMSGrid.ConfigureRowIconImage(icon, UsersContentHelper.UserGridIconImgUrl(isTemplate));
                    }

                    // Check for the permissions label
                    Literal permissionMaskLabel = e.Item.FindControl("itemPermissionLabel") as Literal;
                    if (permissionMaskLabel != null)
                    {
                        object permissionValue = rowView["Permission"];
                        // A null user permission is shown as UseGroup, and only then is the group
                        // permission label filled, falling back to Deny when the group value is
                        // also null.
                        if (permissionValue is DBNull)
                        {
                            // For permissions labels in the collection users grid
                            permissionValue = eCloudBaseCollectionUserPermission.UseGroup;

                            // Check for the group permissions label
                            Literal groupPermissionsLabel = new Literal();
                            if ((groupPermissionsLabel = e.Item.FindControl("itemGroupPermissionLabel") as Literal) != null)
                            {
                                object groupPermissionValue = rowView["GroupPermission"];
                                if (groupPermissionValue is DBNull)
                                {
                                    groupPermissionValue = eCloudBaseCollectionUserPermission.Deny;
                                }

                                groupPermissionsLabel.Text = UIDescriptionAttribute.GetString((eCloudBaseCollectionUserPermission)Convert.ToInt32(groupPermissionValue));
                            }
                        }

                        // Convert.ToInt32 accepts both the enum substituted above and the raw
                        // database number before the cast to the enum.
                        permissionMaskLabel.Text = UIDescriptionAttribute.GetString((eCloudBaseCollectionUserPermission)Convert.ToInt32(permissionValue));
                    }

                    // Handle the 'Goto' button
                    CMSGridLink link = (CMSGridLink)e.Item.FindControl("userLink");
                    if (link != null)
                    {
                        link.ConfigureAsGotoUser(itemId, isTemplate);
                    }

                    // Handle the 'Site' link
                    CMSGridLink siteLink = (CMSGridLink)e.Item.FindControl("siteLink");
                    // Site and region links are configured only when their IDs are present;
                    // otherwise the controls keep their markup defaults.
                    if (siteLink != null && !(rowView["SiteID"] is DBNull))
                    {
                        siteLink.ConfigureAsGotoSite(Convert.ToInt32(rowView["SiteID"]));
                    }

                    // Handle the 'Region' link
                    CMSGridLink regionLink = (CMSGridLink)e.Item.FindControl("regionLink");
                    if (regionLink != null && !(rowView["RegionID"] is DBNull))
                    {
                        regionLink.ConfigureAsGotoRegion(Convert.ToInt32(rowView["RegionID"]));
                    }

                    // Handle the 'Device' link
                    CMSGridLink deviceLink = (CMSGridLink)e.Item.FindControl("deviceLink");
                    Image deviceIcon = (Image)e.Item.FindControl("deviceIcon");
                    // The device link needs both controls and a non-null DeviceID.
                    if (deviceLink != null && deviceIcon != null && !(rowView["DeviceID"] is DBNull))
                    {
                        // This is an unboxing cast, so the DeviceType column must be boxed as the
                        // enum's underlying type or it throws.
                        DeviceType deviceType = (DeviceType)rowView["DeviceType"];
                        // Adjust device icon and set tool tip text
                        CMSGrid.ConfigureRowIconImage(deviceIcon, DevicesContentHelperBase.GetDeviceGridIconByType(deviceType));
                        deviceIcon.ToolTip = Utils.RemoveTag(UIDescriptionAttribute.GetString(deviceType), "i"); // Strip italic tags
                        // The site ID may be null here and is passed through as a nullable id.
                        deviceLink.ConfigureAsGotoDevice(Convert.ToInt32(rowView["DeviceID"]), deviceType, CMSGrid.GetNullableIdFromRowData(rowView["SiteID"]));
                    }
                }
            }
        }

        #endregion

        #region Filter Events

        /// <summary>
        /// Disables the region filter when the NoSite filter is selected
        /// </summary>
        protected void SiteFilter_FilterValueChanged(object sender, EventArgs e)
        {
            if (siteFilter.IsNullValuesItemSelected)
            {
                // The region filter is reset to its no-filter item before being disabled, so an
                // earlier region choice does not stay selected while it cannot be changed.
                regionFilter.SetSelectedItemToNoFilterValueItem();
                regionFilter.Enabled = false;
            }
            else
            {
                regionFilter.Enabled = true;
            }
        }

        /// <summary>
        /// Disables the site filter when the NoRegion filter is selected
        /// </summary>
        protected void RegionFilter_FilterValueChanged(object sender, EventArgs e)
        {
            if (regionFilter.IsNullValuesItemSelected)
            {
                // Mirror of the site handler: the site filter is reset, then locked.
                siteFilter.SetSelectedItemToNoFilterValueItem();
                siteFilter.Enabled = false;
            }
            else
            {
                siteFilter.Enabled = true;
            }
        }

        /// <summary>
        /// Disable site and region filters when no valid ID is selected as user type filter value.
        /// Both filters are disabled for Domain Users (value = 1)
        /// </summary>
        protected void TypeFilter_FilterValueChanged(object sender, EventArgs e)
        {
            if (typeFilter.SelectedValue == "1")
            {
                // Both location filters are reset and locked together; choosing any other type
                // re-enables both, even if one was locked by the no-site or no-region choice.
                siteFilter.SetSelectedItemToNoFilterValueItem();
                regionFilter.SetSelectedItemToNoFilterValueItem();
                siteFilter.Enabled = false;
                regionFilter.Enabled = false;
            }
            else
            {
                siteFilter.Enabled = true;
                regionFilter.Enabled = true;
            }
        }
		
		#endregion
		
		#region Apply Button
		/// <summary>
        /// Updates permissions for the selected users.
        /// </summary>
        protected void ApplyButton_Click(object sender, EventArgs e)
        {
            // The selection is copied up front so the audit loop in finally works on the rows
            // selected at click time, whatever the update or ChangeMode do afterwards.
            List<CMSGridRowData> selectedRows = new List<CMSGridRowData>(ContentGrid.SelectedRows);
            bool successfulChange = false;
            // Validate DataEntry Control before doing anything else
            if (Page.IsValid)
            {
                try
                {
                    // The settings object is disposed as soon as the update returns or throws.
                    using (RequestSettings settings = new RequestSettings())
                    {
                        // Save the new permissions for the selected users.
                        settings.GetCloudBaseCollectionPermissionsDomain().UpdateUserPermissionsForCollection(this.CollectionId,
                                                        (eCloudBaseCollectionUserPermission)PermissionsDEC.SelectedPermission,
                                                        ContentGrid.GetSelectedIDs(),
                                                        ContentGrid.GetSelectedRowVersions());
                    }
                    // Set only after the update returns without throwing, so every audit entry
                    // records failure when any exception occurs.
                    successfulChange = true;
                    ChangeMode(ContentControl.ContentState.Empty);
                }
                catch (ConcurrencyException ex) // Alert that there has been a concurrency error
                {
                    WebCommon.ShowAlertDialog(ex);
                    // After a concurrency error the form is reset to Empty as on success; the
                    // other errors leave the form as it is.
                    ChangeMode(ContentControl.ContentState.Empty);
                }
                catch (RowDoesNotExistException ex) // Alert that the rows to update do not exist
                {
                    WebCommon.ShowAlertDialog(ex.Message, true, "gridSDNE", true);
                }
                catch (VelrarixException ex)
                {
                    WebCommon.ShowAlertDialog(ex.Message, true);
                }
                finally
                {
                    // Runs on success, on the caught errors and on any other exception, writing
                    // one audit entry per copied row, as a user template or a user by its
                    // IsTemplate value, against this collection.
                    for (int i = 0; i < selectedRows.Count; i++)
                    {
                        // Log attempt to change the permissions, success or fail.
                        // Create the appropriate audit.
                        AuditLogHelper.AuditPermissionChange(
                                                             successfulChange,
                                                             Convert.ToBoolean(selectedRows[i].GetValue(IsTemplate_ArgKey)) ?
                                                                CMSRecordType.UserTemplate :
                                                                CMSRecordType.User,
                                                             selectedRows[i].RecordIDAsInt,

                                                             CMSRecordType.CloudBaseCollection,
                                                             this.CollectionId,

                                                             WebCommon.GetAuditLogIPAddress(),
                                                             WebCommon.GetAuditLogAccount(),

                                                             AuditLog.iCMSManager);
                    }
                }
            }
        }
		#endregion

    }
}
