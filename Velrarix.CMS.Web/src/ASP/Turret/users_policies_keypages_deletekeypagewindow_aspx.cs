// Compiled form of ~/Users/Policies/KeyPages/DeleteKeyPageWindow.aspx, written from its code-behind (laid out as ~/Controls/TurretLayout/ClearKeyPageAssignmentWindow.aspx in part 067, which has the same fields).
namespace ASP {
    using System;
    using System.Globalization;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using Velrarix.CMS.Web.Controls;
    using Velrarix.CMS.Web.Security;

    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class users_policies_keypages_deletekeypagewindow_aspx : Velrarix.CMS.Web.UserPolicies.KeyPages.DeleteKeyPageWindow, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {

        private static bool @__initialized;

        private static object @__fileDependencies;

        public users_policies_keypages_deletekeypagewindow_aspx() {
            this.AppRelativeVirtualPath = "~/Users/Policies/KeyPages/DeleteKeyPageWindow.aspx";
            if ((global::ASP.users_policies_keypages_deletekeypagewindow_aspx.@__initialized == false)) {
                global::ASP.users_policies_keypages_deletekeypagewindow_aspx.@__fileDependencies = this.GetWrappedFileDependencies(new string[] { "~/Users/Policies/KeyPages/DeleteKeyPageWindow.aspx", "~/CMSWindow.master" });
                global::ASP.users_policies_keypages_deletekeypagewindow_aspx.@__initialized = true;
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
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(new LiteralControl("\r\n    <tr>\r\n        <td>"));
            Label c2 = new Label();
            this.lblCopyPolicyKeys = c2;
            c2.ApplyStyleSheetSkin(this.Page);
            c2.ID = "lblCopyPolicyKeys";
            c2.Text = this.@__LocalText("CopyPolicyKeysText");
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(c2);
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(new LiteralControl("</td>\r\n        <td>\r\n            "));
            CMSRadioButton c3 = new CMSRadioButton();
            this.btnCopyPolicyKeys = c3;
            c3.ApplyStyleSheetSkin(this.Page);
            c3.ID = "btnCopyPolicyKeys";
            c3.GroupName = "ClearPolicyGroup";
            c3.Checked = true;
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(c3);
            CustomValidator c4 = new CustomValidator();
            this.validExceptionThrown = c4;
            c4.ApplyStyleSheetSkin(this.Page);
            c4.ID = "validExceptionThrown";
            c4.EnableTheming = false;
            c4.Display = ValidatorDisplay.Dynamic;
            c4.EnableClientScript = false;
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(c4);
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(new LiteralControl("\r\n        </td>\r\n    </tr>"));
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(new LiteralControl("\r\n    <tr>\r\n        <td>"));
            Label c5 = new Label();
            this.lblClearPolicyKeys = c5;
            c5.ApplyStyleSheetSkin(this.Page);
            c5.ID = "lblClearPolicyKeys";
            c5.Text = this.@__LocalText("ClearPolicyKeysText");
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(c5);
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(new LiteralControl("</td>\r\n        <td>\r\n            "));
            CMSRadioButton c6 = new CMSRadioButton();
            this.btnClearPolicykeys = c6;
            c6.ApplyStyleSheetSkin(this.Page);
            c6.ID = "btnClearPolicykeys";
            c6.GroupName = "ClearPolicyGroup";
            c6.Checked = false;
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(c6);
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(new LiteralControl("\r\n        </td>\r\n    </tr>"));
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(new LiteralControl("\r\n    <tr>\r\n        <td>"));
            Label c7 = new Label();
            this.lblClearPolicyKeysKeepAliases = c7;
            c7.ApplyStyleSheetSkin(this.Page);
            c7.ID = "lblClearPolicyKeysKeepAliases";
            c7.Text = this.@__LocalText("ClearPolicyKeysKeepAliasesText");
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(c7);
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(new LiteralControl("</td>\r\n        <td>\r\n            "));
            CMSRadioButton c8 = new CMSRadioButton();
            this.btnClearPolicyKeysKeepAliases = c8;
            c8.ApplyStyleSheetSkin(this.Page);
            c8.ID = "btnClearPolicyKeysKeepAliases";
            c8.GroupName = "ClearPolicyGroup";
            c8.Checked = false;
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(c8);
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(new LiteralControl("\r\n        </td>\r\n    </tr>"));
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(new LiteralControl("\r\n"));
        }

        private void @__BuildControlTree(global::ASP.users_policies_keypages_deletekeypagewindow_aspx @__ctrl) {
            @__ctrl.MasterPageFile = "~/CMSWindow.master";
            @__ctrl.Theme = "CMS";
            this.InitializeCulture();
            this.AddContentTemplate("headContentPH", new CompiledTemplateBuilder(new BuildTemplateMethod(this.@__BuildControlheadContent)));
            this.AddContentTemplate("inputContentPH", new CompiledTemplateBuilder(new BuildTemplateMethod(this.@__BuildControlmainContent)));
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.users_policies_keypages_deletekeypagewindow_aspx.@__fileDependencies);
            this.Request.ValidateInput();
        }

        public override int GetTypeHashCode() {
            return 1422563108;
        }

        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
