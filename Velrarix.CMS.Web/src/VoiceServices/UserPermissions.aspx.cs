/*
 * Code-behind for a page that lists users and user templates with their permission on one voice
 * service, lets the grid be filtered, and applies a chosen permission to the selected rows. OnInit
 * hooks the SB534N integration check into the Apply button and the permissions control, and sets
 * the In Use column's sort expression. After that, the data source's Selecting handler adds the
 * filter SQL and fixes the sort, and ItemDataBound fills each row's labels, icons and links. A
 * selection change loads the permission editor, and Apply_Click writes the new permission and then
 * audits each selected row. Every step uses the VoiceServiceID read from the content helper.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Web.UI.WebControls;

using Telerik.Web.UI;

using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.Business;
using Velrarix.CMS.Business.Audit;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.Audit;
using Velrarix.CMS.Web;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.Controls.Filters;
using Velrarix.CMS.Web.Devices;
using Velrarix.CMS.Web.Users;
using AuditLog = Velrarix.CMS.Business.Audit.AuditLog;

namespace Velrarix.CMS.Web.VoiceServices
{
    public partial class UserPermissions : ContentControlPermissions
    {
        /// <summary>
        /// The grid's unsorted expression for the In Use column. The Selecting handler spots it
        /// with StartsWith and swaps it for one of the two explicit-direction constants below.
        /// </summary>
        private const string kInUseColumn_SortExpressionNatural = "InUseOnTurretKey,InUseOnUserChannel";
        private const string kInUseColumn_SortExpressionDesc = "InUseOnTurretKey ASC,InUseOnUserChannel ASC";
        private const string kInUseColumn_SortExpressionAsc = "InUseOnTurretKey DESC,InUseOnUserChannel DESC";

        #region Public Members
        public override string HelpUrl { get { return Resources.Help.HelpUrlVoiceServiceUserPermissions; } }
        public override string TitleBarText { get { return Resources.TitleBar.UserPermissionsText; } }
        public override NavigationBarControl ContentNavBar { get { return VSNavBar.NavigationBar; } }
        public override ToolbarControl ContentToolbar { get { return UserPermissionsToolbar; } }
        public override FilterBarControl ContentFilterBar { get { return UserPermissionsFilterBar; } }
        public override RadSplitter ContentSplitter { get { return UserPermissionsSplitter; } }
        public override RadPane ContentGridPane { get { return UserPermissionsGridPane; } }
        public override CMSGrid ContentGrid { get { return UserPermissionsGrid; } }
        public override RadSplitBar ContentSplitBar { get { return UserPermissionsSplitBar; } }
        public override Panel ContentFormPanel { get { return UserPermissionsFormPanel; } }
        public override RadPane ContentFormPane { get { return UserPermissionsFormPane; } }
        public override CMSMultiPage ContentMultiPage { get { return UserPermissionsMultiPage; } }
        public override CMSTabStrip ContentTabStrip { get { return UserPermissionsTabStrip; } }
        #endregion

        #region Override Methods

        /// <summary>
        /// Wraps a VoiceServicesContentHelper inside a ClusteredContentHelper, and both share this
        /// page's ViewState.
        /// </summary>
        protected override ContentHelper CreateHelper()
        {
            return new ClusteredContentHelper(this, this.ViewState, new VoiceServicesContentHelper(this, this.ViewState), false);
        }

        /// <summary>
        /// Passed as a delegate to ApplyButton and PermissionsDEC in OnInit. A true result makes
        /// them disable themselves when this voice service is an integrated SB534N record.
        /// </summary>
        private bool GetDisableOnSB534NIntegrated()
        {
            // Can't change content of this SB534N intercom if integrated.
            if (SB534NIntegration.IsRecordIntegrated(VoiceServiceID, CMSRecordType.VoiceService))
            {
                return true; // Disable
            }
            return false; // Allow changes
        }

        protected override void GridRowSelectionChanged()
        {
            // Apply stays disabled until at least one row is selected.
            ApplyButton.Enabled = SelectedGridRowCount > 0;

            if (SelectedGridRowCount > 0)
            {
                // Only the first selected row's Mode goes to the editor. With several rows
                // selected, the modes of the other rows are not considered.
                int permissionValue = GetPermission(ContentGrid.SelectedRows, int.MaxValue);
                var mode = (eVoiceServiceMode)GetRowData(0, "Mode");
                PermissionsDEC.Load_VoiceServicePermissions_DataControls((eVoiceServicePermission)permissionValue, new List<eVoiceServiceMode>() { mode }, true);
            }
        }

        protected void UserPermissionsGrid_ItemDataBound(object sender, GridItemEventArgs e)
        {
            if (e.Item is GridDataItem)
            {
                System.Data.DataRowView rowView = e.Item.DataItem as System.Data.DataRowView;

                if (rowView != null)
                {
                    //Get the icon.
                    bool isTemplate = Convert.ToBoolean(rowView[IsTemplate_ArgKey]);
                    // The ID column holds the user or template ID. The user link below uses it.
                    int userID = int.Parse(rowView["ID"].ToString());

                    //Set the user icon to the appropriate image:
                    System.Web.UI.WebControls.Image icon = (System.Web.UI.WebControls.Image)e.Item.FindControl("icon");

                    if (icon != null)
                    {
                        CMSGrid.ConfigureRowIconImage(icon, UsersContentHelper.UserGridIconImgUrl(isTemplate));
                    }

                    Literal itemPermissionLabel = e.Item.FindControl("itemPermissionLabel") as Literal;

                    if (itemPermissionLabel != null)
                    {
                        // A DBNull Permission means the user has no direct setting. The row then
                        // shows UseGroup, and the separate group label shows the inherited group
                        // permission.
                        object permissionValue = rowView["Permission"];

                        if (permissionValue is System.DBNull)
                        {
                            permissionValue = eVoiceServicePermission.UseGroup;

                            Literal itemGroupPermissionLabel = new Literal();

                            if ((itemGroupPermissionLabel = e.Item.FindControl("itemGroupPermissionLabel") as Literal) != null)
                            {
                                object groupPermissionValue = rowView["GroupPermission"];

                                // A missing group permission is shown as Deny. For example,
                                // Permission = DBNull and GroupPermission = DBNull give the labels
                                // UseGroup and Deny.
                                if (groupPermissionValue is System.DBNull)
                                {
                                    groupPermissionValue = eVoiceServicePermission.Deny;
                                }

                                itemGroupPermissionLabel.Text = UIDescriptionAttribute.GetString((eVoiceServicePermission)Convert.ToInt32(groupPermissionValue));
                            }
                        }

                        itemPermissionLabel.Text = UIDescriptionAttribute.GetString((eVoiceServicePermission)Convert.ToInt32(permissionValue));
                    }

                    var userLink = (CMSGridLink)e.Item.FindControl("userLink");

                    if (userLink != null)
                    {
                        userLink.ConfigureAsGotoUser(userID, isTemplate);
                    }

                    var siteLink = (CMSGridLink)e.Item.FindControl("siteLink");

                    // Site and region links are set up only when the row has a non-null ID.
                    // Otherwise they keep their unconfigured state.
                    if (siteLink != null && !(rowView["SiteID"] is DBNull))
                    {
                        siteLink.ConfigureAsGotoSite(Convert.ToInt32(rowView["SiteID"]));
                    }

                    var regionLink = (CMSGridLink)e.Item.FindControl("regionLink");

                    if (regionLink != null && !(rowView["RegionID"] is DBNull))
                    {
                        regionLink.ConfigureAsGotoRegion(Convert.ToInt32(rowView["RegionID"]));
                    }

                    var deviceLink = (CMSGridLink)e.Item.FindControl("deviceLink");
                    var deviceIcon = (System.Web.UI.WebControls.Image)e.Item.FindControl("deviceIcon");

                    // The device icon and link are set up only when both controls exist and the
                    // row has a DeviceID. DeviceType is then cast straight from the row.
                    if (deviceLink != null && deviceIcon != null && !(rowView["DeviceID"] is DBNull))
                    {
                        //Configure the device icon.
                        var deviceType = (DeviceType)rowView["DeviceType"];
                        CMSGrid.ConfigureRowIconImage(deviceIcon, DevicesContentHelperBase.GetDeviceGridIconByType(deviceType));

                        // Any <i> tag is removed from the device type description, so the tooltip
                        // shows plain text.
                        deviceIcon.ToolTip = Utils.RemoveTag(UIDescriptionAttribute.GetString(deviceType), "i");

                        //Set heading and details link:
                        deviceLink.ConfigureAsGotoDevice(Convert.ToInt32(rowView["DeviceID"]), deviceType, CMSGrid.GetNullableIdFromRowData(rowView["SiteID"]));
                    }
                }
            }
        }

        protected void UserPermissionsGrid_SqlDS_Selecting(object sender, SqlDataSourceSelectingEventArgs e)
        {
            //Set voice service ID and selected permission:
            e.Command.Parameters["@voiceServiceId"].Value = VoiceServiceID; //Could get value from ContentHelper.GetSelectedID, but that doesn't work right when the list panel is hidden

            //Covers user filters:
            string filterExpression = string.Empty;

            // Each active filter adds an AND clause. The clauses are built up in filterExpression
            // and used later as format argument {0}.
            if (!groupFilter.IsNoFilterItemSelected)
            {
                filterExpression += "AND usr.[ID] IN (SELECT [UserID] FROM [GroupMembers] WHERE [GroupID] = @groupFilterId)";
                e.Command.Parameters.Add(new SqlParameter("@groupFilterId", groupFilter.SelectedValue));
            }

            if (!domainFilter.IsNoFilterItemSelected)
            {
                filterExpression += " AND usr.[ID] IN (SELECT [UserID] FROM [DomainUserMembers] WHERE [DomainID] = @domainFilterId)";
                e.Command.Parameters.Add(new SqlParameter("@domainFilterId", domainFilter.SelectedValue));
            }

            //Covers device filter:
            if (!siteFilter.IsNoFilterItemSelected)
            {
                // The "none" site choice keeps rows with no user mapping and no site-level SB534N
                // system controller. A specific site matches either the device's SiteID or an
                // unmapped SB534N system controller in that site.
                if (siteFilter.IsNullValuesItemSelected)
                {
                    //Covers device filter = None (null device site IDs):
                    filterExpression += @" AND map.[UserID] IS NULL AND (sb534s.[ID] IS NULL OR sb534s.[SB534N_SystemController] = 0)";
                }
                else
                {
                    //Covers single site device filter:
                    filterExpression += @" AND (d.[SiteID] = @siteFilterId OR (map.[UserID] IS NULL AND sb534s.[ID] = @siteFilterId AND sb534s.[SB534N_SystemController] = 1))";
                    e.Command.Parameters.Add(new SqlParameter("@siteFilterId", siteFilter.SelectedValue));
                }
            }

            //Covers region filter:
            if (!regionFilter.IsNoFilterItemSelected)
            {
                // This mirrors the site filter, using the region joins and RegionID.
                if (regionFilter.IsNullValuesItemSelected)
                {
                    //Covers device filter = None (null device region IDs):
                    filterExpression += @" AND map.[UserID] IS NULL AND (sb534r.[ID] IS NULL OR sb534r.[SB534N_SystemController] = 0)";
                }
                else
                {
                    //Covers single region device filter:
                    filterExpression += @" AND (d.[RegionID] = @regionFilterId OR (map.[UserID] IS NULL AND sb534r.[ID] = @regionFilterId AND sb534r.[SB534N_SystemController] = 1))";
                    e.Command.Parameters.Add(new SqlParameter("@regionFilterId", regionFilter.SelectedValue));
                }
            }

            // Handle the SB534N appears-as-none device types.
            e.Command.CommandText = string.Format(e.Command.CommandText, filterExpression, Resources.iManager.SB534NIntercom);

            //Convert the natural sort to a specific sort based on direction.
            if (e.Arguments.SortExpression.StartsWith(kInUseColumn_SortExpressionNatural) && e.Arguments.SortExpression.EndsWith("ASC"))
            {
                e.Arguments.SortExpression = kInUseColumn_SortExpressionAsc;
            }
            else if (e.Arguments.SortExpression.StartsWith(kInUseColumn_SortExpressionNatural) && e.Arguments.SortExpression.EndsWith("DESC"))
            {
                e.Arguments.SortExpression = kInUseColumn_SortExpressionDesc;
            }
        }

        #endregion

        #region Private Members

        private int VoiceServiceID
        {
            // Reads the ID from DomainContentHelper cast to VoiceServicesContentHelper. If the
            // helper is not of that type, the cast yields null and this access throws.
            get { return (DomainContentHelper as VoiceServicesContentHelper).VoiceServiceID; }
        }

        /// <summary>
        /// These protected properties expose the In Use sort constants.
        /// </summary>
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

        protected void SiteFilter_FilterValueChanged(object sender, EventArgs e)
        {
            //Devices in sites can't be in regions so can't select no region and device site filters selected:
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
            //Devices in regions can't be in sites so can't select no site and device region filters selected:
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

        /// <summary>
        /// Handle type selection change. ALL users don't have the notion of sites or regions, so disable their display.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void TypeFilter_FilterValueChanged(object sender, EventArgs e)
        {
            // When the type filter's value is "1", both the site and region filters are reset to
            // no filter and disabled. Any other value re-enables them and keeps whatever they had
            // selected.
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

        /// <summary>
        /// Both delegates and the column sort expression are set before base.OnInit runs. That way
        /// the base initialisation and later events already see them.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            // SB534N handling
            ApplyButton.AlternateGetDisableOnSB534NIntegratedMethod = new GetBooleanDelegate(GetDisableOnSB534NIntegrated);
            PermissionsDEC.AlternateGetDisableOnSB534NIntegratedMethod = new GetBooleanDelegate(GetDisableOnSB534NIntegrated);

            //Bind the In Use column to its expected auto-generated sort expression.
            ContentGrid.Columns.FindByUniqueName("InUse").SortExpression = kInUseColumn_SortExpressionNatural;

            base.OnInit(e);
        }

        #endregion

        #region Event Handlers

        protected void ApplyButton_Click(object sender, EventArgs e)
        {
            // Nothing is updated or audited when page validation fails.
            if (Page.IsValid)
            {
                // The selected rows are copied here because ChangeMode can clear the selection.
                // The audit loop in finally still needs the original rows.
                List<CMSGridRowData> dataHints = new List<CMSGridRowData>(ContentGrid.SelectedRows);
                bool succeeded = false;

                try
                {
                    using (RequestSettings settings = new RequestSettings())
                    {
                        // Row versions are sent with the selected IDs, so the update can detect
                        // rows changed by someone else. Such a change surfaces as a
                        // ConcurrencyException.
                        settings.GetPermissions().UpdateUserPermissionsForVoiceService(VoiceServiceID, (eVoiceServicePermission)PermissionsDEC.SelectedPermission,
                            ContentGrid.GetSelectedIDs(), ContentGrid.GetSelectedRowVersions());
                    }

                    succeeded = true;
                    ChangeMode(ContentState.Empty);
                }
                catch (ConcurrencyException ce)
                {
                    WebCommon.ShowAlertDialog(ce);
                    // A concurrency failure also resets the form. A missing row or another
                    // VelrarixException leaves the form in its current mode.
                    ChangeMode(ContentState.Empty);
                }
                catch (RowDoesNotExistException rdnee)
                {
                    WebCommon.ShowAlertDialog(rdnee.Message, true, "gridSDNE", true);
                }
                catch (VelrarixException e1)
                {
                    WebCommon.ShowAlertDialog(e1.Message, true);
                }
                finally
                {
                    // One audit entry is written for each selected row, whether the update
                    // succeeded or not. This also happens when an exception type not caught here
                    // propagates. The succeeded flag is set only after the update completes.
                    for (var i = 0; i < dataHints.Count; i += 1)
                    {
                        // The record type comes from the row's template flag: UserTemplate when it
                        // is true, otherwise User.
                        AuditLogHelper.AuditPermissionChange(
                            succeeded,
                            Convert.ToBoolean(dataHints[i].GetValue(IsTemplate_ArgKey)) ? CMSRecordType.UserTemplate : CMSRecordType.User,
                            dataHints[i].RecordIDAsInt,
                            CMSRecordType.VoiceService,
                            VoiceServiceID,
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
