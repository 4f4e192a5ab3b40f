using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.Services;
using System.Web.UI;
using System.Web.UI.WebControls;
using Telerik.Web.UI;

using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.Devices.Defaults;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Audit;
using Velrarix.CMS.Business.Audit;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.DataAccess.Exceptions;
using Resources;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.Controls.Filters;
using Velrarix.CMS.Web.Security;
using Velrarix.CMS.Web.Sql;
using AuditLog = Velrarix.CMS.Business.Audit.AuditLog;
using Device = Velrarix.CMS.BusinessModel.Device;

namespace Velrarix.CMS.Web.Devices
{
    /// <summary>
    /// Summary description for Gateways.
    /// </summary>
    public partial class Gateways : PrimaryDevicesContentControl, IOptionalValidation
    {
        #region Properties

        /// <summary>
        /// Gets the <see cref="BusinessModel.DeviceClass"/> associated with this control.
        /// </summary>
        /// <value>The device class.</value>
        protected override DeviceClass DeviceClass
        {
            get { return DeviceClass.Gateway; }
        }

        protected override string StatusColumn_SortExpressionNatural
        {
            // Appends gateway warning flags to the base status sort so rows with equal base status
            // are ordered by warnings, in this fixed order.
            get { return base.StatusColumn_SortExpressionNatural + ",PrimaryOfflineWarning,PrimaryOnlineWarning,BackupOnlineWarning,BackupOfflineWarning,PrimaryMaintenanceWarning,DMVSWarning"; }
        }

        protected override string StatusColumn_SortExpressionDesc
        {
            // When status sorts descending, the warning flags sort ascending. The two must stay
            // opposite, or reversing the sort would not reverse the warning order.
            get { return base.StatusColumn_SortExpressionDesc + ",PrimaryOfflineWarning ASC, PrimaryOnlineWarning ASC, BackupOnlineWarning ASC, BackupOfflineWarning ASC, PrimaryMaintenanceWarning ASC,DMVSWarning ASC"; }
        }

        protected override string StatusColumn_SortExpressionAsc
        {
            // Mirror of the descending expression. When status sorts ascending, warning flags sort
            // descending so flagged rows come first.
            get { return base.StatusColumn_SortExpressionAsc + ",PrimaryOfflineWarning DESC, PrimaryOnlineWarning DESC, BackupOnlineWarning DESC, BackupOfflineWarning DESC, PrimaryMaintenanceWarning DESC,DMVSWarning DESC"; }
        }

        /// <summary>
        /// Gets the help URL.
        /// </summary>
        /// <value>The help URL.</value>
        public override string HelpUrl
        {
            get { return Resources.Help.HelpUrlGateways; }
        }

        /// <summary>
        /// Gets the text to be displayed in the title bar for this control.
        /// </summary>
        /// <value>The title bar text.</value>
        public override string TitleBarText
        {
            get { return Resources.TitleBar.GatewaysText; }
        }

        /// <summary>
        /// Gets the content controls navigation bar.
        /// </summary>
        /// <value>The content controls navigation bar.</value>
        public override NavigationBarControl ContentNavBar
        {
            get { return DevicesNavBar.NavigationBar; }
        }

        /// <summary>
        /// Gets the content controls toolbar.
        /// </summary>
        /// <value>The content controls toolbar.</value>
        public override ToolbarControl ContentToolbar
        {
            get { return gwToolbar; }
        }

        /// <summary>
        /// Gets the content controls filter bar.
        /// </summary>
        /// <value>The content controls filter bar.</value>
        public override FilterBarControl ContentFilterBar
        {
            get { return gwFilterBar; }
        }

        /// <summary>
        /// Gets the content controls splitter.
        /// </summary>
        /// <value>The content controls splitter.</value>
        public override RadSplitter ContentSplitter
        {
            get { return gwSplitter; }
        }

        /// <summary>
        /// Gets the content controls grid pane.
        /// </summary>
        /// <value>The content controls grid pane.</value>
        public override RadPane ContentGridPane
        {
            get { return gwGridPane; }
        }

        /// <summary>
        /// Gets the content controls Grid control
        /// </summary>
        /// <value>The content controls grid.</value>
        public override CMSGrid ContentGrid
        {
            get { return GatewaysGrid; }
        }

        /// <summary>
        /// Gets the content controls splitbar.
        /// </summary>
        /// <value>The content controls splitbar.</value>
        public override RadSplitBar ContentSplitBar
        {
            get { return gwSplitBar; }
        }

        /// <summary>
        /// Gets the content controls form panel.
        /// </summary>
        /// <value>The content controls form panel.</value>
        public override System.Web.UI.WebControls.Panel ContentFormPanel
        {
            get { return gwFormPanel; }
        }

        /// <summary>
        /// Gets the content controls form pane.
        /// </summary>
        /// <value>The content controls form pane.</value>
        public override RadPane ContentFormPane
        {
            get { return gwFormPane; }
        }

        /// <summary>
        /// Gets the content controls multi-page view component
        /// </summary>
        /// <value>The content multi page.</value>
        public override CMSMultiPage ContentMultiPage
        {
            get { return gwMultiPage; }
        }

        /// <summary>
        /// Gets the content controls tab strip.
        /// </summary>
        /// <value>The content tab strip.</value>
        public override CMSTabStrip ContentTabStrip
        {
            get { return gwTabStrip; }
        }

        /// <summary>
        /// Gets the default tab.
        /// </summary>
        /// <value>The default tab.</value>
        protected override RadTab DefaultTab
        {
            get
            {
                // In add mode only the insert tab is shown, so the default tab must be the insert
                // tab. Returning the general tab there would select a hidden tab.
                if (CurrentMode == ContentState.Add)
                {
                    return InsertTab;
                }

                return GeneralTab;
            }
        }

        /// <summary>
        /// Gets the readonly the device navigation bar
        /// </summary>
        /// <value>The navigation bar.</value>
        protected override DevicesNavigationBar NavigationBar
        {
            get { return DevicesNavBar; }
        }

        /// <summary>
        /// Gets the delete toolbar button.
        /// </summary>
        /// <value>The delete toolbar button.</value>
        protected override ToolbarButton DeleteButton
        {
            get { return DeleteTBButton; }
        }

        /// <summary>
        /// Gets the apply toolbar button.
        /// </summary>
        /// <value>The apply toolbar button.</value>
        protected override ToolbarButton ApplyButton
        {
            get { return ApplyTBButton; }
        }

        /// <summary>
        /// Gets the synchronise toolbar button
        /// </summary>
        /// <value>The synchronise toolbar button.</value>
        protected override ToolbarButton SyncButton
        {
            get { return SyncTBButton; }
        }

        /// <summary>
        /// Gets the firmware toolbar button
        /// </summary>
        /// <value>The firmware toolbar button.</value>
        protected override ToolbarButton FirmwareButton
        {
            get { return FirmwareTBButton; }
        }

        /// <summary>
        /// Gets the move toolbar button
        /// </summary>
        /// <value>The move toolbar button.</value>
        protected override ToolbarButton MoveButton
        {
            get { return MoveTBButton; }
        }

        /// <summary>
        /// Gets the Feature Keys toolbar button
        /// </summary>
        /// <value>The Feature Keys toolbar button.</value>
        protected override ToolbarButton FeatureKeysButton
        {
            get { return FeatureKeysTBButton; }
        }

        /// <summary>
        /// Gets the Log Upload toolbar button
        /// </summary>
        /// <value>The Log Upload toolbar button.</value>
        protected override ToolbarButton LogUploadButton
        {
            get { return LogUploadTBButton; }
        }

        /// <summary>
        /// Gets the Diagnostics toolbar button
        /// </summary>
        /// <value>The Diagnostics toolbar button.</value>
        protected override ToolbarButton DiagnosticsButton
        {
            get { return DiagnosticsTBButton; }
        }

        /// <summary>
        /// Gets the Certificate Download toolbar button
        /// </summary>
        /// <value>The Certificate Download toolbar button.</value>
        protected override ToolbarButton CertificateDownloadButton
        {
            get { return CertificateDownloadTBButton; }
        }

        /// <summary>
        /// Gets the Out of Service toolbar button
        /// </summary>
        /// <value>The Out of Service toolbar button.</value>
        protected override ToolbarButton OutOfServiceButton
        {
            get { return OutOfServiceTBButton; }
        }

        /// <summary>
        /// Gets the site filter component.
        /// </summary>
        /// <value>The site filter component.</value>
        protected override SiteFilter SiteFilter
        {
            get { return siteFilter; }
        }

        /// <summary>
        /// Gets the region filter.
        /// </summary>
        /// <value>The region filter.</value>
        protected override RegionFilter RegionFilter
        {
            get { return regionFilter; }
        }

        /// <summary>
        /// Gets the device type filter.
        /// </summary>
        /// <value>The device type filter.</value>
        protected override DeviceTypeFilter DeviceTypeFilter
        {
            get { return deviceTypeFilter; }
        }

        /// <summary>
        /// Gets the device status filter.
        /// </summary>
        /// <value>The device status filter.</value>
        protected override DeviceStatusFilter DeviceStatusFilter
        {
            get { return deviceStatusFilter; }
        }

        private RadTab GeneralTab
        {
            // The tab is found through its page view, so tab and page view stay paired even if tab
            // order in the markup changes.
            get { return ContentTabStrip.FindTabByPageView(GeneralPage); }
        }

        private RadTab InsertTab
        {
            get { return ContentTabStrip.FindTabByPageView(InsertPage); }
        }

        private RadTab IPSettingsTab
        {
            get { return ContentTabStrip.FindTabByPageView(IPSettingsPage); }
        }

        void IOptionalValidation.InitialiseOptionalValidators()
        {
            // ManagementDEC, FeatureKeyDEC and CreateDEC are not initialised here. Only these four
            // controls take part in optional validation.
            IPSettingsDEC.InitialiseOptionalValidators();
            NetworkDEC.InitialiseOptionalValidators();
            GatewayDEC.InitialiseOptionalValidators();
            RedundancyDEC.InitialiseOptionalValidators();
        }

        #endregion

        /// <summary>
        /// Create a DataEntryHelper for this control
        /// </summary>
        /// <returns>The ContentHelper</returns>
        protected override ContentHelper CreateHelper()
        {
            // The gateway helper is wrapped in a clustered helper. The wrapper receives the same
            // ViewState, so both helpers share state across postbacks.
            return new ClusteredContentHelper(this, ViewState, new GatewaysContentHelper(this, ViewState), true);
        }

        /// <summary>
        /// Registers clients page data entry controls so they can be
        /// populated and applied when changing value in the grid,
        /// clearing the data entry controls and in apply device mode.
        /// </summary>
        /// <param name="deviceInfo"></param>
        protected override void RegisterDataEntryControls(DeviceInfo deviceInfo)
        {
            // Registrations are rebuilt for every device. Without clearing first, controls from
            // the previously selected device type would still be populated and applied.
            ClearRegisteredDataEntryControls();

            RegisterDataEntryControl(GeneralDEC);
            
            // For an i-G330, the DeviceInfo is cast to IG330DeviceInfo. The cast result is used
            // without a null check, so Type must match the concrete class.
            if (deviceInfo.Type == DeviceType.IG330)
            {
                IG330DeviceInfo ig330DeviceInfo = deviceInfo as IG330DeviceInfo;
                // An i-G330 in 350 mode gets IP settings and redundancy pages. In any other mode
                // only the general page is registered.
                if (ig330DeviceInfo.ConfigMode == eiG330ConfigMode.iCMS)
                {
                    RegisterDataEntryControl(IPSettingsDEC);
                    // A backup unit gets no network, management or gateway pages. Only the primary
                    // of a redundant pair carries those settings here.
                    if (!ig330DeviceInfo.IsBackup)
                    {
                        RegisterDataEntryControl(NetworkDEC);
                        RegisterDataEntryControl(ManagementDEC);
                        RegisterDataEntryControl(GatewayDEC);
                    }
                    RegisterDataEntryControl(RedundancyDEC);
                }
            }
            else
            {
                // Every non-i-G330 gateway is assumed to be an ISeriesDeviceInfo. The feature key
                // check below dereferences the cast without a null check.
                ISeriesDeviceInfo iSeriesDeviceInfo = deviceInfo as ISeriesDeviceInfo;

                RegisterDataEntryControl(IPSettingsDEC);
                RegisterDataEntryControl(NetworkDEC);
                RegisterDataEntryControl(ManagementDEC);
                RegisterDataEntryControl(FeatureKeyDEC);
                // The gateway page is registered only when the gateway feature key is present on
                // the device.
                if (iSeriesDeviceInfo.FeatureKeyGateway)
                {
                    RegisterDataEntryControl(GatewayDEC);
                }
            }
        }

        /// <summary>
        /// Loads the settings specific to this device type
        /// </summary>
        /// <param name="settings">Settings</param>
        /// <param name="device">Device</param>
        protected override void LoadSeatingInformation(Settings settings, Device device)
        {
            // Gateways show no seating information, so the settings and device arguments are not
            // used.
            GeneralDEC.HideSeatingInformation();
        }

        /// <summary>
        /// Determines if DiagnosticsTBButton should be enabled: exactly one
        /// device must be selected, and an i-G330 must be a non-backup
        /// device that is not in 340 mode.
        /// </summary>
        /// <returns>True if DiagnosticsTBButton should be enabled</returns>
        protected override bool ShouldDiagnosticsButtonBeEnabled()
        {
            // Diagnostics act on a single device. With zero or several rows selected, the button
            // is always disabled.
            if (SelectedGridRowCount == 1)
            {
                if (SelectedDeviceInfo.Type == DeviceType.IG330)
                {
                    IG330DeviceInfo ig330DeviceInfo = SelectedDeviceInfo as IG330DeviceInfo;
                    if (ig330DeviceInfo.ConfigMode == eiG330ConfigMode.DeviceWebPage)
                    {
                        return false;
                    }
                    if (ig330DeviceInfo.IsBackup)
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }

        protected override bool ShouldFirmwareButtonBeEnabled()
        {
            // With no selection the button is disabled. Otherwise one i-G330 row in 340 mode
            // disables it for the whole selection, before the base rules are checked.
            if (SelectedGridRowCount > 0)
            {
                foreach (CMSGridRowData row in ContentGrid.SelectedRows)
                {
                    // Type and ConfigurationMode are unboxed straight from the grid row. A null
                    // ConfigurationMode on an i-G330 row would throw here.
                    if ((DeviceType)row.GetValue("Type") == DeviceType.IG330 &&
                        (eiG330ConfigMode)row.GetValue("ConfigurationMode") == eiG330ConfigMode.DeviceWebPage)
                    {   // Don't allow firmware processing for i-G330 in 340 mode
                        return false;
                    }
                }
                return base.ShouldFirmwareButtonBeEnabled();
            }
            return false;
        }

        protected override bool ShouldSynchroniseButtonBeEnabled()
        {
            // The same 340-mode rule applies as for firmware: one i-G330 in 340 mode anywhere in
            // the selection blocks sync for all selected rows.
            if (SelectedGridRowCount > 0)
            {
                foreach (CMSGridRowData row in ContentGrid.SelectedRows)
                {
                    if ((DeviceType)row.GetValue("Type") == DeviceType.IG330 &&
                        (eiG330ConfigMode)row.GetValue("ConfigurationMode") == eiG330ConfigMode.DeviceWebPage)
                    {   // Don't allow sync for i-G330 in 340 mode
                        return false;
                    }
                }
                return true;
            }
            return false;
        }
        /// <summary>
        /// Calculates if the Log Upload button should be enabled
        /// </summary>
        /// <returns>True if the log upload button should be enabled.</returns>
        protected override bool ShouldLogUploadButtonBeEnabled()
        {
            // The base result is the starting point. Any selected row can only turn it off, and
            // with no selection the base result is returned unchanged.
            bool enable = base.ShouldLogUploadButtonBeEnabled();

            foreach (CMSGridRowData row in ContentGrid.SelectedRows)
            {
                object objDeviceType = row.GetValue("Type");
                object objConfigMode = row.GetValue("ConfigurationMode");
                // A row disables upload if its type is known and is not i-G330, or if its config
                // mode is missing or is not 350. So every selected row must be an i-G330 in 350
                // mode, or have a null type with a 350 mode.
                if (((objDeviceType != null)
                    && ((int)objDeviceType != (int)DeviceType.IG330))
                    || ((objConfigMode == null)
                        || (int)objConfigMode != (int)eiG330ConfigMode.iCMS))
                {   // Allow logupload for i-G330 in 350 mode, but not in 340 mode
                    enable = false;
                }
            }
            return enable;
        }

        /// <summary>
        /// Show a duplicate IP Address error in the correct location (Avoids duplicate error messages)
        /// </summary>
        /// <param name="error">The error message</param>		
        private void ShowIPAddressError(string error)
        {
            // The error goes to one place only, chosen by device type, so the same message is not
            // shown on two pages.
            DeviceInfo deviceInfo = GetSelectedDeviceInfo();
            // An i-G330 edits its address on the general page, so the error is shown there.
            if (deviceInfo.Type == DeviceType.IG330)
            {
                GeneralDEC.SetIPAddressError(error);
            }
            else
            {   // alarm gateways and gateway ranges
                // Both the tab and the page view must be selected. Otherwise the error would sit
                // on a page the user cannot see.
                IPSettingsTab.Selected = true;
                IPSettingsPage.Selected = true;
                IPSettingsDEC.SetIPAddressError(error);
            }
        }

        /// <summary>
        /// Show a duplicate IPv6 Address error in the correct location (Avoids duplicate error messages)
        /// </summary>
        /// <param name="error">The error message</param>		
        private void ShowIP6AddressError(string error)
        {
            // Same placement rule as the IPv4 error, applied to the IPv6 field.
            DeviceInfo deviceInfo = GetSelectedDeviceInfo();
            if (deviceInfo.Type == DeviceType.IG330)
            {
                GeneralDEC.SetIP6AddressError(error);
            }
            else
            {   // alarm gateways and gateway ranges
                IPSettingsTab.Selected = true;
                IPSettingsPage.Selected = true;
                IPSettingsDEC.SetIP6AddressError(error);
            }
        }

        /// <summary>
        /// Shows a link to the paired redundant device
        /// </summary>
        /// <param name="RadGrid_CMS_Item">the grid item</param>
        /// <param name="row">the row</param>
        private void ConfigureDeviceRedundancyGridLinks(Telerik.Web.UI.GridItem RadGrid_CMS_Item, DataRowView row)
        {
            Literal linkStart = (Literal)RadGrid_CMS_Item.FindControl("linkStart");
            CMSGridLink redundancyLink = (CMSGridLink)RadGrid_CMS_Item.FindControl("redundancyLink");
            Literal linkEnd = (Literal)RadGrid_CMS_Item.FindControl("linkEnd");

            // A device flagged IsPrimary is checked before IsBackup, so if both flags are set it
            // is treated as the primary.
            if (Convert.ToBoolean(row["IsPrimary"]))
            {
                // The query runs once per bound grid row. It finds the backup paired with this
                // primary through DeviceRedundancy.
                DataTable backupDeviceDT = SqlHelper.ExecuteQueryCommand(@"
                    SELECT d2.[ID], d2.[UnitName], d2.[SiteID]
                    FROM [Device] d1
                    JOIN [DeviceRedundancy] dr ON dr.[PrimaryDeviceID] = d1.[ID]
                    JOIN [Device] d2 ON d2.[ID] = dr.[BackupDeviceID]
                    WHERE d1.[ID] = @deviceID",
                    new SqlParameter("@deviceID", row[ContentGrid.DataKeyName_ID]));
                
                // The link is filled in only when exactly one partner row is found. With zero or
                // several matches, the link and its surrounding text keep their markup defaults.
                if (backupDeviceDT != null && backupDeviceDT.Rows.Count == 1)
                {
                    linkStart.Text = GetLocalResourceObject("BackupDeviceLinkStartText").ToString();
                    redundancyLink.Text = backupDeviceDT.Rows[0]["UnitName"].ToString();
                    // The partner link is always configured as an i-G330, whatever the partner
                    // row's actual type.
                    redundancyLink.ConfigureAsGotoDevice((int)backupDeviceDT.Rows[0]["ID"], DeviceType.IG330, (int)backupDeviceDT.Rows[0]["SiteID"]);
                }
            }
            else if (Convert.ToBoolean(row["IsBackup"]))
            {
                // This is the reverse lookup: the primary paired with this backup.
                DataTable primaryDeviceDT = SqlHelper.ExecuteQueryCommand(@"
                    SELECT d2.[ID], d2.[UnitName], d2.[SiteID]
                    FROM [Device] d1
                    JOIN [DeviceRedundancy] dr ON dr.[BackupDeviceID] = d1.[ID]
                    JOIN [Device] d2 ON d2.[ID] = dr.[PrimaryDeviceID]
                    WHERE d1.[ID] = @deviceID",
                    new SqlParameter("@deviceID", row[ContentGrid.DataKeyName_ID]));

                if (primaryDeviceDT != null && primaryDeviceDT.Rows.Count == 1)
                {
                    linkStart.Text = GetLocalResourceObject("PrimaryDeviceLinkStartText").ToString();
                    redundancyLink.Text = primaryDeviceDT.Rows[0]["UnitName"].ToString();
                    redundancyLink.ConfigureAsGotoDevice((int)primaryDeviceDT.Rows[0]["ID"], DeviceType.IG330, (int)primaryDeviceDT.Rows[0]["SiteID"]);
                }
            }
            else
            {    // device not primary or backup - hide the text around the link
                linkStart.Visible = false;
                linkEnd.Visible = false;
            }
        }

        /// <summary>
        /// Hides the insert tab when switching to edit mode
        /// </summary>
        protected override void ModeChanged_Edit()
        {
            // The base handler runs first, then the insert tab is hidden on top of it.
            base.ModeChanged_Edit();
            InsertTab.Visible = false;
            InsertPage.Visible = false;
            // If the insert tab was still selected, a hidden tab would stay active. The selection
            // moves to the default tab, which is the general tab in edit mode.
            if (InsertTab.Selected)
            {
                DefaultTab.Selected = true;
                DefaultPageView.Selected = true;
            }
        }

        /// <summary>
        /// Shows only the insert tab and clears the create fields when switching to add mode
        /// </summary>
        protected override void ModeChanged_Add()
        {
            base.ModeChanged_Add();

            // The tab and page view collections are indexed together, so they must have the same
            // count and order.
            for (int i = 0; i < ContentTabStrip.Tabs.Count; i++)
            {
                ContentMultiPage.PageViews[i].Visible = false;
                ContentTabStrip.Tabs[i].Visible = false;
            }
            InsertTab.Visible = true;
            InsertPage.Visible = true;

            // The page view and the tab are selected separately by index, so both must point at
            // the insert pair.
            ContentMultiPage.SelectedIndex = ContentMultiPage.PageViews.IndexOf(InsertPage);
            ContentTabStrip.SelectedIndex = ContentTabStrip.Tabs.IndexOf(InsertTab);

            using (RequestSettings requestSettings = new RequestSettings())
            {
                DeviceDefaultsModel deviceDefaultsModel = requestSettings.GetDeviceDefaultsDomain().LoadDeviceDefaults();
                // The device type filter's selected value must parse as an int. A non-numeric
                // value would throw a FormatException here.
                CreateDEC.ClearFields(deviceDefaultsModel.SiteId, deviceDefaultsModel.RegionId, int.Parse(deviceTypeFilter.SelectedValue));
            }
        }
        /// <summary>
        /// Shows only the general tab when switching to empty mode
        /// </summary>
        protected override void ModeChanged_Empty()
        {
            base.ModeChanged_Empty();

            // Same paired hiding as in add mode. Only the general tab stays visible; its page view
            // is not made visible here.
            for (int i = 0; i < ContentTabStrip.Tabs.Count; i++)
            {
                ContentMultiPage.PageViews[i].Visible = false;
                ContentTabStrip.Tabs[i].Visible = false;
            }
            GeneralTab.Visible = true;

            ContentTabStrip.SelectedIndex = ContentTabStrip.Tabs.IndexOf(GeneralTab);
        }

        #region Event Handlers

        /// <summary>
        /// The handler runs once for each grid row. Header, footer and pager items are skipped by
        /// the type check.
        /// </summary>
        protected void GatewaysGrid_ItemDataBound(object sender, GridItemEventArgs e)
        {
            if (e.Item is Telerik.Web.UI.GridDataItem)
            {
                DataRowView row = e.Item.DataItem as DataRowView;

                if (row != null)
                {
                    //Update the Device image
                    DeviceType deviceType = (DeviceType)Convert.ToInt32(row["Type"]);

                    System.Web.UI.WebControls.Image i = (System.Web.UI.WebControls.Image)e.Item.FindControl("icon");
                    if (i != null)
                    {
                        CMSGrid.ConfigureRowIconImage(i, DevicesContentHelperBase.GetDeviceGridIconByType(deviceType));
                    }

                    ConfigureDeviceRedundancyGridLinks(e.Item, row);
                    //Update the Site link
                    CMSGridLink l = (CMSGridLink)e.Item.FindControl("siteLink");
                    // A DBNull site or region leaves the link unconfigured instead of failing in
                    // Convert.ToInt32.
                    if (l != null && !(row["SiteID"] is DBNull))
                    {
                        l.ConfigureAsGotoSite(Convert.ToInt32(row["SiteID"]));
                    }

                    //Update the Region link
                    CMSGridLink r = (CMSGridLink)e.Item.FindControl("regionLink");
                    if (r != null && !(row["RegionID"] is DBNull))
                    {
                        r.ConfigureAsGotoRegion(Convert.ToInt32(row["RegionID"]));
                    }

                    //populate the text for each of the required fields
                    Literal l1 = e.Item.FindControl("itemTypeText") as Literal;
                    if (l1 != null)
                        l1.Text = UIDescriptionAttribute.GetString(deviceType);
                    Literal l2 = e.Item.FindControl("MACText") as Literal;
                    if (l2 != null)
                        l2.Text = MacAddress.Format(row["MACAddress"].ToString());

                    //IP Address
                    CMSGridLink ipLink = (CMSGridLink)e.Item.FindControl("ipAddressLink");
                    // The IPv4 link is configured only when an address exists.
                    if (ipLink != null && !(row["IPAddress"] is DBNull))
                    {
                        ipLink.ConfigureAsGotoDeviceAddress(row["IPAddress"].ToString(), deviceType);
                    }

                    //IPv6 Address
                    CMSGridLink ip6Link = (CMSGridLink)e.Item.FindControl("ip6AddressLink");
                    if (ip6Link != null && !(row["IP6Address"] is DBNull))
                    {
                        if (!(row["IPAddress"] is DBNull))
                        {
                            ip6Link.Text = " | " + row["IP6Address"].ToString();
                        }
                        else
                        {
                            ip6Link.Text = row["IP6Address"].ToString();
                        }
                        ip6Link.ConfigureAsGotoDeviceAddress(row["IP6Address"].ToString(), deviceType);

                        // The IPv6 link is configured and then hidden when IPv6 support is off.
                        ip6Link.Visible = WebCommon.IPv6SupportEnabled();
                    }
                }

            }
        }

        /// <summary>
        ///    This Method gets called by the WebForms framework
        /// </summary>
        /// <param name="e">The event argument.</param>
        protected override void OnInit(EventArgs e)
        {
            // The data entry delegates are wired before base.OnInit, so they are in place before
            // the base initialisation runs.
            GatewayDEC.GetSelectedDeviceInfoMethod = GetSelectedDeviceInfo;
            RedundancyDEC.GetSelectedDeviceInfoMethod = GetSelectedDeviceInfo;
            ManagementDEC.GetContentAccessListMethod = DomainContentHelper.GetAccessList;
            GatewayDEC.GetContentAccessListMethod = DomainContentHelper.GetAccessList;
            CreateDEC.DeviceTypeFilter = DeviceClass;
            // The natural status sort is set on the column before base.OnInit. It appends this
            // class's warning flags.
            ContentGrid.Columns.FindByUniqueName("Status").SortExpression = StatusColumn_SortExpressionNatural;

            // Call base class
            base.OnInit(e);

        }

         /// <summary>
        ///    This Method gets called by the WebForms framework
        /// </summary>
        /// <param name="e">The event argument.</param>
        protected override void OnPreRender(EventArgs e)
        {
            if (CurrentMode == ContentState.Add)
            {
                // Add mode shows only OK and Cancel. Every other mode shows the editing toolbar.
                gwToolbar.SetVisibleComponents(OKButton, CancelButton);
            }
            else
            {
                gwToolbar.SetVisibleComponents(NewButton, DeleteButton, ApplyButton, SyncButton, FirmwareButton, MoveButton, FeatureKeysButton, DiagnosticsButton, LogUploadButton, OutOfServiceButton, ToolbarSeparator1, ToolbarSeparator2, ToolbarSeparator3, ToolbarSeparator4);
            }
            // Disable inactive features
            CertificateDownloadTBButton.Visible = false;
            
            // Call base class
            base.OnPreRender(e);
        }

        protected void NewButton_Click(object sender, EventArgs e)
        {
            ChangeMode(ContentState.Add);
        }

        protected void DeleteButton_Click(object sender, EventArgs e)
        {
            DeleteDevices();
        }

        protected void ApplyButton_Click(object sender, EventArgs e)
        {
            // The audit record is written only when the page validated. Validation failures are
            // not audited.
            if (Page.IsValid)
            {
                bool successful = false;

                try
                {
                    successful = UpdateDevice();
                }
                catch (DeviceIPAddressRulesException)
                {
                    ShowIPAddressError(Resources.Error.DuplicateIP);
                }
                catch (VelrarixException ex)
                {
                    WebCommon.ShowAlertDialog(ex.Message, true);
                }
                finally
                {
                    // Page.IsValid is checked again in finally. Whenever it is true, the amend is
                    // audited with the success flag, even after an exception.
                    if (Page.IsValid)
                    {
                        // Audit the outcome either way
                        AuditLogHelper.AuditAmendRecord(
                        successful,
                        CMSRecordType.Device,
                        ContentGrid.FirstSelectedRecordIDAsInt,
                        WebCommon.GetAuditLogIPAddress(),
                        WebCommon.GetAuditLogAccount(),
                        AuditLog.iCMSManager);
                    }
                }
            }
        }

        protected void OKButton_Click(object sender, EventArgs e)
        {
            // Write access to the chosen site is checked before validation or creation. A denied
            // user gets the restricted-access handling and nothing is audited.
            if (!CMSAccessControl.DoesAdministratorHaveAccessToAllRestrictedSites(OKButton.MinimumRequiredWritePermission, CMSAccessControl.GetAccessForContent(DomainContentHelper.ContentUrl, new List<int> { CMSAccessControl.GetRestrictedRecordIdForSiteId(CreateDEC.SiteId)})))
            {
                OKButton.HandleRestrictedAccess();
                return;
            }
            if (Page.IsValid)
            {
                bool successful = false;

                try
                {
                    successful = CreateDevice(CreateDEC.DeviceType,
                                              CreateDEC.MACAddress,
                                              CreateDEC.SiteId,
                                              CreateDEC.RegionId);
                }
                catch (NonUniqueMACAddressException nuEx)
                {
                    // A duplicate MAC is shown on the MAC field of the create form.
                    CreateDEC.SetMACAddressError(nuEx.Message);
                }
                catch (RowDoesNotExistException rdeEx)
                {
                    WebCommon.ShowAlertDialog(rdeEx.Message, true);
                }
                catch (VelrarixException ex)
                {
                    WebCommon.ShowAlertDialog(ex.Message, true);
                }
                finally
                {
                    // The create is audited with the success flag, keyed by the first selected
                    // grid record.
                    if (Page.IsValid)
                    {
                        // Audit the outcome either way
                        AuditLogHelper.AuditCreateRecord(
                            successful,
                            CMSRecordType.Device,
                        ContentGrid.FirstSelectedRecordIDAsInt,
                            WebCommon.GetAuditLogIPAddress(),
                            WebCommon.GetAuditLogAccount(),
                            AuditLog.iCMSManager);
                    }
                }
            }
        }


        protected void CancelButton_Click(object sender, EventArgs e)
        {
            ChangeMode(ContentState.Empty);
        }

        protected void SyncButton_Click(object sender, EventArgs e)
        {
            SynchroniseDevices();
        }

        #endregion

    }
}
