// Compiled form of ~/Devices/MoveDevicesWindow.aspx, written from its markup in part 055
// (src/Devices/MoveDevicesWindow.aspx) in the form of the other window pages.
namespace ASP {
    using System;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;

    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class devices_movedeviceswindow_aspx : Velrarix.CMS.Web.Devices.MoveDevicesWindow, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {

        public devices_movedeviceswindow_aspx() {
            this.AppRelativeVirtualPath = "~/Devices/MoveDevicesWindow.aspx";
        }

        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }

        private string LocalText(string resourceKey) {
            return System.Convert.ToString(base.GetLocalResourceObject(resourceKey), System.Globalization.CultureInfo.CurrentCulture);
        }

        private string GlobalText(string classKey, string resourceKey) {
            return System.Convert.ToString(base.GetGlobalResourceObject(classKey, resourceKey), System.Globalization.CultureInfo.CurrentCulture);
        }

        private Label BuildLabel(string id, string resourceKey) {
            Label label = new Label();
            label.ApplyStyleSheetSkin(this.Page);
            label.ID = id;
            label.Text = LocalText(resourceKey);
            return label;
        }

        private CustomValidator BuildCustomValidator(string id) {
            CustomValidator validator = new CustomValidator();
            validator.ApplyStyleSheetSkin(this.Page);
            validator.ID = id;
            validator.Display = ValidatorDisplay.Dynamic;
            validator.EnableClientScript = false;
            return validator;
        }

        private Velrarix.CMS.Web.Controls.CMSDropDownList BuildDestinationList(string id, string dataSourceId) {
            Velrarix.CMS.Web.Controls.CMSDropDownList list = new Velrarix.CMS.Web.Controls.CMSDropDownList();
            list.ApplyStyleSheetSkin(this.Page);
            list.ID = id;
            list.DataSourceID = dataSourceId;
            list.OnClientSelectedIndexChanged = "MoveDestinationChanged()";
            list.DataTextField = "Name";
            list.DataValueField = "ID";
            list.EnableNoSelectionItem = true;
            list.NoSelectionItemText = GlobalText("iManager", "NoChangeText");
            list.DataBound -= new EventHandler(this.ddlSiteRegion_DataBound);
            list.DataBound += new EventHandler(this.ddlSiteRegion_DataBound);
            return list;
        }

        private static Velrarix.CMS.Web.Controls.CMSSqlDataSource BuildDataSource(string id, string selectCommand) {
            Velrarix.CMS.Web.Controls.CMSSqlDataSource dataSource = new Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            dataSource.ID = id;
            dataSource.SelectCommand = selectCommand;
            return dataSource;
        }

        private static HtmlTableRow BuildRow(Control label, params Control[] controls) {
            HtmlTableRow row = new HtmlTableRow();
            HtmlTableCell labelCell = new HtmlTableCell();
            labelCell.Controls.Add(label);
            row.Cells.Add(labelCell);
            HtmlTableCell valueCell = new HtmlTableCell();
            foreach (Control control in controls) {
                valueCell.Controls.Add(control);
            }
            row.Cells.Add(valueCell);
            return row;
        }

        private void @__BuildControlmainContent(System.Web.UI.Control @__ctrl) {
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));

            this.lblDeviceCount = BuildLabel("lblDeviceCount", "DeviceCountText");
            global::ASP.CMSTextBox deviceCount = new global::ASP.CMSTextBox();
            this.txtDeviceCount = deviceCount;
            deviceCount.InitializeAsUserControl(this.Page);
            deviceCount.ID = "txtDeviceCount";
            deviceCount.ReadOnly = true;
            this.valNoChange = BuildCustomValidator("valNoChange");
            this.valNoChange.ErrorMessage = GlobalText("Error", "MoveDevicesRequiresChangeError");
            this.valNoChange.ServerValidate -= new ServerValidateEventHandler(this.valNoChange_ServerValidate);
            this.valNoChange.ServerValidate += new ServerValidateEventHandler(this.valNoChange_ServerValidate);
            this.validExceptionThrown = BuildCustomValidator("validExceptionThrown");
            this.validExceptionThrown.EnableTheming = false;
            @__parser.AddParsedSubObject(BuildRow(this.lblDeviceCount, deviceCount, this.valNoChange, this.validExceptionThrown));

            this.lblSite = BuildLabel("lblSite", "SiteText");
            this.ddlSite = BuildDestinationList("ddlSite", "Site_SqlDS");
            this.Site_SqlDS = BuildDataSource("Site_SqlDS", "SELECT [ID], [Name] FROM [Site] WHERE [SB534N_SystemController] = 0 ORDER BY [Name]");
            @__parser.AddParsedSubObject(BuildRow(this.lblSite, this.ddlSite, this.Site_SqlDS));

            this.lblRegion = BuildLabel("lblRegion", "RegionText");
            this.ddlRegion = BuildDestinationList("ddlRegion", "Region_SqlDS");
            this.Region_SqlDS = BuildDataSource("Region_SqlDS", "SELECT [ID], [Name] FROM [Region] WHERE [SB534N_SystemController] = 0 ORDER BY [Name]");
            @__parser.AddParsedSubObject(BuildRow(this.lblRegion, this.ddlRegion, this.Region_SqlDS));

            this.lblSyncDevices = BuildLabel("lblSyncDevices", "SyncDevicesLabelText");
            this.chkSyncDevices = new Velrarix.CMS.Web.Controls.CMSCheckBox();
            this.chkSyncDevices.ApplyStyleSheetSkin(this.Page);
            this.chkSyncDevices.ID = "chkSyncDevices";
            this.chkSyncDevices.Checked = false;
            HtmlTableRow syncRow = BuildRow(this.lblSyncDevices, this.chkSyncDevices);
            this.trSyncDevices = syncRow;
            syncRow.ID = "trSyncDevices";
            @__parser.AddParsedSubObject(syncRow);

            HtmlTableRow warningRow = new HtmlTableRow();
            HtmlTableCell warningCell = new HtmlTableCell();
            warningCell.ColSpan = 2;
            warningCell.Attributes["class"] = "cmsWarningLabel";
            this.lblWarning = new Label();
            this.lblWarning.ApplyStyleSheetSkin(this.Page);
            this.lblWarning.ID = "lblWarning";
            this.lblWarning.CssClass = "cmsWarningLabel";
            this.lblWarning.EnableTheming = false;
            warningCell.Controls.Add(this.lblWarning);
            warningRow.Cells.Add(warningCell);
            @__parser.AddParsedSubObject(warningRow);
        }

        private void @__BuildControlheadContent(System.Web.UI.Control @__ctrl) {
            Localize localize = new Localize();
            this.Localize1 = localize;
            localize.ID = "Localize1";
            localize.Text = LocalText("TitleText");
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(localize);
        }

        private void @__BuildControlTree(global::ASP.devices_movedeviceswindow_aspx @__ctrl) {
            @__ctrl.MasterPageFile = "~/CMSWindow.master";
            @__ctrl.Theme = "CMS";
            this.InitializeCulture();
            this.AddContentTemplate("headContentPH", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlheadContent)));
            this.AddContentTemplate("inputContentPH", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlmainContent)));
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
