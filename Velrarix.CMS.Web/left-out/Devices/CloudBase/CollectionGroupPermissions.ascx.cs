/*
 * Lets a user grant or remove the ReadUpdateDelete permission for each group row of a Telerik
 * grid, for the collection picked in the navigation combo box. The grid's SQL source is filtered
 * by that collection, and each row's label shows whether the group already holds that permission.
 * The Apply button turns each row's checkbox into an apply or a delete. It then commits or rejects
 * all pending changes through the shared persistence manager and rebinds the grid.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlTypes;
using System.Security.Principal;
using Velrarix.CMS;
using Velrarix.CMS.Collections.Generic;
using Velrarix.CMS.Web.UI.Collections.Generic;
using Velrarix.CMS.Configuration;
using Velrarix.CMS.Data;
using Velrarix.CMS.Web.Common;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.Devices.CloudBase;
using Velrarix.CMS.Web.Security;
using Telerik.Web.UI;

namespace Velrarix.CMS.Web.Devices.CloudBase
{
    public partial class CollectionGroupPermissions : CloudBaseControl
    {
        # region "Event Handlers"
        protected void GroupPermissionsGrid_SqlDS_Selecting(object sender, SqlDataSourceSelectingEventArgs e)
        {
            // An empty combo value is sent as "0", so the query always gets a collection ID.
            e.Command.Parameters["@CollectionId"].Value = (string.IsNullOrEmpty(CollectionsNavBar_RadComboBox.SelectedValue)) ? "0" : CollectionsNavBar_RadComboBox.SelectedValue;
            e.Command.Parameters["@DenyPermission"].Value = "0";
        }

        protected void GroupPermissionsGrid_ItemDataBound(object sender, GridItemEventArgs e)
        {
            GridDataItem dataItem;
            Literal itemPermissionLabel;

            // Only data rows carry the permission label; header, footer and other grid items are
            // skipped.
            if (e.Item is GridDataItem)
            {
                dataItem = (GridDataItem)e.Item;
                itemPermissionLabel = (Literal)dataItem.FindControl("itemPermissionLabel");
                if (CollectionsNavBar_RadComboBox.SelectedValue == "0")
                {
                    itemPermissionLabel.Text = AppState.GetCachedStringResource("CollectionGroupPermissions.ascx", "NoCollectionSelectedText");
                }
                else
                {
                    // A row counts as permitted only when its Permission key equals
                    // ReadUpdateDelete exactly; any other stored value shows No.
                    Boolean hasPermission = (Convert.ToInt32(dataItem.GetDataKeyValue("Permission")) == Convert.ToInt32(Velrarix.CMS.CloudBase.Collection.PermissionValue.ReadUpdateDelete));
                    itemPermissionLabel.Text = (hasPermission) ? AppState.GetCachedStringResource("CollectionGroupPermissions.ascx", "YesText") :
                        AppState.GetCachedStringResource("CollectionGroupPermissions.ascx", "NoText");
                }
            }
        }

        protected void ApplyButton_Click(object sender, EventArgs e)
        {
            Boolean canSaveAll = true;

            try
            {
                foreach (GridDataItem item in GroupPermissionsGrid.MasterTableView.Items)
                {
                    CheckBox permissionCheckBox = (CheckBox)item.FindControl("permissionCheckBox");
                    Velrarix.CMS.Security.GroupCloudBaseCollectionPermission permission = null;

                    // The object is built from the row's ID key, and the same key is later
                    // assigned as GroupID.
                    permission = new Velrarix.CMS.Security.GroupCloudBaseCollectionPermission(Convert.ToInt64(GroupPermissionsGrid.MasterTableView.DataKeyValues[item.ItemIndex]["ID"]));
                    if (permissionCheckBox.Checked)
                    {
                        // Because canSaveAll starts true, this OR keeps it true while it is true;
                        // if an earlier row made it false, this resets it to whether this
                        // permission is dirty or new.
                        canSaveAll = (canSaveAll || (permission.IsDirty || permission.IsNew));
                        permission.GroupID = Convert.ToInt64(GroupPermissionsGrid.MasterTableView.DataKeyValues[item.ItemIndex]["ID"]);
                        permission.CloudBaseCollectionID = Convert.ToInt64(CollectionsNavBar_RadComboBox.SelectedValue);
                        permission.Permission = Convert.ToInt32(Velrarix.CMS.CloudBase.Collection.PermissionValue.ReadUpdateDelete);
                        canSaveAll = (canSaveAll && permission.IsValid);

                        permission.ApplyChanges();
                    }
                    else
                    {
                        canSaveAll = (canSaveAll || (permission.IsDirty || permission.IsNew));
                        // An unchecked row deletes the permission record for this key.
                        permission.Delete();
                    }
                }

                // Changes from every row are committed or discarded as one batch, decided by the
                // final value of canSaveAll.
                if (canSaveAll) CMSContext.CMSPersistenceManager.SaveChanges(); 
                else CMSContext.CMSPersistenceManager.RejectChanges();

                // Selections are cleared before Rebind so that old row indexes do not carry over
                // to the refreshed data.
                GroupPermissionsGrid.SelectedIndexes.Clear();
                GroupPermissionsGrid.SelectedKeyIndexes.Clear();
                GroupPermissionsGrid.Rebind();
            }
            catch
            {
                // Any exception discards the pending changes from earlier rows before rethrowing,
                // so no partial batch stays queued in the persistence manager.
                CMSContext.CMSPersistenceManager.RejectChanges();
                throw;
            }
        }
        # endregion

    }
}
