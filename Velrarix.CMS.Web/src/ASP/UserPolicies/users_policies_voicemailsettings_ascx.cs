// Compiled form of ~/Users/Policies/VoicemailSettings.ascx, written from its code-behind (the voicemail
// address box with its caption and required-value check).
namespace ASP {
    using System;
    using System.Diagnostics;
    using System.Web.UI;

    public class users_policies_voicemailsettings_ascx : global::Velrarix.CMS.Web.UserPolicies.VoicemailSettings {

        [DebuggerNonUserCodeAttribute()]
        public users_policies_voicemailsettings_ascx() {
            this.AppRelativeVirtualPath = "~/Users/Policies/VoicemailSettings.ascx";
        }

        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblAddress() {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblAddress = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblAddress";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("AddressText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::ASP.CMSTextBox @__BuildControltxtAddress() {
            global::ASP.CMSTextBox @__ctrl = new global::ASP.CMSTextBox();
            this.txtAddress = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtAddress";
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlvalidRequiredAddress() {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            this.validRequiredAddress = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "validRequiredAddress";
            @__ctrl.ControlToValidate = "txtAddress";
            @__ctrl.ErrorMessage = System.Convert.ToString(base.GetGlobalResourceObject("Error", "NoVoicemailAddress"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(users_policies_voicemailsettings_ascx @__ctrl) {
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("<table>\r\n    <tr>\r\n        <td>"));
            @__parser.AddParsedSubObject(this.@__BuildControllblAddress());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n        <td>\r\n            "));
            @__parser.AddParsedSubObject(this.@__BuildControltxtAddress());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
            @__parser.AddParsedSubObject(this.@__BuildControlvalidRequiredAddress());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n</table>\r\n"));
        }

        [DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
