// Compiled form of ~/Devices/Gateways/RedundancyDataEntry.ascx, written from its markup in part 051
// (Velrarix/CMS/Web/Devices/RedundancyDataEntry.ascx).
namespace ASP {
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using Velrarix.CMS.Web.Controls;

    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class devices_gateways_redundancydataentry_ascx : global::Velrarix.CMS.Web.Devices.RedundancyDataEntry {

        public devices_gateways_redundancydataentry_ascx() {
            this.AppRelativeVirtualPath = "~/Devices/Gateways/RedundancyDataEntry.ascx";
        }

        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }

        private string LocalText(string resourceKey) {
            return System.Convert.ToString(GetLocalResourceObject(resourceKey), System.Globalization.CultureInfo.CurrentCulture);
        }

        private string GlobalText(string classKey, string resourceKey) {
            return System.Convert.ToString(GetGlobalResourceObject(classKey, resourceKey), System.Globalization.CultureInfo.CurrentCulture);
        }

        private Label BuildLabel(string id, string resourceKey) {
            Label label = new Label();
            label.ApplyStyleSheetSkin(this.Page);
            label.ID = id;
            label.Text = LocalText(resourceKey);
            return label;
        }

        private global::ASP.CMSTextBox BuildTextBox(string id, int maxLength) {
            global::ASP.CMSTextBox textBox = new global::ASP.CMSTextBox();
            textBox.InitializeAsUserControl(this.Page);
            textBox.ID = id;
            if (maxLength > 0) {
                textBox.MaxLength = maxLength;
            }
            textBox.Width = new Unit(270D, UnitType.Pixel);
            return textBox;
        }

        private RegularExpressionValidator BuildAddressValidator(string id, string controlToValidate, string errorKey) {
            RegularExpressionValidator validator = new RegularExpressionValidator();
            validator.ApplyStyleSheetSkin(this.Page);
            validator.ID = id;
            validator.ControlToValidate = controlToValidate;
            validator.ErrorMessage = GlobalText("Error", errorKey);
            return validator;
        }

        private Image BuildWarningImage(string id, string toolTipKey) {
            Image image = new Image();
            image.ApplyStyleSheetSkin(this.Page);
            image.ID = id;
            image.CssClass = "dataEntryAttentionRequired";
            image.AlternateText = "";
            image.Visible = false;
            image.ImageUrl = GlobalText("Navigation", "RequiresAttentionImgUrl");
            image.ToolTip = GlobalText("iManager", toolTipKey);
            return image;
        }

        private HtmlTableRow BuildRow(string id, Control label, params Control[] controls) {
            HtmlTableRow row = new HtmlTableRow();
            if (id != null) {
                row.ID = id;
            }
            HtmlTableCell labelCell = new HtmlTableCell("td");
            labelCell.Controls.Add(label);
            HtmlTableCell valueCell = new HtmlTableCell("td");
            foreach (Control control in controls) {
                valueCell.Controls.Add(control);
            }
            row.Cells.Add(labelCell);
            row.Cells.Add(valueCell);
            return row;
        }

        private void @__BuildControlTree(global::ASP.devices_gateways_redundancydataentry_ascx @__ctrl) {
            HtmlTable table = new HtmlTable();

            this.lblPairedDevice = BuildLabel("lblPairedDevice", "BackupText");
            CMSDropDownList pairedDevice = new CMSDropDownList();
            this.ddlPairedDevice = pairedDevice;
            pairedDevice.ApplyStyleSheetSkin(this.Page);
            pairedDevice.ID = "ddlPairedDevice";
            pairedDevice.AutoPostBack = true;
            pairedDevice.EnableNoSelectionItem = true;
            pairedDevice.Width = new Unit(270D, UnitType.Pixel);
            pairedDevice.DataSourceID = "sqlPairedDevice";
            pairedDevice.DataTextField = "UnitName";
            pairedDevice.DataValueField = "ID";
            pairedDevice.OnClientSelectedIndexChanged = "BackupDeviceChanged(this)";
            CMSLink pairedLink = new CMSLink();
            this.urlPairedDevice = pairedLink;
            pairedLink.ApplyStyleSheetSkin(this.Page);
            pairedLink.ID = "urlPairedDevice";
            pairedLink.AssociatedDropDownList = "ddlPairedDevice";
            pairedLink.NavigationTargetRecordType = global::Velrarix.CMS.Common.CMSRecordType.Device;
            CMSSqlDataSource pairedSource = new CMSSqlDataSource();
            this.sqlPairedDevice = pairedSource;
            pairedSource.ID = "sqlPairedDevice";
            pairedSource.SelectCommand = "SELECT d.[ID], d.[UnitName]\r\n" +
                "                    FROM [Device] d\r\n" +
                "                        INNER JOIN [GatewayDevice] g ON d.[ID] = g.[DeviceID]\r\n" +
                "                    WHERE d.[Type] = dbo.IG330() AND g.[ConfigurationMode] = dbo.IG330ConfigurationModeCMS() AND\r\n" +
                "                        d.[ID] != @OwnDeviceID AND d.[RegionID] = @RegionID AND d.[ToBeDeleted] = 0\r\n" +
                "                    ORDER BY d.[UnitName]";
            pairedSource.SelectParameters.Add(new Parameter("OwnDeviceID", System.TypeCode.Int32, "-1"));
            pairedSource.SelectParameters.Add(new Parameter("RegionID", System.TypeCode.Int32, "-1"));
            table.Rows.Add(BuildRow(null, this.lblPairedDevice, pairedDevice, pairedLink, pairedSource));

            this.lblSharedIPAddress = BuildLabel("lblSharedIPAddress", "SharedIPAddressText");
            this.txtSharedIPAddress = BuildTextBox("txtSharedIPAddress", 15);
            this.validRegexSharedIPAddress = BuildAddressValidator("validRegexSharedIPAddress", "txtSharedIPAddress", "InvalidIP4");
            this.validRegexSharedIPAddress.ValidationExpression = global::Velrarix.CMS.Web.WebCommon.IP4AddressExpression;
            this.trSharedIPAddress = BuildRow("trSharedIPAddress", this.lblSharedIPAddress, this.txtSharedIPAddress, this.validRegexSharedIPAddress);
            table.Rows.Add(this.trSharedIPAddress);

            this.lblSharedIP6Address = BuildLabel("lblSharedIP6Address", "SharedIP6AddressText");
            this.txtSharedIP6Address = BuildTextBox("txtSharedIP6Address", 39);
            this.validRegexSharedIP6Address = BuildAddressValidator("validRegexSharedIP6Address", "txtSharedIP6Address", "InvalidIP6");
            this.validRegexSharedIP6Address.ValidationExpression = global::Velrarix.CMS.Web.WebCommon.IP6AddressExpression;
            this.trSharedIP6Address = BuildRow("trSharedIP6Address", this.lblSharedIP6Address, this.txtSharedIP6Address, this.validRegexSharedIP6Address);
            table.Rows.Add(this.trSharedIP6Address);

            this.lblPort = BuildLabel("lblPort", "PortText");
            global::ASP.CMSNumericTextBox port = new global::ASP.CMSNumericTextBox();
            this.txtPort = port;
            port.InitializeAsUserControl(this.Page);
            port.ID = "txtPort";
            port.Width = new Unit(270D, UnitType.Pixel);
            RequiredFieldValidator requiredPort = new RequiredFieldValidator();
            this.validRequiredPort = requiredPort;
            requiredPort.ApplyStyleSheetSkin(this.Page);
            requiredPort.ID = "validRequiredPort";
            requiredPort.ControlToValidate = "txtPort";
            RangeValidator rangePort = new RangeValidator();
            this.validRangePort = rangePort;
            rangePort.ApplyStyleSheetSkin(this.Page);
            rangePort.ID = "validRangePort";
            rangePort.ControlToValidate = "txtPort";
            rangePort.Type = ValidationDataType.Integer;
            this.trPort = BuildRow("trPort", this.lblPort, port, requiredPort, rangePort);
            table.Rows.Add(this.trPort);

            this.lblMaintenanceMode = BuildLabel("lblMaintenanceMode", "MaintenanceModeText");
            CMSCheckBox maintenanceMode = new CMSCheckBox();
            this.chkMaintenanceMode = maintenanceMode;
            maintenanceMode.ApplyStyleSheetSkin(this.Page);
            maintenanceMode.ID = "chkMaintenanceMode";
            this.trMaintenanceMode = BuildRow("trMaintenanceMode", this.lblMaintenanceMode, maintenanceMode);
            table.Rows.Add(this.trMaintenanceMode);

            this.lblStatus = BuildLabel("lblStatus", "StatusText");
            this.imgPrimaryOfflineWarning = BuildWarningImage("imgPrimaryOfflineWarning", "PrimaryOfflineWarning");
            this.imgPrimaryOnlineWarning = BuildWarningImage("imgPrimaryOnlineWarning", "PrimaryOnlineWarning");
            this.imgBackupOfflineWarning = BuildWarningImage("imgBackupOfflineWarning", "BackupOfflineWarning");
            this.imgBackupOnlineWarning = BuildWarningImage("imgBackupOnlineWarning", "BackupOnlineWarning");
            this.txtStatus = BuildTextBox("txtStatus", 0);
            this.txtStatus.ReadOnly = true;
            this.trStatus = BuildRow("trStatus", this.lblStatus, this.imgPrimaryOfflineWarning, this.imgPrimaryOnlineWarning,
                this.imgBackupOfflineWarning, this.imgBackupOnlineWarning, this.txtStatus);
            table.Rows.Add(this.trStatus);

            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(table);
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
