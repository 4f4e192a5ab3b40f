// Compiled form of ~/SIP/Appearances/PrivacyAppearanceSettings.ascx, written from its code-behind (PrivacyAppearanceSettings).
namespace ASP {
    using System;
    using System.Web.UI;

    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class sip_appearances_privacyappearancesettings_ascx : global::Velrarix.CMS.Web.Appearances.PrivacyAppearanceSettings {

        public sip_appearances_privacyappearancesettings_ascx() {
            this.AppRelativeVirtualPath = "~/SIP/Appearances/PrivacyAppearanceSettings.ascx";
        }

        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }

        private void @__BuildControlTree(global::ASP.sip_appearances_privacyappearancesettings_ascx @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTable @__table = new global::System.Web.UI.HtmlControls.HtmlTable();
            global::System.Web.UI.HtmlControls.HtmlTableCell @__cell_trShortLabel = new global::System.Web.UI.HtmlControls.HtmlTableCell();
            global::System.Web.UI.HtmlControls.HtmlTableCell @__cell_trLongLabel = new global::System.Web.UI.HtmlControls.HtmlTableCell();
            global::System.Web.UI.HtmlControls.HtmlTableCell @__cell_trAuthenticationName = new global::System.Web.UI.HtmlControls.HtmlTableCell();
            global::System.Web.UI.HtmlControls.HtmlTableCell @__cell_trSetPassword = new global::System.Web.UI.HtmlControls.HtmlTableCell();
            global::System.Web.UI.HtmlControls.HtmlTableCell @__cell_trPassword = new global::System.Web.UI.HtmlControls.HtmlTableCell();
            global::System.Web.UI.HtmlControls.HtmlTableCell @__cell_trPasswordConfirm = new global::System.Web.UI.HtmlControls.HtmlTableCell();
            this.trShortLabel = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.trShortLabel.ID = "trShortLabel";
            this.lblShortLabel = new global::System.Web.UI.WebControls.Label();
            this.lblShortLabel.Text = System.Convert.ToString(base.GetLocalResourceObject("ShortLabelText"), System.Globalization.CultureInfo.CurrentCulture);
            this.lblShortLabel.ID = "lblShortLabel";
            this.txtShortLabel = new global::ASP.CMSTextBox();
            this.txtShortLabel.ID = "txtShortLabel";
            this.trLongLabel = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.trLongLabel.ID = "trLongLabel";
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
            this.validSourceAddressInUseError = new global::System.Web.UI.WebControls.CustomValidator();
            this.validSourceAddressInUseError.ID = "validSourceAddressInUseError";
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
            @__cell_trShortLabel.Controls.Add(this.lblShortLabel);
            @__cell_trShortLabel.Controls.Add(this.txtShortLabel);
            @__cell_trLongLabel.Controls.Add(this.lblLongLabel);
            @__cell_trLongLabel.Controls.Add(this.txtLongLabel);
            @__ctrl.AddParsedSubObject(this.lblAddress);
            @__ctrl.AddParsedSubObject(this.txtAddress);
            @__ctrl.AddParsedSubObject(this.validRequiredAddress);
            @__ctrl.AddParsedSubObject(this.validSourceAddressInUseError);
            @__cell_trAuthenticationName.Controls.Add(this.lblAuthenticationName);
            @__cell_trAuthenticationName.Controls.Add(this.txtAuthenticationName);
            @__ctrl.AddParsedSubObject(this.SetPasswordBtn);
            @__cell_trPassword.Controls.Add(this.lblAuthenticationPassword);
            @__cell_trPassword.Controls.Add(this.txtAuthenticationPassword);
            @__ctrl.AddParsedSubObject(this.validReqAuthName);
            @__cell_trPasswordConfirm.Controls.Add(this.lblPasswordConfirm);
            @__cell_trPasswordConfirm.Controls.Add(this.txtPasswordConfirm);
            @__cell_trPassword.Controls.Add(this.validConfirmPassword);
            this.trShortLabel.Cells.Add(@__cell_trShortLabel);
            @__table.Rows.Add(this.trShortLabel);
            this.trLongLabel.Cells.Add(@__cell_trLongLabel);
            @__table.Rows.Add(this.trLongLabel);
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
