// Compiled form of ~/Devices/Deskstations/RecordingStreamPortOverride.ascx, written from its code-behind
// (Velrarix.CMS.Web.Devices.RecordingStreamPortOverride); the even-port expression is that of the
// connection page's compiled markup in part 004.
namespace ASP {
    using System.Web.UI;
    using System.Web.UI.WebControls;

    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class devices_deskstations_recordingstreamportoverride_ascx : global::Velrarix.CMS.Web.Devices.RecordingStreamPortOverride {

        private const string EvenPortExpression = "(\\d{0,5}[^(13579)$])";

        public devices_deskstations_recordingstreamportoverride_ascx() {
            this.AppRelativeVirtualPath = "~/Devices/Deskstations/RecordingStreamPortOverride.ascx";
        }

        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }

        private global::ASP.CMSNumericTextBox BuildNumericTextBox(string id) {
            global::ASP.CMSNumericTextBox textBox = new global::ASP.CMSNumericTextBox();
            textBox.InitializeAsUserControl(this.Page);
            textBox.ID = id;
            textBox.MaxLength = 5;
            return textBox;
        }

        private RangeValidator BuildRangeValidator(string id, string controlToValidate) {
            RangeValidator validator = new RangeValidator();
            validator.ApplyStyleSheetSkin(this.Page);
            validator.ID = id;
            validator.ControlToValidate = controlToValidate;
            validator.Type = ValidationDataType.Integer;
            return validator;
        }

        private RegularExpressionValidator BuildEvenValidator(string id, string controlToValidate) {
            RegularExpressionValidator validator = new RegularExpressionValidator();
            validator.ApplyStyleSheetSkin(this.Page);
            validator.ID = id;
            validator.ControlToValidate = controlToValidate;
            validator.ValidationExpression = EvenPortExpression;
            validator.ErrorMessage = global::Velrarix.CMS.Common.Constants.InvalidPortMessage;
            return validator;
        }

        private void @__BuildControlTree(global::ASP.devices_deskstations_recordingstreamportoverride_ascx @__ctrl) {
            IParserAccessor content = @__ctrl;
            content.AddParsedSubObject(new LiteralControl("<tr>\r\n    <td>\r\n        "));
            this.lblStreamNumber = new Label();
            this.lblStreamNumber.ApplyStyleSheetSkin(this.Page);
            this.lblStreamNumber.ID = "lblStreamNumber";
            content.AddParsedSubObject(this.lblStreamNumber);
            content.AddParsedSubObject(new LiteralControl("\r\n    </td>\r\n    <td>\r\n        "));

            global::ASP.CMSNumericTextBox portBox = BuildNumericTextBox("txtPort");
            this.txtPort = portBox;
            this.validRangePort = BuildRangeValidator("validRangePort", "txtPort");
            this.validEvenNumberPort = BuildEvenValidator("validEvenNumberPort", "txtPort");
            content.AddParsedSubObject(portBox);
            content.AddParsedSubObject(this.validRangePort);
            content.AddParsedSubObject(this.validEvenNumberPort);
            content.AddParsedSubObject(new LiteralControl("\r\n    </td>\r\n    <td>\r\n        "));

            global::ASP.CMSNumericTextBox secondaryPortBox = BuildNumericTextBox("txtSecondaryPort");
            this.txtSecondaryPort = secondaryPortBox;
            this.validRangeSecondaryPort = BuildRangeValidator("validRangeSecondaryPort", "txtSecondaryPort");
            this.validEvenNumberSecondaryPort = BuildEvenValidator("validEvenNumberSecondaryPort", "txtSecondaryPort");
            content.AddParsedSubObject(secondaryPortBox);
            content.AddParsedSubObject(this.validRangeSecondaryPort);
            content.AddParsedSubObject(this.validEvenNumberSecondaryPort);
            content.AddParsedSubObject(new LiteralControl("\r\n    </td>\r\n</tr>\r\n"));
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
