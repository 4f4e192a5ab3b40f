// Compiled form of ~/DevicePolicies/E1_TrunkSettings.ascx, written from its code-behind (E1_TrunkSettings and
// its designer fields) in the layout of the T1 trunk settings markup in part 081.
namespace ASP {
    using System.Web.UI;
    using System.Web.UI.WebControls;

    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class devicepolicies_e1_trunksettings_ascx : global::Velrarix.CMS.Web.DevicePolicies.E1_TrunkSettings {

        public devicepolicies_e1_trunksettings_ascx() {
            this.AppRelativeVirtualPath = "~/DevicePolicies/E1_TrunkSettings.ascx";
        }

        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }

        private string GetText(string resourceKey) {
            return System.Convert.ToString(GetGlobalResourceObject("DevicePolicies", resourceKey), System.Globalization.CultureInfo.CurrentCulture);
        }

        private Label BuildLabel(string id, string resourceKey) {
            Label label = new Label();
            label.ApplyStyleSheetSkin(this.Page);
            label.ID = id;
            label.Text = GetText(resourceKey);
            return label;
        }

        private global::Velrarix.CMS.Web.Controls.CMSDropDownList BuildDropDownList(string id) {
            global::Velrarix.CMS.Web.Controls.CMSDropDownList list = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            list.ApplyStyleSheetSkin(this.Page);
            list.ID = id;
            return list;
        }

        private global::Velrarix.CMS.Web.Controls.CMSCheckBox BuildCheckBox(string id) {
            global::Velrarix.CMS.Web.Controls.CMSCheckBox checkBox = new global::Velrarix.CMS.Web.Controls.CMSCheckBox();
            checkBox.ApplyStyleSheetSkin(this.Page);
            checkBox.ID = id;
            return checkBox;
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

        // One table row: the label cell, then the cell holding the entry controls.
        private void AddRow(IParserAccessor content, Label label, params Control[] entry) {
            content.AddParsedSubObject(new LiteralControl("\r\n        <tr>\r\n            <td>\r\n                "));
            content.AddParsedSubObject(label);
            content.AddParsedSubObject(new LiteralControl("\r\n            </td>\r\n            <td>\r\n                "));
            foreach (Control control in entry) {
                content.AddParsedSubObject(control);
            }
            content.AddParsedSubObject(new LiteralControl("\r\n            </td>\r\n        </tr>"));
        }

        private void @__BuildControlTree(global::ASP.devicepolicies_e1_trunksettings_ascx @__ctrl) {
            global::Velrarix.CMS.Web.Controls.CMSFieldSet fieldSet = new global::Velrarix.CMS.Web.Controls.CMSFieldSet();
            fieldSet.Text = GetText("E1_SettingsGroupBox");
            IParserAccessor content = fieldSet;
            content.AddParsedSubObject(new LiteralControl("\r\n    <table>"));

            this.lblNetworkMasteringMode = BuildLabel("lblNetworkMasteringMode", "NetworkMasteringModeText");
            this.ddlNetworkMasteringMode = BuildDropDownList("ddlNetworkMasteringMode");
            AddRow(content, this.lblNetworkMasteringMode, this.ddlNetworkMasteringMode);

            this.lblNetworkMasteringClock = BuildLabel("lblNetworkMasteringClock", "NetworkMasteringClockText");
            this.ddlNetworkMasteringClock = BuildDropDownList("ddlNetworkMasteringClock");
            AddRow(content, this.lblNetworkMasteringClock, this.ddlNetworkMasteringClock);

            this.lblFraming = BuildLabel("lblFraming", "FramingText");
            this.ddlFraming = BuildDropDownList("ddlFraming");
            AddRow(content, this.lblFraming, this.ddlFraming);

            this.lblCodec = BuildLabel("lblCodec", "CodecText");
            this.ddlCodec = BuildDropDownList("ddlCodec");
            AddRow(content, this.lblCodec, this.ddlCodec);

            this.lblCAS_Alarm = BuildLabel("lblCAS_Alarm", "CAS_AlarmText");
            this.chkCAS_Alarm = BuildCheckBox("chkCAS_Alarm");
            AddRow(content, this.lblCAS_Alarm, this.chkCAS_Alarm);

            this.lblRingIndicationTone = BuildLabel("lblRingIndicationTone", "RingIndicationToneText");
            this.chkRingIndicationTone = BuildCheckBox("chkRingIndicationTone");
            AddRow(content, this.lblRingIndicationTone, this.chkRingIndicationTone);

            this.lblRingIndicationVolume = BuildLabel("lblRingIndicationVolume", "RingIndicationVolumeText");
            this.txtRingIndicationVolume = BuildNumericTextBox("txtRingIndicationVolume", 3);
            this.valRequiredRingIndicationVolume = BuildRequiredValidator("valRequiredRingIndicationVolume", "txtRingIndicationVolume");
            this.valRangeRingIndicationVolume = BuildRangeValidator("valRangeRingIndicationVolume", "txtRingIndicationVolume");
            AddRow(content, this.lblRingIndicationVolume, (global::ASP.CMSNumericTextBox)this.txtRingIndicationVolume, this.valRequiredRingIndicationVolume, this.valRangeRingIndicationVolume);

            this.lblMRD_MinTxRingDuration = BuildLabel("lblMRD_MinTxRingDuration", "MRD_MinTxRingDurationText");
            this.txtMRD_MinTxRingDuration = BuildNumericTextBox("txtMRD_MinTxRingDuration", 5);
            this.valRequiredMRD_MinTxRingDuration = BuildRequiredValidator("valRequiredMRD_MinTxRingDuration", "txtMRD_MinTxRingDuration");
            this.valRangeMRD_MinTxRingDuration = BuildRangeValidator("valRangeMRD_MinTxRingDuration", "txtMRD_MinTxRingDuration");
            AddRow(content, this.lblMRD_MinTxRingDuration, (global::ASP.CMSNumericTextBox)this.txtMRD_MinTxRingDuration, this.valRequiredMRD_MinTxRingDuration, this.valRangeMRD_MinTxRingDuration);

            this.lblMRD_MinRxRingDuration = BuildLabel("lblMRD_MinRxRingDuration", "MRD_MinRxRingDurationText");
            this.txtMRD_MinRxRingDuration = BuildNumericTextBox("txtMRD_MinRxRingDuration", 2);
            this.valRequiredMRD_MinRxRingDuration = BuildRequiredValidator("valRequiredMRD_MinRxRingDuration", "txtMRD_MinRxRingDuration");
            this.valRangeMRD_MinRxRingDuration = BuildRangeValidator("valRangeMRD_MinRxRingDuration", "txtMRD_MinRxRingDuration");
            AddRow(content, this.lblMRD_MinRxRingDuration, (global::ASP.CMSNumericTextBox)this.txtMRD_MinRxRingDuration, this.valRequiredMRD_MinRxRingDuration, this.valRangeMRD_MinRxRingDuration);

            this.lblHootTxIdleCasPattern = BuildLabel("lblHootTxIdleCasPattern", "HootTxIdleCasPatternText");
            this.chkHootTxIdleCasPattern = BuildCheckBox("chkHootTxIdleCasPattern");
            AddRow(content, this.lblHootTxIdleCasPattern, this.chkHootTxIdleCasPattern);

            this.lblFarEndAnswerSupervisionSupported = BuildLabel("lblFarEndAnswerSupervisionSupported", "FarEndAnswerSupervisionSupportedText");
            this.chkFarEndAnswerSupervisionSupported = BuildCheckBox("chkFarEndAnswerSupervisionSupported");
            AddRow(content, this.lblFarEndAnswerSupervisionSupported, this.chkFarEndAnswerSupervisionSupported);

            this.lblLineIdleCode = BuildLabel("lblLineIdleCode", "LineIdleCodeText");
            this.txtLineIdleCode = BuildNumericTextBox("txtLineIdleCode", 3);
            this.valRequiredLineIdleCode = BuildRequiredValidator("valRequiredLineIdleCode", "txtLineIdleCode");
            this.valRangeLineIdleCode = BuildRangeValidator("valRangeLineIdleCode", "txtLineIdleCode");
            AddRow(content, this.lblLineIdleCode, (global::ASP.CMSNumericTextBox)this.txtLineIdleCode, this.valRequiredLineIdleCode, this.valRangeLineIdleCode);

            content.AddParsedSubObject(new LiteralControl("\r\n    </table>\r\n"));
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(fieldSet);
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
