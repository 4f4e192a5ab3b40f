using System;
using System.Collections.Generic;
using System.Data;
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
using Velrarix.CMS.Exceptions;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.Controls.Filters;
using Velrarix.CMS.Web.Security;
using AuditLog = Velrarix.CMS.Business.Audit.AuditLog;
using Device = Velrarix.CMS.BusinessModel.Device;

namespace Velrarix.CMS.Web.Devices
{
    /// <summary>
    /// The desk stations screen (~/Devices/Deskstations/Deskstations.ascx): the desk stations grid and
    /// the data entry pages of the selected desk station, with seating.
    /// </summary>
    public partial class Deskstations : PrimaryDevicesContentControl
    {
        #region Controls

        protected global::Telerik.Web.UI.RadSplitter dsSplitter;
        protected global::Telerik.Web.UI.RadPane dsGridPane;
        protected DevicesNavigationBar DevicesNavBar;
        protected global::Velrarix.CMS.Web.Controls.ToolbarControl dsToolBar;
        protected global::Velrarix.CMS.Web.Controls.ToolbarButton NewButton;
        protected global::Velrarix.CMS.Web.Controls.ToolbarButton DeleteTBButton;
        protected global::Velrarix.CMS.Web.Controls.ToolbarButton ApplyTBButton;
        protected global::Velrarix.CMS.Web.Controls.ToolbarButton OKButton;
        protected global::Velrarix.CMS.Web.Controls.ToolbarButton CancelButton;
        protected global::Velrarix.CMS.Web.Controls.ToolbarSeparator ToolbarSeparator2;
        protected global::Velrarix.CMS.Web.Controls.ToolbarButton SeatButton;
        protected global::Velrarix.CMS.Web.Controls.ToolbarButton UnseatButton;
        protected global::Velrarix.CMS.Web.Controls.ToolbarSeparator ToolbarSeparator3;
        protected global::Velrarix.CMS.Web.Controls.ToolbarButton SyncTBButton;
        protected global::Velrarix.CMS.Web.Controls.ToolbarButton OutOfServiceTBButton;
        protected global::Velrarix.CMS.Web.Controls.ToolbarSeparator ToolbarSeparator4;
        protected global::Velrarix.CMS.Web.Controls.ToolbarButton FirmwareTBButton;
        protected global::Velrarix.CMS.Web.Controls.ToolbarButton CertificateDownloadTBButton;
        protected global::Velrarix.CMS.Web.Controls.ToolbarButton LogUploadTBButton;
        protected global::Velrarix.CMS.Web.Controls.ToolbarButton DiagnosticsTBButton;
        protected global::Velrarix.CMS.Web.Controls.ToolbarSeparator ToolbarSeparator5;
        protected global::Velrarix.CMS.Web.Controls.ToolbarButton MoveTBButton;
        protected global::Velrarix.CMS.Web.Controls.ToolbarSeparator ToolbarSeparator6;
        protected global::Velrarix.CMS.Web.Controls.ToolbarButton FeatureKeysTBButton;
        protected global::Velrarix.CMS.Web.Controls.FilterBarControl dsFilterBar;
        protected global::Velrarix.CMS.Web.Controls.Filters.SiteFilter siteFilter;
        protected global::Velrarix.CMS.Web.Controls.Filters.RegionFilter regionFilter;
        protected global::Velrarix.CMS.Web.Controls.Filters.DeviceTypeFilter deviceTypeFilter;
        protected global::Velrarix.CMS.Web.Controls.Filters.DeviceStatusFilter deviceStatusFilter;
        protected global::Velrarix.CMS.Web.Controls.CMSGrid DeskstationsGrid;
        protected global::Velrarix.CMS.Web.Controls.CMSSqlDataSource DeskstationsGrid_SqlDS;
        protected global::Telerik.Web.UI.RadSplitBar dsSplitBar;
        protected global::Telerik.Web.UI.RadPane dsFormPane;
        protected global::System.Web.UI.WebControls.Panel dsFormPanel;
        protected global::Velrarix.CMS.Web.Controls.CMSTabStrip dsTabStrip;
        protected global::Velrarix.CMS.Web.Controls.CMSMultiPage dsMultiPage;
        protected global::Velrarix.CMS.Web.Controls.CMSPageView InsertPage;
        protected CreateDataEntry CreateDEC;
        protected global::Velrarix.CMS.Web.Controls.CMSPageView GeneralPage;
        protected GeneralDataEntry GeneralDEC;
        protected global::Velrarix.CMS.Web.Controls.CMSPageView IPSettingsPage;
        protected IPSettingsDataEntry IPSettingsDEC;
        protected global::Velrarix.CMS.Web.Controls.CMSPageView NetworkPage;
        protected NetworkDataEntry NetworkDEC;
        protected global::Velrarix.CMS.Web.Controls.CMSPageView ManagementPage;
        protected ManagementDataEntry ManagementDEC;
        protected global::Velrarix.CMS.Web.Controls.CMSPageView FKPage;
        protected FeatureKeyDataEntry FeatureKeyDEC;
        protected global::Velrarix.CMS.Web.Controls.CMSPageView DeskstationPage;
        protected DeskstationDataEntry DeskstationDEC;
        protected global::Velrarix.CMS.Web.Controls.CMSPageView RecordingPage;
        protected RecordingDataEntry RecordingDEC;
        protected global::Velrarix.CMS.Web.Controls.CMSPageView GatewayPage;
        protected GatewayDataEntry GatewayDEC;
        protected global::Velrarix.CMS.Web.Controls.CMSPageView RelayPage;
        protected RelayDataEntry RelayDEC;

        #endregion

        #region Properties

        /// <summary>
        /// Gets the <see cref="BusinessModel.DeviceClass"/> associated with this control.
        /// </summary>
        protected override DeviceClass DeviceClass
        {
            get { return DeviceClass.Deskstation; }
        }

        public override string HelpUrl
        {
            get { return Resources.Help.HelpUrlDeskStations; }
        }

        public override string TitleBarText
        {
            get { return Resources.TitleBar.DeskstationsText; }
        }

        public override NavigationBarControl ContentNavBar
        {
            get { return DevicesNavBar.NavigationBar; }
        }

        public override ToolbarControl ContentToolbar
        {
            get { return dsToolBar; }
        }

        public override FilterBarControl ContentFilterBar
        {
            get { return dsFilterBar; }
        }

        public override RadSplitter ContentSplitter
        {
            get { return dsSplitter; }
        }

        public override RadPane ContentGridPane
        {
            get { return dsGridPane; }
        }

        public override CMSGrid ContentGrid
        {
            get { return DeskstationsGrid; }
        }

        public override RadSplitBar ContentSplitBar
        {
            get { return dsSplitBar; }
        }

        public override System.Web.UI.WebControls.Panel ContentFormPanel
        {
            get { return dsFormPanel; }
        }

        public override RadPane ContentFormPane
        {
            get { return dsFormPane; }
        }

        public override CMSMultiPage ContentMultiPage
        {
            get { return dsMultiPage; }
        }

        public override CMSTabStrip ContentTabStrip
        {
            get { return dsTabStrip; }
        }

        protected override RadTab DefaultTab
        {
            get
            {
                // In add mode only the insert tab is shown.
                if (CurrentMode == ContentState.Add)
                {
                    return InsertTab;
                }

                return GeneralTab;
            }
        }

        protected override DevicesNavigationBar NavigationBar
        {
            get { return DevicesNavBar; }
        }

        protected override ToolbarButton DeleteButton
        {
            get { return DeleteTBButton; }
        }

        protected override ToolbarButton ApplyButton
        {
            get { return ApplyTBButton; }
        }

        protected override ToolbarButton SyncButton
        {
            get { return SyncTBButton; }
        }

        protected override ToolbarButton FirmwareButton
        {
            get { return FirmwareTBButton; }
        }

        protected override ToolbarButton MoveButton
        {
            get { return MoveTBButton; }
        }

        protected override ToolbarButton FeatureKeysButton
        {
            get { return FeatureKeysTBButton; }
        }

        protected override ToolbarButton LogUploadButton
        {
            get { return LogUploadTBButton; }
        }

        protected override ToolbarButton DiagnosticsButton
        {
            get { return DiagnosticsTBButton; }
        }

        protected override ToolbarButton CertificateDownloadButton
        {
            get { return CertificateDownloadTBButton; }
        }

        protected override ToolbarButton OutOfServiceButton
        {
            get { return OutOfServiceTBButton; }
        }

        protected override SiteFilter SiteFilter
        {
            get { return siteFilter; }
        }

        protected override RegionFilter RegionFilter
        {
            get { return regionFilter; }
        }

        protected override DeviceTypeFilter DeviceTypeFilter
        {
            get { return deviceTypeFilter; }
        }

        protected override DeviceStatusFilter DeviceStatusFilter
        {
            get { return deviceStatusFilter; }
        }

        private RadTab GeneralTab
        {
            get { return ContentTabStrip.FindTabByPageView(GeneralPage); }
        }

        private RadTab InsertTab
        {
            get { return ContentTabStrip.FindTabByPageView(InsertPage); }
        }

        #endregion

        /// <summary>
        /// Create a DataEntryHelper for this control
        /// </summary>
        protected override ContentHelper CreateHelper()
        {
            return new ClusteredContentHelper(this, ViewState, new DeskstationsContentHelper(this, ViewState), true);
        }

        /// <summary>
        /// Registers the data entry pages that apply to the selected desk station, each for the kind of
        /// device its own LoadDeviceData accepts.
        /// </summary>
        protected override void RegisterDataEntryControls(DeviceInfo deviceInfo)
        {
            ClearRegisteredDataEntryControls();

            Device device;
            using (RequestSettings settings = new RequestSettings())
            {
                device = settings.GetDeviceDomain().LoadByID(deviceInfo.Id);
            }

            RegisterDataEntryControl(GeneralDEC);
            RegisterDataEntryControl(IPSettingsDEC);
            RegisterDataEntryControl(NetworkDEC);
            RegisterDataEntryControl(ManagementDEC);

            if (device is iSeriesDevice && device.Type != DeviceType.Software)
            {
                RegisterDataEntryControl(FeatureKeyDEC);
            }

            if (device is iSeriesDevice || device is ID808 || device is ID924 || device is IIntercomDevice)
            {
                RegisterDataEntryControl(DeskstationDEC);
            }

            if (device is IRecordingCapable && device is nGenDeskstationDevice)
            {
                RegisterDataEntryControl(RecordingDEC);
            }

            // The gateway page is registered only when the gateway feature key is present.
            ISeriesDeviceInfo iSeriesDeviceInfo = deviceInfo as ISeriesDeviceInfo;
            if (device is I_iSeriesGatewayCapable && iSeriesDeviceInfo != null && iSeriesDeviceInfo.FeatureKeyGateway)
            {
                RegisterDataEntryControl(GatewayDEC);
            }

            if (device is ID808)
            {
                RegisterDataEntryControl(RelayDEC);
            }
        }

        /// <summary>
        /// Shows who is seated at the desk station.
        /// </summary>
        protected override void LoadSeatingInformation(Settings settings, Device device)
        {
            GeneralDEC.ShowSeatingInformation(settings.GetDeviceDomain().LoadDeviceSeatingInformation(device.Id));
        }

        /// <summary>
        /// Seat and Unseat act on one desk station; Unseat only when someone is seated there.
        /// </summary>
        protected override void GridRowSelectionChanged()
        {
            base.GridRowSelectionChanged();

            SeatButton.Enabled = (SelectedGridRowCount == 1);
            UnseatButton.Enabled = (SelectedGridRowCount == 1) && IsUserSeated(ContentGrid.SelectedRows[0].GetValue("UserID"));

            if (SeatButton.Enabled)
            {
                ConfigureSeatButton();
            }
        }

        /// <summary>
        /// A desk station row with no seated user has a null (DBNull) UserID.
        /// </summary>
        private static bool IsUserSeated(object userID)
        {
            return userID != null && !(userID is DBNull);
        }

        private void ConfigureSeatButton()
        {
            CMSGridRowData row = ContentGrid.SelectedRows[0];
            SeatButton.OnClientClick = String.Format(
                "OpenCMSWindow('Devices/DeviceSeatingWindow.aspx?{0}={1}&{2}={3}&{4}={5}&{6}={7}'); return false;",
                DeviceSeatingWindow.DeviceName_QueryStringKey, WebCommon.EncodeJsString(Server.UrlEncode(Convert.ToString(row.GetValue("Name")))),
                DeviceSeatingWindow.DeviceId_QueryStringKey, row.RecordIDAsInt,
                DeviceSeatingWindow.DeviceType_QueryStringKey, Convert.ToInt32(row.GetValue("Type")),
                "parentcontent", GetPrimaryContentUrl().ToString());
        }

        protected override void ModeChanged_Edit()
        {
            base.ModeChanged_Edit();
            InsertTab.Visible = false;
            InsertPage.Visible = false;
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

            for (int i = 0; i < ContentTabStrip.Tabs.Count; i++)
            {
                ContentMultiPage.PageViews[i].Visible = false;
                ContentTabStrip.Tabs[i].Visible = false;
            }
            InsertTab.Visible = true;
            InsertPage.Visible = true;

            ContentMultiPage.SelectedIndex = ContentMultiPage.PageViews.IndexOf(InsertPage);
            ContentTabStrip.SelectedIndex = ContentTabStrip.Tabs.IndexOf(InsertTab);

            using (RequestSettings requestSettings = new RequestSettings())
            {
                DeviceDefaultsModel deviceDefaultsModel = requestSettings.GetDeviceDefaultsDomain().LoadDeviceDefaults();
                CreateDEC.ClearFields(deviceDefaultsModel.SiteId, deviceDefaultsModel.RegionId, int.Parse(deviceTypeFilter.SelectedValue));
            }
        }

        /// <summary>
        /// Shows only the general tab when switching to empty mode
        /// </summary>
        protected override void ModeChanged_Empty()
        {
            base.ModeChanged_Empty();

            for (int i = 0; i < ContentTabStrip.Tabs.Count; i++)
            {
                ContentMultiPage.PageViews[i].Visible = false;
                ContentTabStrip.Tabs[i].Visible = false;
            }
            GeneralTab.Visible = true;

            ContentTabStrip.SelectedIndex = ContentTabStrip.Tabs.IndexOf(GeneralTab);
        }

        #region Event Handlers

        protected void DeskstationsGrid_ItemDataBound(object sender, GridItemEventArgs e)
        {
            if (e.Item is Telerik.Web.UI.GridDataItem)
            {
                DataRowView row = e.Item.DataItem as DataRowView;

                if (row != null)
                {
                    DeviceType deviceType = (DeviceType)Convert.ToInt32(row["Type"]);

                    System.Web.UI.WebControls.Image i = (System.Web.UI.WebControls.Image)e.Item.FindControl("icon");
                    if (i != null)
                    {
                        CMSGrid.ConfigureRowIconImage(i, DevicesContentHelperBase.GetDeviceGridIconByType(deviceType));
                    }

                    CMSGridLink l = (CMSGridLink)e.Item.FindControl("siteLink");
                    if (l != null && !(row["SiteID"] is DBNull))
                    {
                        l.ConfigureAsGotoSite(Convert.ToInt32(row["SiteID"]));
                    }

                    CMSGridLink r = (CMSGridLink)e.Item.FindControl("regionLink");
                    if (r != null && !(row["RegionID"] is DBNull))
                    {
                        r.ConfigureAsGotoRegion(Convert.ToInt32(row["RegionID"]));
                    }

                    // The seated user, if any
                    CMSGridLink u = (CMSGridLink)e.Item.FindControl("userLink");
                    if (u != null && !(row["UserID"] is DBNull))
                    {
                        u.ConfigureAsGotoUser(Convert.ToInt32(row["UserID"]), false);
                    }

                    Literal l1 = e.Item.FindControl("itemTypeText") as Literal;
                    if (l1 != null)
                        l1.Text = UIDescriptionAttribute.GetString(deviceType);
                    Literal l2 = e.Item.FindControl("itemMACText") as Literal;
                    if (l2 != null)
                        l2.Text = MacAddress.Format(row["MACAddress"].ToString());

                    CMSGridLink ipLink = (CMSGridLink)e.Item.FindControl("ipAddressLink");
                    if (ipLink != null && !(row["IPAddress"] is DBNull))
                    {
                        ipLink.ConfigureAsGotoDeviceAddress(row["IPAddress"].ToString(), deviceType);
                    }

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
                        ip6Link.Visible = WebCommon.IPv6SupportEnabled();
                    }

                    ConfigureSeatingDeviceGridLinks(e.Item, row);
                }
            }
        }

        /// <summary>
        /// Shows, beside the name, the device the seated user's seat is shared with: the host desk
        /// station of a thin client, or the thin client (or, with none, the browser address) hosted by a
        /// desk station.
        /// </summary>
        private void ConfigureSeatingDeviceGridLinks(Telerik.Web.UI.GridItem item, DataRowView row)
        {
            Literal linkStart = item.FindControl("linkStart") as Literal;
            CMSGridLink otherDeviceLink = item.FindControl("otherDeviceLink") as CMSGridLink;
            Literal ariaAddressLabel = item.FindControl("ariaAddressLabel") as Literal;
            Literal linkEnd = item.FindControl("linkEnd") as Literal;

            if (linkStart == null || otherDeviceLink == null || ariaAddressLabel == null || linkEnd == null)
            {
                return;
            }

            if (!(row["OtherDeviceID"] is DBNull))
            {
                linkStart.Visible = true;
                otherDeviceLink.Visible = true;
                linkEnd.Visible = true;
                otherDeviceLink.Text = row["OtherDeviceName"].ToString();
                otherDeviceLink.ConfigureAsGotoDevice(Convert.ToInt32(row["OtherDeviceID"]), (DeviceType)Convert.ToInt32(row["OtherDeviceType"]),
                    (row["OtherDeviceSiteID"] is DBNull) ? (int?)null : Convert.ToInt32(row["OtherDeviceSiteID"]));
            }
            else if (!(row["BrowserAddress"] is DBNull) && row["BrowserAddress"].ToString().Length > 0)
            {
                linkStart.Visible = true;
                ariaAddressLabel.Visible = true;
                linkEnd.Visible = true;
                ariaAddressLabel.Text = row["BrowserAddress"].ToString();
            }
        }

        protected override void OnInit(EventArgs e)
        {
            GatewayDEC.GetSelectedDeviceInfoMethod = GetSelectedDeviceInfo;
            GatewayDEC.GetContentAccessListMethod = DomainContentHelper.GetAccessList;
            ManagementDEC.GetContentAccessListMethod = DomainContentHelper.GetAccessList;
            RecordingDEC.GetSelectedDeviceInfoMethod = GetSelectedDeviceInfo;
            CreateDEC.DeviceTypeFilter = DeviceClass;
            ContentGrid.Columns.FindByUniqueName("Status").SortExpression = StatusColumn_SortExpressionNatural;

            base.OnInit(e);
        }

        protected override void OnPreRender(EventArgs e)
        {
            if (CurrentMode == ContentState.Add)
            {
                dsToolBar.SetVisibleComponents(OKButton, CancelButton);
            }
            else
            {
                dsToolBar.SetVisibleComponents(NewButton, DeleteButton, ApplyButton, SeatButton, UnseatButton, SyncButton, OutOfServiceButton,
                    FirmwareButton, CertificateDownloadButton, LogUploadButton, DiagnosticsButton, MoveButton, FeatureKeysButton,
                    ToolbarSeparator2, ToolbarSeparator3, ToolbarSeparator4, ToolbarSeparator5, ToolbarSeparator6);
            }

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
            if (Page.IsValid)
            {
                bool successful = false;

                try
                {
                    successful = UpdateDevice();
                }
                catch (RecordIfPossible_PortOverrideAllocationOutOfPortsException ex)
                {
                    // The update was saved; the seated user records where ports allowed.
                    successful = true;
                    WebCommon.ShowWarningDialog(DeskstationsContentHelper.GetMessageFor_RecordIfPossible_PortOverrideAllocationOutOfPortsException(ex), true, "gridRR", false);
                }
                catch (PortOverrideAllocationException ex)
                {
                    WebCommon.ShowAlertDialog(DeskstationsContentHelper.GetMessageFor_PortOverrideAllocationOutOfPortsException_OnApply(ex), false);
                }
                catch (VelrarixException ex)
                {
                    WebCommon.ShowAlertDialog(ex.Message, true);
                }
                finally
                {
                    if (Page.IsValid)
                    {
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
            if (!CMSAccessControl.DoesAdministratorHaveAccessToAllRestrictedSites(OKButton.MinimumRequiredWritePermission, CMSAccessControl.GetAccessForContent(DomainContentHelper.ContentUrl, new List<int> { CMSAccessControl.GetRestrictedRecordIdForSiteId(CreateDEC.SiteId) })))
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
                    if (Page.IsValid)
                    {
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

        /// <summary>
        /// Unseats the user seated at the selected desk station.
        /// </summary>
        protected void UnseatButton_Click(object sender, EventArgs e)
        {
            int deviceID = ContentGrid.FirstSelectedRecordIDAsInt;
            object userIDObject = ContentGrid.SelectedRows[0].GetValue("UserID");
            int userID = IsUserSeated(userIDObject) ? Convert.ToInt32(userIDObject) : -1;
            bool unseated = false;

            using (RequestSettings settings = new RequestSettings())
            {
                try
                {
                    settings.GetUserDomain().UnseatDevice(deviceID);
                    unseated = true;
                }
                catch (UnseatingException ex)
                {
                    WebCommon.ShowAlertDialog(ex.Message, true);
                }
                catch (SeatingException ex)
                {
                    WebCommon.ShowAlertDialog(ex.Message, true);
                }
                catch (PortOverrideAllocationException ex)
                {
                    WebCommon.ShowAlertDialog(DeskstationsContentHelper.GetMessageFor_PortOverrideAllocationOutOfPortsException_OnReallocate(ex), false);
                }
                finally
                {
                    AuditLogHelper.AuditUserSeating(AuditLog.UserUnseated,
                                                    unseated,
                                                    userID,
                                                    deviceID,
                                                    WebCommon.GetAuditLogIPAddress(),
                                                    WebCommon.GetAuditLogAccount(),
                                                    AuditLog.iCMSManager);
                }
            }

            // Reselecting the row reloads the desk station with its new seating.
            ContentGrid.SelectRow(deviceID.ToString());
        }

        #endregion
    }
}
