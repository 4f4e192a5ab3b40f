/*
 * Lists users with their own or inherited group permission on one PBX appearance, and applies a
 * chosen permission to the selected users. The appearance ID is read from the
 * AppearancesContentHelper that CreateHelper wraps in a ClusteredContentHelper. While selecting,
 * the grid's SQL data source gets the appearance and Deny parameters plus a WHERE fragment built
 * from the group, domain, site and region filters. Each bound row then gets its permission labels,
 * icons and navigation links. Selecting rows loads the permission editor. Once the page validates,
 * ApplyButton_Click saves the permission and writes one audit entry per selected row, whether or
 * not the save succeeded.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.WebControls;

using Telerik.Web.UI;

using Velrarix.CMS.Common;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Business;
using Velrarix.CMS.Business.Audit;
using Velrarix.CMS.Audit;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.Controls.Filters;
using Velrarix.CMS.Web.Devices;
using AuditLog = Velrarix.CMS.Business.Audit.AuditLog;

namespace Velrarix.CMS.Web.Appearances
{
    public partial class UserPermissions : ContentControlPermissions
    {
        #region Constants

        /// <summary>
        /// The natural key is both the unique name of the in-use grid column and the start of its
        /// sort expressions. The other two constants append a direction to it.
        /// </summary>
        private const string kInUseColumn_SortExpressionNatural = "InUseOnTurretKey";
        private const string kInUseColumn_SortExpressionDesc    = kInUseColumn_SortExpressionNatural + " ASC";
        private const string kInUseColumn_SortExpressionAsc     = kInUseColumn_SortExpressionNatural + " DESC";

        #endregion

        #region Overrides (ContentControl)

        public override string HelpUrl
        {
            get { return Resources.Help.HelpUrlPbxAppearanceUserPermissions; }
        }
        public override string TitleBarText
        {
            get { return Resources.TitleBar.UserPermissionsText; }
        }

        public override NavigationBarControl ContentNavBar
        {
            get { return AppearancesNavBar.NavigationBar; }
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

        #region Private / Protected Properties

        private int AppearanceID
        {
            // Both properties cast DomainContentHelper to the AppearancesContentHelper built in
            // CreateHelper and read the appearance being edited.
            get { return (DomainContentHelper as AppearancesContentHelper).AppearanceID; }
        }
        private PBXLineType AppearanceType
        {
            get { return (DomainContentHelper as AppearancesContentHelper).AppearanceType; }
        }

        protected string InUseColumn_SortExpressionNatural
        {
            get { return kInUseColumn_SortExpressionNatural; }
        }
        protected string InUseColumn_SortExpressionDesc
        {
            get { return kInUseColumn_SortExpressionDesc; }
        }
        protected string InUseColumn_SortExpressionAsc
        {
            get { return kInUseColumn_SortExpressionAsc; }
        }

        #endregion

        #region Private / Protected Methods

        protected override ContentHelper CreateHelper()
        {
            // The appearance helper is the inner helper of a clustered helper. AppearanceID and
            // AppearanceType reach it through DomainContentHelper.
            return new ClusteredContentHelper(this, ViewState, new AppearancesContentHelper(this, ViewState), false);
        }

        private static void AddCommandParameter(DbCommand command, string name, object value)
        {
            DbParameter parameter = command.CreateParameter();
            parameter.ParameterName = name;
            // A null value becomes DBNull.Value, so the parameter is sent as SQL NULL. Filter
            // values go in as parameters rather than into the command text.
            parameter.Value = value ?? (object)DBNull.Value;
            command.Parameters.Add(parameter);
        }

        #endregion

        #region Page Event Handlers

        protected override void OnInit(EventArgs e)
        {
            // Before base initialization, the column whose unique name is InUseOnTurretKey gets
            // that key as its sort expression, so the grid must define such a column.
            ContentGrid.Columns.FindByUniqueName(kInUseColumn_SortExpressionNatural).SortExpression = InUseColumn_SortExpressionNatural;
            base.OnInit(e);
        }

        #endregion

        #region Methods

        protected override void GridRowSelectionChanged()
        {
            // Apply is enabled only while rows are selected. With no selection, the permission
            // editor keeps whatever it last showed.
            ApplyButton.Enabled = SelectedGridRowCount > 0;

            if (SelectedGridRowCount > 0)
            {
                // The base GetPermission combines the selected rows, with int.MaxValue as its
                // second argument, into one value that loads the editor.
                int nPermission = GetPermission(ContentGrid.SelectedRows, int.MaxValue);

                PermissionsDEC.Load_PBXAppearancePermissions_DataControls((ePBXAppUserPermission)nPermission, true);
            }
        }

        #endregion

        #region UserPermissionsGrid (CMSGrid) ...

        protected void UserPermissionsGrid_SqlDS_Selecting(object sender, SqlDataSourceSelectingEventArgs e)
        {
            // The command text and these parameters come from the data source markup. The
            // appearance ID and the Deny value are filled in before the filter clauses are
            // appended.
            e.Command.Parameters["@AppearanceId"].Value = AppearanceID;
            e.Command.Parameters["@DenyPermission"].Value = ePBXAppUserPermission.Deny;

            // Each active filter appends one AND clause plus its parameter, and no active filter
            // leaves the fragment empty. Example: group and domain filters give "AND usr.[ID] IN
            // (...@GroupFilterID) AND usr.[ID] IN (...@DomainFilterID)" with both parameters
            // added.
            string strSiteWhereClause = string.Empty;

            if (groupFilter.IsNoFilterItemSelected == false)
            {
                strSiteWhereClause += "AND usr.[ID] IN (SELECT [UserID] FROM [GroupMembers] WHERE [GroupID] = @GroupFilterID)";
                AddCommandParameter(e.Command, "@GroupFilterID", groupFilter.SelectedValue);
            }
            if (domainFilter.IsNoFilterItemSelected == false)
            {
                strSiteWhereClause += " AND usr.[ID] IN (SELECT [UserID] FROM [DomainUserMembers] WHERE [DomainID] = @DomainFilterID)";
                AddCommandParameter(e.Command, "@DomainFilterID", domainFilter.SelectedValue);
            }
            if (siteFilter.IsNoFilterItemSelected == false)
            {
                // The null-values item matches rows with no map.[UserID] whose sb534s row is
                // missing or has SB534N_SystemController 0. A chosen site matches d.[SiteID], or,
                // for rows with no map.[UserID], an sb534s row with that ID and
                // SB534N_SystemController 1.
                if (siteFilter.IsNullValuesItemSelected == true)
                {
                    strSiteWhereClause += " AND map.[UserID] IS NULL AND (sb534s.[ID] IS NULL OR sb534s.[SB534N_SystemController] = 0)";
                }
                else
                {
                    strSiteWhereClause += " AND (d.[SiteID] = @SiteFilterID OR (map.[UserID] IS NULL AND sb534s.[ID] = @SiteFilterID AND sb534s.[SB534N_SystemController] = 1))";
                    AddCommandParameter(e.Command, "@SiteFilterID", siteFilter.SelectedValue);
                }
            }
            if (regionFilter.IsNoFilterItemSelected == false)
            {
                // The region filter follows the same pattern against d.[RegionID] and the sb534r
                // row.
                if (regionFilter.IsNullValuesItemSelected == true)
                {
                    strSiteWhereClause += " AND map.[UserID] IS NULL AND (sb534r.[ID] IS NULL OR sb534r.[SB534N_SystemController] = 0)";
                }
                else
                {
                    strSiteWhereClause += " AND (d.[RegionID] = @RegionFilterID OR (map.[UserID] IS NULL AND sb534r.[ID] = @RegionFilterID AND sb534r.[SB534N_SystemController] = 1))";
                    AddCommandParameter(e.Command, "@RegionFilterID", regionFilter.SelectedValue);
                }
            }
            // The command text must hold {0} for the WHERE fragment and {1} for the intercom
            // resource string. Because string.Format is used, any other literal braces in it must
            // be doubled.
            e.Command.CommandText = string.Format(e.Command.CommandText, 
                                                  strSiteWhereClause,
                                                  Resources.iManager.SB534NIntercom);

            #region Alter the grid ordering for our Denormalized columns to maintain naturally sorted lists in the grid.

            //Alter the grid ordering to our denormalized columns to provide for naturally sorted lists in the grid.
            if (e.Arguments.SortExpression.StartsWith(InUseColumn_SortExpressionNatural) && e.Arguments.SortExpression.EndsWith("ASC"))
            {
                // A sort on the in-use column ending in ASC takes the value of
                // InUseColumn_SortExpressionAsc, and one ending in DESC takes
                // InUseColumn_SortExpressionDesc. All other sort expressions pass through
                // unchanged.
                e.Arguments.SortExpression = InUseColumn_SortExpressionAsc;
            }
            else
            {
                if (e.Arguments.SortExpression.StartsWith(InUseColumn_SortExpressionNatural) && e.Arguments.SortExpression.EndsWith("DESC"))
                {
                    e.Arguments.SortExpression = InUseColumn_SortExpressionDesc;
                }
            }

            #endregion
        }

        protected void UserPermissionsGrid_ItemDataBound(object sender, GridItemEventArgs e)
        {
            // Only data rows backed by a DataRowView are configured; header, footer and other
            // items are skipped.
            if (e.Item is GridDataItem)
            {
                DataRowView rowData = e.Item.DataItem as DataRowView;
                if (rowData != null)
                {
                    bool bIsTemplate = Convert.ToBoolean(rowData[IsTemplate_ArgKey]);
                    int nUserId = int.Parse(rowData["ID"].ToString());

                    #region Apply the user selection icon.

                    Image icon = (Image)e.Item.FindControl("icon");
                    if (icon != null)
                    {
                        CMSGrid.ConfigureRowIconImage(icon, Users.UsersContentHelper.UserGridIconImgUrl(bIsTemplate));
                    }

                    #endregion

                    #region Show the user and group permissions.

                    Literal permissionLabel = e.Item.FindControl("itemPermissionLabel") as Literal;
                    if (permissionLabel != null)
                    {
                        object permission = rowData["Permission"];
                        // A user with no own permission (DBNull) shows the label for int.MaxValue,
                        // and the group label is filled in, defaulting to Deny when the group
                        // permission is also null. A user with its own permission leaves the group
                        // label untouched.
                        if (permission is DBNull)
                        {
                            permission = int.MaxValue;

                            Literal groupPermissionLabel = e.Item.FindControl("itemGroupPermissionLabel") as Literal;
                            if (groupPermissionLabel != null)
                            {
                                object groupPermission = rowData["GroupPermission"];
                                if (groupPermission is DBNull)
                                {
                                    groupPermission = ePBXAppUserPermission.Deny;
                                }
                                groupPermissionLabel.Text = ((ePBXAppUserPermission)Convert.ToInt32(groupPermission)).GetString();
                            }
                        }
                        permissionLabel.Text = ((ePBXAppUserPermission)Convert.ToInt32(permission)).GetString();
                    }

                    #endregion

                    #region Configure the link to manage the user.

                    CMSGridLink userLink = (CMSGridLink)e.Item.FindControl("userLink");
                    if (userLink != null)
                    {
                        userLink.ConfigureAsGotoUser(nUserId, bIsTemplate);
                    }

                    #endregion

                    #region Configure the link to manage the site.

                    if (e.Item.FindControl("siteLink") is CMSGridLink siteLink)
                    {
                        // Site and region links are configured only when the row carries that ID;
                        // otherwise they are left as created.
                        object siteId = rowData["SiteID"];
                        if (!(siteId is DBNull))
                        {
                            siteLink.ConfigureAsGotoSite(Convert.ToInt32(siteId));
                        }
                    }

                    #endregion

                    #region Configure the link to manage the region.

                    if (e.Item.FindControl("regionLink") is CMSGridLink regionLink)
                    {
                        object regionId = rowData["RegionID"];
                        if (!(regionId is DBNull))
                        {
                            regionLink.ConfigureAsGotoRegion(Convert.ToInt32(regionId));
                        }
                    }

                    #endregion

                    #region Configure the link to manage the inuse on turret Unit ID.

                    // The device icon and link are set only when both controls exist and DeviceID
                    // is not null. The row's site ID is passed as a nullable value.
                    if (e.Item.FindControl("deviceLink") is CMSGridLink deviceLink && e.Item.FindControl("deviceIcon") is Image deviceIcon)
                    {
                        object deviceNumber = rowData["DeviceID"];
                        if (!(deviceNumber is DBNull))
                        {
                            DeviceType deviceType = ((DeviceType)rowData["DeviceType"]);

                            CMSGrid.ConfigureRowIconImage(deviceIcon, DevicesContentHelperBase.GetDeviceGridIconByType(deviceType));
                            deviceIcon.ToolTip = Utils.RemoveTag(deviceType.GetString(), "i");

                            deviceLink.ConfigureAsGotoDevice(Convert.ToInt32(deviceNumber), deviceType, CMSGrid.GetNullableIdFromRowData(rowData["SiteID"]));
                        }
                    }

                    #endregion
                }
            }
        }

        #endregion

        #region Filters ...

        protected void SiteFilter_FilterValueChanged(object sender, EventArgs e)
        {
            // Choosing the site filter's null-values item resets the region filter to no filter
            // and disables it; any other site item re-enables it. RegionFilter_FilterValueChanged
            // mirrors this for the site filter.
            if (siteFilter.IsNullValuesItemSelected == true)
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
            if (regionFilter.IsNullValuesItemSelected == true)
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
            // A Subscriber type resets and disables both site and region filters. Any other type
            // re-enables both, even one that the other filter's null-values item had disabled.
            if(typeFilter.SelectedValue == ((int)UserAccountType.Subscriber).ToString())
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

        #endregion

        #region Command Event Handlers

        protected void ApplyButton_Click(object sender, EventArgs e)
        {
            // The selection is copied before saving, so the audit loop in finally covers the rows
            // selected at click time even after ChangeMode.
            List<CMSGridRowData> selectedRows = new List<CMSGridRowData>(ContentGrid.SelectedRows);

            bool bSuccess = false;

            // Nothing is saved or audited when page validation fails.
            if (Page.IsValid == true)
            {
                try
                {
                    using (RequestSettings requestSettings = new RequestSettings())
                    {
                        // All selected users get the editor's permission in one call, with their
                        // IDs and row versions taken from the grid.
                        requestSettings.GetPBXAppPermissionsDomain().UpdateUserPermissionsForPBXAppearance(AppearanceID,
                                                                            (ePBXAppUserPermission)PermissionsDEC.SelectedPermission,
                                                                            ContentGrid.GetSelectedIDs(), ContentGrid.GetSelectedRowVersions());
                    }
                    bSuccess = true;

                    ChangeMode(ContentState.Empty);
                }
                catch (Common.Exceptions.ConcurrencyException ex)
                {
                    // A concurrency error is shown and the form is reset as after a success. A
                    // missing row or any other VelrarixException only shows its message and leaves
                    // the mode unchanged. Other exception types propagate after finally runs.
                    WebCommon.ShowAlertDialog(ex);

                    ChangeMode(ContentState.Empty);
                }
                catch (DataAccess.Exceptions.RowDoesNotExistException ex)
                {
                    WebCommon.ShowAlertDialog(ex.Message, true, "gridSDNE", true);
                }
                catch (Common.Exceptions.VelrarixException ex)
                {
                    WebCommon.ShowAlertDialog(ex.Message, true);
                }
                finally
                {
                    #region Audit Log
                    // Writes one audit entry per selected row, logged as a user or user-template
                    // change according to the row's template flag. bSuccess records whether the
                    // update completed.
                    for (int i = 0; i < selectedRows.Count; i++)
                    {
                        bool IsUserTemplate = Convert.ToBoolean(selectedRows[i].GetValue(IsTemplate_ArgKey));

                        AuditLogHelper.AuditPermissionChange(bSuccess, IsUserTemplate ? CMSRecordType.UserTemplate : CMSRecordType.User, selectedRows[i].RecordIDAsInt, CMSRecordType.PBXAppearance, AppearanceID, WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), AuditLog.iCMSManager);
                    }
                    #endregion
                }
            }
        }

        #endregion
    }
}
