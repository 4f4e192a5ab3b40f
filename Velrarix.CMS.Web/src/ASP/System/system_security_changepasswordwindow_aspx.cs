// Compiled form of ~/System/Security/ChangePasswordWindow.aspx, written from its code-behind
// (Velrarix.CMS.Web.Security.ChangePasswordWindow, part 027) in the form of its sibling window
// ~/System/Security/APIChangePasswordWindow.aspx (part 027): the account name, the current password
// and the new password in the CMS window.
namespace ASP {
    using System.Diagnostics;
    using System.Web.UI;
    using System.Web.UI.WebControls;

    public class system_security_changepasswordwindow_aspx : global::Velrarix.CMS.Web.Security.ChangePasswordWindow, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {

        [DebuggerNonUserCodeAttribute()]
        public system_security_changepasswordwindow_aspx() {
            this.AppRelativeVirtualPath = "~/System/Security/ChangePasswordWindow.aspx";
        }

        [DebuggerNonUserCodeAttribute()]
        private Localize @__BuildControlLocalize1() {
            Localize @__ctrl = new Localize();
            this.Localize1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("TitleText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private void @__BuildControlheadContent(Control @__ctrl) {
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.@__BuildControlLocalize1());
        }

        [DebuggerNonUserCodeAttribute()]
        private Label @__BuildControllblUsername() {
            Label @__ctrl = new Label();
            this.lblUsername = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblUsername";
            @__ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("iManager", "AdminNameText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::ASP.CMSTextBox @__BuildControltxtUsername() {
            global::ASP.CMSTextBox @__ctrl = new global::ASP.CMSTextBox();
            this.txtUsername = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtUsername";
            @__ctrl.ReadOnly = true;
            @__ctrl.Width = new Unit(190, UnitType.Pixel);
            @__ctrl.AutoCompleteType = AutoCompleteType.Disabled;
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private CustomValidator @__BuildControlvalidUsernameError() {
            CustomValidator @__ctrl = new CustomValidator();
            this.validUsernameError = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "validUsernameError";
            @__ctrl.ErrorMessage = System.Convert.ToString(base.GetGlobalResourceObject("Error", "AdminDoesntExist"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private CustomValidator @__BuildControlvalidExceptionThrown() {
            CustomValidator @__ctrl = new CustomValidator();
            this.validExceptionThrown = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "validExceptionThrown";
            @__ctrl.EnableTheming = false;
            @__ctrl.Display = ValidatorDisplay.Dynamic;
            @__ctrl.EnableClientScript = false;
            @__ctrl.ErrorMessage = System.Convert.ToString(base.GetGlobalResourceObject("Error", "InvalidPassword"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private Label @__BuildControllblCurrentPassword() {
            Label @__ctrl = new Label();
            this.lblCurrentPassword = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblCurrentPassword";
            @__ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("iManager", "OldPasswordText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::ASP.CMSTextBox @__BuildControltxtCurrentPassword() {
            global::ASP.CMSTextBox @__ctrl = new global::ASP.CMSTextBox();
            this.txtCurrentPassword = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtCurrentPassword";
            @__ctrl.TextMode = global::Telerik.Web.UI.InputMode.Password;
            @__ctrl.Width = new Unit(190, UnitType.Pixel);
            @__ctrl.AutoCompleteType = AutoCompleteType.Disabled;
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private RequiredFieldValidator @__BuildControlvalidCurrentPasswordRequired() {
            RequiredFieldValidator @__ctrl = new RequiredFieldValidator();
            this.validCurrentPasswordRequired = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "validCurrentPasswordRequired";
            @__ctrl.ControlToValidate = "txtCurrentPassword";
            @__ctrl.ErrorMessage = System.Convert.ToString(base.GetLocalResourceObject("CurrentPasswordRequiredText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private CustomValidator @__BuildControlvalidCurrentPasswordError() {
            CustomValidator @__ctrl = new CustomValidator();
            this.validCurrentPasswordError = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "validCurrentPasswordError";
            @__ctrl.ErrorMessage = System.Convert.ToString(base.GetGlobalResourceObject("Error", "InvalidOldPassword"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::ASP.controls_passworddataentry_ascx @__BuildControlpasswordDEC() {
            global::ASP.controls_passworddataentry_ascx @__ctrl = new global::ASP.controls_passworddataentry_ascx();
            this.passwordDEC = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "passwordDEC";
            @__ctrl.MaxLength = 128;
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private void @__BuildControlmainContent(Control @__ctrl) {
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new LiteralControl("\r\n    <tr>\r\n        <td>"));
            @__parser.AddParsedSubObject(this.@__BuildControllblUsername());
            @__parser.AddParsedSubObject(new LiteralControl("</td>\r\n        <td>\r\n            "));
            @__parser.AddParsedSubObject(this.@__BuildControltxtUsername());
            @__parser.AddParsedSubObject(this.@__BuildControlvalidUsernameError());
            @__parser.AddParsedSubObject(this.@__BuildControlvalidExceptionThrown());
            @__parser.AddParsedSubObject(new LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td>"));
            @__parser.AddParsedSubObject(this.@__BuildControllblCurrentPassword());
            @__parser.AddParsedSubObject(new LiteralControl("</td>\r\n        <td>\r\n            "));
            @__parser.AddParsedSubObject(this.@__BuildControltxtCurrentPassword());
            @__parser.AddParsedSubObject(this.@__BuildControlvalidCurrentPasswordRequired());
            @__parser.AddParsedSubObject(this.@__BuildControlvalidCurrentPasswordError());
            @__parser.AddParsedSubObject(new LiteralControl("\r\n        </td>\r\n    </tr>\r\n    "));
            @__parser.AddParsedSubObject(this.@__BuildControlpasswordDEC());
            @__parser.AddParsedSubObject(new LiteralControl("\r\n"));
        }

        [DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.system_security_changepasswordwindow_aspx @__ctrl) {
            this.MasterPageFile = "~/CMSWindow.master";
            this.Theme = "CMS";
            this.InitializeCulture();
            this.AddContentTemplate("headContentPH", new CompiledTemplateBuilder(this.@__BuildControlheadContent));
            this.AddContentTemplate("inputContentPH", new CompiledTemplateBuilder(this.@__BuildControlmainContent));
        }

        [DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.Request.ValidateInput();
        }

        [DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return this.AppRelativeVirtualPath.GetHashCode();
        }

        [DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
