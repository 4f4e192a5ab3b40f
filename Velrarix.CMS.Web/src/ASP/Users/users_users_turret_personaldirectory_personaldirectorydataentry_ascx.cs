// Compiled form of ~/Users/Users/Turret/PersonalDirectory/PersonalDirectoryDataEntry.ascx, written from its code-behind in
// the form of ~/Users/CorporateDirectory/CorporateDirectoryDataEntry.ascx (part 090): the labels and the external id.
namespace ASP {
    using System;
    using System.Web.UI;

    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class users_users_turret_personaldirectory_personaldirectorydataentry_ascx : Velrarix.CMS.Web.Users.PersonalDirectoryDataEntry {

        public users_users_turret_personaldirectory_personaldirectorydataentry_ascx() {
            this.AppRelativeVirtualPath = "~/Users/Users/Turret/PersonalDirectory/PersonalDirectoryDataEntry.ascx";
        }

        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }

        private System.Web.UI.WebControls.Label @__BuildControllblShortLabel() {
            System.Web.UI.WebControls.Label @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblShortLabel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblShortLabel";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("ShortLabelText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        private global::ASP.CMSTextBox @__BuildControltxtShortLabel() {
            global::ASP.CMSTextBox @__ctrl = new global::ASP.CMSTextBox();
            this.txtShortLabel = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtShortLabel";
            return @__ctrl;
        }

        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlvalidRequiredShortLabel() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.validRequiredShortLabel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "validRequiredShortLabel";
            @__ctrl.ControlToValidate = "txtShortLabel";
            @__ctrl.ErrorMessage = System.Convert.ToString(base.GetGlobalResourceObject("Error", "NoDirShortLabel"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.Text = "*";
            return @__ctrl;
        }

        private System.Web.UI.WebControls.Label @__BuildControllblLongLabel() {
            System.Web.UI.WebControls.Label @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblLongLabel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblLongLabel";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("LongLabelText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        private global::ASP.CMSTextBox @__BuildControltxtLongLabel() {
            global::ASP.CMSTextBox @__ctrl = new global::ASP.CMSTextBox();
            this.txtLongLabel = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtLongLabel";
            return @__ctrl;
        }

        private System.Web.UI.WebControls.Label @__BuildControllblExternalId() {
            System.Web.UI.WebControls.Label @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblExternalId = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblExternalId";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("ExternalIdText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        private global::ASP.CMSTextBox @__BuildControltxtExternalId() {
            global::ASP.CMSTextBox @__ctrl = new global::ASP.CMSTextBox();
            this.txtExternalId = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtExternalId";
            @__ctrl.ReadOnly = true;
            return @__ctrl;
        }

        private System.Web.UI.HtmlControls.HtmlTable @__BuildControlTable() {
            System.Web.UI.HtmlControls.HtmlTable @__table = new System.Web.UI.HtmlControls.HtmlTable();
            System.Web.UI.HtmlControls.HtmlTableRow @__row1 = new System.Web.UI.HtmlControls.HtmlTableRow();
            System.Web.UI.HtmlControls.HtmlTableCell @__row1_0 = new System.Web.UI.HtmlControls.HtmlTableCell();
            @__row1_0.Controls.Add(this.@__BuildControllblShortLabel());
            @__row1.Cells.Add(@__row1_0);
            System.Web.UI.HtmlControls.HtmlTableCell @__row1_1 = new System.Web.UI.HtmlControls.HtmlTableCell();
            @__row1_1.Controls.Add(this.@__BuildControltxtShortLabel());
            @__row1_1.Controls.Add(this.@__BuildControlvalidRequiredShortLabel());
            @__row1.Cells.Add(@__row1_1);
            @__table.Rows.Add(@__row1);
            System.Web.UI.HtmlControls.HtmlTableRow @__row2 = new System.Web.UI.HtmlControls.HtmlTableRow();
            System.Web.UI.HtmlControls.HtmlTableCell @__row2_0 = new System.Web.UI.HtmlControls.HtmlTableCell();
            @__row2_0.Controls.Add(this.@__BuildControllblLongLabel());
            @__row2.Cells.Add(@__row2_0);
            System.Web.UI.HtmlControls.HtmlTableCell @__row2_1 = new System.Web.UI.HtmlControls.HtmlTableCell();
            @__row2_1.Controls.Add(this.@__BuildControltxtLongLabel());
            @__row2.Cells.Add(@__row2_1);
            @__table.Rows.Add(@__row2);
            System.Web.UI.HtmlControls.HtmlTableRow @__row3 = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.trExternalId = @__row3;
            @__row3.ID = "trExternalId";
            System.Web.UI.HtmlControls.HtmlTableCell @__row3_0 = new System.Web.UI.HtmlControls.HtmlTableCell();
            @__row3_0.Controls.Add(this.@__BuildControllblExternalId());
            @__row3.Cells.Add(@__row3_0);
            System.Web.UI.HtmlControls.HtmlTableCell @__row3_1 = new System.Web.UI.HtmlControls.HtmlTableCell();
            @__row3_1.Controls.Add(this.@__BuildControltxtExternalId());
            @__row3.Cells.Add(@__row3_1);
            @__table.Rows.Add(@__row3);
            return @__table;
        }

        private void @__BuildControlTree(global::ASP.users_users_turret_personaldirectory_personaldirectorydataentry_ascx @__ctrl) {
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.@__BuildControlTable());
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
