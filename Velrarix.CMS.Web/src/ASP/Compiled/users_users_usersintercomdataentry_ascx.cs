using System;
using System.Globalization;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using CmsControls = Velrarix.CMS.Web.Controls;

namespace ASP {
    
    
    /// <summary>
    /// users_users_usersintercomdataentry_ascx class.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class users_users_usersintercomdataentry_ascx : global::Velrarix.CMS.Web.Users.UsersIntercomDataEntry {
        
        private const string RowIndent = "\r\n                    ";
        private const string CellContentIndent = "\r\n                            ";
        private const string CellContentEnd = "\r\n                        ";
        private const string InnerTableStart = "\r\n                <table>\r\n                    ";
        private const string InnerTableEnd = "\r\n                </table>\r\n            ";
        private const string FieldSetTag = "velrarix:CMSFieldSet";
        
        public users_users_usersintercomdataentry_ascx() {
            AppRelativeVirtualPath = "~/Users/Users/UsersIntercomDataEntry.ascx";
        }
        
        #line hidden
        
        /// <summary>
        /// Profile property.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// ApplicationInstance property.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            BuildControlTree();
        }
        
        private void BuildControlTree() {
            AddChildren(this,
                Markup("\r\n\r\n<table>\r\n    <tr id=\"Intercom\">\r\n        <td>\r\n            "),
                BuildIntercomFieldSet(),
                Markup("\r\n        </td>\r\n        <td style=\"vertical-align:top\">\r\n            "),
                BuildDeviceSettingsFieldSet(),
                Markup("\r\n        </td>\r\n    </tr>\r\n</table>"));
        }
        
        private CmsControls.CMSFieldSet BuildIntercomFieldSet() {
            CmsControls.CMSFieldSet fieldSet = new CmsControls.CMSFieldSet(FieldSetTag);
            AddChildren(fieldSet,
                Markup(InnerTableStart),
                BuildLogonIdRow(),
                Markup(RowIndent),
                BuildChangePinRow(),
                Markup(RowIndent),
                BuildLogonPinRow(),
                Markup(RowIndent),
                BuildLogonPinConfirmRow(),
                Markup(RowIndent),
                BuildSplitterRow(),
                Markup(RowIndent),
                BuildDialNumberRow(),
                Markup("\r\n                    <tr>\r\n                        <td>"));
            
            lblDomain = NewLabel("lblDomain", LocalText("DomainText"));
            AddChildren(fieldSet,
                lblDomain,
                Markup("</td>\r\n                        <td>\r\n                            "),
                BuildDomainList(),
                Markup(CellContentIndent),
                BuildDomainLink(),
                Markup(CellContentIndent),
                BuildDomainDataSource(),
                Markup("  \r\n                        </td>\r\n                    </tr>   \r\n                    <tr>\r\n                        <td>"));
            
            lblTalkLatching = NewLabel("lblTalkLatching", LocalText("TalkLatchingText"));
            AddChildren(fieldSet,
                lblTalkLatching,
                Markup("</td>\r\n                        <td>\r\n                            "),
                BuildTalkLatchedList(),
                Markup("\r\n                        </td>\r\n                    </tr>\r\n                    <tr style=\"display:none;\">\r\n                        <td>"));
            
            lblP2PAnnouncementToneLevel = NewLabel("lblP2PAnnouncementToneLevel", LocalText("P2PAnnouncementToneLevelText"));
            CmsControls.CMSDropDownList toneLevel = Skinned(new CmsControls.CMSDropDownList(), "ddlP2PAnnouncementToneLevel");
            toneLevel.DisableOnSB534NIntregrated = true;
            ddlP2PAnnouncementToneLevel = toneLevel;
            AddChildren(fieldSet,
                lblP2PAnnouncementToneLevel,
                Markup("</td>\r\n                        <td>"),
                toneLevel,
                Markup("</td>\r\n                    </tr>    \r\n                    "),
                BuildAuthenticationNameRow(),
                Markup(RowIndent),
                BuildSetAuthenticationPasswordRow(),
                Markup(InnerTableEnd));
            
            fieldSet.Text = LocalText("IntercomFieldSetText");
            return fieldSet;
        }
        
        private HtmlTableRow BuildLogonIdRow() {
            lblLogonId = NewLabel("lblLogonId", LocalText("LogonIdText"));
            
            CMSTextBox logonId = NewTextBox("txtLogonId");
            logonId.AutoCompleteType = AutoCompleteType.Disabled;
            logonId.DisableOnSB534NIntregrated = true;
            txtLogonId = logonId;
            
            RegularExpressionValidator regexLogonId = Skinned(new RegularExpressionValidator(), "validRegexLogonId");
            regexLogonId.ControlToValidate = "txtLogonId";
            validRegexLogonId = regexLogonId;
            
            CustomValidator loginIdValidator = Skinned(new CustomValidator(), "validLoginId");
            loginIdValidator.ControlToValidate = "txtLogonId";
            validLoginId = loginIdValidator;
            
            HtmlTableRow row = Row("trLogonId", true,
                Cell(lblLogonId),
                Cell(
                    Markup(CellContentIndent),
                    logonId,
                    Markup(CellContentIndent),
                    regexLogonId,
                    Markup(CellContentIndent),
                    loginIdValidator,
                    Markup(CellContentEnd)));
            trLogonId = row;
            return row;
        }
        
        private HtmlTableRow BuildChangePinRow() {
            CmsControls.FormButton changePin = Skinned(new CmsControls.FormButton(), "btnChangePin");
            changePin.CausesValidation = false;
            changePin.MinimumRequiredWritePermission = global::Velrarix.CMS.Web.Security.eWritePermission.AmendOnly;
            changePin.DisableOnSB534NIntregrated = true;
            changePin.Text = GlobalText("ToolBar", "ChangePinButtonText");
            btnChangePin = changePin;
            
            HtmlTableRow row = Row("trChangePin", false, Cell(), ButtonCell(changePin));
            trChangePin = row;
            return row;
        }
        
        private HtmlTableRow BuildLogonPinRow() {
            lblLogonPin = NewLabel("lblLogonPin", LocalText("LogonPinText"));
            
            CMSTextBox logonPin = NewTextBox("txtLogonPin");
            logonPin.TextMode = global::Telerik.Web.UI.InputMode.Password;
            logonPin.AutoCompleteType = AutoCompleteType.Disabled;
            logonPin.DisableOnSB534NIntregrated = true;
            txtLogonPin = logonPin;
            
            RegularExpressionValidator regexPin = Skinned(new RegularExpressionValidator(), "validRegexPin");
            regexPin.ControlToValidate = "txtLogonPin";
            validRegexPin = regexPin;
            
            CustomValidator requiredPin = Skinned(new CustomValidator(), "validRequiredLogonPin");
            requiredPin.ControlToValidate = "txtLogonPin";
            requiredPin.ValidateEmptyText = true;
            requiredPin.ClientValidationFunction = "ValidateRequiredIntercomPin";
            validRequiredLogonPin = requiredPin;
            
            CustomValidator requiredId = Skinned(new CustomValidator(), "validRequiredLogonId");
            requiredId.ControlToValidate = "txtLogonPin";
            requiredId.ValidateEmptyText = true;
            requiredId.ClientValidationFunction = "ValidateRequiredIntercomId";
            requiredId.ErrorMessage = GlobalText("Error", "NoIntercomIdWhilstPinSet");
            validRequiredLogonId = requiredId;
            
            HtmlTableRow row = Row("trLogonPin", false,
                Cell(lblLogonPin),
                Cell(
                    Markup(CellContentIndent),
                    logonPin,
                    Markup(CellContentIndent),
                    regexPin,
                    Markup(CellContentIndent),
                    requiredPin,
                    Markup(CellContentIndent),
                    requiredId,
                    Markup(CellContentEnd)));
            trLogonPin = row;
            return row;
        }
        
        private HtmlTableRow BuildLogonPinConfirmRow() {
            lblLogonPinConfirm = NewLabel("lblLogonPinConfirm", GlobalText("iManager", "ConfirmIntercomPin"));
            
            CMSTextBox pinConfirm = NewTextBox("txtLogonPinConfirm");
            pinConfirm.TextMode = global::Telerik.Web.UI.InputMode.Password;
            pinConfirm.AutoCompleteType = AutoCompleteType.Disabled;
            pinConfirm.DisableOnSB534NIntregrated = true;
            txtLogonPinConfirm = pinConfirm;
            
            CompareValidator confirmPin = Skinned(new CompareValidator(), "validConfirmPin");
            confirmPin.ControlToValidate = "txtLogonPin";
            confirmPin.ControlToCompare = "txtLogonPinConfirm";
            confirmPin.ValueToCompare = "Text";
            confirmPin.Type = ValidationDataType.String;
            confirmPin.ErrorMessage = GlobalText("Error", "InvalidIntercomPinConfirm");
            validConfirmPin = confirmPin;
            
            HtmlTableRow row = Row("trLoginPinConfirm", false,
                Cell(lblLogonPinConfirm),
                Cell(
                    Markup(CellContentIndent),
                    pinConfirm,
                    Markup(CellContentIndent),
                    confirmPin,
                    Markup(CellContentEnd)));
            trLoginPinConfirm = row;
            return row;
        }
        
        private HtmlTableRow BuildSplitterRow() {
            HtmlTableCell splitterCell = Cell(Markup("<div class=\"cmsVirtualSplitter\"></div>"));
            splitterCell.ColSpan = 2;
            
            HtmlTableRow row = Row("ContentSplRow1", true, splitterCell);
            ContentSplRow1 = row;
            return row;
        }
        
        private HtmlTableRow BuildDialNumberRow() {
            lblDialNumber = NewLabel("lblDialNumber", LocalText("DialNumberText"));
            
            CMSTextBox dialNumber = NewTextBox("txtDialNumber");
            dialNumber.DisableOnSB534NIntregrated = true;
            txtDialNumber = dialNumber;
            
            RegularExpressionValidator regexDialNumber = Skinned(new RegularExpressionValidator(), "validRegexDialNumber");
            regexDialNumber.ControlToValidate = "txtDialNumber";
            validRegexDialNumber = regexDialNumber;
            
            CustomValidator dialNumberError = Skinned(new CustomValidator(), "validDialNumberError");
            validDialNumberError = dialNumberError;
            
            HtmlTableRow row = Row("trDialNumber", true,
                Cell(lblDialNumber),
                Cell(
                    Markup(CellContentIndent),
                    dialNumber,
                    Markup(CellContentIndent),
                    regexDialNumber,
                    Markup(CellContentIndent),
                    dialNumberError,
                    Markup(CellContentEnd)));
            trDialNumber = row;
            return row;
        }
        
        private CmsControls.CMSDropDownList BuildDomainList() {
            CmsControls.CMSDropDownList domains = Skinned(new CmsControls.CMSDropDownList(), "ddlDomain");
            domains.EnableNoSelectionItem = true;
            domains.AutoPostBack = true;
            domains.DataSourceID = "DomainList_SqlDS";
            domains.DataTextField = "Name";
            domains.DataValueField = "ID";
            domains.DisableOnSB534NIntregrated = true;
            ddlDomain = domains;
            return domains;
        }
        
        private CmsControls.CMSLink BuildDomainLink() {
            CmsControls.CMSLink link = Skinned(new CmsControls.CMSLink(), "urlDomain");
            link.AssociatedDropDownList = "ddlDomain";
            link.NavigationTargetRecordType = global::Velrarix.CMS.Common.CMSRecordType.Domain;
            urlDomain = link;
            return link;
        }
        
        private CmsControls.CMSSqlDataSource BuildDomainDataSource() {
            CmsControls.CMSSqlDataSource dataSource = new CmsControls.CMSSqlDataSource();
            dataSource.ID = "DomainList_SqlDS";
            dataSource.SelectCommand = "SELECT [ID], [Name] FROM [Domain] ORDER BY [Name]";
            DomainList_SqlDS = dataSource;
            return dataSource;
        }
        
        private CmsControls.CMSDropDownList BuildTalkLatchedList() {
            CmsControls.CMSDropDownList talkLatched = Skinned(new CmsControls.CMSDropDownList(), "ddlTalkLatched");
            talkLatched.CssClass = "cmsDDL";
            talkLatched.Items.Add(new ListItem { Value = "False", Text = LocalText("TalkNotLatchedValueText") });
            talkLatched.Items.Add(new ListItem { Value = "True", Text = LocalText("TalkLatchedValueText") });
            ddlTalkLatched = talkLatched;
            return talkLatched;
        }
        
        private HtmlTableRow BuildAuthenticationNameRow() {
            lblAuthenticationName = NewLabel("lblAuthenticationName", LocalText("AuthenticationNameText"));
            
            CMSTextBox authenticationName = NewTextBox("txtAuthenticationName");
            authenticationName.ReadOnly = true;
            txtAuthenticationName = authenticationName;
            
            HtmlTableRow row = Row("trAuthenticationName", true,
                Cell(lblAuthenticationName),
                Cell(authenticationName));
            trAuthenticationName = row;
            return row;
        }
        
        private HtmlTableRow BuildSetAuthenticationPasswordRow() {
            CmsControls.FormButton setPassword = Skinned(new CmsControls.FormButton(), "btnSetAuthenticationPassword");
            setPassword.CausesValidation = false;
            setPassword.MinimumRequiredWritePermission = global::Velrarix.CMS.Web.Security.eWritePermission.AmendOnly;
            setPassword.Text = GlobalText("Toolbar", "SetAuthenticationPasswordButtonText");
            btnSetAuthenticationPassword = setPassword;
            
            HtmlTableRow row = Row("trSetAuthenticationPassword", false, Cell(), ButtonCell(setPassword));
            trSetAuthenticationPassword = row;
            return row;
        }
        
        private CmsControls.CMSFieldSet BuildDeviceSettingsFieldSet() {
            CmsControls.CMSFieldSet fieldSet = new CmsControls.CMSFieldSet(FieldSetTag);
            fieldSet.ID = "fsDeviceSettings";
            fsDeviceSettings = fieldSet;
            
            Label shockProtectionLabel = NewLabel("lblAcousticShockProtection", LocalText("AcousticShockProtectionText"));
            shockProtectionLabel.Width = Unit.Pixel(220);
            lblAcousticShockProtection = shockProtectionLabel;
            
            CmsControls.CMSCheckBox shockProtection = Skinned(new CmsControls.CMSCheckBox(), "chkAcousticShockProtection");
            chkAcousticShockProtection = shockProtection;
            
            HtmlTableRow row = Row("trAcousticShockProtection", true,
                Cell(shockProtectionLabel),
                Cell(shockProtection));
            trAcousticShockProtection = row;
            
            AddChildren(fieldSet,
                Markup(InnerTableStart),
                row,
                Markup(InnerTableEnd));
            
            fieldSet.Text = LocalText("DeviceSettingsFieldSetText");
            return fieldSet;
        }
        
        private T Skinned<T>(T control, string id) where T : Control {
            control.ApplyStyleSheetSkin(Page);
            control.ID = id;
            return control;
        }
        
        private Label NewLabel(string id, string text) {
            Label label = Skinned(new Label(), id);
            label.Text = text;
            return label;
        }
        
        private CMSTextBox NewTextBox(string id) {
            CMSTextBox textBox = new CMSTextBox();
            textBox.InitializeAsUserControl(Page);
            textBox.ID = id;
            return textBox;
        }
        
        private string LocalText(string resourceKey) {
            return Convert.ToString(GetLocalResourceObject(resourceKey), CultureInfo.CurrentCulture);
        }
        
        private string GlobalText(string classKey, string resourceKey) {
            return Convert.ToString(GetGlobalResourceObject(classKey, resourceKey), CultureInfo.CurrentCulture);
        }
        
        private static LiteralControl Markup(string text) {
            return new LiteralControl(text);
        }
        
        private static HtmlTableRow Row(string id, bool visible, params HtmlTableCell[] cells) {
            HtmlTableRow row = new HtmlTableRow();
            row.ID = id;
            if (!visible) {
                row.Visible = false;
            }
            foreach (HtmlTableCell cell in cells) {
                row.Cells.Add(cell);
            }
            return row;
        }
        
        private static HtmlTableCell Cell(params Control[] children) {
            HtmlTableCell cell = new HtmlTableCell("td");
            AddChildren(cell, children);
            return cell;
        }
        
        private static HtmlTableCell ButtonCell(Control button) {
            HtmlTableCell cell = new HtmlTableCell("td");
            ((IAttributeAccessor)cell).SetAttribute("class", "fvPwdBtn");
            AddChildren(cell, Markup(CellContentIndent), button, Markup(CellContentEnd));
            return cell;
        }
        
        private static void AddChildren(Control parent, params Control[] children) {
            IParserAccessor accessor = parent;
            foreach (Control child in children) {
                accessor.AddParsedSubObject(child);
            }
        }
    }
}
