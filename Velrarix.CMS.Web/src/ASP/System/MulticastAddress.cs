// Compiled form of ~/Controls/MulticastAddress.ascx, written from its code-behind
// (Velrarix.CMS.Web.Controls.MulticastAddress): the address box and its validators.
namespace ASP {
    using System.Diagnostics;
    using System.Web.UI;
    using System.Web.UI.WebControls;

    public class MulticastAddress : global::Velrarix.CMS.Web.Controls.MulticastAddress {

        [DebuggerNonUserCodeAttribute()]
        public MulticastAddress() {
            this.AppRelativeVirtualPath = "~/Controls/MulticastAddress.ascx";
        }

        [DebuggerNonUserCodeAttribute()]
        private global::ASP.CMSTextBox @__BuildControladdressTB() {
            global::ASP.CMSTextBox @__ctrl = new global::ASP.CMSTextBox();
            this.addressTB = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "addressTB";
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private RequiredFieldValidator @__BuildControlreqVal() {
            RequiredFieldValidator @__ctrl = new RequiredFieldValidator();
            this.reqVal = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "reqVal";
            @__ctrl.ControlToValidate = "addressTB";
            @__ctrl.Display = ValidatorDisplay.Dynamic;
            @__ctrl.Text = "*";
            @__ctrl.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("Error", "InvalidMulticast"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.MulticastValidator @__BuildControlmulticastVal() {
            global::Velrarix.CMS.Web.Controls.MulticastValidator @__ctrl = new global::Velrarix.CMS.Web.Controls.MulticastValidator();
            this.multicastVal = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "multicastVal";
            @__ctrl.ControlToValidate = "addressTB";
            @__ctrl.Display = ValidatorDisplay.Dynamic;
            @__ctrl.Text = "*";
            @__ctrl.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("Error", "InvalidMulticast"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private CustomValidator @__BuildControlcustomVal() {
            CustomValidator @__ctrl = new CustomValidator();
            this.customVal = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "customVal";
            @__ctrl.Display = ValidatorDisplay.Dynamic;
            @__ctrl.Text = "*";
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.MulticastAddress @__ctrl) {
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.@__BuildControladdressTB());
            @__parser.AddParsedSubObject(this.@__BuildControlreqVal());
            @__parser.AddParsedSubObject(this.@__BuildControlmulticastVal());
            @__parser.AddParsedSubObject(this.@__BuildControlcustomVal());
        }

        [DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
