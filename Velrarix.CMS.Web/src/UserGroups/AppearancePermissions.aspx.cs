/*
 * Shows the PBX appearances that relate to one user group in a grid and lets the user set that
 * group's permission on the selected rows. The group ID is held by the UserGroupsContentHelper
 * created in CreateHelper. The GroupID property reads it back for both the grid query and the
 * Apply handler. Selecting rows loads the first row's permission into PermissionsDEC. Apply writes
 * the chosen permission to every selected row in one call, passing each row's version along with
 * its ID, and then logs one audit entry per row.
 */
using System;
using System.Data;
using System.Web.UI.WebControls;

using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Business.Audit;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Audit;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.Web.Controls.Filters;
using Velrarix.CMS.Web.Devices;

using Telerik.Web.UI;
using AuditLog = Velrarix.CMS.Business.Audit.AuditLog;

namespace Velrarix.CMS.Web.UserGroups
{
    public partial class AppearancePermissions : ContentControlPermissions
    {
        #region Properties

        /// <summary>
        /// Each override below gives the shared base class one of this page's own controls or
        /// resource strings, so the base handles layout, toolbar, filter bar and grid while the
        /// concrete controls stay here.
        /// </summary>
        public override string HelpUrl
        {
            get
            {
                return Resources.Help.HelpUrlUserGroupAppPer;
            }
        }

        public override NavigationBarControl ContentNavBar
        {
            get
            {
                return UserGroupsNavBar.NavigationBar;
            }
        }

        public override string TitleBarText
        {
            get
            {
                return Resources.TitleBar.AppearancePermissionsText;
            }
        }

        public override ToolbarControl ContentToolbar
        {
            get
            {
                return AppPermissionsToolbar;
            }
        }

        public override FilterBarControl ContentFilterBar
        {
            get
            {
                return AppPermissionsFilterBar;
            }
        }

        public override RadSplitter ContentSplitter
        {
            get
            {
                return AppPermissionsSplitter;
            }

        }

        public override RadPane ContentGridPane
        {
            get
            {
                return AppPermissionsGridPane;
            }
        }

        public override CMSGrid ContentGrid
        {
            get
            {
                return AppPermissionsGrid;
            }
        }

        public override RadSplitBar ContentSplitBar
        {
            get
            {
                return AppPermissionsSplitBar;
            }
        }

        public override RadPane ContentFormPane
        {
            get
            {
                return AppPermissionsFormPane;
            }
        }

        public override System.Web.UI.WebControls.Panel ContentFormPanel
        {
            get
            {
                return AppPermissionsFormPanel;
            }
        }

        public override Velrarix.CMS.Web.Controls.CMSMultiPage ContentMultiPage
        {
            get
            {
                return AppPermissionsMultiPage;
            }
        }

        public override Velrarix.CMS.Web.Controls.CMSTabStrip ContentTabStrip
        {
            get
            {
                return AppPermissionsTabStrip;
            }
        }

        /// <summary>
        /// The cast relies on DomainContentHelper being a UserGroupsContentHelper; any other helper
        /// type throws InvalidCastException here.
        /// </summary>
        private int GroupID
        {
            get
            {
                var helper = (UserGroupsContentHelper)DomainContentHelper;
                return helper.GroupID;
            }
        }

        #endregion

        protected override ContentHelper CreateHelper()
        {
            // The inner UserGroupsContentHelper gets this page's ViewState, the same bag its
            // GroupID property reads and writes.
            return new ClusteredContentHelper(this, ViewState, new UserGroupsContentHelper(this, ViewState), false);
        }

        protected override void GridRowSelectionChanged()
        {
            // Apply can only be used while at least one row is selected.
            ApplyButton.Enabled = (SelectedGridRowCount > 0);

            // The form is reloaded only when rows are selected; clearing the selection leaves
            // PermissionsDEC showing what it last showed and only disables Apply.
            if (SelectedGridRowCount > 0)
            {
                // display the first selected permission in the form
                int commonPermission = GetPermission(ContentGrid.SelectedRows, 0);
                PermissionsDEC.Load_PBXAppearancePermissions_DataControls((ePBXAppGroupPermission)commonPermission, false);
            }
        }

        protected void AppPermissionsGrid_SqlDS_Selecting(object sender, System.Web.UI.WebControls.SqlDataSourceSelectingEventArgs e)
        {
            // set the group ID argument
            e.Command.Parameters["@GroupId"].Value = GroupID;
            // get the permission on which to filter in the grid
            e.Command.Parameters["@DenyPermission"].Value = ePBXAppGroupPermission.Deny;
        }

        /// <summary>
        /// Runs once per grid item, and the GridDataItem test skips headers, footers and other
        /// non-data items. Each control is looked up by ID and left untouched if the row template
        /// lacks it.
        /// </summary>
        protected void AppPermissionsGrid_ItemDataBound(Object sender, GridItemEventArgs e)
        {
            if (e.Item is GridDataItem)
            {
                // appearance icon
                Image img = (Image)e.Item.FindControl("icon");
                if (img != null)
                {
                    CMSGrid.ConfigureRowIconImage(img, Resources.Grid.PBXAppearanceImgUrl);
                }

                DataRowView row = e.Item.DataItem as System.Data.DataRowView;
                if (row != null)
                {
                    // appearance type
                    Literal appearanceType = e.Item.FindControl("appearanceType") as Literal;
                    if (appearanceType != null)
                    {
                        // The numeric Type column is shown as the display string of the matching
                        // PBXLineType value.
                        appearanceType.Text = ((PBXLineType)Convert.ToInt32(row["Type"])).GetString();
                    }

                    // appearance link
                    CMSGridLink appearanceLink = e.Item.FindControl("appearanceLink") as CMSGridLink;
                    if (appearanceLink != null)
                    {
                        appearanceLink.ConfigureAsGotoAppearance(Convert.ToInt32(row["ID"]));
                    }

                    // pbx gotoLink
                    CMSGridLink pbxGotoLink = e.Item.FindControl("pbxLink") as CMSGridLink;
                    if (pbxGotoLink != null)
                    {
                        // The row's PBXId drives this second link, separate from the appearance
                        // link built from the row's ID.
                        pbxGotoLink.ConfigureAsGotoPBX(Convert.ToInt32(row["PBXId"]));
                    }

                    // appearance permission
                    Literal itemPermission = e.Item.FindControl("itemPermissionLabel") as Literal;
                    if (itemPermission != null)
                    {
                        // DBNull means the group has no explicit entry for this appearance, so it
                        // is shown as Deny.
                        object permission = row["Permission"];
                        if (permission is System.DBNull)
                        {
                            permission = ePBXAppGroupPermission.Deny;
                        }
                        // A DBNull cell takes the same path as a stored value: Deny is converted
                        // to its integer, cast back to ePBXAppGroupPermission, and rendered with
                        // GetString.
                        itemPermission.Text = ((ePBXAppGroupPermission)Convert.ToInt32(permission)).GetString();
                    }
                }
            }
        }

        /// <summary>
        /// Applies the permission picked in PermissionsDEC to every selected appearance for this
        /// group, and does nothing when page validation failed.
        /// </summary>
        protected void ApplyButton_Click(object sender, EventArgs e)
        {
            if (Page.IsValid)
            {
                // Captured before the try so the finally block audits exactly these IDs, whatever
                // happens in the update.
                var selectedIds = ContentGrid.GetSelectedIDs();

                bool success = false;
                try
                {
                    // RequestSettings is disposed as soon as the update returns or throws, before
                    // any alert is shown or the mode changes.
                    using (RequestSettings rs = new RequestSettings())
                    {
                        rs.GetPBXAppPermissionsDomain().UpdatePBXAppearancePermissionsForGroup(GroupID, (ePBXAppGroupPermission)PermissionsDEC.SelectedPermission, selectedIds, ContentGrid.GetSelectedRowVersions());
                    }
                    // success is set only after the update has returned; if the update throws,
                    // every audit entry below records a failure.
                    success = true;
                    ChangeMode(ContentState.Empty);
                }
                catch (ConcurrencyException cex)
                {
                    // A concurrency clash shows the alert and then clears the form, as success
                    // does; the other two handlers leave the mode unchanged.
                    WebCommon.ShowAlertDialog(cex);
                    ChangeMode(ContentState.Empty);
                }
                catch (RowDoesNotExistException rdneex)
                {
                    // A missing row is reported with the alert key "gridSDNE" and discardAction
                    // set, unlike the plain alert used for a VelrarixException.
                    WebCommon.ShowAlertDialog(rdneex.Message, isCodeBehind: true, key: "gridSDNE", discardAction: true);
                }
                catch (VelrarixException lcex)
                {
                    WebCommon.ShowAlertDialog(lcex.Message, isCodeBehind: true);
                }
                finally
                {
                    // audit a Permission Changed event for each selected row
                    foreach (int id in selectedIds)
                    {
                        // The finally block runs on success, on a caught exception and on an
                        // uncaught one before it propagates, so every selected ID is audited. For
                        // example, three IDs and a RowDoesNotExistException give three entries
                        // with success false.
                        AuditLogHelper.AuditPermissionChange(success, CMSRecordType.PBXAppearance, id, CMSRecordType.Group, GroupID, WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), AuditLog.iCMSManager);
                    }
                }
            }
        }
    }
}
