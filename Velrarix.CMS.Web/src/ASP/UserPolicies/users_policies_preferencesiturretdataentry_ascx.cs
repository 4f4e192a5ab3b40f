// Compiled form of ~/Users/Policies/PreferencesiTurretDataEntry.ascx, written from its markup in part 042
// (left-out/markup/Users/Policies/PreferencesiTurretDataEntry.ascx) and its code-behind.
namespace ASP {
    using System;
    using System.Diagnostics;
    using System.Web.UI;

    public class users_policies_preferencesiturretdataentry_ascx : global::Velrarix.CMS.Web.UserPolicies.PreferencesiTurretDataEntry {

        [DebuggerNonUserCodeAttribute()]
        public users_policies_preferencesiturretdataentry_ascx() {
            this.AppRelativeVirtualPath = "~/Users/Policies/PreferencesiTurretDataEntry.ascx";
        }

        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblLanguage() {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblLanguage = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblLanguage";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("LanguageText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSDropDownList @__BuildControlddlLanguage() {
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            this.ddlLanguage = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlLanguage";
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblTimeDisplayFormat() {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblTimeDisplayFormat = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblTimeDisplayFormat";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("TimeDisplayFormatText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSDropDownList @__BuildControlddlTimeFormat() {
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            this.ddlTimeFormat = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlTimeFormat";
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblConferenceMode() {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblConferenceMode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblConferenceMode";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("ConferenceModeText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSDropDownList @__BuildControlddlConferenceMode() {
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            this.ddlConferenceMode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlConferenceMode";
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblCallsOnDynamicKeys() {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblCallsOnDynamicKeys = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblCallsOnDynamicKeys";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("CallsOnDynamicKeysText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSDropDownList @__BuildControlddlCallsOnDynamicKeys() {
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            this.ddlCallsOnDynamicKeys = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlCallsOnDynamicKeys";
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblAutoRefreshDynamicKeys() {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblAutoRefreshDynamicKeys = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblAutoRefreshDynamicKeys";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("AutoRefreshDynamicKeysText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSCheckBox @__BuildControlchkAutoRefreshDynamicKeys() {
            global::Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSCheckBox();
            this.chkAutoRefreshDynamicKeys = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkAutoRefreshDynamicKeys";
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblAddIntercomCallsToCallRegister() {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblAddIntercomCallsToCallRegister = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblAddIntercomCallsToCallRegister";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("AddIntercomCallsToCallRegisterText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSCheckBox @__BuildControlchkAddIntercomCallsToCallRegister() {
            global::Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSCheckBox();
            this.chkAddIntercomCallsToCallRegister = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkAddIntercomCallsToCallRegister";
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblMWIForMissedCalls() {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblMWIForMissedCalls = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblMWIForMissedCalls";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("MWIAlertForMissedCallsText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSCheckBox @__BuildControlchkMWIForMissedCalls() {
            global::Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSCheckBox();
            this.chkMWIForMissedCalls = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkMWIForMissedCalls";
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblFastFlashLedUnansweredCalls() {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblFastFlashLedUnansweredCalls = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblFastFlashLedUnansweredCalls";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("FastFlashLedUnansweredCallsText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::ASP.CMSNumericTextBox @__BuildControltxtFastFlashLedUnansweredCalls() {
            global::ASP.CMSNumericTextBox @__ctrl = new global::ASP.CMSNumericTextBox();
            this.txtFastFlashLedUnansweredCalls = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtFastFlashLedUnansweredCalls";
            @__ctrl.MaxLength = 3;
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlvalRequiredFastFlashLedUnansweredCalls() {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            this.valRequiredFastFlashLedUnansweredCalls = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "valRequiredFastFlashLedUnansweredCalls";
            @__ctrl.ControlToValidate = "txtFastFlashLedUnansweredCalls";
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RangeValidator @__BuildControlvalRangeFastFlashLedUnansweredCalls() {
            global::System.Web.UI.WebControls.RangeValidator @__ctrl = new global::System.Web.UI.WebControls.RangeValidator();
            this.valRangeFastFlashLedUnansweredCalls = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "valRangeFastFlashLedUnansweredCalls";
            @__ctrl.Type = global::System.Web.UI.WebControls.ValidationDataType.Integer;
            @__ctrl.ControlToValidate = "txtFastFlashLedUnansweredCalls";
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblAlternateFlashLedOnHoldCalls() {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblAlternateFlashLedOnHoldCalls = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblAlternateFlashLedOnHoldCalls";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("AlternateFlashLedOnHoldCallsText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::ASP.CMSNumericTextBox @__BuildControltxtAlternateFlashLedOnHoldCalls() {
            global::ASP.CMSNumericTextBox @__ctrl = new global::ASP.CMSNumericTextBox();
            this.txtAlternateFlashLedOnHoldCalls = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtAlternateFlashLedOnHoldCalls";
            @__ctrl.MaxLength = 3;
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlvalRequiredAlternateFlashLedOnHoldCalls() {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            this.valRequiredAlternateFlashLedOnHoldCalls = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "valRequiredAlternateFlashLedOnHoldCalls";
            @__ctrl.ControlToValidate = "txtAlternateFlashLedOnHoldCalls";
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RangeValidator @__BuildControlvalRangeAlternateFlashLedOnHoldCalls() {
            global::System.Web.UI.WebControls.RangeValidator @__ctrl = new global::System.Web.UI.WebControls.RangeValidator();
            this.valRangeAlternateFlashLedOnHoldCalls = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "valRangeAlternateFlashLedOnHoldCalls";
            @__ctrl.Type = global::System.Web.UI.WebControls.ValidationDataType.Integer;
            @__ctrl.ControlToValidate = "txtAlternateFlashLedOnHoldCalls";
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblSpeakerPlaybackDuration() {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblSpeakerPlaybackDuration = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblSpeakerPlaybackDuration";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("SpeakerPlaybackDurationText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSDropDownList @__BuildControlddlSpeakerPlaybackDuration() {
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            this.ddlSpeakerPlaybackDuration = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlSpeakerPlaybackDuration";
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblUIMode() {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblUIMode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblUIMode";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("UIModeText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSDropDownList @__BuildControlddlUIMode() {
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            this.ddlUIMode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlUIMode";
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblAppearanceLabelFormat() {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblAppearanceLabelFormat = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblAppearanceLabelFormat";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("AppearanceLabelFormatText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSDropDownList @__BuildControlddlAppearanceLabelFormat() {
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            this.ddlAppearanceLabelFormat = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlAppearanceLabelFormat";
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSFieldSet @__BuildControl__control2() {
            global::Velrarix.CMS.Web.Controls.CMSFieldSet @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSFieldSet("fieldset");
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("GeneralSettingsFieldSetText"), global::System.Globalization.CultureInfo.CurrentCulture);
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                <table>\r\n                    <tr>\r\n                        <td>"));
            @__parser.AddParsedSubObject(this.@__BuildControllblLanguage());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n                        <td>"));
            @__parser.AddParsedSubObject(this.@__BuildControlddlLanguage());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td>"));
            @__parser.AddParsedSubObject(this.@__BuildControllblTimeDisplayFormat());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n                        <td>"));
            @__parser.AddParsedSubObject(this.@__BuildControlddlTimeFormat());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td>"));
            @__parser.AddParsedSubObject(this.@__BuildControllblConferenceMode());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n                        <td>"));
            @__parser.AddParsedSubObject(this.@__BuildControlddlConferenceMode());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td>"));
            @__parser.AddParsedSubObject(this.@__BuildControllblCallsOnDynamicKeys());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n                        <td>"));
            @__parser.AddParsedSubObject(this.@__BuildControlddlCallsOnDynamicKeys());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td>"));
            @__parser.AddParsedSubObject(this.@__BuildControllblAutoRefreshDynamicKeys());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n                        <td>"));
            @__parser.AddParsedSubObject(this.@__BuildControlchkAutoRefreshDynamicKeys());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td>"));
            @__parser.AddParsedSubObject(this.@__BuildControllblAddIntercomCallsToCallRegister());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n                        <td>"));
            @__parser.AddParsedSubObject(this.@__BuildControlchkAddIntercomCallsToCallRegister());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td>"));
            @__parser.AddParsedSubObject(this.@__BuildControllblMWIForMissedCalls());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n                        <td>"));
            @__parser.AddParsedSubObject(this.@__BuildControlchkMWIForMissedCalls());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td>"));
            @__parser.AddParsedSubObject(this.@__BuildControllblFastFlashLedUnansweredCalls());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n                        <td>\r\n                            "));
            @__parser.AddParsedSubObject(this.@__BuildControltxtFastFlashLedUnansweredCalls());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));
            @__parser.AddParsedSubObject(this.@__BuildControlvalRequiredFastFlashLedUnansweredCalls());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));
            @__parser.AddParsedSubObject(this.@__BuildControlvalRangeFastFlashLedUnansweredCalls());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td>"));
            @__parser.AddParsedSubObject(this.@__BuildControllblAlternateFlashLedOnHoldCalls());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n                        <td>\r\n                            "));
            @__parser.AddParsedSubObject(this.@__BuildControltxtAlternateFlashLedOnHoldCalls());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));
            @__parser.AddParsedSubObject(this.@__BuildControlvalRequiredAlternateFlashLedOnHoldCalls());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));
            @__parser.AddParsedSubObject(this.@__BuildControlvalRangeAlternateFlashLedOnHoldCalls());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td>"));
            @__parser.AddParsedSubObject(this.@__BuildControllblSpeakerPlaybackDuration());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n                        <td>"));
            @__parser.AddParsedSubObject(this.@__BuildControlddlSpeakerPlaybackDuration());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td>"));
            @__parser.AddParsedSubObject(this.@__BuildControllblUIMode());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n                        <td>"));
            @__parser.AddParsedSubObject(this.@__BuildControlddlUIMode());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td>"));
            @__parser.AddParsedSubObject(this.@__BuildControllblAppearanceLabelFormat());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n                        <td>"));
            @__parser.AddParsedSubObject(this.@__BuildControlddlAppearanceLabelFormat());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n                    </tr>\r\n                </table>\r\n            "));
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblMuteButtonGanging() {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblMuteButtonGanging = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblMuteButtonGanging";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("MuteButtonGangingText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSCheckBox @__BuildControlchkMuteButtonGanging() {
            global::Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSCheckBox();
            this.chkMuteButtonGanging = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkMuteButtonGanging";
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblGroupButtonGanging() {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblGroupButtonGanging = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblGroupButtonGanging";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("GroupButtonGangingText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSCheckBox @__BuildControlchkGroupButtonGanging() {
            global::Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSCheckBox();
            this.chkGroupButtonGanging = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkGroupButtonGanging";
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSFieldSet @__BuildControl__control3() {
            global::Velrarix.CMS.Web.Controls.CMSFieldSet @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSFieldSet("fieldset");
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("iE801SettingsFieldSetText"), global::System.Globalization.CultureInfo.CurrentCulture);
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                <table>\r\n                    <tr>\r\n                        <td>"));
            @__parser.AddParsedSubObject(this.@__BuildControllblMuteButtonGanging());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n                        <td>"));
            @__parser.AddParsedSubObject(this.@__BuildControlchkMuteButtonGanging());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td>"));
            @__parser.AddParsedSubObject(this.@__BuildControllblGroupButtonGanging());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n                        <td>"));
            @__parser.AddParsedSubObject(this.@__BuildControlchkGroupButtonGanging());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n                    </tr>\r\n                </table>\r\n            "));
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblRemotePartyName() {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblRemotePartyName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblRemotePartyName";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("RemotePartyNameText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSCheckBox @__BuildControlchkRemotePartyName() {
            global::Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSCheckBox();
            this.chkRemotePartyName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkRemotePartyName";
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblPAssertedIdentity() {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblPAssertedIdentity = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblPAssertedIdentity";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("PAssertedIdentityText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSCheckBox @__BuildControlchkPAssertedIdentity() {
            global::Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSCheckBox();
            this.chkPAssertedIdentity = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkPAssertedIdentity";
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblFromDisplayNameT() {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblFromDisplayNameT = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblFromDisplayNameT";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("FromDisplayNameText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSCheckBox @__BuildControlchkFromDisplayName() {
            global::Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSCheckBox();
            this.chkFromDisplayName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkFromDisplayName";
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSFieldSet @__BuildControl__control4() {
            global::Velrarix.CMS.Web.Controls.CMSFieldSet @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSFieldSet("fieldset");
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("CallerIdSettingsText"), global::System.Globalization.CultureInfo.CurrentCulture);
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                <table>\r\n                    <tr>\r\n                        <td>"));
            @__parser.AddParsedSubObject(this.@__BuildControllblRemotePartyName());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n                        <td>"));
            @__parser.AddParsedSubObject(this.@__BuildControlchkRemotePartyName());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td>"));
            @__parser.AddParsedSubObject(this.@__BuildControllblPAssertedIdentity());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n                        <td>"));
            @__parser.AddParsedSubObject(this.@__BuildControlchkPAssertedIdentity());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n                    </tr>\r\n                    <tr> <td>"));
            @__parser.AddParsedSubObject(this.@__BuildControllblFromDisplayNameT());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n                        <td>"));
            @__parser.AddParsedSubObject(this.@__BuildControlchkFromDisplayName());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n                    </tr>\r\n                </table>\r\n            "));
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblAutoExitScreenSaver() {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblAutoExitScreenSaver = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblAutoExitScreenSaver";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("AutoExitScreenSaverText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSCheckBox @__BuildControlchkAutoExitScreenSaver() {
            global::Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSCheckBox();
            this.chkAutoExitScreenSaver = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkAutoExitScreenSaver";
            @__ctrl.AutoPostBack = true;
            @__ctrl.CheckedChanged += new global::System.EventHandler(this.chkAutoExitScreenSaver_CheckedChanged);
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblScreenSaverTimeout() {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblScreenSaverTimeout = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblScreenSaverTimeout";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("ScreenSaverTimeoutText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSDropDownList @__BuildControlddlScreenSaverTimeout() {
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            this.ddlScreenSaverTimeout = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlScreenSaverTimeout";
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblAutoExitScreenSaverDelay() {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblAutoExitScreenSaverDelay = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblAutoExitScreenSaverDelay";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("AutoExitScreenSaverDelayText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control6() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.@__BuildControllblAutoExitScreenSaverDelay());
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSDropDownList @__BuildControlddlAutoExitScreenSaverDelay() {
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            this.ddlAutoExitScreenSaverDelay = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlAutoExitScreenSaverDelay";
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control7() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.@__BuildControlddlAutoExitScreenSaverDelay());
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrAutoExitScreenSaverDelay() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.trAutoExitScreenSaverDelay = @__ctrl;
            @__ctrl.ID = "trAutoExitScreenSaverDelay";
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.@__BuildControl__control6());
            @__parser.AddParsedSubObject(this.@__BuildControl__control7());
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblScreenSaver() {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblScreenSaver = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblScreenSaver";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("ScreenSaverText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSCheckBox @__BuildControlchkScreenSaver() {
            global::Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSCheckBox();
            this.chkScreenSaver = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkScreenSaver";
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblScreenSaverNightStart() {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblScreenSaverNightStart = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblScreenSaverNightStart";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("ScreenSaverNightStartText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control8() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.@__BuildControllblScreenSaverNightStart());
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::ASP.CMSDateTimePicker @__BuildControldtpScreenSaverNightStart() {
            global::ASP.CMSDateTimePicker @__ctrl = new global::ASP.CMSDateTimePicker();
            this.dtpScreenSaverNightStart = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "dtpScreenSaverNightStart";
            ((IAttributeAccessor)(@__ctrl)).SetAttribute("DatePopupButtonVisible", "False");
            ((IAttributeAccessor)(@__ctrl)).SetAttribute("InputDateFormat", "HH:mm");
            ((IAttributeAccessor)(@__ctrl)).SetAttribute("InputDisplayDateFormat", "HH:mm");
            ((IAttributeAccessor)(@__ctrl)).SetAttribute("TimePopupButtonTooltip", System.Convert.ToString(base.GetLocalResourceObject("ScreenSaverNightStartPopupTooltipText"), global::System.Globalization.CultureInfo.CurrentCulture));
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlRequiredFieldValidator1() {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            this.RequiredFieldValidator1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RequiredFieldValidator1";
            @__ctrl.ControlToValidate = "dtpScreenSaverNightStart";
            @__ctrl.ErrorMessage = System.Convert.ToString(base.GetGlobalResourceObject("Error", "ScreenSaverNightStartInvalidTime"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control9() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t\t\t            "));
            @__parser.AddParsedSubObject(this.@__BuildControldtpScreenSaverNightStart());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t\t\t            "));
            @__parser.AddParsedSubObject(this.@__BuildControlRequiredFieldValidator1());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t\t            "));
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrScreenSaverNightStart() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.trScreenSaverNightStart = @__ctrl;
            @__ctrl.ID = "trScreenSaverNightStart";
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.@__BuildControl__control8());
            @__parser.AddParsedSubObject(this.@__BuildControl__control9());
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblScreenSaverNightEnd() {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblScreenSaverNightEnd = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblScreenSaverNightEnd";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("ScreenSaverNightEndText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control10() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.@__BuildControllblScreenSaverNightEnd());
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::ASP.CMSDateTimePicker @__BuildControldtpScreenSaverNightEnd() {
            global::ASP.CMSDateTimePicker @__ctrl = new global::ASP.CMSDateTimePicker();
            this.dtpScreenSaverNightEnd = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "dtpScreenSaverNightEnd";
            ((IAttributeAccessor)(@__ctrl)).SetAttribute("DatePopupButtonVisible", "False");
            ((IAttributeAccessor)(@__ctrl)).SetAttribute("InputDateFormat", "HH:mm");
            ((IAttributeAccessor)(@__ctrl)).SetAttribute("InputDisplayDateFormat", "HH:mm");
            ((IAttributeAccessor)(@__ctrl)).SetAttribute("TimePopupButtonTooltip", System.Convert.ToString(base.GetLocalResourceObject("ScreenSaverNightEndPopupTooltipText"), global::System.Globalization.CultureInfo.CurrentCulture));
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlvalidRequiredScheduledTime() {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            this.validRequiredScheduledTime = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "validRequiredScheduledTime";
            @__ctrl.ControlToValidate = "dtpScreenSaverNightEnd";
            @__ctrl.ErrorMessage = System.Convert.ToString(base.GetGlobalResourceObject("Error", "ScreenSaverNightEndInvalidTime"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CustomValidator @__BuildControlCustomValidator1() {
            global::System.Web.UI.WebControls.CustomValidator @__ctrl = new global::System.Web.UI.WebControls.CustomValidator();
            this.CustomValidator1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "CustomValidator1";
            @__ctrl.ControlToValidate = "dtpScreenSaverNightEnd";
            @__ctrl.ErrorMessage = System.Convert.ToString(base.GetGlobalResourceObject("Error", "ScreenSaverTimeError"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.ServerValidate += new global::System.Web.UI.WebControls.ServerValidateEventHandler(this.screenServerSetting_ServerValidate);
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control11() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t\t\t            "));
            @__parser.AddParsedSubObject(this.@__BuildControldtpScreenSaverNightEnd());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t\t\t            "));
            @__parser.AddParsedSubObject(this.@__BuildControlvalidRequiredScheduledTime());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t\t\t            "));
            @__parser.AddParsedSubObject(this.@__BuildControlCustomValidator1());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t\t            "));
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrScreenSaverNightEnd() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.trScreenSaverNightEnd = @__ctrl;
            @__ctrl.ID = "trScreenSaverNightEnd";
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.@__BuildControl__control10());
            @__parser.AddParsedSubObject(this.@__BuildControl__control11());
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSFieldSet @__BuildControl__control5() {
            global::Velrarix.CMS.Web.Controls.CMSFieldSet @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSFieldSet("fieldset");
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("ScreenSaverSettingsFieldSetText"), global::System.Globalization.CultureInfo.CurrentCulture);
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t            <table>\r\n\t\t            <tr>\r\n\t\t\t            <td>"));
            @__parser.AddParsedSubObject(this.@__BuildControllblAutoExitScreenSaver());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n\t\t\t            <td>"));
            @__parser.AddParsedSubObject(this.@__BuildControlchkAutoExitScreenSaver());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n\t\t            </tr>\r\n\t\t            <tr>\r\n\t\t\t            <td>"));
            @__parser.AddParsedSubObject(this.@__BuildControllblScreenSaverTimeout());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n\t\t\t            <td>"));
            @__parser.AddParsedSubObject(this.@__BuildControlddlScreenSaverTimeout());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n\t\t            </tr>\r\n\t\t            "));
            @__parser.AddParsedSubObject(this.@__BuildControltrAutoExitScreenSaverDelay());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t            <tr>\r\n\t\t\t            <td>"));
            @__parser.AddParsedSubObject(this.@__BuildControllblScreenSaver());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n\t\t\t            <td>"));
            @__parser.AddParsedSubObject(this.@__BuildControlchkScreenSaver());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n\t\t            </tr>\r\n\t\t            "));
            @__parser.AddParsedSubObject(this.@__BuildControltrScreenSaverNightStart());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t            "));
            @__parser.AddParsedSubObject(this.@__BuildControltrScreenSaverNightEnd());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("                    \r\n\t            </table>\r\n            "));
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(users_policies_preferencesiturretdataentry_ascx @__ctrl) {
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("<table>\r\n    <tr>\r\n        <td style=\"vertical-align: top;\">\r\n            "));
            @__parser.AddParsedSubObject(this.@__BuildControl__control2());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td style=\"vertical-align: top;\">\r\n            "));
            @__parser.AddParsedSubObject(this.@__BuildControl__control3());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
            @__parser.AddParsedSubObject(this.@__BuildControl__control4());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
            @__parser.AddParsedSubObject(this.@__BuildControl__control5());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n</table>\r\n"));
        }

        [DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
