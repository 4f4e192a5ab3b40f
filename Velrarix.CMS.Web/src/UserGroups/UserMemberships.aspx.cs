/*
 * Lists users against one user group and adds the selected users to it or removes them from it.
 * The group ID comes from the wrapped UserGroupsContentHelper. Filters for another group, domain,
 * site, region and user type shape the grid query: the Selecting handler turns the active ones
 * into a parameterised WHERE clause and formats it into the data source's command text.
 * GetMembership decides from the selection which of Add and Remove is enabled. Each button calls
 * the user-group business object and then writes one audit entry per selected user, whether or not
 * the call succeeded.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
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
using Velrarix.CMS.Web.Sql;
using Velrarix.CMS.Web.Devices;
using Velrarix.CMS.Web.Sites;
using Velrarix.CMS.Web.Regions;
using Velrarix.CMS.Web.Users;

using Telerik.Web.UI;
using AuditLog = Velrarix.CMS.Business.Audit.AuditLog;

namespace Velrarix.CMS.Web.UserGroups
{
    public partial class UserMemberships : ContentControlGrid
    {
        /// <summary>
        /// ViewState key for the clause that keeps the current group out of the group filter's
        /// choices.
        /// </summary>
        private const string GroupFilter_WhereClause_ViewStateKey = "GroupFilter_WhereClause";

        public override string HelpUrl
        {
            get
            {
                return Resources.Help.HelpUrlUserGroupMemberUsers;
            }
        }

        public override NavigationBarControl ContentNavBar
        {
            get
            {
                return UserGroupsNavBar.NavigationBar;
            }
        }

        public override FilterBarControl ContentFilterBar
        {
            get
            {
                return MembershipsFilterBar;
            }
        }

        public override RadSplitter ContentSplitter
        {
            get
            {
                return UserMembershipsSplitter;
            }

        }

        public override string TitleBarText
        {
            get
            {
                return Resources.TitleBar.UserGroupUserMembershipsText;
            }
        }

        public override ToolbarControl ContentToolbar
        {
            get
            {
                return UserMembershipsToolbar;
            }
        }

        public override RadPane ContentGridPane
        {
            get
            {
                return UserMembershipsGridPane;
            }
        }

        public override CMSGrid ContentGrid
        {
            get
            {
                return UserMembershipsGrid;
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

        // Used to reset the group filter after memberships are added/removed
        public string GroupFilterWhereClause
        {
            // Null until Initialise stores a clause; after that, every postback returns the stored
            // string.
            get
            {
                if (ViewState[GroupFilter_WhereClause_ViewStateKey] == null)
                {
                    return null;
                }

                return ViewState[GroupFilter_WhereClause_ViewStateKey].ToString();
            }
            set
            {
                ViewState[GroupFilter_WhereClause_ViewStateKey] = value;
            }
        }

        protected override ContentHelper CreateHelper()
        {
            // The inner UserGroupsContentHelper shares this page's ViewState, where its GroupID is
            // kept.
            return new ClusteredContentHelper(this, ViewState, new UserGroupsContentHelper(this, ViewState), false);
        }

        /// <summary>
        /// Returns the IsMember value shared by all selected rows, or -1 when they differ, counting
        /// a null or DBNull value as theDefaultValue. For example, values 1, 1, 1 give 1, and
        /// values 0, 1 give -1. A DBNull row with default -1 counts as -1 and so differs from any 0
        /// or 1 row.
        /// </summary>
        protected int GetMembership(List<CMSGridRowData> theSelectedRows, int theDefaultValue)
        {
            // The reference value is read through GetRowData at index 0, and every row in
            // theSelectedRows is then compared with it.
            var firstMembership = GetRowData(0, "IsMember");
            int commonMembership = theDefaultValue;
            if (firstMembership != null && !(firstMembership is System.DBNull))
            {
                commonMembership = Convert.ToInt32(firstMembership);
            }

            foreach (var row in theSelectedRows)
            {
                var rowMembership = row.GetValue("IsMember");
                int rowPermission = theDefaultValue;
                if (rowMembership != null && !(rowMembership is System.DBNull))
                {
                    rowPermission = Convert.ToInt32(rowMembership);
                }

                // Convert.ToInt32 maps a boolean true to 1 and false to 0, so boolean and integer
                // IsMember values compare alike.
                if (!rowPermission.Equals(commonMembership))
                {
                    return -1;
                }
            }
            return commonMembership;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Loaded to display the non group filter options.
            if (GroupFilterWhereClause != null)
            {
                // Nothing is added until Initialise has saved a clause; from then on, each load
                // adds the saved clause again and rebinds the filter's list.
                groupFilter.FilterSelectCommandWhereClauses.Add(GroupFilterWhereClause);
                groupFilter.DataBind();
            }

        }

        /// <summary>
        /// GroupID is read only after base.Initialise has run. For group 7, for example, the saved
        /// clause is "[ID] &lt;&gt; 7", which keeps group 7 out of the group filter's list.
        /// </summary>
        public override void Initialise(NavigationCommand theNavCmd)
        {
            base.Initialise(theNavCmd);

            // Loaded to get the non group filter options. The user group filter in this page only
            // shows the non group filter options.
            GroupFilterWhereClause = string.Format("[ID] <> {0}", GroupID);
            groupFilter.FilterSelectCommandWhereClauses.Add(GroupFilterWhereClause);
        }

        protected override void GridRowSelectionChanged()
        {
            if (SelectedGridRowCount > 0)
            {
                // With the default of -1, a row with no IsMember value never matches 0 or 1, so
                // that row alone disables both buttons.
                int commonMembership = GetMembership(ContentGrid.SelectedRows, -1);
                // Add is enabled only when every selected user is a non-member (0), and Remove
                // only when every one is a member (1); a mixed selection enables neither.
                AddMembershipButton.Enabled = (commonMembership == 0);
                RemoveMembershipButton.Enabled = (commonMembership == 1);
            }
            else
            {
                AddMembershipButton.Enabled = false;
                RemoveMembershipButton.Enabled = false;
            }
            // The confirmation text is the local resource "ConfRemoveUserMsg" formatted with the
            // selection count, for example 3 for three selected users.
            if (RemoveMembershipButton.Enabled == true)
            {
                // need to manually re-add the Remove button handler since Remove won't post back again and the onclick even won't trigger
                RemoveMembershipButton.AddGeneralConfirmation(string.Format(GetLocalResourceObject("ConfRemoveUserMsg").ToString(), SelectedGridRowCount), Resources.iManager.ConfirmUpdateTitle, true);
            }
        }

        /// <summary>
        /// Creates the parameter through the command itself, so it has the provider's parameter
        /// type. A null value is mapped to DBNull.Value, which ADO.NET sends as SQL NULL instead of
        /// treating the parameter as unset.
        /// </summary>
        private static void AddFilterParameter(System.Data.Common.DbCommand theCommand, string theName, object theValue)
        {
            var parameter = theCommand.CreateParameter();
            parameter.ParameterName = theName;
            parameter.Value = theValue ?? DBNull.Value;
            theCommand.Parameters.Add(parameter);
        }

        /// <summary>
        /// Builds the WHERE text from the active filters. Each filter's value goes in as a
        /// parameter, and only fixed clause text is appended. The first active filter opens the
        /// text with WHERE and each later one with AND.
        /// </summary>
        protected void UserMembershipsGrid_SqlDS_Selecting(object sender, System.Web.UI.WebControls.SqlDataSourceSelectingEventArgs e)
        {
            e.Command.Parameters["@groupId"].Value = GroupID;
            string whereClause = string.Empty;

            if (!groupFilter.IsNoFilterItemSelected)
            {
                // For example, with the group and domain filters active the text becomes " WHERE
                // usr.[ID] IN (...@filterGroupId) AND usr.[ID] IN (...@filterDomainId)"; with no
                // filter active it stays empty.
                whereClause += string.Format(" {0} usr.[ID] IN (SELECT [UserID] FROM [GroupMembers] WHERE [GroupID] = @filterGroupId)", whereClause == string.Empty ? "WHERE" : "AND");
                AddFilterParameter(e.Command, "@filterGroupId", groupFilter.SelectedValue);
            }

            if (!domainFilter.IsNoFilterItemSelected)
            {
                whereClause += string.Format(" {0} usr.[ID] IN (SELECT [UserID] FROM [DomainUserMembers] WHERE [DomainID] = @filterDomainId)", whereClause == string.Empty ? "WHERE" : "AND");
                AddFilterParameter(e.Command, "@filterDomainId", domainFilter.SelectedValue);
            }

            if (!siteFilter.IsNoFilterItemSelected)
            {
                // The null-values choice adds no parameter: it keeps rows with no map row whose
                // sb534s row is missing or has SB534N_SystemController 0.
                if (siteFilter.IsNullValuesItemSelected)
                {
                    whereClause += string.Format(" {0} map.[UserID] IS NULL AND (sb534s.[ID] IS NULL OR sb534s.[SB534N_SystemController] = 0)", whereClause == string.Empty ? "WHERE" : "AND");
                }
                else
                {
                    // A chosen site matches on d.[SiteID]. For rows with no map row, it matches an
                    // sb534s row with that ID and SB534N_SystemController 1.
                    whereClause += string.Format(" {0} (d.[SiteID] = @filterSiteId OR (map.[UserID] IS NULL AND sb534s.[ID] = @filterSiteId AND sb534s.[SB534N_SystemController] = 1))", whereClause == string.Empty ? "WHERE" : "AND");
                    AddFilterParameter(e.Command, "@filterSiteId", siteFilter.SelectedValue);
                }
            }

            if (!regionFilter.IsNoFilterItemSelected)
            {
                // Region filtering mirrors the site clauses, using sb534r and d.[RegionID] with
                // @filterRegionId.
                if (regionFilter.IsNullValuesItemSelected)
                {
                    whereClause += string.Format(" {0} map.[UserID] IS NULL AND (sb534r.[ID] IS NULL OR sb534r.[SB534N_SystemController] = 0)", whereClause == string.Empty ? "WHERE" : "AND");
                }
                else
                {
                    whereClause += string.Format(" {0} (d.[RegionID] = @filterRegionId OR (map.[UserID] IS NULL AND sb534r.[ID] = @filterRegionId AND sb534r.[SB534N_SystemController] = 1))", whereClause == string.Empty ? "WHERE" : "AND");
                    AddFilterParameter(e.Command, "@filterRegionId", regionFilter.SelectedValue);
                }
            }

            // The command text is used as a format string: {0} receives the WHERE text, possibly
            // empty, and {1} receives the resource SB534NIntercom. Any other unescaped brace in it
            // makes string.Format throw FormatException.
            e.Command.CommandText = string.Format(e.Command.CommandText, whereClause, Resources.iManager.SB534NIntercom);
        }

        protected void UserMembershipsGrid_ItemDataBound(Object sender, GridItemEventArgs e)
        {
            if (e.Item is GridDataItem)
            {
                System.Data.DataRowView row = e.Item.DataItem as System.Data.DataRowView;
                if (row != null)
                {
                    // The template flag picks both the row icon and the kind of user link.
                    bool isTemplateUser = Convert.ToBoolean(row[IsTemplate_ArgKey]);

                    //user icon
                    int userId = int.Parse(row["ID"].ToString());
                    Image img = (Image)e.Item.FindControl("icon");
                    if (img != null)
                    {
                        CMSGrid.ConfigureRowIconImage(img, Velrarix.CMS.Web.Users.UsersContentHelper.UserGridIconImgUrl(isTemplateUser));
                    }

                    // user link
                    CMSGridLink lnk = (CMSGridLink)e.Item.FindControl("userLink");
                    if (lnk != null)
                    {
                        lnk.ConfigureAsGotoUser(userId, isTemplateUser);
                    }

                    CMSGridLink siteLink = (CMSGridLink)e.Item.FindControl("siteLink");
                    // Site and region links are set up only when the row has an ID; a DBNull cell
                    // leaves the link as the template made it.
                    if (siteLink != null && !(row["SiteID"] is System.DBNull))
                    {
                        siteLink.ConfigureAsGotoSite(Convert.ToInt32(row["SiteID"]));
                    }

                    CMSGridLink regionLink = (CMSGridLink)e.Item.FindControl("regionLink");
                    if (regionLink != null && !(row["RegionID"] is System.DBNull))
                    {
                        regionLink.ConfigureAsGotoRegion(Convert.ToInt32(row["RegionID"]));
                    }

                    CMSGridLink deviceLink = (CMSGridLink)e.Item.FindControl("deviceLink");
                    Image deviceIcon = (Image)e.Item.FindControl("deviceIcon");
                    // The device part needs both controls and a non-null DeviceID; otherwise the
                    // icon and link are left as they are.
                    if (deviceLink != null && deviceIcon != null && !(row["DeviceID"] is System.DBNull))
                    {
                        // This is an unboxing cast, so the DeviceType cell must hold the enum's
                        // underlying integer type; any other numeric type throws
                        // InvalidCastException.
                        DeviceType deviceType = (DeviceType)row["DeviceType"];

                        // device icon
                        CMSGrid.ConfigureRowIconImage(deviceIcon, DevicesContentHelperBase.GetDeviceGridIconByType(deviceType));
                        // The tooltip is the type's display string with its "i" tags removed by
                        // RemoveTag.
                        deviceIcon.ToolTip = Common.Utils.RemoveTag(deviceType.GetString(), "i");

                        deviceLink.ConfigureAsGotoDevice(Convert.ToInt32(row["DeviceID"]), deviceType, CMSGrid.GetNullableIdFromRowData(row["SiteID"]));
                    }
                }
            }
        }

        protected void SiteFilter_FilterValueChanged(object sender, EventArgs e)
        {
            // Choosing the site filter's null-values item clears and disables the region filter,
            // and any other site choice enables it again. The region handler does the reverse, so
            // these handlers never leave both filters on their null-values item.
            if (siteFilter.IsNullValuesItemSelected)
            {
                regionFilter.SetSelectedItemToNoFilterValueItem();
                regionFilter.Enabled = false;
            }
            else
            {
                regionFilter.Enabled = true;
            }
        }

        protected void RegionFilter_FilterValueChanged(object sender, EventArgs e)
        {
            if (regionFilter.IsNullValuesItemSelected)
            {
                siteFilter.SetSelectedItemToNoFilterValueItem();
                siteFilter.Enabled = false;
            }
            else
            {
                siteFilter.Enabled = true;
            }
        }

        protected void TypeFilter_FilterValueChanged(object sender, EventArgs e)
        {
            // Type value "1" clears and disables both the site and region filters. Any other value
            // enables both again without restoring their earlier selections.
            if (typeFilter.SelectedValue == "1")
            {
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

        protected void AddMembershipButton_Click(object sender, EventArgs e)
        {
            // Captured before the try so the finally block audits exactly these IDs.
            var selectedIds = ContentGrid.GetSelectedIDs();

            bool success = false;
            try
            {
                using (RequestSettings rs = new RequestSettings())
                {
                    rs.GetUserGroup().AddMembers(GroupID, selectedIds);
                }
                // success is set only after both AddMembers and ChangeMode have returned, so any
                // exception before that point is audited as a failure.
                ChangeMode(ContentState.Empty);
                success = true;
            }
            catch (RowDoesNotExistException rdneex)
            {
                WebCommon.ShowAlertDialog(rdneex.Message, isCodeBehind: true, key: "gridSDNE", discardAction: true);
            }
            catch (VelrarixException lcex)
            {
                WebCommon.ShowAlertDialog(lcex.Message, isCodeBehind: true);
            }
            finally
            {
                // audit a Membership Added event for each selected row
                foreach (int id in selectedIds)
                {
                    // An exception that no catch above handles still passes through the finally
                    // block, so each selected user gets a MembershipAdded entry with success false
                    // before it propagates.
                    AuditLogHelper.AuditMembershipChange(AuditLog.MembershipAdded, success, CMSRecordType.User, id, CMSRecordType.Group, GroupID, WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), AuditLog.iCMSManager);
                }
            }
        }

        /// <summary>
        /// Follows the same flow as AddMembershipButton_Click, but calls RemoveMembers and audits
        /// MembershipRemoved for each selected user. It has no page-validation check.
        /// </summary>
        protected void RemoveMembershipButton_Click(object sender, EventArgs e)
        {
            var selectedIds = ContentGrid.GetSelectedIDs();

            bool success = false;
            try
            {
                using (RequestSettings rs = new RequestSettings())
                {
                    rs.GetUserGroup().RemoveMembers(GroupID, selectedIds);
                }
                ChangeMode(ContentState.Empty);
                success = true;
            }
            catch (RowDoesNotExistException rdneex)
            {
                WebCommon.ShowAlertDialog(rdneex.Message, isCodeBehind: true, key: "gridSDNE", discardAction: true);
            }
            catch (VelrarixException lcex)
            {
                WebCommon.ShowAlertDialog(lcex.Message, isCodeBehind: true);
            }
            finally
            {
                // audit a Membership Removed event for each selected row
                foreach (int id in selectedIds)
                {
                    AuditLogHelper.AuditMembershipChange(AuditLog.MembershipRemoved, success, CMSRecordType.User, id, CMSRecordType.Group, GroupID, WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), AuditLog.iCMSManager);
                }
            }
        }
    }
}
