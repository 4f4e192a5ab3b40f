// Compiled form of ~/Devices/CertificateDownloadWindow.aspx, written from its markup in part 055
// (Velrarix/CMS/Web/Devices/CertificateDownloadWindow.aspx).
namespace ASP {
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using Velrarix.CMS.Web.Controls;

    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class devices_certificatedownloadwindow_aspx : Velrarix.CMS.Web.Devices.CertificateDownloadWindow, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {

        public devices_certificatedownloadwindow_aspx() {
            this.AppRelativeVirtualPath = "~/Devices/CertificateDownloadWindow.aspx";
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

        private Label BuildLabel(string id, string text) {
            Label label = new Label();
            label.ApplyStyleSheetSkin(this.Page);
            label.ID = id;
            label.Text = text;
            return label;
        }

        private global::ASP.CMSTextBox BuildTextBox(string id, int maxLength) {
            global::ASP.CMSTextBox textBox = new global::ASP.CMSTextBox();
            textBox.InitializeAsUserControl(this.Page);
            textBox.ID = id;
            if (maxLength > 0) {
                textBox.MaxLength = maxLength;
            }
            textBox.Width = new Unit(220D, UnitType.Pixel);
            return textBox;
        }

        private T BuildValidator<T>(T validator, string id, string controlToValidate, string errorMessage) where T : BaseValidator {
            validator.ApplyStyleSheetSkin(this.Page);
            validator.ID = id;
            validator.ControlToValidate = controlToValidate;
            validator.EnableClientScript = false;
            validator.Display = ValidatorDisplay.None;
            if (errorMessage != null) {
                validator.ErrorMessage = errorMessage;
            }
            return validator;
        }

        private CustomValidator BuildCredentialValidator(string id, string controlToValidate) {
            CustomValidator validator = new CustomValidator();
            validator.ApplyStyleSheetSkin(this.Page);
            validator.ID = id;
            validator.ControlToValidate = controlToValidate;
            validator.ValidateEmptyText = true;
            validator.ServerValidate += new ServerValidateEventHandler(this.ValidateSFTPCredentials);
            return validator;
        }

        private static HtmlTableRow BuildRow(string id, Control label, params Control[] controls) {
            HtmlTableRow row = new HtmlTableRow();
            if (id != null) {
                row.ID = id;
            }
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

        private HiddenField BuildHiddenField(string id) {
            HiddenField field = new HiddenField();
            field.ID = id;
            return field;
        }

        private void @__BuildControlmainContent(System.Web.UI.Control @__ctrl) {
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));

            this.lblFileServer = BuildLabel("lblFileServer", LocalText("FileServerText"));
            FileServerAddressDropDownList fileServer = new FileServerAddressDropDownList();
            this.ddlFileServer = fileServer;
            fileServer.ApplyStyleSheetSkin(this.Page);
            fileServer.ID = "ddlFileServer";
            fileServer.EnableNoSelectionItem = true;
            fileServer.Width = new Unit(220D, UnitType.Pixel);
            fileServer.OnClientSelectedIndexChanged = "FileServerChanged(this)";
            fileServer.AutoPostBack = true;
            CustomValidator exceptionThrown = new CustomValidator();
            this.validExceptionThrown = exceptionThrown;
            exceptionThrown.ID = "validExceptionThrown";
            exceptionThrown.EnableTheming = false;
            exceptionThrown.Display = ValidatorDisplay.Dynamic;
            exceptionThrown.EnableClientScript = false;
            CMSSqlDataSource fileServerList = new CMSSqlDataSource();
            this.FileServerList_SqlDS = fileServerList;
            fileServerList.ID = "FileServerList_SqlDS";
            fileServerList.SelectCommand = "\r\n                    SELECT fsa.[Address] + ',' + CONVERT(varchar(5), fs.[ServerPort]) AS IPAddress , ([Name] + ' (' + fsa.[Address] + ':' + CONVERT(varchar(5), fs.[ServerPort]) + ')') AS Name\r\n" +
                "                    FROM [FileServer] fs\r\n" +
                "                        JOIN [FileServerAddress] fsa ON fsa.[FileServerID] = fs.[ID]\r\n" +
                "                    WHERE fsa.[Address] IS NOT NULL\r\n" +
                "                        AND ((@IPv6Enabled = 1) OR (@IPv6Enabled = 0 AND fs.[Type] != [dbo].[IP6AddressType]()))\r\n" +
                "                        AND fs.[Type] = [dbo].[FileServerTypeTFTP]()\r\n" +
                "                    ORDER BY [Name]";
            Parameter ip6Enabled = new Parameter();
            ip6Enabled.Name = "IPv6Enabled";
            ip6Enabled.Type = System.TypeCode.Int32;
            fileServerList.SelectParameters.Add(ip6Enabled);
            fileServerList.Selecting += new SqlDataSourceSelectingEventHandler(this.SqlDS_Selecting_IP6Enabled);
            @__parser.AddParsedSubObject(BuildRow(null, this.lblFileServer, fileServer, exceptionThrown, fileServerList));

            this.lblProtocol = BuildLabel("lblProtocol", LocalText("FileServerProtocolType"));
            DeviceFileTransferProtocolDropDownList protocol = new DeviceFileTransferProtocolDropDownList();
            this.ddlFileServerProtocol = protocol;
            protocol.ApplyStyleSheetSkin(this.Page);
            protocol.ID = "ddlFileServerProtocol";
            protocol.Width = new Unit(220D, UnitType.Pixel);
            protocol.OnClientSelectedIndexChanged = "OnFileServerProtocolChanged(this)";
            this.trCustomServerProtocol = BuildRow("trCustomServerProtocol", this.lblProtocol, protocol);
            @__parser.AddParsedSubObject(this.trCustomServerProtocol);

            this.lblCustomFileServer = BuildLabel("lblCustomFileServer", LocalText("FileServerIPAddressText"));
            this.txtFileServer = BuildTextBox("txtFileServer", 15);
            this.validRequireFileServer = BuildValidator(new RequiredFieldValidator(), "validRequireFileServer", "txtFileServer", GlobalText("Error", "FileServerRequiredError"));
            this.validIPAddress = BuildValidator(new RegularExpressionValidator(), "validIPAddress", "txtFileServer", GlobalText("Error", "InvalidIP"));
            this.validIPAddress.ValidationExpression = global::Velrarix.CMS.Web.WebCommon.IP4AddressExpression + "|" + global::Velrarix.CMS.Web.WebCommon.IP6AddressExpression;
            this.trCustomFileServer = BuildRow("trCustomFileServer", this.lblCustomFileServer, this.txtFileServer, this.validRequireFileServer, this.validIPAddress);
            @__parser.AddParsedSubObject(this.trCustomFileServer);

            this.lblPort = BuildLabel("lblPort", LocalText("FileServerPortText"));
            this.txtPort = BuildTextBox("txtPort", 5);
            this.reqPort = BuildValidator(new RequiredFieldValidator(), "reqPort", "txtPort", GlobalText("Error", "FileServerPortRequiredError"));
            this.rngPort = BuildValidator(new RangeValidator(), "rngPort", "txtPort", GlobalText("Error", "FileServerPortRangeError"));
            this.rngPort.Type = ValidationDataType.Integer;
            this.rngPort.MinimumValue = "1";
            this.rngPort.MaximumValue = "65535";
            this.trCustomFileServerPort = BuildRow("trCustomFileServerPort", this.lblPort, this.txtPort, this.reqPort, this.rngPort);
            @__parser.AddParsedSubObject(this.trCustomFileServerPort);

            this.lblUsername = BuildLabel("lblUsername", LocalText("FileServerUsernameText"));
            this.txtUsername = BuildTextBox("txtUsername", 0);
            this.validUsername = BuildCredentialValidator("validUsername", "txtUsername");
            this.trCustomServerUsername = BuildRow("trCustomServerUsername", this.lblUsername, this.txtUsername, this.validUsername);
            @__parser.AddParsedSubObject(this.trCustomServerUsername);

            this.lblPassword = BuildLabel("lblPassword", LocalText("FileServerPasswordText"));
            this.txtPassword = BuildTextBox("txtPassword", 0);
            this.txtPassword.TextMode = Telerik.Web.UI.InputMode.Password;
            this.validPassword = BuildCredentialValidator("validPassword", "txtPassword");
            this.trCustomServerPassword = BuildRow("trCustomServerPassword", this.lblPassword, this.txtPassword, this.validPassword);
            @__parser.AddParsedSubObject(this.trCustomServerPassword);

            this.@__BuildCountRow(@__parser);

            this.lblCertificateFilename = BuildLabel("lblCertificateFilename", LocalText("CertificateFilenameText"));
            this.txtCertificateFilename = BuildTextBox("txtCertificateFilename", 0);
            this.valRequiredFilename = BuildValidator(new RequiredFieldValidator(), "valRequiredFilename", "txtCertificateFilename", null);
            this.trCertificateFilename = BuildRow("trCertificateFilename", this.lblCertificateFilename, this.txtCertificateFilename, this.valRequiredFilename);
            @__parser.AddParsedSubObject(this.trCertificateFilename);

            Label warning = new Label();
            this.lblWarning = warning;
            warning.ID = "lblWarning";
            warning.CssClass = "cmsWarningLabel";
            warning.EnableTheming = false;
            warning.Text = GlobalText("iManager", "SFTPNotSupportedWarningLabelText");
            HtmlTableRow warningRow = new HtmlTableRow();
            this.trWarningLabel = warningRow;
            warningRow.ID = "trWarningLabel";
            HtmlTableCell warningCell = new HtmlTableCell();
            warningCell.ColSpan = 2;
            warningCell.Attributes["class"] = "cmsWarningLabel";
            warningCell.Controls.Add(warning);
            warningRow.Cells.Add(warningCell);
            @__parser.AddParsedSubObject(warningRow);

            this.hdnAllDevicesSupportSFTPProtocol = BuildHiddenField("hdnAllDevicesSupportSFTPProtocol");
            @__parser.AddParsedSubObject(this.hdnAllDevicesSupportSFTPProtocol);
            this.hdnLastEnteredSFTPPort = BuildHiddenField("hdnLastEnteredSFTPPort");
            @__parser.AddParsedSubObject(this.hdnLastEnteredSFTPPort);
            this.hdnLastEnteredTFTPPort = BuildHiddenField("hdnLastEnteredTFTPPort");
            @__parser.AddParsedSubObject(this.hdnLastEnteredTFTPPort);
        }

        private void @__BuildCountRow(IParserAccessor @__parser) {
            this.lblCount = BuildLabel("lblCount", LocalText("CountText"));
            this.txtCount = BuildTextBox("txtCount", 0);
            this.txtCount.ReadOnly = true;
            @__parser.AddParsedSubObject(BuildRow(null, this.lblCount, this.txtCount));
        }

        private void @__BuildControlheadContent(System.Web.UI.Control @__ctrl) {
            Localize localize = new Localize();
            this.Localize1 = localize;
            localize.ID = "Localize1";
            localize.Text = LocalText("TitleText");
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(localize);
        }

        private void @__BuildControlTree(global::ASP.devices_certificatedownloadwindow_aspx @__ctrl) {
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
