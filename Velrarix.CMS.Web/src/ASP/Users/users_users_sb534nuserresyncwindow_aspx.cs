// Compiled form of ~/Users/Users/SB534NUserResyncWindow.aspx, written from its code-behind in the form of
// ~/Users/Users/ApplyUserTemplateWindow.aspx: the user count and the four resync choices.
namespace ASP {
    using System;
    using System.Web.UI;

    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class users_users_sb534nuserresyncwindow_aspx : Velrarix.CMS.Web.Users.SB534NUserResyncWindow, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {

        public users_users_sb534nuserresyncwindow_aspx() {
            this.AppRelativeVirtualPath = "~/Users/Users/SB534NUserResyncWindow.aspx";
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

        private System.Web.UI.WebControls.Label @__BuildControllblUserCount() {
            System.Web.UI.WebControls.Label @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblUserCount = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblUserCount";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("UserCountText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        private global::ASP.CMSTextBox @__BuildControltxtUserCount() {
            global::ASP.CMSTextBox @__ctrl = new global::ASP.CMSTextBox();
            this.txtUserCount = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtUserCount";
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

        private System.Web.UI.WebControls.Label @__BuildControllblUserSettings() {
            System.Web.UI.WebControls.Label @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblUserSettings = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblUserSettings";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("UserSettingsText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        private global::Velrarix.CMS.Web.Controls.CMSCheckBox @__BuildControlchkUserSettings() {
            global::Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSCheckBox();
            this.chkUserSettings = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkUserSettings";
            return @__ctrl;
        }

        private System.Web.UI.WebControls.Label @__BuildControllblPrivateDirectory() {
            System.Web.UI.WebControls.Label @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblPrivateDirectory = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblPrivateDirectory";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("PrivateDirectoryText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        private global::Velrarix.CMS.Web.Controls.CMSCheckBox @__BuildControlchkPrivateDirectory() {
            global::Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSCheckBox();
            this.chkPrivateDirectory = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkPrivateDirectory";
            return @__ctrl;
        }

        private System.Web.UI.WebControls.Label @__BuildControllblSpeakerChannels() {
            System.Web.UI.WebControls.Label @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblSpeakerChannels = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblSpeakerChannels";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("SpeakerChannelsText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        private global::Velrarix.CMS.Web.Controls.CMSCheckBox @__BuildControlchkSpeakerChannels() {
            global::Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSCheckBox();
            this.chkSpeakerChannels = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkSpeakerChannels";
            return @__ctrl;
        }

        private System.Web.UI.WebControls.Label @__BuildControllblSpeedDials() {
            System.Web.UI.WebControls.Label @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblSpeedDials = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblSpeedDials";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("SpeedDialsText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        private global::Velrarix.CMS.Web.Controls.CMSCheckBox @__BuildControlchkSpeedDials() {
            global::Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSCheckBox();
            this.chkSpeedDials = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkSpeedDials";
            return @__ctrl;
        }

        private void @__BuildControlmainContent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.HtmlControls.HtmlTableRow @__row1 = new System.Web.UI.HtmlControls.HtmlTableRow();
            System.Web.UI.HtmlControls.HtmlTableCell @__row1_0 = new System.Web.UI.HtmlControls.HtmlTableCell();
            @__row1_0.Controls.Add(this.@__BuildControllblUserCount());
            @__row1.Cells.Add(@__row1_0);
            System.Web.UI.HtmlControls.HtmlTableCell @__row1_1 = new System.Web.UI.HtmlControls.HtmlTableCell();
            @__row1_1.Controls.Add(this.@__BuildControltxtUserCount());
            @__row1_1.Controls.Add(this.@__BuildControlvalidExceptionThrown());
            @__row1.Cells.Add(@__row1_1);
            @__parser.AddParsedSubObject(@__row1);
            System.Web.UI.HtmlControls.HtmlTableRow @__row2 = new System.Web.UI.HtmlControls.HtmlTableRow();
            System.Web.UI.HtmlControls.HtmlTableCell @__row2_0 = new System.Web.UI.HtmlControls.HtmlTableCell();
            @__row2_0.Controls.Add(this.@__BuildControllblUserSettings());
            @__row2.Cells.Add(@__row2_0);
            System.Web.UI.HtmlControls.HtmlTableCell @__row2_1 = new System.Web.UI.HtmlControls.HtmlTableCell();
            @__row2_1.Controls.Add(this.@__BuildControlchkUserSettings());
            @__row2.Cells.Add(@__row2_1);
            @__parser.AddParsedSubObject(@__row2);
            System.Web.UI.HtmlControls.HtmlTableRow @__row3 = new System.Web.UI.HtmlControls.HtmlTableRow();
            System.Web.UI.HtmlControls.HtmlTableCell @__row3_0 = new System.Web.UI.HtmlControls.HtmlTableCell();
            @__row3_0.Controls.Add(this.@__BuildControllblPrivateDirectory());
            @__row3.Cells.Add(@__row3_0);
            System.Web.UI.HtmlControls.HtmlTableCell @__row3_1 = new System.Web.UI.HtmlControls.HtmlTableCell();
            @__row3_1.Controls.Add(this.@__BuildControlchkPrivateDirectory());
            @__row3.Cells.Add(@__row3_1);
            @__parser.AddParsedSubObject(@__row3);
            System.Web.UI.HtmlControls.HtmlTableRow @__row4 = new System.Web.UI.HtmlControls.HtmlTableRow();
            System.Web.UI.HtmlControls.HtmlTableCell @__row4_0 = new System.Web.UI.HtmlControls.HtmlTableCell();
            @__row4_0.Controls.Add(this.@__BuildControllblSpeakerChannels());
            @__row4.Cells.Add(@__row4_0);
            System.Web.UI.HtmlControls.HtmlTableCell @__row4_1 = new System.Web.UI.HtmlControls.HtmlTableCell();
            @__row4_1.Controls.Add(this.@__BuildControlchkSpeakerChannels());
            @__row4.Cells.Add(@__row4_1);
            @__parser.AddParsedSubObject(@__row4);
            System.Web.UI.HtmlControls.HtmlTableRow @__row5 = new System.Web.UI.HtmlControls.HtmlTableRow();
            System.Web.UI.HtmlControls.HtmlTableCell @__row5_0 = new System.Web.UI.HtmlControls.HtmlTableCell();
            @__row5_0.Controls.Add(this.@__BuildControllblSpeedDials());
            @__row5.Cells.Add(@__row5_0);
            System.Web.UI.HtmlControls.HtmlTableCell @__row5_1 = new System.Web.UI.HtmlControls.HtmlTableCell();
            @__row5_1.Controls.Add(this.@__BuildControlchkSpeedDials());
            @__row5.Cells.Add(@__row5_1);
            @__parser.AddParsedSubObject(@__row5);
        }

        private void @__BuildControlheadContent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.WebControls.Localize @__loc = new System.Web.UI.WebControls.Localize();
            this.Localize1 = @__loc;
            @__loc.ID = "Localize1";
            @__loc.Text = System.Convert.ToString(base.GetLocalResourceObject("TitleText"), System.Globalization.CultureInfo.CurrentCulture);
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__loc);
        }

        private void @__BuildControlTree(global::ASP.users_users_sb534nuserresyncwindow_aspx @__ctrl) {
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
