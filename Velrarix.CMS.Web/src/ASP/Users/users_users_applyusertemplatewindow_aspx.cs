// Compiled form of ~/Users/Users/ApplyUserTemplateWindow.aspx, written from its markup in part 080
// (Velrarix/CMS/Web/Users/ApplyUserTemplateWindow.aspx): the user count, the template list and the sync choice.
namespace ASP {
    using System;
    using System.Web.UI;

    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class users_users_applyusertemplatewindow_aspx : Velrarix.CMS.Web.Users.ApplyUserTemplateWindow, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {

        public users_users_applyusertemplatewindow_aspx() {
            this.AppRelativeVirtualPath = "~/Users/Users/ApplyUserTemplateWindow.aspx";
        }

        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }

        public new Velrarix.CMS.Web.Pages.CMSWindowMaster Master {
            get {
                return ((Velrarix.CMS.Web.Pages.CMSWindowMaster)(base.Master));
            }
        }

        private System.Web.UI.WebControls.Label @__BuildControllblUsersToUpdateCount() {
            System.Web.UI.WebControls.Label @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblUsersToUpdateCount = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblUsersToUpdateCount";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("UsersToUpdateCountText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        private global::ASP.CMSTextBox @__BuildControltxtUsersToUpdateCount() {
            global::ASP.CMSTextBox @__ctrl = new global::ASP.CMSTextBox();
            this.txtUsersToUpdateCount = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtUsersToUpdateCount";
            @__ctrl.ReadOnly = true;
            return @__ctrl;
        }

        private System.Web.UI.WebControls.CustomValidator @__BuildControlvalidExceptionThrown() {
            System.Web.UI.WebControls.CustomValidator @__ctrl = new System.Web.UI.WebControls.CustomValidator();
            this.validExceptionThrown = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "validExceptionThrown";
            @__ctrl.EnableTheming = false;
            @__ctrl.EnableClientScript = false;
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.Text = "*";
            return @__ctrl;
        }

        private System.Web.UI.WebControls.Label @__BuildControllblUserTemplate() {
            System.Web.UI.WebControls.Label @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblUserTemplate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblUserTemplate";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("UserTemplateText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        private global::Velrarix.CMS.Web.Controls.CMSDropDownList @__BuildControlddlUserTemplate() {
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            this.ddlUserTemplate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlUserTemplate";
            @__ctrl.EnableNoSelectionItem = true;
            @__ctrl.DataSourceID = "UserTemplates_SqlDS";
            @__ctrl.DataTextField = "Name";
            @__ctrl.DataValueField = "ID";
            return @__ctrl;
        }

        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlvalRequiredUserTemplate() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.valRequiredUserTemplate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "valRequiredUserTemplate";
            @__ctrl.ControlToValidate = "ddlUserTemplate";
            @__ctrl.EnableClientScript = false;
            @__ctrl.InitialValue = System.Convert.ToString(base.GetGlobalResourceObject("iManager", "Default_NoSelectionValue"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.ErrorMessage = System.Convert.ToString(base.GetGlobalResourceObject("Error", "UserTemplateRequired"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.Text = "*";
            return @__ctrl;
        }

        private global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__BuildControlUserTemplates_SqlDS() {
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            this.UserTemplates_SqlDS = @__ctrl;
            @__ctrl.ID = "UserTemplates_SqlDS";
            @__ctrl.SelectCommand = "SELECT [Name], [ID] FROM [User] WHERE [IsTemplate] = 1 ORDER BY [Name]";
            return @__ctrl;
        }

        private System.Web.UI.WebControls.Label @__BuildControllblSyncDevices() {
            System.Web.UI.WebControls.Label @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblSyncDevices = @__ctrl;
            @__ctrl.ID = "lblSyncDevices";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("SyncDevicesText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        private global::Velrarix.CMS.Web.Controls.CMSCheckBox @__BuildControlchkSyncDevices() {
            global::Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSCheckBox();
            this.chkSyncDevices = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkSyncDevices";
            @__ctrl.Checked = false;
            return @__ctrl;
        }

        private void @__BuildControlmainContent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.HtmlControls.HtmlTableRow @__row1 = new System.Web.UI.HtmlControls.HtmlTableRow();
            System.Web.UI.HtmlControls.HtmlTableCell @__row1_0 = new System.Web.UI.HtmlControls.HtmlTableCell();
            @__row1_0.Controls.Add(this.@__BuildControllblUsersToUpdateCount());
            @__row1.Cells.Add(@__row1_0);
            System.Web.UI.HtmlControls.HtmlTableCell @__row1_1 = new System.Web.UI.HtmlControls.HtmlTableCell();
            @__row1_1.Controls.Add(this.@__BuildControltxtUsersToUpdateCount());
            @__row1_1.Controls.Add(this.@__BuildControlvalidExceptionThrown());
            @__row1.Cells.Add(@__row1_1);
            @__parser.AddParsedSubObject(@__row1);
            System.Web.UI.HtmlControls.HtmlTableRow @__row2 = new System.Web.UI.HtmlControls.HtmlTableRow();
            System.Web.UI.HtmlControls.HtmlTableCell @__row2_0 = new System.Web.UI.HtmlControls.HtmlTableCell();
            @__row2_0.Controls.Add(this.@__BuildControllblUserTemplate());
            @__row2.Cells.Add(@__row2_0);
            System.Web.UI.HtmlControls.HtmlTableCell @__row2_1 = new System.Web.UI.HtmlControls.HtmlTableCell();
            @__row2_1.Controls.Add(this.@__BuildControlddlUserTemplate());
            @__row2_1.Controls.Add(this.@__BuildControlvalRequiredUserTemplate());
            @__row2_1.Controls.Add(this.@__BuildControlUserTemplates_SqlDS());
            @__row2.Cells.Add(@__row2_1);
            @__parser.AddParsedSubObject(@__row2);
            System.Web.UI.HtmlControls.HtmlTableRow @__row3 = new System.Web.UI.HtmlControls.HtmlTableRow();
            System.Web.UI.HtmlControls.HtmlTableCell @__row3_0 = new System.Web.UI.HtmlControls.HtmlTableCell();
            @__row3_0.Controls.Add(this.@__BuildControllblSyncDevices());
            @__row3.Cells.Add(@__row3_0);
            System.Web.UI.HtmlControls.HtmlTableCell @__row3_1 = new System.Web.UI.HtmlControls.HtmlTableCell();
            @__row3_1.Controls.Add(this.@__BuildControlchkSyncDevices());
            @__row3.Cells.Add(@__row3_1);
            @__parser.AddParsedSubObject(@__row3);
        }

        private void @__BuildControlheadContent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.WebControls.Localize @__loc = new System.Web.UI.WebControls.Localize();
            this.Localize1 = @__loc;
            @__loc.ID = "Localize1";
            @__loc.Text = System.Convert.ToString(base.GetLocalResourceObject("TitleText"), System.Globalization.CultureInfo.CurrentCulture);
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__loc);
        }

        private void @__BuildControlTree(global::ASP.users_users_applyusertemplatewindow_aspx @__ctrl) {
            @__ctrl.MasterPageFile = "~/CMSWindow.master";
            @__ctrl.Theme = "CMS";
            this.InitializeCulture();
            this.AddContentTemplate("headContentPH", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlheadContent)));
            this.AddContentTemplate("inputContentPH", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlmainContent)));
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
