// Compiled form of ~/Users/Users/Turret/PersonalDirectory/PersonalDirectoryImportWindow.aspx, written from its code-behind in the
// form of ~/Users/CorporateDirectory/CorporateDirectoryImportWindow.aspx (part 090): the entry counts below the upload box.
namespace ASP {
    using System;
    using System.Web.UI;

    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class users_users_turret_personaldirectory_personaldirectoryimportwindow_aspx : Velrarix.CMS.Web.Users.PersonalDirectoryImportWindow, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {

        public users_users_turret_personaldirectory_personaldirectoryimportwindow_aspx() {
            this.AppRelativeVirtualPath = "~/Users/Users/Turret/PersonalDirectory/PersonalDirectoryImportWindow.aspx";
        }

        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }

        public new Velrarix.CMS.Web.Pages.CMSWindowUploadMaster Master {
            get {
                return ((Velrarix.CMS.Web.Pages.CMSWindowUploadMaster)(base.Master));
            }
        }

        private System.Web.UI.WebControls.Label @__BuildControllblPreviousEntryCount() {
            System.Web.UI.WebControls.Label @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblPreviousEntryCount = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblPreviousEntryCount";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("ExistingEntriesText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        private global::ASP.CMSTextBox @__BuildControltxtPreviousEntryCount() {
            global::ASP.CMSTextBox @__ctrl = new global::ASP.CMSTextBox();
            this.txtPreviousEntryCount = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtPreviousEntryCount";
            @__ctrl.ReadOnly = true;
            return @__ctrl;
        }

        private System.Web.UI.WebControls.Label @__BuildControllblNewEntryCount() {
            System.Web.UI.WebControls.Label @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblNewEntryCount = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblNewEntryCount";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("ValidEntriesCountText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        private global::ASP.CMSTextBox @__BuildControltxtNewEntryCount() {
            global::ASP.CMSTextBox @__ctrl = new global::ASP.CMSTextBox();
            this.txtNewEntryCount = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtNewEntryCount";
            @__ctrl.ReadOnly = true;
            return @__ctrl;
        }

        private System.Web.UI.WebControls.Label @__BuildControllblInvalidEntriesCount() {
            System.Web.UI.WebControls.Label @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblInvalidEntriesCount = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblInvalidEntriesCount";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("InvalidEntriesCountText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        private global::ASP.CMSTextBox @__BuildControltxtInvalidEntriesCount() {
            global::ASP.CMSTextBox @__ctrl = new global::ASP.CMSTextBox();
            this.txtInvalidEntriesCount = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtInvalidEntriesCount";
            @__ctrl.ReadOnly = true;
            return @__ctrl;
        }

        private System.Web.UI.WebControls.Label @__BuildControllblInsertedEntriesCount() {
            System.Web.UI.WebControls.Label @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblInsertedEntriesCount = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblInsertedEntriesCount";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("InsertedEntryCountText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        private global::ASP.CMSTextBox @__BuildControltxtInsertedEntriesCount() {
            global::ASP.CMSTextBox @__ctrl = new global::ASP.CMSTextBox();
            this.txtInsertedEntriesCount = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtInsertedEntriesCount";
            @__ctrl.ReadOnly = true;
            return @__ctrl;
        }

        private System.Web.UI.WebControls.Label @__BuildControllblUpdatedEntriesCount() {
            System.Web.UI.WebControls.Label @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblUpdatedEntriesCount = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblUpdatedEntriesCount";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("UpdatedEntryCountText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        private global::ASP.CMSTextBox @__BuildControltxtUpdatedEntriesCount() {
            global::ASP.CMSTextBox @__ctrl = new global::ASP.CMSTextBox();
            this.txtUpdatedEntriesCount = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtUpdatedEntriesCount";
            @__ctrl.ReadOnly = true;
            return @__ctrl;
        }

        private System.Web.UI.WebControls.Label @__BuildControllblDeletedEntriesCount() {
            System.Web.UI.WebControls.Label @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblDeletedEntriesCount = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblDeletedEntriesCount";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("DeletedEntryCountText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        private global::ASP.CMSTextBox @__BuildControltxtDeletedEntriesCount() {
            global::ASP.CMSTextBox @__ctrl = new global::ASP.CMSTextBox();
            this.txtDeletedEntriesCount = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtDeletedEntriesCount";
            @__ctrl.ReadOnly = true;
            return @__ctrl;
        }

        private void @__BuildControlmainContent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.HtmlControls.HtmlTableRow @__row1 = new System.Web.UI.HtmlControls.HtmlTableRow();
            System.Web.UI.HtmlControls.HtmlTableCell @__row1_0 = new System.Web.UI.HtmlControls.HtmlTableCell();
            @__row1_0.Controls.Add(this.@__BuildControllblPreviousEntryCount());
            @__row1.Cells.Add(@__row1_0);
            System.Web.UI.HtmlControls.HtmlTableCell @__row1_1 = new System.Web.UI.HtmlControls.HtmlTableCell();
            @__row1_1.Controls.Add(this.@__BuildControltxtPreviousEntryCount());
            @__row1.Cells.Add(@__row1_1);
            @__parser.AddParsedSubObject(@__row1);
            System.Web.UI.HtmlControls.HtmlTableRow @__row2 = new System.Web.UI.HtmlControls.HtmlTableRow();
            System.Web.UI.HtmlControls.HtmlTableCell @__row2_0 = new System.Web.UI.HtmlControls.HtmlTableCell();
            @__row2_0.Controls.Add(this.@__BuildControllblNewEntryCount());
            @__row2.Cells.Add(@__row2_0);
            System.Web.UI.HtmlControls.HtmlTableCell @__row2_1 = new System.Web.UI.HtmlControls.HtmlTableCell();
            @__row2_1.Controls.Add(this.@__BuildControltxtNewEntryCount());
            @__row2.Cells.Add(@__row2_1);
            @__parser.AddParsedSubObject(@__row2);
            System.Web.UI.HtmlControls.HtmlTableRow @__row3 = new System.Web.UI.HtmlControls.HtmlTableRow();
            System.Web.UI.HtmlControls.HtmlTableCell @__row3_0 = new System.Web.UI.HtmlControls.HtmlTableCell();
            @__row3_0.Controls.Add(this.@__BuildControllblInvalidEntriesCount());
            @__row3.Cells.Add(@__row3_0);
            System.Web.UI.HtmlControls.HtmlTableCell @__row3_1 = new System.Web.UI.HtmlControls.HtmlTableCell();
            @__row3_1.Controls.Add(this.@__BuildControltxtInvalidEntriesCount());
            @__row3.Cells.Add(@__row3_1);
            @__parser.AddParsedSubObject(@__row3);
            System.Web.UI.HtmlControls.HtmlTableRow @__row4 = new System.Web.UI.HtmlControls.HtmlTableRow();
            System.Web.UI.HtmlControls.HtmlTableCell @__row4_0 = new System.Web.UI.HtmlControls.HtmlTableCell();
            @__row4_0.Controls.Add(this.@__BuildControllblInsertedEntriesCount());
            @__row4.Cells.Add(@__row4_0);
            System.Web.UI.HtmlControls.HtmlTableCell @__row4_1 = new System.Web.UI.HtmlControls.HtmlTableCell();
            @__row4_1.Controls.Add(this.@__BuildControltxtInsertedEntriesCount());
            @__row4.Cells.Add(@__row4_1);
            @__parser.AddParsedSubObject(@__row4);
            System.Web.UI.HtmlControls.HtmlTableRow @__row5 = new System.Web.UI.HtmlControls.HtmlTableRow();
            System.Web.UI.HtmlControls.HtmlTableCell @__row5_0 = new System.Web.UI.HtmlControls.HtmlTableCell();
            @__row5_0.Controls.Add(this.@__BuildControllblUpdatedEntriesCount());
            @__row5.Cells.Add(@__row5_0);
            System.Web.UI.HtmlControls.HtmlTableCell @__row5_1 = new System.Web.UI.HtmlControls.HtmlTableCell();
            @__row5_1.Controls.Add(this.@__BuildControltxtUpdatedEntriesCount());
            @__row5.Cells.Add(@__row5_1);
            @__parser.AddParsedSubObject(@__row5);
            System.Web.UI.HtmlControls.HtmlTableRow @__row6 = new System.Web.UI.HtmlControls.HtmlTableRow();
            System.Web.UI.HtmlControls.HtmlTableCell @__row6_0 = new System.Web.UI.HtmlControls.HtmlTableCell();
            @__row6_0.Controls.Add(this.@__BuildControllblDeletedEntriesCount());
            @__row6.Cells.Add(@__row6_0);
            System.Web.UI.HtmlControls.HtmlTableCell @__row6_1 = new System.Web.UI.HtmlControls.HtmlTableCell();
            @__row6_1.Controls.Add(this.@__BuildControltxtDeletedEntriesCount());
            @__row6.Cells.Add(@__row6_1);
            @__parser.AddParsedSubObject(@__row6);
        }

        private void @__BuildControlheadContent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.WebControls.Localize @__loc = new System.Web.UI.WebControls.Localize();
            this.Localize1 = @__loc;
            @__loc.ID = "Localize1";
            @__loc.Text = System.Convert.ToString(base.GetLocalResourceObject("TitleText"), System.Globalization.CultureInfo.CurrentCulture);
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__loc);
        }

        private void @__BuildControlTree(global::ASP.users_users_turret_personaldirectory_personaldirectoryimportwindow_aspx @__ctrl) {
            @__ctrl.MasterPageFile = "~/CMSWindowUpload.master";
            @__ctrl.Theme = "CMS";
            this.InitializeCulture();
            this.AddContentTemplate("headContentPH", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlheadContent)));
            this.AddContentTemplate("inputContentBelowUploadPH", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlmainContent)));
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
