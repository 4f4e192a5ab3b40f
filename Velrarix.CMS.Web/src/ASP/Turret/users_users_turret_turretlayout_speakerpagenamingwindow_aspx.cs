// Compiled form of ~/Users/Users/Turret/TurretLayout/SpeakerPageNamingWindow.aspx, written from its markup in part 086.
namespace ASP {
    using System;
    using System.Globalization;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using Velrarix.CMS.Web.Controls;
    using Velrarix.CMS.Web.Security;

    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class users_users_turret_turretlayout_speakerpagenamingwindow_aspx : Velrarix.CMS.Web.Users.TurretLayout.SpeakerPageNamingWindow, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {

        private static bool @__initialized;

        private static object @__fileDependencies;

        public users_users_turret_turretlayout_speakerpagenamingwindow_aspx() {
            this.AppRelativeVirtualPath = "~/Users/Users/Turret/TurretLayout/SpeakerPageNamingWindow.aspx";
            if ((global::ASP.users_users_turret_turretlayout_speakerpagenamingwindow_aspx.@__initialized == false)) {
                global::ASP.users_users_turret_turretlayout_speakerpagenamingwindow_aspx.@__fileDependencies = this.GetWrappedFileDependencies(new string[] { "~/Users/Users/Turret/TurretLayout/SpeakerPageNamingWindow.aspx", "~/CMSWindow.master" });
                global::ASP.users_users_turret_turretlayout_speakerpagenamingwindow_aspx.@__initialized = true;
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
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(new LiteralControl("\r\n    <tr>\r\n        <td>\r\n            "));
            Label c2 = new Label();
            this.lblSpeakerPageNamingPolicy = c2;
            c2.ApplyStyleSheetSkin(this.Page);
            c2.ID = "lblSpeakerPageNamingPolicy";
            c2.Text = this.@__LocalText("SpeakerPageNamingPolicyText");
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(c2);
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(new LiteralControl("\r\n        </td>\r\n        <td>\r\n            "));
            CMSDropDownList c3 = new CMSDropDownList();
            this.ddlSpeakerPageNamingPolicy = c3;
            c3.ApplyStyleSheetSkin(this.Page);
            c3.ID = "ddlSpeakerPageNamingPolicy";
            c3.EnableNoSelectionItem = true;
            c3.DataSourceID = "SpeakerPageNamingPolicy_SqlDS";
            c3.DataTextField = "Name";
            c3.DataValueField = "ID";
            c3.OnClientSelectedIndexChanged = "SpeakerPageNamingPolicyChanged(this)";
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(c3);
            CMSSqlDataSource c4 = new CMSSqlDataSource();
            this.SpeakerPageNamingPolicy_SqlDS = c4;
            c4.ApplyStyleSheetSkin(this.Page);
            c4.ID = "SpeakerPageNamingPolicy_SqlDS";
            c4.SelectCommand = "SELECT [ID], [Name] FROM [SpeakerPageNaming] ORDER BY [Name]";
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(c4);
            CustomValidator c5 = new CustomValidator();
            this.validExceptionThrown = c5;
            c5.ApplyStyleSheetSkin(this.Page);
            c5.ID = "validExceptionThrown";
            c5.EnableTheming = false;
            c5.Display = ValidatorDisplay.Dynamic;
            c5.EnableClientScript = false;
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(c5);
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(new LiteralControl("\r\n        </td>\r\n    </tr>\r\n    "));
            HtmlTableRow c6 = new HtmlTableRow();
            this.trUnlinkAndCopyPolicy = c6;
            c6.ID = "trUnlinkAndCopyPolicy";
            c6.Style["display"] = "none";
            HtmlTableCell c7 = new HtmlTableCell();
            Label c8 = new Label();
            this.lblUnlinkAndCopyPolicy = c8;
            c8.ApplyStyleSheetSkin(this.Page);
            c8.ID = "lblUnlinkAndCopyPolicy";
            c8.Text = this.@__LocalText("UnlinkAndCopyPolicyText");
            ((IParserAccessor)(c7)).AddParsedSubObject(c8);
            ((IParserAccessor)(c6)).AddParsedSubObject(c7);
            HtmlTableCell c9 = new HtmlTableCell();
            CMSCheckBox c10 = new CMSCheckBox();
            this.chkUnlinkAndCopyPolicy = c10;
            c10.ApplyStyleSheetSkin(this.Page);
            c10.ID = "chkUnlinkAndCopyPolicy";
            c10.Checked = true;
            ((IParserAccessor)(c9)).AddParsedSubObject(c10);
            ((IParserAccessor)(c6)).AddParsedSubObject(c9);
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(c6);
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(new LiteralControl("\r\n"));
        }

        private void @__BuildControlTree(global::ASP.users_users_turret_turretlayout_speakerpagenamingwindow_aspx @__ctrl) {
            @__ctrl.MasterPageFile = "~/CMSWindow.master";
            @__ctrl.Theme = "CMS";
            this.InitializeCulture();
            this.AddContentTemplate("headContentPH", new CompiledTemplateBuilder(new BuildTemplateMethod(this.@__BuildControlheadContent)));
            this.AddContentTemplate("inputContentPH", new CompiledTemplateBuilder(new BuildTemplateMethod(this.@__BuildControlmainContent)));
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.users_users_turret_turretlayout_speakerpagenamingwindow_aspx.@__fileDependencies);
            this.Request.ValidateInput();
        }

        public override int GetTypeHashCode() {
            return 1790245573;
        }

        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
