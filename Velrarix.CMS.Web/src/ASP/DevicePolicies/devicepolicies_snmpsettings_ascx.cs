// Compiled form of ~/DevicePolicies/SnmpSettings.ascx, written from its markup in part 081
// (src/Velrarix/CMS/Web/DevicePolicies/SnmpSettings.ascx). The markup's manager list data source has no
// select text; the one here lists the SNMP manager addresses the lists bind (SNMPManagerAddressID, Name).
namespace ASP {
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;

    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class devicepolicies_snmpsettings_ascx : global::Velrarix.CMS.Web.DevicePolicies.SnmpSettings {

        public devicepolicies_snmpsettings_ascx() {
            this.AppRelativeVirtualPath = "~/DevicePolicies/SnmpSettings.ascx";
        }

        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }

        private string GetText(string resourceKey) {
            return System.Convert.ToString(GetLocalResourceObject(resourceKey), System.Globalization.CultureInfo.CurrentCulture);
        }

        private string GetError(string resourceKey) {
            return System.Convert.ToString(GetGlobalResourceObject("Error", resourceKey), System.Globalization.CultureInfo.CurrentCulture);
        }

        private Label BuildLabel(string id, string text) {
            Label label = new Label();
            label.ApplyStyleSheetSkin(this.Page);
            label.ID = id;
            label.Text = text;
            return label;
        }

        private global::Velrarix.CMS.Web.Controls.CMSDropDownList BuildDropDownList(string id) {
            global::Velrarix.CMS.Web.Controls.CMSDropDownList list = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            list.ApplyStyleSheetSkin(this.Page);
            list.ID = id;
            return list;
        }

        private global::ASP.CMSTextBox BuildTextBox(string id, bool password) {
            global::ASP.CMSTextBox textBox = new global::ASP.CMSTextBox();
            textBox.InitializeAsUserControl(this.Page);
            textBox.ID = id;
            textBox.AutoCompleteType = AutoCompleteType.Disabled;
            if (password) {
                textBox.TextMode = global::Telerik.Web.UI.InputMode.Password;
            }
            return textBox;
        }

        private RequiredFieldValidator BuildRequiredValidator(string id, string controlToValidate, string errorMessage) {
            RequiredFieldValidator validator = new RequiredFieldValidator();
            validator.ApplyStyleSheetSkin(this.Page);
            validator.ID = id;
            validator.ControlToValidate = controlToValidate;
            validator.ErrorMessage = errorMessage;
            return validator;
        }

        private RegularExpressionValidator BuildRegexValidator(string id, string controlToValidate) {
            RegularExpressionValidator validator = new RegularExpressionValidator();
            validator.ApplyStyleSheetSkin(this.Page);
            validator.ID = id;
            validator.ControlToValidate = controlToValidate;
            return validator;
        }

        private CompareValidator BuildCompareValidator(string id, string controlToValidate, string controlToCompare) {
            CompareValidator validator = new CompareValidator();
            validator.ApplyStyleSheetSkin(this.Page);
            validator.ID = id;
            validator.ControlToValidate = controlToValidate;
            validator.ControlToCompare = controlToCompare;
            validator.ValueToCompare = "Text";
            validator.Type = ValidationDataType.String;
            validator.ErrorMessage = GetError("InvalidPasswordConfirm");
            return validator;
        }

        private global::Velrarix.CMS.Web.Controls.FormButton BuildFormButton(string id, string textKey) {
            global::Velrarix.CMS.Web.Controls.FormButton button = new global::Velrarix.CMS.Web.Controls.FormButton();
            button.ApplyStyleSheetSkin(this.Page);
            button.ID = id;
            button.CausesValidation = false;
            button.MinimumRequiredWritePermission = global::Velrarix.CMS.Web.Security.eWritePermission.AmendOnly;
            button.Text = System.Convert.ToString(GetGlobalResourceObject("ToolBar", textKey), System.Globalization.CultureInfo.CurrentCulture);
            return button;
        }

        private global::Velrarix.CMS.Web.Controls.CMSDropDownList BuildManagerList(string id) {
            global::Velrarix.CMS.Web.Controls.CMSDropDownList list = BuildDropDownList(id);
            list.EnableNoSelectionItem = true;
            list.AutoPostBack = true;
            list.DataSourceID = "List_SqlDS";
            list.DataTextField = "Name";
            list.DataValueField = "SNMPManagerAddressID";
            return list;
        }

        private global::Velrarix.CMS.Web.Controls.CMSLink BuildManagerLink(string id, string dropDownList) {
            global::Velrarix.CMS.Web.Controls.CMSLink link = new global::Velrarix.CMS.Web.Controls.CMSLink();
            link.ApplyStyleSheetSkin(this.Page);
            link.ID = id;
            link.AssociatedDropDownList = dropDownList;
            link.NavigationTargetRecordType = global::Velrarix.CMS.Common.CMSRecordType.SNMPManager;
            return link;
        }

        private HtmlTableRow BuildRow(string id, Control label, params Control[] entry) {
            HtmlTableRow row = new HtmlTableRow();
            if (id != null) {
                row.ID = id;
            }
            HtmlTableCell labelCell = new HtmlTableCell("td");
            if (label != null) {
                ((IParserAccessor)(labelCell)).AddParsedSubObject(label);
            }
            row.Cells.Add(labelCell);
            HtmlTableCell entryCell = new HtmlTableCell("td");
            foreach (Control control in entry) {
                ((IParserAccessor)(entryCell)).AddParsedSubObject(control);
            }
            row.Cells.Add(entryCell);
            return row;
        }

        private global::Velrarix.CMS.Web.Controls.CMSFieldSet BuildFieldSet(IParserAccessor parent, string textKey) {
            HtmlGenericControl div = new HtmlGenericControl("div");
            div.Attributes["class"] = "horizontalDataEntryFieldset";
            global::Velrarix.CMS.Web.Controls.CMSFieldSet fieldSet = new global::Velrarix.CMS.Web.Controls.CMSFieldSet();
            fieldSet.Text = GetText(textKey);
            ((IParserAccessor)(div)).AddParsedSubObject(fieldSet);
            parent.AddParsedSubObject(div);
            return fieldSet;
        }

        private void @__BuildSettings(IParserAccessor parent) {
            global::Velrarix.CMS.Web.Controls.CMSFieldSet fieldSet = BuildFieldSet(parent, "SnmpSettingsFieldSetText");
            IParserAccessor table = fieldSet;
            // A plain table: the SNMP script finds it by its own id "tblSNMP".
            table.AddParsedSubObject(new LiteralControl("\r\n    <table id=\"tblSNMP\" style=\"display: none;\">"));

            this.lblversion = BuildLabel("lblversion", GetText("VersionText"));
            this.ddlVersion = BuildDropDownList("ddlVersion");
            {
                HtmlTableRow row = BuildRow("trVersion", this.lblversion, this.ddlVersion);
                this.trVersion = row;
                table.AddParsedSubObject(row);
            }
            this.lblAuthScheme = BuildLabel("lblAuthScheme", GetText("AuthenticationSchemeText"));
            this.ddlAuthScheme = BuildDropDownList("ddlAuthScheme");
            {
                HtmlTableRow row = BuildRow("trAuthScheme", this.lblAuthScheme, this.ddlAuthScheme);
                this.trAuthScheme = row;
                table.AddParsedSubObject(row);
            }
            this.lblAuthName = BuildLabel("lblAuthName", GetText("AuthenticationNameText"));
            this.txtAuthName = BuildTextBox("txtAuthName", false);
            this.valRequiredAuthName = BuildRequiredValidator("valRequiredAuthName", "txtAuthName", GetError("SNMPAuthenticationNameRequired"));
            {
                HtmlTableRow row = BuildRow("trAuthName", this.lblAuthName, (Control)this.txtAuthName, this.valRequiredAuthName);
                this.trAuthName = row;
                table.AddParsedSubObject(row);
            }
            this.btnChangePassword = BuildFormButton("btnChangePassword", "ChangePasswordButtonText");
            {
                HtmlTableRow row = BuildRow("trChangePassword", null, this.btnChangePassword);
                this.trChangePassword = row;
                row.Visible = false;
                table.AddParsedSubObject(row);
            }
            this.lblAuthPassword = BuildLabel("lblAuthPassword", GetText("AuthenticationPasswordText"));
            this.txtAuthPassword = BuildTextBox("txtAuthPassword", true);
            this.valRequiredAuthPassword = BuildRequiredValidator("valRequiredAuthPassword", "txtAuthPassword", GetError("SNMPAuthenticationPasswordRequired"));
            this.valRegexAuthPassword = BuildRegexValidator("valRegexAuthPassword", "txtAuthPassword");
            {
                HtmlTableRow row = BuildRow("trAuthPassword", this.lblAuthPassword, (Control)this.txtAuthPassword, this.valRequiredAuthPassword, this.valRegexAuthPassword);
                this.trAuthPassword = row;
                row.Visible = false;
                table.AddParsedSubObject(row);
            }
            this.lblVerifyPassword = BuildLabel("lblVerifyPassword", System.Convert.ToString(GetGlobalResourceObject("iManager", "ConfirmPassword"), System.Globalization.CultureInfo.CurrentCulture));
            this.txtAuthPasswordConfirm = BuildTextBox("txtAuthPasswordConfirm", true);
            this.valConfirmAuthPassword = BuildCompareValidator("valConfirmAuthPassword", "txtAuthPassword", "txtAuthPasswordConfirm");
            {
                HtmlTableRow row = BuildRow("trVerifyAuthPassword", this.lblVerifyPassword, (Control)this.txtAuthPasswordConfirm, this.valConfirmAuthPassword);
                this.trVerifyAuthPassword = row;
                row.Visible = false;
                table.AddParsedSubObject(row);
            }
            this.lblEncryptionScheme = BuildLabel("lblEncryptionScheme", GetText("EncryptionSchemeText"));
            this.ddlEncryptionScheme = BuildDropDownList("ddlEncryptionScheme");
            {
                HtmlTableRow row = BuildRow("trEncryptionScheme", this.lblEncryptionScheme, this.ddlEncryptionScheme);
                this.trEncryptionScheme = row;
                table.AddParsedSubObject(row);
            }
            this.btnChangeEncryptionPassword = BuildFormButton("btnChangeEncryptionPassword", "ChangeEncryptionPasswordButtonText");
            {
                HtmlTableRow row = BuildRow("trChangeEncryptionPassword", null, this.btnChangeEncryptionPassword);
                this.trChangeEncryptionPassword = row;
                row.Visible = false;
                table.AddParsedSubObject(row);
            }
            this.lblEncryptionPassword = BuildLabel("lblEncryptionPassword", GetText("EncryptionPasswordText"));
            this.txtEncryptionPassword = BuildTextBox("txtEncryptionPassword", true);
            this.valEncryptionPassword = BuildRequiredValidator("valEncryptionPassword", "txtEncryptionPassword", GetError("SNMPEncryptionPasswordRequired"));
            this.valRegexEncryptionPassword = BuildRegexValidator("valRegexEncryptionPassword", "txtEncryptionPassword");
            {
                HtmlTableRow row = BuildRow("trEncryptionPassword", this.lblEncryptionPassword, (Control)this.txtEncryptionPassword, this.valEncryptionPassword, this.valRegexEncryptionPassword);
                this.trEncryptionPassword = row;
                table.AddParsedSubObject(row);
            }
            this.lblVerifyEncryptionPassword = BuildLabel("lblVerifyEncryptionPassword", System.Convert.ToString(GetGlobalResourceObject("iManager", "ConfirmEncryptionPassword"), System.Globalization.CultureInfo.CurrentCulture));
            this.txtVerifyEncryptionPassword = BuildTextBox("txtVerifyEncryptionPassword", true);
            this.valVerifyEncryptionPassword = BuildCompareValidator("valVerifyEncryptionPassword", "txtEncryptionPassword", "txtVerifyEncryptionPassword");
            {
                HtmlTableRow row = BuildRow("trVerifyEncryptionPassword", this.lblVerifyEncryptionPassword, (Control)this.txtVerifyEncryptionPassword, this.valVerifyEncryptionPassword);
                this.trVerifyEncryptionPassword = row;
                table.AddParsedSubObject(row);
            }
            table.AddParsedSubObject(new LiteralControl("\r\n    </table>\r\n"));
        }

        private void @__BuildManagers(IParserAccessor parent) {
            global::Velrarix.CMS.Web.Controls.CMSFieldSet fieldSet = BuildFieldSet(parent, "SnmpManagersFieldSetText");
            HtmlTable table = new HtmlTable();

            this.lblSnmp1 = BuildLabel("lblSnmp1", GetText("Snmp1Text"));
            this.ddlManager1 = BuildManagerList("ddlManager1");
            this.urlManager1 = BuildManagerLink("urlManager1", "ddlManager1");
            table.Rows.Add(BuildRow(null, this.lblSnmp1, this.ddlManager1, this.urlManager1));
            this.lblSnmp2 = BuildLabel("lblSnmp2", GetText("Snmp2Text"));
            this.ddlManager2 = BuildManagerList("ddlManager2");
            this.urlManager2 = BuildManagerLink("urlManager2", "ddlManager2");
            table.Rows.Add(BuildRow(null, this.lblSnmp2, this.ddlManager2, this.urlManager2));
            this.lblSnmp3 = BuildLabel("lblSnmp3", GetText("Snmp3Text"));
            this.ddlManager3 = BuildManagerList("ddlManager3");
            this.urlManager3 = BuildManagerLink("urlManager3", "ddlManager3");
            table.Rows.Add(BuildRow(null, this.lblSnmp3, this.ddlManager3, this.urlManager3));
            this.lblSnmp4 = BuildLabel("lblSnmp4", GetText("Snmp4Text"));
            this.ddlManager4 = BuildManagerList("ddlManager4");
            this.urlManager4 = BuildManagerLink("urlManager4", "ddlManager4");
            table.Rows.Add(BuildRow(null, this.lblSnmp4, this.ddlManager4, this.urlManager4));
            this.lblSnmp5 = BuildLabel("lblSnmp5", GetText("Snmp5Text"));
            this.ddlManager5 = BuildManagerList("ddlManager5");
            this.urlManager5 = BuildManagerLink("urlManager5", "ddlManager5");
            table.Rows.Add(BuildRow(null, this.lblSnmp5, this.ddlManager5, this.urlManager5));
            this.lblSnmp6 = BuildLabel("lblSnmp6", GetText("Snmp6Text"));
            this.ddlManager6 = BuildManagerList("ddlManager6");
            this.urlManager6 = BuildManagerLink("urlManager6", "ddlManager6");
            table.Rows.Add(BuildRow(null, this.lblSnmp6, this.ddlManager6, this.urlManager6));
            this.lblSnmp7 = BuildLabel("lblSnmp7", GetText("Snmp7Text"));
            this.ddlManager7 = BuildManagerList("ddlManager7");
            this.urlManager7 = BuildManagerLink("urlManager7", "ddlManager7");
            table.Rows.Add(BuildRow(null, this.lblSnmp7, this.ddlManager7, this.urlManager7));
            this.lblSnmp8 = BuildLabel("lblSnmp8", GetText("Snmp8Text"));
            this.ddlManager8 = BuildManagerList("ddlManager8");
            this.urlManager8 = BuildManagerLink("urlManager8", "ddlManager8");
            table.Rows.Add(BuildRow(null, this.lblSnmp8, this.ddlManager8, this.urlManager8));
            this.lblSnmp9 = BuildLabel("lblSnmp9", GetText("Snmp9Text"));
            this.ddlManager9 = BuildManagerList("ddlManager9");
            this.urlManager9 = BuildManagerLink("urlManager9", "ddlManager9");
            table.Rows.Add(BuildRow(null, this.lblSnmp9, this.ddlManager9, this.urlManager9));
            this.lblSnmp10 = BuildLabel("lblSnmp10", GetText("Snmp10Text"));
            this.ddlManager10 = BuildManagerList("ddlManager10");
            this.urlManager10 = BuildManagerLink("urlManager10", "ddlManager10");
            table.Rows.Add(BuildRow(null, this.lblSnmp10, this.ddlManager10, this.urlManager10));
            ((IParserAccessor)(fieldSet)).AddParsedSubObject(table);

            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource dataSource = new global::Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            this.List_SqlDS = dataSource;
            dataSource.ID = "List_SqlDS";
            dataSource.SelectCommand = "\r\n                SELECT a.[ID] AS [SNMPManagerAddressID], (m.[Name] + ' (' + a.[IPAddress] + ')') AS [Name]\r\n                FROM [SNMPManager] m\r\n                    INNER JOIN [SNMPManagerAddress] a ON a.[SNMPManagerID] = m.[ID]\r\n                WHERE (@IPv6Enabled = 1) OR (@IPv6Enabled = 0 AND a.[Type] != [dbo].[IP6AddressType]())\r\n                ORDER BY [Name]";
            dataSource.SelectParameters.Add(new Parameter("IPv6Enabled", System.TypeCode.Int32, global::Velrarix.CMS.Web.WebCommon.IPv6SupportEnabled() ? "1" : "0"));
            ((IParserAccessor)(fieldSet)).AddParsedSubObject(dataSource);
        }

        private void @__BuildIG330Managers(IParserAccessor parent) {
            global::Velrarix.CMS.Web.Controls.CMSFieldSet fieldSet = BuildFieldSet(parent, "SnmpiG330Text");
            HtmlTable table = new HtmlTable();

            this.lblSnmp11 = BuildLabel("lblSnmp11", GetText("Snmp11Text"));
            this.ddlManager11 = BuildManagerList("ddlManager11");
            this.urlManager11 = BuildManagerLink("urlManager11", "ddlManager11");
            table.Rows.Add(BuildRow(null, this.lblSnmp11, this.ddlManager11, this.urlManager11));
            this.lblSnmp12 = BuildLabel("lblSnmp12", GetText("Snmp12Text"));
            this.ddlManager12 = BuildManagerList("ddlManager12");
            this.urlManager12 = BuildManagerLink("urlManager12", "ddlManager12");
            table.Rows.Add(BuildRow(null, this.lblSnmp12, this.ddlManager12, this.urlManager12));
            this.lblSnmp13 = BuildLabel("lblSnmp13", GetText("Snmp13Text"));
            this.ddlManager13 = BuildManagerList("ddlManager13");
            this.urlManager13 = BuildManagerLink("urlManager13", "ddlManager13");
            table.Rows.Add(BuildRow(null, this.lblSnmp13, this.ddlManager13, this.urlManager13));
            this.lblSnmp14 = BuildLabel("lblSnmp14", GetText("Snmp14Text"));
            this.ddlManager14 = BuildManagerList("ddlManager14");
            this.urlManager14 = BuildManagerLink("urlManager14", "ddlManager14");
            table.Rows.Add(BuildRow(null, this.lblSnmp14, this.ddlManager14, this.urlManager14));
            this.lblSnmp15 = BuildLabel("lblSnmp15", GetText("Snmp15Text"));
            this.ddlManager15 = BuildManagerList("ddlManager15");
            this.urlManager15 = BuildManagerLink("urlManager15", "ddlManager15");
            table.Rows.Add(BuildRow(null, this.lblSnmp15, this.ddlManager15, this.urlManager15));
            this.lblSnmp16 = BuildLabel("lblSnmp16", GetText("Snmp16Text"));
            this.ddlManager16 = BuildManagerList("ddlManager16");
            this.urlManager16 = BuildManagerLink("urlManager16", "ddlManager16");
            table.Rows.Add(BuildRow(null, this.lblSnmp16, this.ddlManager16, this.urlManager16));
            this.lblSnmp17 = BuildLabel("lblSnmp17", GetText("Snmp17Text"));
            this.ddlManager17 = BuildManagerList("ddlManager17");
            this.urlManager17 = BuildManagerLink("urlManager17", "ddlManager17");
            table.Rows.Add(BuildRow(null, this.lblSnmp17, this.ddlManager17, this.urlManager17));
            this.lblSnmp18 = BuildLabel("lblSnmp18", GetText("Snmp18Text"));
            this.ddlManager18 = BuildManagerList("ddlManager18");
            this.urlManager18 = BuildManagerLink("urlManager18", "ddlManager18");
            table.Rows.Add(BuildRow(null, this.lblSnmp18, this.ddlManager18, this.urlManager18));
            this.lblSnmp19 = BuildLabel("lblSnmp19", GetText("Snmp19Text"));
            this.ddlManager19 = BuildManagerList("ddlManager19");
            this.urlManager19 = BuildManagerLink("urlManager19", "ddlManager19");
            table.Rows.Add(BuildRow(null, this.lblSnmp19, this.ddlManager19, this.urlManager19));
            this.lblSnmp20 = BuildLabel("lblSnmp20", GetText("Snmp20Text"));
            this.ddlManager20 = BuildManagerList("ddlManager20");
            this.urlManager20 = BuildManagerLink("urlManager20", "ddlManager20");
            table.Rows.Add(BuildRow(null, this.lblSnmp20, this.ddlManager20, this.urlManager20));
            ((IParserAccessor)(fieldSet)).AddParsedSubObject(table);
        }

        private void @__BuildControlTree(global::ASP.devicepolicies_snmpsettings_ascx @__ctrl) {
            IParserAccessor @__parser = @__ctrl;
            this.@__BuildSettings(@__parser);
            this.@__BuildManagers(@__parser);
            this.@__BuildIG330Managers(@__parser);
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
