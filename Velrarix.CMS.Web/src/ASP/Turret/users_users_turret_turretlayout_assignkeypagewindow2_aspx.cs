// Compiled form of ~/Users/Users/Turret/TurretLayout/AssignKeyPageWindow2.aspx, written from its code-behind.
namespace ASP {
    using System;
    using System.Globalization;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using Velrarix.CMS.Web.Controls;
    using Velrarix.CMS.Web.Security;

    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class users_users_turret_turretlayout_assignkeypagewindow2_aspx : Velrarix.CMS.Web.Users.TurretLayout.AssignKeyPageWindow2, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {

        private static bool @__initialized;

        private static object @__fileDependencies;

        public users_users_turret_turretlayout_assignkeypagewindow2_aspx() {
            this.AppRelativeVirtualPath = "~/Users/Users/Turret/TurretLayout/AssignKeyPageWindow2.aspx";
            if ((global::ASP.users_users_turret_turretlayout_assignkeypagewindow2_aspx.@__initialized == false)) {
                global::ASP.users_users_turret_turretlayout_assignkeypagewindow2_aspx.@__fileDependencies = this.GetWrappedFileDependencies(new string[] { "~/Users/Users/Turret/TurretLayout/AssignKeyPageWindow2.aspx", "~/CMSWindow.master" });
                global::ASP.users_users_turret_turretlayout_assignkeypagewindow2_aspx.@__initialized = true;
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
            this.lblPageNumber = c2;
            c2.ApplyStyleSheetSkin(this.Page);
            c2.ID = "lblPageNumber";
            c2.Text = this.@__LocalText("PageNumberText");
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(c2);
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(new LiteralControl("\r\n        </td>"));
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(new LiteralControl("\r\n        <td>\r\n            "));
            global::ASP.CMSNumericTextBox c3 = new global::ASP.CMSNumericTextBox();
            c3.InitializeAsUserControl(this.Page);
            this.txtPageNumber = c3;
            c3.ID = "txtPageNumber";
            c3.ReadOnly = true;
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(c3);
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(new LiteralControl("\r\n        </td>"));
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(new LiteralControl("\r\n    </tr>"));
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(new LiteralControl("\r\n    <tr>"));
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(new LiteralControl("\r\n        <td>\r\n            "));
            Label c4 = new Label();
            this.lblKeyPagePolicy = c4;
            c4.ApplyStyleSheetSkin(this.Page);
            c4.ID = "lblKeyPagePolicy";
            c4.Text = this.@__LocalText("KeyPagePolicyText");
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(c4);
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(new LiteralControl("\r\n        </td>"));
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(new LiteralControl("\r\n        <td>\r\n            "));
            CMSDropDownList c5 = new CMSDropDownList();
            this.ddlKeyPagePolicy = c5;
            c5.ApplyStyleSheetSkin(this.Page);
            c5.ID = "ddlKeyPagePolicy";
            c5.EnableNoSelectionItem = true;
            c5.DataSourceID = "KeyPagePolicy_SqlDS";
            c5.DataTextField = "Name";
            c5.DataValueField = "ID";
            c5.AutoPostBack = true;
            c5.SelectedIndexChanged += new EventHandler(this.ddlKeyPagePolicy_SelectedIndexChanged);
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(c5);
            RequiredFieldValidator c6 = new RequiredFieldValidator();
            this.valRequiredPolicy = c6;
            c6.ApplyStyleSheetSkin(this.Page);
            c6.ID = "valRequiredPolicy";
            c6.ControlToValidate = "ddlKeyPagePolicy";
            c6.InitialValue = Resources.iManager.Default_NoSelectionValue;
            c6.Display = ValidatorDisplay.Dynamic;
            c6.ErrorMessage = this.@__LocalText("RequiredPolicyText");
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(c6);
            CustomValidator c7 = new CustomValidator();
            this.validExceptionThrown = c7;
            c7.ApplyStyleSheetSkin(this.Page);
            c7.ID = "validExceptionThrown";
            c7.EnableTheming = false;
            c7.Display = ValidatorDisplay.Dynamic;
            c7.EnableClientScript = false;
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(c7);
            CMSSqlDataSource c8 = new CMSSqlDataSource();
            this.KeyPagePolicy_SqlDS = c8;
            c8.ApplyStyleSheetSkin(this.Page);
            c8.ID = "KeyPagePolicy_SqlDS";
            c8.SelectCommand = "SELECT [ID], [Name] FROM [KeyPage] WHERE [ID] NOT IN (SELECT [KeyPageID] FROM [UserKeyPage] WHERE [UserID] = @userId AND [PageNumber] = @pageNumber) ORDER BY [Name]";
            c8.SelectParameters.Add(new Parameter("pageNumber", TypeCode.Int16));
            c8.SelectParameters.Add(new Parameter("userId", TypeCode.Int32));
            c8.Selecting += new SqlDataSourceSelectingEventHandler(this.KeyPagePolicy_SqlDS_Selecting);
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(c8);
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(new LiteralControl("\r\n        </td>"));
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(new LiteralControl("\r\n    </tr>"));
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(new LiteralControl("\r\n    <tr>"));
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(new LiteralControl("\r\n        <td>\r\n            "));
            Label c9 = new Label();
            this.lblPageName = c9;
            c9.ApplyStyleSheetSkin(this.Page);
            c9.ID = "lblPageName";
            c9.Text = this.@__LocalText("PageNameText");
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(c9);
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(new LiteralControl("\r\n        </td>"));
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(new LiteralControl("\r\n        <td>\r\n            "));
            global::ASP.CMSTextBox c10 = new global::ASP.CMSTextBox();
            c10.InitializeAsUserControl(this.Page);
            this.txtPageName = c10;
            c10.ID = "txtPageName";
            c10.ReadOnly = true;
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(c10);
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(new LiteralControl("\r\n        </td>"));
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(new LiteralControl("\r\n    </tr>"));
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(new LiteralControl("\r\n"));
        }

        private void @__BuildControlTree(global::ASP.users_users_turret_turretlayout_assignkeypagewindow2_aspx @__ctrl) {
            @__ctrl.MasterPageFile = "~/CMSWindow.master";
            @__ctrl.Theme = "CMS";
            this.InitializeCulture();
            this.AddContentTemplate("headContentPH", new CompiledTemplateBuilder(new BuildTemplateMethod(this.@__BuildControlheadContent)));
            this.AddContentTemplate("inputContentPH", new CompiledTemplateBuilder(new BuildTemplateMethod(this.@__BuildControlmainContent)));
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.users_users_turret_turretlayout_assignkeypagewindow2_aspx.@__fileDependencies);
            this.Request.ValidateInput();
        }

        public override int GetTypeHashCode() {
            return -1187464210;
        }

        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
