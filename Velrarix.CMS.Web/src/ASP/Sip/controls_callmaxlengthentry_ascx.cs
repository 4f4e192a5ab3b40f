// Compiled form of ~/Controls/CallMaxLengthEntry.ascx, written from its markup in part 010
// (Velrarix/CMS/Web/Controls/MaxLengthEntry.ascx).
namespace ASP {
    using System;
    using System.Web.UI;

    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class controls_callmaxlengthentry_ascx : global::Velrarix.CMS.Web.Controls.CallMaxLengthEntry {

        public controls_callmaxlengthentry_ascx() {
            this.AppRelativeVirtualPath = "~/Controls/CallMaxLengthEntry.ascx";
        }

        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }

        private void @__BuildControlTree(global::ASP.controls_callmaxlengthentry_ascx @__ctrl) {
            this.lblMaxLength = new global::System.Web.UI.WebControls.Label();
            this.lblMaxLength.ID = "lblMaxLength";
            this.lblMaxLength.Text = System.Convert.ToString(base.GetLocalResourceObject("LengthText"), System.Globalization.CultureInfo.CurrentCulture);
            this.txtMaxLength = new global::ASP.CMSNumericTextBox();
            this.txtMaxLength.ID = "txtMaxLength";
            this.validateMaxLength = new global::System.Web.UI.WebControls.RangeValidator();
            this.validateMaxLength.ID = "validateMaxLength";
            this.validateMaxLength.ControlToValidate = "txtMaxLength";
            this.validateMaxLength.Type = global::System.Web.UI.WebControls.ValidationDataType.Integer;
            // The range of the Int32 value the row reads back.
            this.validateMaxLength.MinimumValue = "0";
            this.validateMaxLength.MaximumValue = int.MaxValue.ToString();
            this.validateMaxLength.ErrorMessage = System.Convert.ToString(base.GetGlobalResourceObject("Error", "MaxLengthRangeError"), System.Globalization.CultureInfo.CurrentCulture);
            this.validateMaxLengthRequired = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            this.validateMaxLengthRequired.ID = "validateMaxLengthRequired";
            this.validateMaxLengthRequired.ControlToValidate = "txtMaxLength";
            this.validateMaxLengthRequired.ErrorMessage = System.Convert.ToString(base.GetGlobalResourceObject("Error", "MaxLengthCantEmpty"), System.Globalization.CultureInfo.CurrentCulture);

            global::System.Web.UI.HtmlControls.HtmlTableRow @__row = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            global::System.Web.UI.HtmlControls.HtmlTableCell @__labelCell = new global::System.Web.UI.HtmlControls.HtmlTableCell();
            @__labelCell.Controls.Add(this.lblMaxLength);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__valueCell = new global::System.Web.UI.HtmlControls.HtmlTableCell();
            @__valueCell.Controls.Add(this.txtMaxLength);
            @__valueCell.Controls.Add(this.validateMaxLength);
            @__valueCell.Controls.Add(this.validateMaxLengthRequired);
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
