/*
 * Lists users with their membership in the current key page policy, narrowed by group, domain,
 * site and region filters, and lets the operator assign or clear that policy for the selected
 * rows. On each selection change GetMembership checks whether all selected rows share one IsMember
 * value; that value enables either the Assign or the Clear button, whose client scripts are
 * rebuilt to open a pop-up window carrying the policy ID and the selection in the query string.
 * Before the grid query runs, the Selecting handler builds a WHERE clause from the filters and
 * rewrites the IsMember sort; each bound row then gets its icons and links.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Web;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.SessionState;

using Telerik.Web.UI;

using Velrarix.CMS.Business;
using Velrarix.CMS.Business.Audit;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.Web;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.Devices;
using Velrarix.CMS.Web.UserPolicies;
using Velrarix.CMS.Web.Users;

namespace Velrarix.CMS.Web.UserPolicies.KeyPages
{
    public partial class Users : CMS.Web.Controls.ContentControlGrid
    {
        private const string IsAssignedColumn_SortExpressionNatural = "IsMember,PageNumber"; // this needs to be manually handled in order to sort ascending and descending consistently
        /// <summary>
        /// With these constants the Selecting handler turns an ascending request on the IsMember
        /// column into "IsMember DESC,PageNumber DESC" and a descending one into "IsMember
        /// ASC,PageNumber ASC", so both columns always sort in the same direction.
        /// </summary>
        private const string IsAssignedColumn_SortExpressionDesc = "IsMember ASC,PageNumber ASC"; // no matter what, sort this to sort desc
        private const string IsAssignedColumn_SortExpressionAsc = "IsMember DESC,PageNumber DESC"; // no matter what, sort this to sort asc

        #region Control Events

        /// <summary>
        /// Wraps a UserPoliciesContentHelper in a ClusteredContentHelper, and both are given this
        /// page's ViewState.
        /// </summary>
        protected override ContentHelper CreateHelper()
        {
            return new ClusteredContentHelper(this, ViewState, new UserPoliciesContentHelper(this, ViewState), false);
        }

        /// <summary>
        /// Returns the IsMember value shared by every selected row, or -1 as soon as one row
        /// differs from the baseline; an empty list returns the baseline.
        /// </summary>
        protected int GetMembership(List<CMS.Web.Controls.CMSGridRowData> theSelectedRows, int theDefaultValue)
        {
            // always use the row data of the first selected row as the default value
            object rowData = GetRowData(0, "IsMember");
            int defaultValue = theDefaultValue;
            if (rowData != null && !(rowData is DBNull))
            {
                defaultValue = Convert.ToInt32(rowData);
            }

            foreach (CMSGridRowData rowDataItem in theSelectedRows)
            {
                rowData = rowDataItem.GetValue("IsMember");
                // A row whose IsMember is null or DBNull compares as theDefaultValue, not as the
                // baseline. Called with -1, rows 0 and 1 give -1, rows 1 and 1 give 1, and a null
                // row beside a first row of 0 also gives -1.
                int compareValue = theDefaultValue;
                if (rowData != null && !(rowData is DBNull))
                {
                    compareValue = Convert.ToInt32(rowData);
                }

                if (!compareValue.Equals(defaultValue))
                {
                    // rows have different membership, cannot assign/unassign
                    return -1;
                }
            }

            return defaultValue;
        }

        /// <summary>
        /// The IDs and template flags go under AssignKeyPageWindow1's own query-string keys; that
        /// window pairs IsTemplates[i] with UserIds[i] when auditing, so both lists must come from
        /// the same selection in the same order. Returning false from the client click keeps the
        /// button from posting back.
        /// </summary>
        protected void ConfigureAssignButton()
        {
            // launch AssignKeyPageWindow1.aspx
            AssignButton.OnClientClick = string.Format(
                "OpenCMSWindow('{0}?{1}={2}&{3}={4}&{5}={6}&{7}={8}'); return false;",
                "Users/Policies/KeyPages/AssignKeyPageWindow1.aspx",
                AssignKeyPageWindow1.PolicyId_QueryStringKey,
                PolicyID,
                AssignKeyPageWindow1.UserIdsList_QueryStringKey,
                WebCommon.EncodeJsString(Velrarix.CMS.Common.Utils.IntegersToString(ContentGrid.GetSelectedIDs())),
                AssignKeyPageWindow1.IsTemplatesList_QueryStringKey,
                WebCommon.EncodeJsString(Velrarix.CMS.Common.Utils.BooleansToString(ContentGrid.GetSelectedValues(IsTemplate_ArgKey))),
                "parentcontent",
                Velrarix.CMS.Web.ContentUrl.KeyPageUsers.ToString());
        }

        /// <summary>
        /// Uses the same keys as the assign window plus a PageNumbers list taken from each selected
        /// row's PageNumber, so all three lists describe the current selection.
        /// </summary>
        protected void ConfigureClearButton()
        {
            // launch ClearKeyPageAssignmentWindow.aspx
            ClearButton.OnClientClick = string.Format(
                "OpenCMSWindow('{0}?{1}={2}&{3}={4}&{5}={6}&{7}={8}&{9}={10}'); return false;",
                "Controls/TurretLayout/ClearKeyPageAssignmentWindow.aspx",
                AssignKeyPageWindow1.PolicyId_QueryStringKey,
                PolicyID,
                AssignKeyPageWindow1.UserIdsList_QueryStringKey,
                WebCommon.EncodeJsString(Velrarix.CMS.Common.Utils.IntegersToString(ContentGrid.GetSelectedIDs())),
                AssignKeyPageWindow1.IsTemplatesList_QueryStringKey,
                WebCommon.EncodeJsString(Velrarix.CMS.Common.Utils.BooleansToString(ContentGrid.GetSelectedValues(IsTemplate_ArgKey))),
                "PageNumbers",
                WebCommon.EncodeJsString(Velrarix.CMS.Common.Utils.ShortsToString(ContentGrid.GetSelectedValues("PageNumber"))),
                "parentcontent",
                Velrarix.CMS.Web.ContentUrl.KeyPageUsers.ToString());
        }

        #endregion Control Events
        #region ContentGridRowSelection implementation

        protected override void GridRowSelectionChanged()
        {
            if (SelectedGridRowCount > 0)
            {
                // A mixed selection gives -1 and disables both buttons; 0 enables only Assign and
                // 1 enables only Clear.
                int membership = GetMembership(this.ContentGrid.SelectedRows, -1);

                AssignButton.Enabled = (membership == 0);
                ClearButton.Enabled = (membership == 1);

                // The scripts embed the current selection, so they are rebuilt on every selection
                // change rather than once.
                ConfigureAssignButton();
                ConfigureClearButton();
            }
            else
            {
                AssignButton.Enabled = false;
                ClearButton.Enabled = false;
            }
        }

        #endregion ContentGridRowSelection implementation
        #region DataSource Events
        protected void UsersGrid_SqlDS_Selecting(object sender, SqlDataSourceSelectingEventArgs e)
        {
            e.Command.Parameters["@policyId"].Value = PolicyID;

            // Filters are appended in a fixed order, the first active one opening with WHERE and
            // each later one with AND; a group plus a domain give " WHERE usr.[ID] IN (...
            // @groupFilterId) AND usr.[ID] IN (... @domainFilterId)". Each selected filter value
            // is passed as a command parameter.
            string whereClause = string.Empty;
            if (!groupFilter.IsNoFilterItemSelected)
            {
                whereClause = whereClause +
                    " WHERE usr.[ID] IN (SELECT [UserID] FROM [GroupMembers] WHERE [GroupID] = @groupFilterId)";
                AddCommandParameter(e.Command, "@groupFilterId", groupFilter.SelectedValue);
            }
            if (!domainFilter.IsNoFilterItemSelected)
            {
                whereClause = whereClause +
                    string.Format(" {0} usr.[ID] IN (SELECT [UserID] FROM [DomainUserMembers] WHERE [DomainID] = @domainFilterId)",
                        whereClause == string.Empty ? "WHERE" : "AND");
                AddCommandParameter(e.Command, "@domainFilterId", domainFilter.SelectedValue);
            }
            if (!siteFilter.IsNoFilterItemSelected)
            {
                // The null-values item compares against no ID, so this branch adds no parameter.
                if (siteFilter.IsNullValuesItemSelected)
                {
                    whereClause = whereClause +
                        string.Format(" {0} map.[UserID] IS NULL AND (sb534s.[ID] IS NULL OR sb534s.[SB534N_SystemController] = 0)",
                            whereClause == string.Empty ? "WHERE" : "AND");
                }
                else
                {
                    whereClause = whereClause +
                        string.Format(" {0} (d.[SiteID] = @siteFilterId OR (map.[UserID] IS NULL AND sb534s.[ID] = @siteFilterId AND sb534s.[SB534N_SystemController] = 1))",
                            whereClause == string.Empty ? "WHERE" : "AND");
                    AddCommandParameter(e.Command, "@siteFilterId", siteFilter.SelectedValue);
                }
            }
            if (!regionFilter.IsNoFilterItemSelected)
            {
                if (regionFilter.IsNullValuesItemSelected)
                {
                    whereClause = whereClause +
                        string.Format(" {0} map.[UserID] IS NULL AND (sb534r.[ID] IS NULL OR sb534r.[SB534N_SystemController] = 0)",
                            whereClause == string.Empty ? "WHERE" : "AND");
                }
                else
                {
                    whereClause = whereClause +
                        string.Format(" {0} (d.[RegionID] = @regionFilterId OR (map.[UserID] IS NULL AND sb534r.[ID] = @regionFilterId AND sb534r.[SB534N_SystemController] = 1))",
                            whereClause == string.Empty ? "WHERE" : "AND");
                    AddCommandParameter(e.Command, "@regionFilterId", regionFilter.SelectedValue);
                }
            }

            // The command text is a format string: {0} receives the assembled clause, which may be
            // empty, and {1} the SB534NIntercom resource string.
            e.Command.CommandText = string.Format(e.Command.CommandText, whereClause, Resources.iManager.SB534NIntercom);

            // change sorting from natural to the one we want
            if (e.Arguments.SortExpression.StartsWith(IsAssignedColumn_SortExpressionNatural) &&
                e.Arguments.SortExpression.EndsWith("ASC"))
            {
                // Reached only for expressions that start with the natural pair and end in ASC,
                // such as "IsMember,PageNumber ASC"; sort expressions for other columns pass
                // through unchanged.
                e.Arguments.SortExpression = IsAssignedColumn_SortExpressionAsc;
            }
            else if (e.Arguments.SortExpression.StartsWith(IsAssignedColumn_SortExpressionNatural) &&
                e.Arguments.SortExpression.EndsWith("DESC"))
            {
                e.Arguments.SortExpression = IsAssignedColumn_SortExpressionDesc;
            }
        }

        /// <summary>
        /// CreateParameter returns a parameter of the command's own provider type, so this works
        /// for whatever DbCommand the data source supplies.
        /// </summary>
        private static void AddCommandParameter(DbCommand theCommand, string theName, object theValue)
        {
            DbParameter parameter = theCommand.CreateParameter();
            parameter.ParameterName = theName;
            parameter.Value = theValue;
            theCommand.Parameters.Add(parameter);
        }
        #endregion DataSource Events
        #region Grid Events

        protected void UsersGrid_ItemDataBound(object sender, GridItemEventArgs e)
        {
            // Only data rows are configured; other grid items are skipped.
            if (e.Item is GridDataItem)
            {
                DataRowView view = e.Item.DataItem as DataRowView;
                if (null != view)
                {
                    bool isTemplate = Convert.ToBoolean(view[IsTemplate_ArgKey]);
                    int userId = Int32.Parse(view["ID"].ToString());

                    System.Web.UI.WebControls.Image userIconImage = (System.Web.UI.WebControls.Image)e.Item.FindControl("userIcon");
                    if (userIconImage != null)
                    {
                        CMSGrid.ConfigureRowIconImage(userIconImage, UsersContentHelper.UserGridIconImgUrl(isTemplate));
                    }

                    CMSGridLink userLink = (CMSGridLink)e.Item.FindControl("userLink");
                    if (userLink != null)
                    {
                        userLink.ConfigureAsGotoUser(userId, isTemplate);
                    }

                    // DeviceType is read only when DeviceID is present, so a row without a device
                    // gets no device icon or device link.
                    int? deviceId = view["DeviceID"] is DBNull ? null : (int?)int.Parse(view["DeviceID"].ToString());
                    DeviceType? deviceType = deviceId == null ? null : (DeviceType?)(DeviceType)view["DeviceType"];
                    System.Web.UI.WebControls.Image deviceIconImage = (System.Web.UI.WebControls.Image)e.Item.FindControl("deviceIcon");
                    if (deviceIconImage != null && deviceId != null && deviceType != null)
                    {
                        CMSGrid.ConfigureRowIconImage(deviceIconImage, DevicesContentHelperBase.GetDeviceGridIconByType((DeviceType)deviceType));
                        CMSGridLink deviceLink = (CMSGridLink)e.Item.FindControl("deviceLink");
                        if (deviceLink != null && !(view["DeviceID"] is DBNull))
                        {
                            // SiteID may be DBNull here, so it goes through
                            // GetNullableIdFromRowData instead of a direct conversion.
                            deviceLink.ConfigureAsGotoDevice(Convert.ToInt32(view["DeviceID"]), (DeviceType)deviceType, CMSGrid.GetNullableIdFromRowData(view["SiteID"]));
                        }
                    }

                    CMSGridLink siteLink = (CMSGridLink)e.Item.FindControl("siteLink");
                    if (siteLink != null && !(view["SiteID"] is DBNull))
                    {
                        siteLink.ConfigureAsGotoSite(Convert.ToInt32(view["SiteID"]));
                    }

                    CMSGridLink regionLink = (CMSGridLink)e.Item.FindControl("regionLink");
                    if (regionLink != null && !(view["RegionID"] is DBNull))
                    {
                        regionLink.ConfigureAsGotoRegion(Convert.ToInt32(view["RegionID"]));
                    }

                    CMSGridLink urlUserTurretLayout = (CMSGridLink)e.Item.FindControl("urlUserTurretLayout");
                    // A DBNull PageNumber leaves this link untouched; otherwise its text becomes,
                    // for example, "(Page 3)" and it is configured with that page number.
                    if (urlUserTurretLayout != null && !(view["PageNumber"] is DBNull))
                    {                        
                        Int16 pageNumber = Convert.ToInt16(view["PageNumber"]);
                        urlUserTurretLayout.Text = String.Format("(Page {0})", view["PageNumber"]);
                        urlUserTurretLayout.ConfigureAsGotoUserTurretLayout(userId, pageNumber, isTemplate);
                    }
                }
            }
        }
        #endregion Grid Events

        #region Filter Events

        protected void SiteFilter_FilterValueChanged(Object sender, EventArgs e)
        {
            // Picking the site filter's null-values item resets the region filter to its no-filter
            // item and disables it; any other choice only re-enables it and does not restore the
            // earlier region choice.
            if (siteFilter.IsNullValuesItemSelected)
            {
                this.regionFilter.SetSelectedItemToNoFilterValueItem();
                this.regionFilter.Enabled = false;
            }
            else
            {
                this.regionFilter.Enabled = true;
            }
        }

        protected void RegionFilter_FilterValueChanged(Object sender, EventArgs e)
        {
            // Mirrors SiteFilter_FilterValueChanged, so through these handlers the site and region
            // filters never hold their null-values items at the same time.
            if (regionFilter.IsNullValuesItemSelected)
            {
                this.siteFilter.SetSelectedItemToNoFilterValueItem();
                this.siteFilter.Enabled = false;
            }
            else
            {
                this.siteFilter.Enabled = true;
            }
        }

        protected void TypeFilter_FilterValueChanged(Object sender, EventArgs e)
        {
            // A type value of "1" clears and disables both location filters; any other value
            // re-enables both, even one that the other filter's null-values item had disabled.
            if (typeFilter.SelectedValue == "1")
            {
                this.siteFilter.SetSelectedItemToNoFilterValueItem();
                this.regionFilter.SetSelectedItemToNoFilterValueItem();
                this.siteFilter.Enabled = false;
                this.regionFilter.Enabled = false;
            }
            else
            {
                this.siteFilter.Enabled = true;
                this.regionFilter.Enabled = true;
            }
        }
        #endregion Filter Events
        #region Properties

        public override string HelpUrl
        {
            get { return Resources.Help.HelpUrlKeyPageUsers; }
        }

        public override NavigationBarControl ContentNavBar
        {
            get { return UsersNavBar.NavigationBar; }
        }

        public override FilterBarControl ContentFilterBar
        {
            get { return UsersFilterBar; }
        }

        public override RadSplitter ContentSplitter
        {
            get { return UsersSplitter; }
        }

        public override string TitleBarText
        {
            get { return Resources.TitleBar.UsersText; }
        }

        public override ToolbarControl ContentToolbar
        {
            get { return UsersToolbar; }
        }

        public override RadPane ContentGridPane
        {
            get { return UsersGridPane; }
        }

        public override CMSGrid ContentGrid
        {
            get { return UsersGrid; }
        }

        /// <summary>
        /// DomainContentHelper is cast with as, so if it is not a UserPoliciesContentHelper the
        /// result is null and reading PolicyID throws a NullReferenceException.
        /// </summary>
        private int PolicyID
        {
            get { return (DomainContentHelper as UserPoliciesContentHelper).PolicyID; }
        }
        #endregion Properties
    }
}
