// Compiled form of ~/Controls/ChangePasswordWindow.aspx, written from its code-behinds
// (Velrarix.CMS.Web.Controls.ChangePasswordWindow) in the form of ~/System/Security/APIChangePasswordWindow.aspx: the record name and the new password.
namespace ASP {
    using System;
    using System.Web.UI;

    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class controls_changepasswordwindow_aspx : Velrarix.CMS.Web.Controls.ChangePasswordWindow, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {

        public controls_changepasswordwindow_aspx() {
            this.AppRelativeVirtualPath = "~/Controls/ChangePasswordWindow.aspx";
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

        private System.Web.UI.WebControls.Label @__BuildControllblRecordName() {
            System.Web.UI.WebControls.Label @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblRecordName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblRecordName";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("RecordNameText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        private global::ASP.CMSTextBox @__BuildControltxtRecordName() {
            global::ASP.CMSTextBox @__ctrl = new global::ASP.CMSTextBox();
            this.txtRecordName = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtRecordName";
            @__ctrl.ReadOnly = true;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(190, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.AutoCompleteType = System.Web.UI.WebControls.AutoCompleteType.Disabled;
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

        private global::ASP.controls_passworddataentry_ascx @__BuildControlpasswordDEC() {
            global::ASP.controls_passworddataentry_ascx @__ctrl = new global::ASP.controls_passworddataentry_ascx();
            this.passwordDEC = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "passwordDEC";
            @__ctrl.MaxLength = 128;
            return @__ctrl;
        }

        private void @__BuildControlmainContent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.HtmlControls.HtmlTableRow @__row1 = new System.Web.UI.HtmlControls.HtmlTableRow();
            System.Web.UI.HtmlControls.HtmlTableCell @__row1_0 = new System.Web.UI.HtmlControls.HtmlTableCell();
            @__row1_0.Controls.Add(this.@__BuildControllblRecordName());
            @__row1.Cells.Add(@__row1_0);
            System.Web.UI.HtmlControls.HtmlTableCell @__row1_1 = new System.Web.UI.HtmlControls.HtmlTableCell();
            @__row1_1.Controls.Add(this.@__BuildControltxtRecordName());
            @__row1_1.Controls.Add(this.@__BuildControlvalidExceptionThrown());
            @__row1.Cells.Add(@__row1_1);
            @__parser.AddParsedSubObject(@__row1);
            @__parser.AddParsedSubObject(this.@__BuildControlpasswordDEC());
        }

        private void @__BuildControlheadContent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.WebControls.Localize @__loc = new System.Web.UI.WebControls.Localize();
            this.Localize1 = @__loc;
            @__loc.ID = "Localize1";
            @__loc.Text = System.Convert.ToString(base.GetLocalResourceObject("TitleText"), System.Globalization.CultureInfo.CurrentCulture);
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__loc);
        }

        private void @__BuildControlTree(global::ASP.controls_changepasswordwindow_aspx @__ctrl) {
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
