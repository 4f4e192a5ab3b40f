// Compiled form of ~/DevicePolicies/CMSConnectionSettings.ascx, written from its markup in part 091
// (src/DevicePolicies/CMSConnectionSettings.ascx).
namespace ASP {
    using System.Web.UI;
    using System.Web.UI.WebControls;

    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class devicepolicies_cmsconnectionsettings_ascx : global::Velrarix.CMS.Web.DevicePolicies.CMSConnectionSettings {

        private const string RowBreak = "\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                ";

        private const string CellBreak = "\r\n            </td>\r\n            <td>\r\n                ";

        public devicepolicies_cmsconnectionsettings_ascx() {
            this.AppRelativeVirtualPath = "~/DevicePolicies/CMSConnectionSettings.ascx";
        }

        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }

        private Label BuildLabel(string id, string resourceKey) {
            Label label = new Label();
            label.ApplyStyleSheetSkin(this.Page);
            label.ID = id;
            label.Text = System.Convert.ToString(GetLocalResourceObject(resourceKey), System.Globalization.CultureInfo.CurrentCulture);
            return label;
        }

        private global::ASP.CMSNumericTextBox BuildNumericTextBox(string id, int maxLength) {
            global::ASP.CMSNumericTextBox textBox = new global::ASP.CMSNumericTextBox();
            textBox.InitializeAsUserControl(this.Page);
            textBox.ID = id;
            textBox.MaxLength = maxLength;
            return textBox;
        }

        private RequiredFieldValidator BuildRequiredValidator(string id, string controlToValidate) {
            RequiredFieldValidator validator = new RequiredFieldValidator();
            validator.ApplyStyleSheetSkin(this.Page);
            validator.ID = id;
            validator.ControlToValidate = controlToValidate;
            return validator;
        }

        private RangeValidator BuildRangeValidator(string id, string controlToValidate) {
            RangeValidator validator = new RangeValidator();
            validator.ApplyStyleSheetSkin(this.Page);
            validator.ID = id;
            validator.ControlToValidate = controlToValidate;
            validator.Type = ValidationDataType.Integer;
            return validator;
        }

        private void AddRow(IParserAccessor content, Label label, global::ASP.CMSNumericTextBox textBox, RequiredFieldValidator required, RangeValidator range) {
            content.AddParsedSubObject(label);
            content.AddParsedSubObject(new LiteralControl(CellBreak));
            content.AddParsedSubObject(textBox);
            content.AddParsedSubObject(required);
            content.AddParsedSubObject(range);
        }

        private void @__BuildControlTree(global::ASP.devicepolicies_cmsconnectionsettings_ascx @__ctrl) {
            global::Velrarix.CMS.Web.Controls.CMSFieldSet fieldSet = new global::Velrarix.CMS.Web.Controls.CMSFieldSet();
            fieldSet.Text = System.Convert.ToString(GetLocalResourceObject("SettingsFieldSetText"), System.Globalization.CultureInfo.CurrentCulture);
            IParserAccessor content = fieldSet;
            content.AddParsedSubObject(new LiteralControl("\r\n    <table>\r\n        <tr>\r\n            <td>\r\n                "));

            this.lblConnectionTimeout = BuildLabel("lblConnectionTimeout", "ConnectionTimeoutText");
            this.txtConnectionTimeout = BuildNumericTextBox("txtConnectionTimeout", 3);
            this.valRequiredConnectionTimeout = BuildRequiredValidator("valRequiredConnectionTimeout", "txtConnectionTimeout");
            this.valRangeConnectionTimeout = BuildRangeValidator("valRangeConnectionTimeout", "txtConnectionTimeout");
            AddRow(content, this.lblConnectionTimeout, (global::ASP.CMSNumericTextBox)this.txtConnectionTimeout, this.valRequiredConnectionTimeout, this.valRangeConnectionTimeout);
            content.AddParsedSubObject(new LiteralControl(RowBreak));

            this.lblDisconnecionTimeout = BuildLabel("lblDisconnecionTimeout", "DisconnectionTimeoutText");
            this.txtDisconnectionTimeout = BuildNumericTextBox("txtDisconnectionTimeout", 3);
            this.valRequiredDisconnectionTimeout = BuildRequiredValidator("valRequiredDisconnectionTimeout", "txtDisconnectionTimeout");
            this.valRangeDisconnectionTimeout = BuildRangeValidator("valRangeDisconnectionTimeout", "txtDisconnectionTimeout");
            AddRow(content, this.lblDisconnecionTimeout, (global::ASP.CMSNumericTextBox)this.txtDisconnectionTimeout, this.valRequiredDisconnectionTimeout, this.valRangeDisconnectionTimeout);
            content.AddParsedSubObject(new LiteralControl(RowBreak));

            this.lblReceiveTimeout = BuildLabel("lblReceiveTimeout", "ReceiveTimeoutText");
            this.txtReceiveTimeout = BuildNumericTextBox("txtReceiveTimeout", 3);
            this.valRequiredReceiveTimeout = BuildRequiredValidator("valRequiredReceiveTimeout", "txtReceiveTimeout");
            this.valRangeReceiveTimeout = BuildRangeValidator("valRangeReceiveTimeout", "txtReceiveTimeout");
            AddRow(content, this.lblReceiveTimeout, (global::ASP.CMSNumericTextBox)this.txtReceiveTimeout, this.valRequiredReceiveTimeout, this.valRangeReceiveTimeout);
            content.AddParsedSubObject(new LiteralControl(RowBreak));

            this.lblRequestAttempts = BuildLabel("lblRequestAttempts", "RequestAttemptsText");
            this.txtRequestAttempts = BuildNumericTextBox("txtRequestAttempts", 3);
            this.valRequiredRequestAttempts = BuildRequiredValidator("valRequiredRequestAttempts", "txtRequestAttempts");
            this.valRangeRequestAttempts = BuildRangeValidator("valRangeRequestAttempts", "txtRequestAttempts");
            AddRow(content, this.lblRequestAttempts, (global::ASP.CMSNumericTextBox)this.txtRequestAttempts, this.valRequiredRequestAttempts, this.valRangeRequestAttempts);
            content.AddParsedSubObject(new LiteralControl(RowBreak));

            this.lblPollingInterval = BuildLabel("lblPollingInterval", "PollingIntervalText");
            this.txtPollingInterval = BuildNumericTextBox("txtPollingInterval", 4);
            this.valRequiredPollingInterval = BuildRequiredValidator("valRequiredPollingInterval", "txtPollingInterval");
            this.valRangePollingInterval = BuildRangeValidator("valRangePollingInterval", "txtPollingInterval");
            AddRow(content, this.lblPollingInterval, (global::ASP.CMSNumericTextBox)this.txtPollingInterval, this.valRequiredPollingInterval, this.valRangePollingInterval);

            content.AddParsedSubObject(new LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n"));
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(fieldSet);
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
