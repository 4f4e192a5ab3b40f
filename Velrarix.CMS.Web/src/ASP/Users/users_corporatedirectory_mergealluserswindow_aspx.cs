// Compiled form of ~/Users/CorporateDirectory/MergeAllUsersWindow.aspx, written from its markup in part 090
// (Velrarix/CMS/Web/CorporateDirectory/MergeAllUsersWindow.aspx): the three action counts in the CMS window.
namespace ASP {
    using System;
    using System.Web.UI;

    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class users_corporatedirectory_mergealluserswindow_aspx : Velrarix.CMS.Web.CorporateDirectory.MergeAllUsersWindow, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {

        public users_corporatedirectory_mergealluserswindow_aspx() {
            this.AppRelativeVirtualPath = "~/Users/CorporateDirectory/MergeAllUsersWindow.aspx";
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

        private System.Web.UI.WebControls.Label @__BuildControllblAddEntryCount() {
            System.Web.UI.WebControls.Label @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblAddEntryCount = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblAddEntryCount";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("AddEntryText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        private global::ASP.CMSTextBox @__BuildControltxtAddEntryCount() {
            global::ASP.CMSTextBox @__ctrl = new global::ASP.CMSTextBox();
            this.txtAddEntryCount = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtAddEntryCount";
            @__ctrl.Enabled = false;
            @__ctrl.Text = "0";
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

        private System.Web.UI.WebControls.Label @__BuildControllblAddSubEntryCount() {
            System.Web.UI.WebControls.Label @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblAddSubEntryCount = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblAddSubEntryCount";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("AddSubEntryText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        private global::ASP.CMSTextBox @__BuildControltxtAddSubEntryCount() {
            global::ASP.CMSTextBox @__ctrl = new global::ASP.CMSTextBox();
            this.txtAddSubEntryCount = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtAddSubEntryCount";
            @__ctrl.Enabled = false;
            @__ctrl.Text = "0";
            return @__ctrl;
        }

        private System.Web.UI.WebControls.Label @__BuildControllblUpdateSubEntryCount() {
            System.Web.UI.WebControls.Label @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblUpdateSubEntryCount = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblUpdateSubEntryCount";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("UpdateSubEntryText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        private global::ASP.CMSTextBox @__BuildControltxtUpdateSubEntryCount() {
            global::ASP.CMSTextBox @__ctrl = new global::ASP.CMSTextBox();
            this.txtUpdateSubEntryCount = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtUpdateSubEntryCount";
            @__ctrl.Enabled = false;
            @__ctrl.Text = "0";
            return @__ctrl;
        }

        private void @__BuildControlmainContent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.HtmlControls.HtmlTableRow @__row1 = new System.Web.UI.HtmlControls.HtmlTableRow();
            System.Web.UI.HtmlControls.HtmlTableCell @__row1_0 = new System.Web.UI.HtmlControls.HtmlTableCell();
            @__row1_0.Controls.Add(this.@__BuildControllblAddEntryCount());
            @__row1.Cells.Add(@__row1_0);
            System.Web.UI.HtmlControls.HtmlTableCell @__row1_1 = new System.Web.UI.HtmlControls.HtmlTableCell();
            @__row1_1.Controls.Add(this.@__BuildControltxtAddEntryCount());
            @__row1_1.Controls.Add(this.@__BuildControlvalidExceptionThrown());
            @__row1.Cells.Add(@__row1_1);
            @__parser.AddParsedSubObject(@__row1);
            System.Web.UI.HtmlControls.HtmlTableRow @__row2 = new System.Web.UI.HtmlControls.HtmlTableRow();
            System.Web.UI.HtmlControls.HtmlTableCell @__row2_0 = new System.Web.UI.HtmlControls.HtmlTableCell();
            @__row2_0.Controls.Add(this.@__BuildControllblAddSubEntryCount());
            @__row2.Cells.Add(@__row2_0);
            System.Web.UI.HtmlControls.HtmlTableCell @__row2_1 = new System.Web.UI.HtmlControls.HtmlTableCell();
            @__row2_1.Controls.Add(this.@__BuildControltxtAddSubEntryCount());
            @__row2.Cells.Add(@__row2_1);
            @__parser.AddParsedSubObject(@__row2);
            System.Web.UI.HtmlControls.HtmlTableRow @__row3 = new System.Web.UI.HtmlControls.HtmlTableRow();
            System.Web.UI.HtmlControls.HtmlTableCell @__row3_0 = new System.Web.UI.HtmlControls.HtmlTableCell();
            @__row3_0.Controls.Add(this.@__BuildControllblUpdateSubEntryCount());
            @__row3.Cells.Add(@__row3_0);
            System.Web.UI.HtmlControls.HtmlTableCell @__row3_1 = new System.Web.UI.HtmlControls.HtmlTableCell();
            @__row3_1.Controls.Add(this.@__BuildControltxtUpdateSubEntryCount());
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

        private void @__BuildControlTree(global::ASP.users_corporatedirectory_mergealluserswindow_aspx @__ctrl) {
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
