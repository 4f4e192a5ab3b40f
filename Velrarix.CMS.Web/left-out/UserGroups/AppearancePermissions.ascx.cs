/*
 * Code-behind for a user-group section that lists appearance permissions in a grid. The data
 * source's select command is bound to the current group, and detail rows get a readable
 * appearance-type label built from their numeric type key.
 */
using System;
using Velrarix.CMS.Web.UserGroups;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.Controls.Filters;
using Telerik.Web.UI;
using Velrarix.CMS.Web.Groups;

namespace Velrarix.CMS.Web.UserGroups
{
    public partial class AppearancePermissions : BaseUserGroupsSection
    {
        //------------------------------------------------------------------------------------------------------------------------
        protected void AppPermissionsGrid_ItemDataBound(object sender, GridItemEventArgs e)
        {
            GridDataItem dataItem = e.Item as GridDataItem;
            // The cast yields null for header, footer and other non-data items, so only data rows
            // of the "Detail" table are relabelled.
            if (dataItem != null && dataItem.OwnerTableView.Name == "Detail")
            {
                // Replaces the cell text with a resource string chosen by the row's integer "Type"
                // data key.
                dataItem["AppearanceType"].Text = AppearancePermissionHelper.GetResourceValueForAppearanceType(dataItem.GetDataKeyIntValue("Type"));
            }
        }

        //------------------------------------------------------------------------------------------------------------------------
        protected void AppPermissionsGrid_SqlDS_Selecting(object sender, System.Web.UI.WebControls.SqlDataSourceSelectingEventArgs e)
        {
            // When GroupId is zero or negative, @GroupId keeps the value the data source declared.
            if (GroupId > 0)
                e.Command.Parameters["@GroupId"].Value = GroupId;
        }
    }
}
