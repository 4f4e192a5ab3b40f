// Compiled form of ~/SipPolicies/SipPoliciesDataEntry.ascx, written from its code-behind (SipPoliciesDataEntry).
namespace ASP {
    using System;
    using System.Web.UI;

    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class sippolicies_sippoliciesdataentry_ascx : global::Velrarix.CMS.Web.SipPolicies.SipPoliciesDataEntry {

        public sippolicies_sippoliciesdataentry_ascx() {
            this.AppRelativeVirtualPath = "~/SipPolicies/SipPoliciesDataEntry.ascx";
        }

        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }

        private void @__BuildControlTree(global::ASP.sippolicies_sippoliciesdataentry_ascx @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTable @__table = new global::System.Web.UI.HtmlControls.HtmlTable();
            global::System.Web.UI.HtmlControls.HtmlTableCell @__cell_trType = new global::System.Web.UI.HtmlControls.HtmlTableCell();
            this.lblName = new global::System.Web.UI.WebControls.Label();
            this.lblName.Text = System.Convert.ToString(base.GetLocalResourceObject("NameText"), System.Globalization.CultureInfo.CurrentCulture);
            this.lblName.ID = "lblName";
            this.txtName = new global::ASP.CMSTextBox();
            this.txtName.ID = "txtName";
            this.validRequiredName = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            this.validRequiredName.ID = "validRequiredName";
            this.validRequiredName.ControlToValidate = "txtName";
            this.trType = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.trType.ID = "trType";
            this.lblType = new global::System.Web.UI.WebControls.Label();
            this.lblType.Text = System.Convert.ToString(base.GetLocalResourceObject("TypeText"), System.Globalization.CultureInfo.CurrentCulture);
            this.lblType.ID = "lblType";
            this.tdType = new global::System.Web.UI.HtmlControls.HtmlTableCell();
            this.tdType.ID = "tdType";
            this.ddlType = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            this.ddlType.ID = "ddlType";
            this.ddlType.SelectedIndexChanged += this.ddlType_SelectedIndexChanged;
            this.rfvType = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            this.rfvType.ID = "rfvType";
            this.rfvType.ControlToValidate = "ddlType";
            this.settingsPanel = new global::System.Web.UI.WebControls.Panel();
            this.settingsPanel.ID = "settingsPanel";
            @__ctrl.AddParsedSubObject(this.lblName);
            @__ctrl.AddParsedSubObject(this.txtName);
            @__ctrl.AddParsedSubObject(this.validRequiredName);
            @__cell_trType.Controls.Add(this.lblType);
            @__cell_trType.Controls.Add(this.tdType);
            @__cell_trType.Controls.Add(this.ddlType);
            @__cell_trType.Controls.Add(this.rfvType);
            @__ctrl.AddParsedSubObject(this.settingsPanel);
            this.trType.Cells.Add(@__cell_trType);
            @__table.Rows.Add(this.trType);
            @__ctrl.AddParsedSubObject(@__table);
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
