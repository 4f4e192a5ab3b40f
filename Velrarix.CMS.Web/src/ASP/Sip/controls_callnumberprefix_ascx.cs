// Compiled form of ~/Controls/CallNumberPrefix.ascx, written from its markup in part 010
// (Velrarix/CMS/Web/Controls/CallNumberPrefix.ascx).
namespace ASP {
    using System;
    using System.Web.UI;

    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class controls_callnumberprefix_ascx : global::Velrarix.CMS.Web.Controls.CallNumberPrefix {

        public controls_callnumberprefix_ascx() {
            this.AppRelativeVirtualPath = "~/Controls/CallNumberPrefix.ascx";
        }

        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }

        private void @__BuildControlTree(global::ASP.controls_callnumberprefix_ascx @__ctrl) {
            this.lblPrefix = new global::System.Web.UI.WebControls.Label();
            this.lblPrefix.ID = "lblPrefix";
            this.lblPrefix.Text = System.Convert.ToString(base.GetLocalResourceObject("PrefixText"), System.Globalization.CultureInfo.CurrentCulture);
            this.txtPrefix = new global::ASP.CMSTextBox();
            this.txtPrefix.ID = "txtPrefix";
            this.validRegexPrefix = new global::System.Web.UI.WebControls.RegularExpressionValidator();
            this.validRegexPrefix.ID = "validRegexPrefix";
            this.validRegexPrefix.ControlToValidate = "txtPrefix";
            // Digits only, as the error text says; an empty box is valid.
            this.validRegexPrefix.ValidationExpression = "^[0-9]*$";
            this.validRegexPrefix.ErrorMessage = System.Convert.ToString(base.GetGlobalResourceObject("Error", "PrefixWrongformatError"), System.Globalization.CultureInfo.CurrentCulture);

            global::System.Web.UI.HtmlControls.HtmlTableRow @__row = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            global::System.Web.UI.HtmlControls.HtmlTableCell @__labelCell = new global::System.Web.UI.HtmlControls.HtmlTableCell();
            @__labelCell.Controls.Add(this.lblPrefix);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__valueCell = new global::System.Web.UI.HtmlControls.HtmlTableCell();
            @__valueCell.Controls.Add(this.txtPrefix);
            @__valueCell.Controls.Add(this.validRegexPrefix);
            @__row.Cells.Add(@__labelCell);
            @__row.Cells.Add(@__valueCell);
            @__ctrl.AddParsedSubObject(@__row);
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
