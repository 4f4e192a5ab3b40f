// Compiled form of ~/Controls/DscpValue.ascx, written from its code-behind (Velrarix.CMS.Web.Controls.DscpValue,
// part 010): the number box and its required and range checks.
namespace ASP {
    using System.Diagnostics;
    using System.Web.UI;
    using System.Web.UI.WebControls;

    public class DscpValue : global::Velrarix.CMS.Web.Controls.DscpValue {

        [DebuggerNonUserCodeAttribute()]
        public DscpValue() {
            this.AppRelativeVirtualPath = "~/Controls/DscpValue.ascx";
        }

        [DebuggerNonUserCodeAttribute()]
        private global::ASP.CMSNumericTextBox @__BuildControldscpNTB() {
            global::ASP.CMSNumericTextBox @__ctrl = new global::ASP.CMSNumericTextBox();
            this.dscpNTB = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "dscpNTB";
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private RequiredFieldValidator @__BuildControlreqVal() {
            RequiredFieldValidator @__ctrl = new RequiredFieldValidator();
            this.reqVal = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "reqVal";
            @__ctrl.ControlToValidate = "dscpNTB";
            @__ctrl.Display = ValidatorDisplay.Dynamic;
            @__ctrl.Text = "*";
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private RangeValidator @__BuildControlrangeVal() {
            RangeValidator @__ctrl = new RangeValidator();
            this.rangeVal = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rangeVal";
            @__ctrl.Type = ValidationDataType.Integer;
            @__ctrl.ControlToValidate = "dscpNTB";
            @__ctrl.Display = ValidatorDisplay.Dynamic;
            @__ctrl.Text = "*";
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.DscpValue @__ctrl) {
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.@__BuildControldscpNTB());
            @__parser.AddParsedSubObject(this.@__BuildControlreqVal());
            @__parser.AddParsedSubObject(this.@__BuildControlrangeVal());
        }

        [DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
