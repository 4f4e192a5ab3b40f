// Compiled form of ~/SIP/Appearances/LineAppearanceSettings.ascx, written from its code-behind (LineAppearanceSettings).
namespace ASP {
    using System;
    using System.Web.UI;

    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class sip_appearances_lineappearancesettings_ascx : global::Velrarix.CMS.Web.Appearances.LineAppearanceSettings {

        public sip_appearances_lineappearancesettings_ascx() {
            this.AppRelativeVirtualPath = "~/SIP/Appearances/LineAppearanceSettings.ascx";
        }

        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }

        private void @__BuildControlTree(global::ASP.sip_appearances_lineappearancesettings_ascx @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTable @__table = new global::System.Web.UI.HtmlControls.HtmlTable();
            global::System.Web.UI.HtmlControls.HtmlTableCell @__cell_trCallPickup = new global::System.Web.UI.HtmlControls.HtmlTableCell();
            global::System.Web.UI.HtmlControls.HtmlTableCell @__cell_trMessageIndication = new global::System.Web.UI.HtmlControls.HtmlTableCell();
            global::System.Web.UI.HtmlControls.HtmlTableCell @__cell_trMutingMode = new global::System.Web.UI.HtmlControls.HtmlTableCell();
            global::System.Web.UI.HtmlControls.HtmlTableCell @__cell_trAuthenticationName = new global::System.Web.UI.HtmlControls.HtmlTableCell();
            global::System.Web.UI.HtmlControls.HtmlTableCell @__cell_trSetPassword = new global::System.Web.UI.HtmlControls.HtmlTableCell();
            global::System.Web.UI.HtmlControls.HtmlTableCell @__cell_trPassword = new global::System.Web.UI.HtmlControls.HtmlTableCell();
            global::System.Web.UI.HtmlControls.HtmlTableCell @__cell_trPasswordConfirm = new global::System.Web.UI.HtmlControls.HtmlTableCell();
            this.lblShortLabel = new global::System.Web.UI.WebControls.Label();
            this.lblShortLabel.Text = System.Convert.ToString(base.GetLocalResourceObject("ShortLabelText"), System.Globalization.CultureInfo.CurrentCulture);
            this.lblShortLabel.ID = "lblShortLabel";
            this.txtShortLabel = new global::ASP.CMSTextBox();
            this.txtShortLabel.ID = "txtShortLabel";
            this.validRequiredShortLabel = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            this.validRequiredShortLabel.ID = "validRequiredShortLabel";
            this.validRequiredShortLabel.ControlToValidate = "txtShortLabel";
            this.lblLongLabel = new global::System.Web.UI.WebControls.Label();
            this.lblLongLabel.Text = System.Convert.ToString(base.GetLocalResourceObject("LongLabelText"), System.Globalization.CultureInfo.CurrentCulture);
            this.lblLongLabel.ID = "lblLongLabel";
            this.txtLongLabel = new global::ASP.CMSTextBox();
            this.txtLongLabel.ID = "txtLongLabel";
            this.lblAddress = new global::System.Web.UI.WebControls.Label();
            this.lblAddress.Text = System.Convert.ToString(base.GetLocalResourceObject("AddressText"), System.Globalization.CultureInfo.CurrentCulture);
            this.lblAddress.ID = "lblAddress";
            this.txtAddress = new global::ASP.CMSTextBox();
            this.txtAddress.ID = "txtAddress";
            this.validRequiredAddress = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            this.validRequiredAddress.ID = "validRequiredAddress";
            this.validRequiredAddress.ControlToValidate = "txtAddress";
            this.validRegexICSAddress = new global::System.Web.UI.WebControls.RegularExpressionValidator();
            this.validRegexICSAddress.ID = "validRegexICSAddress";
            this.validRegexICSAddress.ControlToValidate = "txtAddress";
            this.validSourceAddressInUseError = new global::System.Web.UI.WebControls.CustomValidator();
            this.validSourceAddressInUseError.ID = "validSourceAddressInUseError";
            this.lblMaxAppearances = new global::System.Web.UI.WebControls.Label();
            this.lblMaxAppearances.Text = System.Convert.ToString(base.GetLocalResourceObject("MaxAppearancesText"), System.Globalization.CultureInfo.CurrentCulture);
            this.lblMaxAppearances.ID = "lblMaxAppearances";
            this.txtMaxAppearances = new global::ASP.CMSNumericTextBox();
            this.txtMaxAppearances.ID = "txtMaxAppearances";
            this.rvMaxAppearances = new global::System.Web.UI.WebControls.RangeValidator();
            this.rvMaxAppearances.ID = "rvMaxAppearances";
            this.rvMaxAppearances.ControlToValidate = "txtMaxAppearances";
            this.lblOutboundCalls = new global::System.Web.UI.WebControls.Label();
            this.lblOutboundCalls.Text = System.Convert.ToString(base.GetLocalResourceObject("OutboundCallsText"), System.Globalization.CultureInfo.CurrentCulture);
            this.lblOutboundCalls.ID = "lblOutboundCalls";
            this.ddlOutboundCalls = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            this.ddlOutboundCalls.ID = "ddlOutboundCalls";
            this.trCallPickup = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.trCallPickup.ID = "trCallPickup";
            this.lblCallPickup = new global::System.Web.UI.WebControls.Label();
            this.lblCallPickup.Text = System.Convert.ToString(base.GetLocalResourceObject("CallPickupText"), System.Globalization.CultureInfo.CurrentCulture);
            this.lblCallPickup.ID = "lblCallPickup";
            this.chkCallPickup = new global::Velrarix.CMS.Web.Controls.CMSCheckBox();
            this.chkCallPickup.ID = "chkCallPickup";
            this.trMessageIndication = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.trMessageIndication.ID = "trMessageIndication";
            this.lblMessageIndication = new global::System.Web.UI.WebControls.Label();
            this.lblMessageIndication.Text = System.Convert.ToString(base.GetLocalResourceObject("MessageIndicationText"), System.Globalization.CultureInfo.CurrentCulture);
            this.lblMessageIndication.ID = "lblMessageIndication";
            this.chkMessageIndication = new global::Velrarix.CMS.Web.Controls.CMSCheckBox();
            this.chkMessageIndication.ID = "chkMessageIndication";
            this.trMutingMode = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.trMutingMode.ID = "trMutingMode";
            this.lblMutingMode = new global::System.Web.UI.WebControls.Label();
            this.lblMutingMode.Text = System.Convert.ToString(base.GetLocalResourceObject("MutingModeText"), System.Globalization.CultureInfo.CurrentCulture);
            this.lblMutingMode.ID = "lblMutingMode";
            this.ddlMutingMode = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            this.ddlMutingMode.ID = "ddlMutingMode";
            this.trAuthenticationName = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.trAuthenticationName.ID = "trAuthenticationName";
            this.lblAuthenticationName = new global::System.Web.UI.WebControls.Label();
            this.lblAuthenticationName.Text = System.Convert.ToString(base.GetLocalResourceObject("AuthenticationNameText"), System.Globalization.CultureInfo.CurrentCulture);
            this.lblAuthenticationName.ID = "lblAuthenticationName";
            this.txtAuthenticationName = new global::ASP.CMSTextBox();
            this.txtAuthenticationName.ID = "txtAuthenticationName";
            this.trSetPassword = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.trSetPassword.ID = "trSetPassword";
            this.SetPasswordBtn = new global::Velrarix.CMS.Web.Controls.FormButton();
            this.SetPasswordBtn.ID = "SetPasswordBtn";
            this.trPassword = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.trPassword.ID = "trPassword";
            this.lblAuthenticationPassword = new global::System.Web.UI.WebControls.Label();
            this.lblAuthenticationPassword.Text = System.Convert.ToString(base.GetLocalResourceObject("AuthenticationPasswordText"), System.Globalization.CultureInfo.CurrentCulture);
            this.lblAuthenticationPassword.ID = "lblAuthenticationPassword";
            this.txtAuthenticationPassword = new global::ASP.CMSTextBox();
            this.txtAuthenticationPassword.ID = "txtAuthenticationPassword";
            this.validReqAuthName = new global::System.Web.UI.WebControls.CustomValidator();
            this.validReqAuthName.ID = "validReqAuthName";
            this.trPasswordConfirm = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.trPasswordConfirm.ID = "trPasswordConfirm";
            this.lblPasswordConfirm = new global::System.Web.UI.WebControls.Label();
            this.lblPasswordConfirm.Text = System.Convert.ToString(base.GetLocalResourceObject("PasswordConfirmText"), System.Globalization.CultureInfo.CurrentCulture);
            this.lblPasswordConfirm.ID = "lblPasswordConfirm";
            this.txtPasswordConfirm = new global::ASP.CMSTextBox();
            this.txtPasswordConfirm.ID = "txtPasswordConfirm";
            this.validConfirmPassword = new global::System.Web.UI.WebControls.CompareValidator();
            this.validConfirmPassword.ID = "validConfirmPassword";
            this.validConfirmPassword.ControlToValidate = "txtPasswordConfirm";
            this.validConfirmPassword.ControlToCompare = "txtAuthenticationPassword";
            @__ctrl.AddParsedSubObject(this.lblShortLabel);
            @__ctrl.AddParsedSubObject(this.txtShortLabel);
            @__ctrl.AddParsedSubObject(this.validRequiredShortLabel);
            @__ctrl.AddParsedSubObject(this.lblLongLabel);
            @__ctrl.AddParsedSubObject(this.txtLongLabel);
            @__ctrl.AddParsedSubObject(this.lblAddress);
            @__ctrl.AddParsedSubObject(this.txtAddress);
            @__ctrl.AddParsedSubObject(this.validRequiredAddress);
            @__ctrl.AddParsedSubObject(this.validRegexICSAddress);
            @__ctrl.AddParsedSubObject(this.validSourceAddressInUseError);
            @__ctrl.AddParsedSubObject(this.lblMaxAppearances);
            @__ctrl.AddParsedSubObject(this.txtMaxAppearances);
            @__ctrl.AddParsedSubObject(this.rvMaxAppearances);
            @__ctrl.AddParsedSubObject(this.lblOutboundCalls);
            @__ctrl.AddParsedSubObject(this.ddlOutboundCalls);
            @__cell_trCallPickup.Controls.Add(this.lblCallPickup);
            @__cell_trCallPickup.Controls.Add(this.chkCallPickup);
            @__cell_trMessageIndication.Controls.Add(this.lblMessageIndication);
            @__cell_trMessageIndication.Controls.Add(this.chkMessageIndication);
            @__cell_trMutingMode.Controls.Add(this.lblMutingMode);
            @__cell_trMutingMode.Controls.Add(this.ddlMutingMode);
            @__cell_trAuthenticationName.Controls.Add(this.lblAuthenticationName);
            @__cell_trAuthenticationName.Controls.Add(this.txtAuthenticationName);
            @__ctrl.AddParsedSubObject(this.SetPasswordBtn);
            @__cell_trPassword.Controls.Add(this.lblAuthenticationPassword);
            @__cell_trPassword.Controls.Add(this.txtAuthenticationPassword);
            @__ctrl.AddParsedSubObject(this.validReqAuthName);
            @__cell_trPasswordConfirm.Controls.Add(this.lblPasswordConfirm);
            @__cell_trPasswordConfirm.Controls.Add(this.txtPasswordConfirm);
            @__cell_trPassword.Controls.Add(this.validConfirmPassword);
            this.trCallPickup.Cells.Add(@__cell_trCallPickup);
            @__table.Rows.Add(this.trCallPickup);
            this.trMessageIndication.Cells.Add(@__cell_trMessageIndication);
            @__table.Rows.Add(this.trMessageIndication);
            this.trMutingMode.Cells.Add(@__cell_trMutingMode);
            @__table.Rows.Add(this.trMutingMode);
            this.trAuthenticationName.Cells.Add(@__cell_trAuthenticationName);
            @__table.Rows.Add(this.trAuthenticationName);
            this.trSetPassword.Cells.Add(@__cell_trSetPassword);
            @__table.Rows.Add(this.trSetPassword);
            this.trPassword.Cells.Add(@__cell_trPassword);
            @__table.Rows.Add(this.trPassword);
            this.trPasswordConfirm.Cells.Add(@__cell_trPasswordConfirm);
            @__table.Rows.Add(this.trPasswordConfirm);
            @__ctrl.AddParsedSubObject(@__table);
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
