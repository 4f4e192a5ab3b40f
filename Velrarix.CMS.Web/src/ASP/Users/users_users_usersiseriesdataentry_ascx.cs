// Compiled form of ~/Users/Users/UsersISeriesDataEntry.ascx, written from its code-behind
// (Velrarix.CMS.Web.Users.UsersISeriesDataEntry): the logon rows, the device preference lists and the level rows.
namespace ASP {
    using System;
    using System.Web.UI;

    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class users_users_usersiseriesdataentry_ascx : Velrarix.CMS.Web.Users.UsersISeriesDataEntry {

        public users_users_usersiseriesdataentry_ascx() {
            this.AppRelativeVirtualPath = "~/Users/Users/UsersISeriesDataEntry.ascx";
        }

        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }

        private System.Web.UI.WebControls.Label @__BuildControllblLogonId() {
            System.Web.UI.WebControls.Label @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblLogonId = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblLogonId";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("LogonIdText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        private global::ASP.CMSTextBox @__BuildControltxtLogonId() {
            global::ASP.CMSTextBox @__ctrl = new global::ASP.CMSTextBox();
            this.txtLogonId = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtLogonId";
            return @__ctrl;
        }

        private System.Web.UI.WebControls.RegularExpressionValidator @__BuildControlvalidRegexId() {
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            this.validRegexId = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "validRegexId";
            @__ctrl.ControlToValidate = "txtLogonId";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.Text = "*";
            return @__ctrl;
        }

        private System.Web.UI.WebControls.CustomValidator @__BuildControlLogOnValidator() {
            System.Web.UI.WebControls.CustomValidator @__ctrl = new System.Web.UI.WebControls.CustomValidator();
            this.LogOnValidator = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "LogOnValidator";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.Text = "*";
            return @__ctrl;
        }

        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlvalidReqLogonId() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.validReqLogonId = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "validReqLogonId";
            @__ctrl.ControlToValidate = "txtLogonId";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.Text = "*";
            return @__ctrl;
        }

        private global::Velrarix.CMS.Web.Controls.FormButton @__BuildControlChangePINBtn() {
            global::Velrarix.CMS.Web.Controls.FormButton @__ctrl = new global::Velrarix.CMS.Web.Controls.FormButton();
            this.ChangePINBtn = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ChangePINBtn";
            @__ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("ToolBar", "ChangePinButtonText"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.CausesValidation = false;
            return @__ctrl;
        }

        private System.Web.UI.WebControls.Label @__BuildControllblLogonPIN() {
            System.Web.UI.WebControls.Label @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblLogonPIN = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblLogonPIN";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("LogonPINText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        private global::ASP.CMSTextBox @__BuildControltxtLogonPIN() {
            global::ASP.CMSTextBox @__ctrl = new global::ASP.CMSTextBox();
            this.txtLogonPIN = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtLogonPIN";
            @__ctrl.TextMode = Telerik.Web.UI.InputMode.Password;
            return @__ctrl;
        }

        private System.Web.UI.WebControls.RegularExpressionValidator @__BuildControlvalidRegexPIN() {
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            this.validRegexPIN = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "validRegexPIN";
            @__ctrl.ControlToValidate = "txtLogonPIN";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.Text = "*";
            return @__ctrl;
        }

        private System.Web.UI.WebControls.CustomValidator @__BuildControlvalidRequiredLogonPIN() {
            System.Web.UI.WebControls.CustomValidator @__ctrl = new System.Web.UI.WebControls.CustomValidator();
            this.validRequiredLogonPIN = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "validRequiredLogonPIN";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.Text = "*";
            return @__ctrl;
        }

        private System.Web.UI.WebControls.CustomValidator @__BuildControlvalidRequiredLogonID() {
            System.Web.UI.WebControls.CustomValidator @__ctrl = new System.Web.UI.WebControls.CustomValidator();
            this.validRequiredLogonID = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "validRequiredLogonID";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.Text = "*";
            return @__ctrl;
        }

        private System.Web.UI.WebControls.Label @__BuildControllblLogonPINConfirm() {
            System.Web.UI.WebControls.Label @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblLogonPINConfirm = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblLogonPINConfirm";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("LogonPINConfirmText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        private global::ASP.CMSTextBox @__BuildControltxtLogonPINConfirm() {
            global::ASP.CMSTextBox @__ctrl = new global::ASP.CMSTextBox();
            this.txtLogonPINConfirm = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtLogonPINConfirm";
            @__ctrl.TextMode = Telerik.Web.UI.InputMode.Password;
            return @__ctrl;
        }

        private System.Web.UI.WebControls.CompareValidator @__BuildControlvalidConfirmPIN() {
            System.Web.UI.WebControls.CompareValidator @__ctrl = new System.Web.UI.WebControls.CompareValidator();
            this.validConfirmPIN = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "validConfirmPIN";
            @__ctrl.ControlToValidate = "txtLogonPINConfirm";
            @__ctrl.ControlToCompare = "txtLogonPIN";
            @__ctrl.ErrorMessage = System.Convert.ToString(base.GetLocalResourceObject("ConfirmPINMismatchText"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.Text = "*";
            return @__ctrl;
        }

        private System.Web.UI.WebControls.Label @__BuildControllblCallWaiting() {
            System.Web.UI.WebControls.Label @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblCallWaiting = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblCallWaiting";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("CallWaitingText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        private global::Velrarix.CMS.Web.Controls.CMSDropDownList @__BuildControlddlCallWaiting() {
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            this.ddlCallWaiting = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlCallWaiting";
            return @__ctrl;
        }

        private System.Web.UI.WebControls.Label @__BuildControllblHSPrefSwitch() {
            System.Web.UI.WebControls.Label @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblHSPrefSwitch = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblHSPrefSwitch";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("HSPrefSwitchText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        private global::Velrarix.CMS.Web.Controls.CMSDropDownList @__BuildControlddlHSPrefSwitch() {
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            this.ddlHSPrefSwitch = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlHSPrefSwitch";
            return @__ctrl;
        }

        private System.Web.UI.WebControls.Label @__BuildControllblHSPrefPushButton() {
            System.Web.UI.WebControls.Label @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblHSPrefPushButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblHSPrefPushButton";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("HSPrefPushButtonText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        private global::Velrarix.CMS.Web.Controls.CMSDropDownList @__BuildControlddlHSPrefPushButton() {
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            this.ddlHSPrefPushButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlHSPrefPushButton";
            return @__ctrl;
        }

        private System.Web.UI.WebControls.Label @__BuildControllblHSPrefCBMic() {
            System.Web.UI.WebControls.Label @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblHSPrefCBMic = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblHSPrefCBMic";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("HSPrefCBMicText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        private global::Velrarix.CMS.Web.Controls.CMSDropDownList @__BuildControlddlHSPrefCBMic() {
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            this.ddlHSPrefCBMic = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlHSPrefCBMic";
            return @__ctrl;
        }

        private System.Web.UI.WebControls.Label @__BuildControllblPrefHeadset() {
            System.Web.UI.WebControls.Label @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblPrefHeadset = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblPrefHeadset";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("PrefHeadsetText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        private global::Velrarix.CMS.Web.Controls.CMSDropDownList @__BuildControlddlPrefHeadset() {
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            this.ddlPrefHeadset = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlPrefHeadset";
            return @__ctrl;
        }

        private System.Web.UI.WebControls.Label @__BuildControllblMicAttenuation() {
            System.Web.UI.WebControls.Label @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblMicAttenuation = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblMicAttenuation";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("MicAttenuationText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        private global::ASP.CMSNumericTextBox @__BuildControltxtMicAttenuation() {
            global::ASP.CMSNumericTextBox @__ctrl = new global::ASP.CMSNumericTextBox();
            this.txtMicAttenuation = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtMicAttenuation";
            return @__ctrl;
        }

        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlvalidRequiredMicAttenuation() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.validRequiredMicAttenuation = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "validRequiredMicAttenuation";
            @__ctrl.ControlToValidate = "txtMicAttenuation";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.Text = "*";
            return @__ctrl;
        }

        private System.Web.UI.WebControls.RangeValidator @__BuildControlvalidRangeMicAttenuation() {
            System.Web.UI.WebControls.RangeValidator @__ctrl = new System.Web.UI.WebControls.RangeValidator();
            this.validRangeMicAttenuation = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "validRangeMicAttenuation";
            @__ctrl.ControlToValidate = "txtMicAttenuation";
            @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Integer;
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.Text = "*";
            return @__ctrl;
        }

        private System.Web.UI.WebControls.Label @__BuildControllblSpkrAttenuation() {
            System.Web.UI.WebControls.Label @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblSpkrAttenuation = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblSpkrAttenuation";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("SpkrAttenuationText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        private global::ASP.CMSNumericTextBox @__BuildControltxtSpkrAttenuation() {
            global::ASP.CMSNumericTextBox @__ctrl = new global::ASP.CMSNumericTextBox();
            this.txtSpkrAttenuation = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtSpkrAttenuation";
            return @__ctrl;
        }

        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlvalidRequiredSpkrAttenuation() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.validRequiredSpkrAttenuation = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "validRequiredSpkrAttenuation";
            @__ctrl.ControlToValidate = "txtSpkrAttenuation";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.Text = "*";
            return @__ctrl;
        }

        private System.Web.UI.WebControls.RangeValidator @__BuildControlvalidRangeSpkrAttenuation() {
            System.Web.UI.WebControls.RangeValidator @__ctrl = new System.Web.UI.WebControls.RangeValidator();
            this.validRangeSpkrAttenuation = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "validRangeSpkrAttenuation";
            @__ctrl.ControlToValidate = "txtSpkrAttenuation";
            @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Integer;
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.Text = "*";
            return @__ctrl;
        }

        private System.Web.UI.WebControls.Label @__BuildControllblMicSquelch() {
            System.Web.UI.WebControls.Label @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblMicSquelch = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblMicSquelch";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("MicSquelchText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        private global::ASP.CMSNumericTextBox @__BuildControltxtMicSquelch() {
            global::ASP.CMSNumericTextBox @__ctrl = new global::ASP.CMSNumericTextBox();
            this.txtMicSquelch = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtMicSquelch";
            return @__ctrl;
        }

        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlvalidRequiredMicSquelch() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.validRequiredMicSquelch = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "validRequiredMicSquelch";
            @__ctrl.ControlToValidate = "txtMicSquelch";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.Text = "*";
            return @__ctrl;
        }

        private System.Web.UI.WebControls.RangeValidator @__BuildControlvalidRangeMicSquelch() {
            System.Web.UI.WebControls.RangeValidator @__ctrl = new System.Web.UI.WebControls.RangeValidator();
            this.validRangeMicSquelch = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "validRangeMicSquelch";
            @__ctrl.ControlToValidate = "txtMicSquelch";
            @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Integer;
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.Text = "*";
            return @__ctrl;
        }

        private System.Web.UI.WebControls.Label @__BuildControllblHandsetMicAttenuation() {
            System.Web.UI.WebControls.Label @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblHandsetMicAttenuation = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblHandsetMicAttenuation";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("HandsetMicAttenuationText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        private global::ASP.CMSNumericTextBox @__BuildControltxtHandsetMicAttenuation() {
            global::ASP.CMSNumericTextBox @__ctrl = new global::ASP.CMSNumericTextBox();
            this.txtHandsetMicAttenuation = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtHandsetMicAttenuation";
            return @__ctrl;
        }

        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlvalidRequiredHandsetMicAttenuation() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.validRequiredHandsetMicAttenuation = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "validRequiredHandsetMicAttenuation";
            @__ctrl.ControlToValidate = "txtHandsetMicAttenuation";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.Text = "*";
            return @__ctrl;
        }

        private System.Web.UI.WebControls.RangeValidator @__BuildControlvalidRangeHandsetMicAttenuation() {
            System.Web.UI.WebControls.RangeValidator @__ctrl = new System.Web.UI.WebControls.RangeValidator();
            this.validRangeHandsetMicAttenuation = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "validRangeHandsetMicAttenuation";
            @__ctrl.ControlToValidate = "txtHandsetMicAttenuation";
            @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Integer;
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.Text = "*";
            return @__ctrl;
        }

        private System.Web.UI.WebControls.Label @__BuildControllblVoiceSwitching() {
            System.Web.UI.WebControls.Label @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblVoiceSwitching = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblVoiceSwitching";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("VoiceSwitchingText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        private global::Velrarix.CMS.Web.Controls.CMSCheckBox @__BuildControlchkVoiceSwitching() {
            global::Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSCheckBox();
            this.chkVoiceSwitching = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkVoiceSwitching";
            return @__ctrl;
        }

        private System.Web.UI.HtmlControls.HtmlTable @__BuildControlTable() {
            System.Web.UI.HtmlControls.HtmlTable @__table = new System.Web.UI.HtmlControls.HtmlTable();
            System.Web.UI.HtmlControls.HtmlTableRow @__row1 = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.LogonIdRow = @__row1;
            @__row1.ID = "LogonIdRow";
            System.Web.UI.HtmlControls.HtmlTableCell @__row1_0 = new System.Web.UI.HtmlControls.HtmlTableCell();
            @__row1_0.Controls.Add(this.@__BuildControllblLogonId());
            @__row1.Cells.Add(@__row1_0);
            System.Web.UI.HtmlControls.HtmlTableCell @__row1_1 = new System.Web.UI.HtmlControls.HtmlTableCell();
            @__row1_1.Controls.Add(this.@__BuildControltxtLogonId());
            @__row1_1.Controls.Add(this.@__BuildControlvalidRegexId());
            @__row1_1.Controls.Add(this.@__BuildControlLogOnValidator());
            @__row1_1.Controls.Add(this.@__BuildControlvalidReqLogonId());
            @__row1.Cells.Add(@__row1_1);
            @__table.Rows.Add(@__row1);
            System.Web.UI.HtmlControls.HtmlTableRow @__row2 = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.ChangePinRow = @__row2;
            @__row2.ID = "ChangePinRow";
            System.Web.UI.HtmlControls.HtmlTableCell @__row2_0 = new System.Web.UI.HtmlControls.HtmlTableCell();
            @__row2.Cells.Add(@__row2_0);
            System.Web.UI.HtmlControls.HtmlTableCell @__row2_1 = new System.Web.UI.HtmlControls.HtmlTableCell();
            @__row2_1.Controls.Add(this.@__BuildControlChangePINBtn());
            @__row2.Cells.Add(@__row2_1);
            @__table.Rows.Add(@__row2);
            System.Web.UI.HtmlControls.HtmlTableRow @__row3 = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.LoginPinRow = @__row3;
            @__row3.ID = "LoginPinRow";
            System.Web.UI.HtmlControls.HtmlTableCell @__row3_0 = new System.Web.UI.HtmlControls.HtmlTableCell();
            @__row3_0.Controls.Add(this.@__BuildControllblLogonPIN());
            @__row3.Cells.Add(@__row3_0);
            System.Web.UI.HtmlControls.HtmlTableCell @__row3_1 = new System.Web.UI.HtmlControls.HtmlTableCell();
            @__row3_1.Controls.Add(this.@__BuildControltxtLogonPIN());
            @__row3_1.Controls.Add(this.@__BuildControlvalidRegexPIN());
            @__row3_1.Controls.Add(this.@__BuildControlvalidRequiredLogonPIN());
            @__row3_1.Controls.Add(this.@__BuildControlvalidRequiredLogonID());
            @__row3.Cells.Add(@__row3_1);
            @__table.Rows.Add(@__row3);
            System.Web.UI.HtmlControls.HtmlTableRow @__row4 = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.LoginPinConfirmRow = @__row4;
            @__row4.ID = "LoginPinConfirmRow";
            System.Web.UI.HtmlControls.HtmlTableCell @__row4_0 = new System.Web.UI.HtmlControls.HtmlTableCell();
            @__row4_0.Controls.Add(this.@__BuildControllblLogonPINConfirm());
            @__row4.Cells.Add(@__row4_0);
            System.Web.UI.HtmlControls.HtmlTableCell @__row4_1 = new System.Web.UI.HtmlControls.HtmlTableCell();
            @__row4_1.Controls.Add(this.@__BuildControltxtLogonPINConfirm());
            @__row4_1.Controls.Add(this.@__BuildControlvalidConfirmPIN());
            @__row4.Cells.Add(@__row4_1);
            @__table.Rows.Add(@__row4);
            System.Web.UI.HtmlControls.HtmlTableRow @__row5 = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.ContentSplRow = @__row5;
            @__row5.ID = "ContentSplRow";
            System.Web.UI.HtmlControls.HtmlTableCell @__row5_0 = new System.Web.UI.HtmlControls.HtmlTableCell();
            System.Web.UI.HtmlControls.HtmlTableCell @__row5_1 = new System.Web.UI.HtmlControls.HtmlTableCell();
            @__row5_1.ColSpan = 2;
            System.Web.UI.HtmlControls.HtmlTable @__table6 = new System.Web.UI.HtmlControls.HtmlTable();
            System.Web.UI.HtmlControls.HtmlTableRow @__row7 = new System.Web.UI.HtmlControls.HtmlTableRow();
            System.Web.UI.HtmlControls.HtmlTableCell @__row7_0 = new System.Web.UI.HtmlControls.HtmlTableCell();
            @__row7_0.Controls.Add(this.@__BuildControllblCallWaiting());
            @__row7.Cells.Add(@__row7_0);
            System.Web.UI.HtmlControls.HtmlTableCell @__row7_1 = new System.Web.UI.HtmlControls.HtmlTableCell();
            @__row7_1.Controls.Add(this.@__BuildControlddlCallWaiting());
            @__row7.Cells.Add(@__row7_1);
            @__table6.Rows.Add(@__row7);
            System.Web.UI.HtmlControls.HtmlTableRow @__row8 = new System.Web.UI.HtmlControls.HtmlTableRow();
            System.Web.UI.HtmlControls.HtmlTableCell @__row8_0 = new System.Web.UI.HtmlControls.HtmlTableCell();
            @__row8_0.Controls.Add(this.@__BuildControllblHSPrefSwitch());
            @__row8.Cells.Add(@__row8_0);
            System.Web.UI.HtmlControls.HtmlTableCell @__row8_1 = new System.Web.UI.HtmlControls.HtmlTableCell();
            @__row8_1.Controls.Add(this.@__BuildControlddlHSPrefSwitch());
            @__row8.Cells.Add(@__row8_1);
            @__table6.Rows.Add(@__row8);
            System.Web.UI.HtmlControls.HtmlTableRow @__row9 = new System.Web.UI.HtmlControls.HtmlTableRow();
            System.Web.UI.HtmlControls.HtmlTableCell @__row9_0 = new System.Web.UI.HtmlControls.HtmlTableCell();
            @__row9_0.Controls.Add(this.@__BuildControllblHSPrefPushButton());
            @__row9.Cells.Add(@__row9_0);
            System.Web.UI.HtmlControls.HtmlTableCell @__row9_1 = new System.Web.UI.HtmlControls.HtmlTableCell();
            @__row9_1.Controls.Add(this.@__BuildControlddlHSPrefPushButton());
            @__row9.Cells.Add(@__row9_1);
            @__table6.Rows.Add(@__row9);
            System.Web.UI.HtmlControls.HtmlTableRow @__row10 = new System.Web.UI.HtmlControls.HtmlTableRow();
            System.Web.UI.HtmlControls.HtmlTableCell @__row10_0 = new System.Web.UI.HtmlControls.HtmlTableCell();
            @__row10_0.Controls.Add(this.@__BuildControllblHSPrefCBMic());
            @__row10.Cells.Add(@__row10_0);
            System.Web.UI.HtmlControls.HtmlTableCell @__row10_1 = new System.Web.UI.HtmlControls.HtmlTableCell();
            @__row10_1.Controls.Add(this.@__BuildControlddlHSPrefCBMic());
            @__row10.Cells.Add(@__row10_1);
            @__table6.Rows.Add(@__row10);
            System.Web.UI.HtmlControls.HtmlTableRow @__row11 = new System.Web.UI.HtmlControls.HtmlTableRow();
            System.Web.UI.HtmlControls.HtmlTableCell @__row11_0 = new System.Web.UI.HtmlControls.HtmlTableCell();
            @__row11_0.Controls.Add(this.@__BuildControllblPrefHeadset());
            @__row11.Cells.Add(@__row11_0);
            System.Web.UI.HtmlControls.HtmlTableCell @__row11_1 = new System.Web.UI.HtmlControls.HtmlTableCell();
            @__row11_1.Controls.Add(this.@__BuildControlddlPrefHeadset());
            @__row11.Cells.Add(@__row11_1);
            @__table6.Rows.Add(@__row11);
            @__row5_1.Controls.Add(@__table6);
            @__row5.Cells.Add(@__row5_1);
            @__table.Rows.Add(@__row5);
            System.Web.UI.HtmlControls.HtmlTableRow @__row12 = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.trMicAttenuation = @__row12;
            @__row12.ID = "trMicAttenuation";
            System.Web.UI.HtmlControls.HtmlTableCell @__row12_0 = new System.Web.UI.HtmlControls.HtmlTableCell();
            @__row12_0.Controls.Add(this.@__BuildControllblMicAttenuation());
            @__row12.Cells.Add(@__row12_0);
            System.Web.UI.HtmlControls.HtmlTableCell @__row12_1 = new System.Web.UI.HtmlControls.HtmlTableCell();
            @__row12_1.Controls.Add(this.@__BuildControltxtMicAttenuation());
            @__row12_1.Controls.Add(this.@__BuildControlvalidRequiredMicAttenuation());
            @__row12_1.Controls.Add(this.@__BuildControlvalidRangeMicAttenuation());
            @__row12.Cells.Add(@__row12_1);
            @__table.Rows.Add(@__row12);
            System.Web.UI.HtmlControls.HtmlTableRow @__row13 = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.trSpkrAttenuation = @__row13;
            @__row13.ID = "trSpkrAttenuation";
            System.Web.UI.HtmlControls.HtmlTableCell @__row13_0 = new System.Web.UI.HtmlControls.HtmlTableCell();
            @__row13_0.Controls.Add(this.@__BuildControllblSpkrAttenuation());
            @__row13.Cells.Add(@__row13_0);
            System.Web.UI.HtmlControls.HtmlTableCell @__row13_1 = new System.Web.UI.HtmlControls.HtmlTableCell();
            @__row13_1.Controls.Add(this.@__BuildControltxtSpkrAttenuation());
            @__row13_1.Controls.Add(this.@__BuildControlvalidRequiredSpkrAttenuation());
            @__row13_1.Controls.Add(this.@__BuildControlvalidRangeSpkrAttenuation());
            @__row13.Cells.Add(@__row13_1);
            @__table.Rows.Add(@__row13);
            System.Web.UI.HtmlControls.HtmlTableRow @__row14 = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.trMicSquelch = @__row14;
            @__row14.ID = "trMicSquelch";
            System.Web.UI.HtmlControls.HtmlTableCell @__row14_0 = new System.Web.UI.HtmlControls.HtmlTableCell();
            @__row14_0.Controls.Add(this.@__BuildControllblMicSquelch());
            @__row14.Cells.Add(@__row14_0);
            System.Web.UI.HtmlControls.HtmlTableCell @__row14_1 = new System.Web.UI.HtmlControls.HtmlTableCell();
            @__row14_1.Controls.Add(this.@__BuildControltxtMicSquelch());
            @__row14_1.Controls.Add(this.@__BuildControlvalidRequiredMicSquelch());
            @__row14_1.Controls.Add(this.@__BuildControlvalidRangeMicSquelch());
            @__row14.Cells.Add(@__row14_1);
            @__table.Rows.Add(@__row14);
            System.Web.UI.HtmlControls.HtmlTableRow @__row15 = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.trHandsetMicAttenuation = @__row15;
            @__row15.ID = "trHandsetMicAttenuation";
            System.Web.UI.HtmlControls.HtmlTableCell @__row15_0 = new System.Web.UI.HtmlControls.HtmlTableCell();
            @__row15_0.Controls.Add(this.@__BuildControllblHandsetMicAttenuation());
            @__row15.Cells.Add(@__row15_0);
            System.Web.UI.HtmlControls.HtmlTableCell @__row15_1 = new System.Web.UI.HtmlControls.HtmlTableCell();
            @__row15_1.Controls.Add(this.@__BuildControltxtHandsetMicAttenuation());
            @__row15_1.Controls.Add(this.@__BuildControlvalidRequiredHandsetMicAttenuation());
            @__row15_1.Controls.Add(this.@__BuildControlvalidRangeHandsetMicAttenuation());
            @__row15.Cells.Add(@__row15_1);
            @__table.Rows.Add(@__row15);
            System.Web.UI.HtmlControls.HtmlTableRow @__row16 = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.trVoiceSwitching = @__row16;
            @__row16.ID = "trVoiceSwitching";
            System.Web.UI.HtmlControls.HtmlTableCell @__row16_0 = new System.Web.UI.HtmlControls.HtmlTableCell();
            @__row16_0.Controls.Add(this.@__BuildControllblVoiceSwitching());
            @__row16.Cells.Add(@__row16_0);
            System.Web.UI.HtmlControls.HtmlTableCell @__row16_1 = new System.Web.UI.HtmlControls.HtmlTableCell();
            @__row16_1.Controls.Add(this.@__BuildControlchkVoiceSwitching());
            @__row16.Cells.Add(@__row16_1);
            @__table.Rows.Add(@__row16);
            return @__table;
        }

        private void @__BuildControlTree(global::ASP.users_users_usersiseriesdataentry_ascx @__ctrl) {
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.@__BuildControlTable());
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
