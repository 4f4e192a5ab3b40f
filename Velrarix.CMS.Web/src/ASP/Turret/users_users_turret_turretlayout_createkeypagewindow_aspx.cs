// Compiled form of ~/Users/Users/Turret/TurretLayout/CreateKeyPageWindow.aspx, written from its code-behind.
namespace ASP {
    using System;
    using System.Globalization;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using Velrarix.CMS.Web.Controls;
    using Velrarix.CMS.Web.Security;

    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class users_users_turret_turretlayout_createkeypagewindow_aspx : Velrarix.CMS.Web.Users.TurretLayout.CreateKeyPageWindow, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {

        private static bool @__initialized;

        private static object @__fileDependencies;

        public users_users_turret_turretlayout_createkeypagewindow_aspx() {
            this.AppRelativeVirtualPath = "~/Users/Users/Turret/TurretLayout/CreateKeyPageWindow.aspx";
            if ((global::ASP.users_users_turret_turretlayout_createkeypagewindow_aspx.@__initialized == false)) {
                global::ASP.users_users_turret_turretlayout_createkeypagewindow_aspx.@__fileDependencies = this.GetWrappedFileDependencies(new string[] { "~/Users/Users/Turret/TurretLayout/CreateKeyPageWindow.aspx", "~/CMSWindow.master" });
                global::ASP.users_users_turret_turretlayout_createkeypagewindow_aspx.@__initialized = true;
            }
        }

        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }

        private string @__LocalText(string key) {
            return Convert.ToString(base.GetLocalResourceObject(key), CultureInfo.CurrentCulture);
        }

        private string @__GlobalText(string classKey, string key) {
            return Convert.ToString(base.GetGlobalResourceObject(classKey, key), CultureInfo.CurrentCulture);
        }

        private void @__BuildControlheadContent(Control @__ctrl) {
            Localize c1 = new Localize();
            this.Localize1 = c1;
            c1.ID = "Localize1";
            c1.Text = this.@__LocalText("TitleText");
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(c1);
        }

        private void @__BuildControlmainContent(Control @__ctrl) {
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(new LiteralControl("\r\n    <tr>"));
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(new LiteralControl("\r\n        <td>\r\n            "));
            Label c2 = new Label();
            this.lblUserName = c2;
            c2.ApplyStyleSheetSkin(this.Page);
            c2.ID = "lblUserName";
            c2.Text = this.@__LocalText("UserNameText");
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(c2);
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(new LiteralControl("\r\n        </td>"));
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(new LiteralControl("\r\n        <td>\r\n            "));
            global::ASP.CMSTextBox c3 = new global::ASP.CMSTextBox();
            c3.InitializeAsUserControl(this.Page);
            this.txtUserName = c3;
            c3.ID = "txtUserName";
            c3.ReadOnly = true;
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(c3);
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(new LiteralControl("\r\n        </td>"));
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(new LiteralControl("\r\n    </tr>"));
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(new LiteralControl("\r\n    <tr>"));
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(new LiteralControl("\r\n        <td>\r\n            "));
            Label c4 = new Label();
            this.lblPageNumber = c4;
            c4.ApplyStyleSheetSkin(this.Page);
            c4.ID = "lblPageNumber";
            c4.Text = this.@__LocalText("PageNumberText");
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(c4);
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(new LiteralControl("\r\n        </td>"));
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(new LiteralControl("\r\n        <td>\r\n            "));
            global::ASP.CMSNumericTextBox c5 = new global::ASP.CMSNumericTextBox();
            c5.InitializeAsUserControl(this.Page);
            this.txtPageNumber = c5;
            c5.ID = "txtPageNumber";
            c5.ReadOnly = true;
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(c5);
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(new LiteralControl("\r\n        </td>"));
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(new LiteralControl("\r\n    </tr>"));
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(new LiteralControl("\r\n    <tr>"));
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(new LiteralControl("\r\n        <td>\r\n            "));
            Label c6 = new Label();
            this.lblPolicyName = c6;
            c6.ApplyStyleSheetSkin(this.Page);
            c6.ID = "lblPolicyName";
            c6.Text = this.@__LocalText("PolicyNameText");
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(c6);
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(new LiteralControl("\r\n        </td>"));
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(new LiteralControl("\r\n        <td>\r\n            "));
            global::ASP.CMSTextBox c7 = new global::ASP.CMSTextBox();
            c7.InitializeAsUserControl(this.Page);
            this.txtPolicyName = c7;
            c7.ID = "txtPolicyName";
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(c7);
            RequiredFieldValidator c8 = new RequiredFieldValidator();
            this.valRequiredPolicyName = c8;
            c8.ApplyStyleSheetSkin(this.Page);
            c8.ID = "valRequiredPolicyName";
            c8.ControlToValidate = "txtPolicyName";
            c8.Display = ValidatorDisplay.Dynamic;
            c8.ErrorMessage = this.@__LocalText("RequiredPolicyNameText");
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(c8);
            CustomValidator c9 = new CustomValidator();
            this.validExceptionThrown = c9;
            c9.ApplyStyleSheetSkin(this.Page);
            c9.ID = "validExceptionThrown";
            c9.EnableTheming = false;
            c9.Display = ValidatorDisplay.Dynamic;
            c9.EnableClientScript = false;
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(c9);
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(new LiteralControl("\r\n        </td>"));
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(new LiteralControl("\r\n    </tr>"));
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(new LiteralControl("\r\n    <tr>"));
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(new LiteralControl("\r\n        <td>\r\n            "));
            Label c10 = new Label();
            this.lblPageName = c10;
            c10.ApplyStyleSheetSkin(this.Page);
            c10.ID = "lblPageName";
            c10.Text = this.@__LocalText("LinkToNewPolicyText");
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(c10);
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(new LiteralControl("\r\n        </td>"));
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(new LiteralControl("\r\n        <td>\r\n            "));
            CMSCheckBox c11 = new CMSCheckBox();
            this.chkLinkToNewPolicy = c11;
            c11.ApplyStyleSheetSkin(this.Page);
            c11.ID = "chkLinkToNewPolicy";
            c11.Checked = true;
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(c11);
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(new LiteralControl("\r\n        </td>"));
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(new LiteralControl("\r\n    </tr>"));
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(new LiteralControl("\r\n    <tr>"));
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(new LiteralControl("\r\n        <td>\r\n            "));
            Label c12 = new Label();
            this.lblSelectPolicy = c12;
            c12.ApplyStyleSheetSkin(this.Page);
            c12.ID = "lblSelectPolicy";
            c12.Text = this.@__LocalText("SelectPolicyText");
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(c12);
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(new LiteralControl("\r\n        </td>"));
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(new LiteralControl("\r\n        <td>\r\n            "));
            CMSCheckBox c13 = new CMSCheckBox();
            this.chkSelectPolicy = c13;
            c13.ApplyStyleSheetSkin(this.Page);
            c13.ID = "chkSelectPolicy";
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(c13);
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(new LiteralControl("\r\n        </td>"));
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(new LiteralControl("\r\n    </tr>"));
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(new LiteralControl("\r\n    <tr>"));
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(new LiteralControl("\r\n        <td>\r\n            "));
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(new LiteralControl("\r\n        </td>"));
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(new LiteralControl("\r\n        <td>\r\n            "));
            Label c14 = new Label();
            this.lblWarning = c14;
            c14.ApplyStyleSheetSkin(this.Page);
            c14.ID = "lblWarning";
            c14.Text = this.@__LocalText("WarningText");
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(c14);
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(new LiteralControl("\r\n        </td>"));
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(new LiteralControl("\r\n    </tr>"));
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(new LiteralControl("\r\n"));
        }

        private void @__BuildControlTree(global::ASP.users_users_turret_turretlayout_createkeypagewindow_aspx @__ctrl) {
            @__ctrl.MasterPageFile = "~/CMSWindow.master";
            @__ctrl.Theme = "CMS";
            this.InitializeCulture();
            this.AddContentTemplate("headContentPH", new CompiledTemplateBuilder(new BuildTemplateMethod(this.@__BuildControlheadContent)));
            this.AddContentTemplate("inputContentPH", new CompiledTemplateBuilder(new BuildTemplateMethod(this.@__BuildControlmainContent)));
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.users_users_turret_turretlayout_createkeypagewindow_aspx.@__fileDependencies);
            this.Request.ValidateInput();
        }

        public override int GetTypeHashCode() {
            return -846613052;
        }

        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
