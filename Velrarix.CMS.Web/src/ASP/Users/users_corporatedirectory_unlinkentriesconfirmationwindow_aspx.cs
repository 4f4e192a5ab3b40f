// Compiled form of ~/Users/CorporateDirectory/UnlinkEntriesConfirmationWindow.aspx, written
// from its markup in part 090 (Velrarix/CMS/Web/Users/CorporateDirectory/UnlinkEntriesConfirmationWindow.aspx): the confirmation icon and warning.
namespace ASP {
    using System;
    using System.Web.UI;

    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class users_corporatedirectory_unlinkentriesconfirmationwindow_aspx : Velrarix.CMS.Web.Users.CorporateDirectory.UnlinkEntriesConfirmationWindow, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {

        public users_corporatedirectory_unlinkentriesconfirmationwindow_aspx() {
            this.AppRelativeVirtualPath = "~/Users/CorporateDirectory/UnlinkEntriesConfirmationWindow.aspx";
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

        private System.Web.UI.WebControls.Image @__BuildControl__control1() {
            System.Web.UI.WebControls.Image @__ctrl = new System.Web.UI.WebControls.Image();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "wndIcon";
            @__ctrl.ImageUrl = "~/Images/Window.CMS/ConfirmIcon.png";
            return @__ctrl;
        }

        private System.Web.UI.WebControls.Label @__BuildControllblUnlinkEntriesWarning() {
            System.Web.UI.WebControls.Label @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblUnlinkEntriesWarning = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblUnlinkEntriesWarning";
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

        private void @__BuildControlmainContent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.HtmlControls.HtmlTableRow @__row1 = new System.Web.UI.HtmlControls.HtmlTableRow();
            System.Web.UI.HtmlControls.HtmlTableCell @__row1_0 = new System.Web.UI.HtmlControls.HtmlTableCell();
            @__row1_0.Controls.Add(this.@__BuildControl__control1());
            @__row1.Cells.Add(@__row1_0);
            System.Web.UI.HtmlControls.HtmlTableCell @__row1_1 = new System.Web.UI.HtmlControls.HtmlTableCell();
            @__row1_1.Controls.Add(this.@__BuildControllblUnlinkEntriesWarning());
            @__row1_1.Controls.Add(this.@__BuildControlvalidExceptionThrown());
            @__row1.Cells.Add(@__row1_1);
            @__parser.AddParsedSubObject(@__row1);
        }

        private void @__BuildControlheadContent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.WebControls.Localize @__loc = new System.Web.UI.WebControls.Localize();
            this.Localize1 = @__loc;
            @__loc.ID = "Localize1";
            @__loc.Text = System.Convert.ToString(base.GetLocalResourceObject("TitleText"), System.Globalization.CultureInfo.CurrentCulture);
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__loc);
        }

        private void @__BuildControlTree(global::ASP.users_corporatedirectory_unlinkentriesconfirmationwindow_aspx @__ctrl) {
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
