using System;
using System.Globalization;
using System.Web.UI;
using System.Web.UI.WebControls;
using ASP;

namespace Velrarix.CMS.Web.Devices
{
    /// <summary>
    /// Layout of the RecordingStreamPortOverride control
    /// </summary>
    public partial class RecordingStreamPortOverride
    {
        private const string EvenNumberExpression = "(\\d{0,5}[^(13579)$])";

        protected Label lblStreamNumber;
        protected CMSNumericTextBox txtPort;
        protected RangeValidator validRangePort;
        protected RegularExpressionValidator validEvenNumberPort;
        protected CMSNumericTextBox txtSecondaryPort;
        protected RangeValidator validRangeSecondaryPort;
        protected RegularExpressionValidator validEvenNumberSecondaryPort;

        /// <summary>
        /// Builds the control tree
        /// </summary>
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            BuildLayout();
        }

        private void BuildLayout()
        {
            Controls.Add(new LiteralControl("\r\n\r\n<tr>\r\n    <td style=\"text-align: center;\">\r\n        "));

            lblStreamNumber = new Label();
            lblStreamNumber.ApplyStyleSheetSkin(Page);
            lblStreamNumber.ID = "lblStreamNumber";
            Controls.Add(lblStreamNumber);

            Controls.Add(new LiteralControl("\r\n    </td>\r\n    <td>\r\n        "));

            txtPort = CreateNumericTextBox("txtPort");
            Controls.Add(txtPort);

            Controls.Add(new LiteralControl("\r\n        "));

            validRangePort = CreateRangeValidator("validRangePort", "txtPort");
            Controls.Add(validRangePort);

            Controls.Add(new LiteralControl("\r\n        "));

            validEvenNumberPort = CreateEvenNumberValidator("validEvenNumberPort", "txtPort");
            Controls.Add(validEvenNumberPort);

            Controls.Add(new LiteralControl("\r\n    </td>\r\n    <td>\r\n        "));

            txtSecondaryPort = CreateNumericTextBox("txtSecondaryPort");
            Controls.Add(txtSecondaryPort);

            Controls.Add(new LiteralControl("\r\n        "));

            validRangeSecondaryPort = CreateRangeValidator("validRangeSecondaryPort", "txtSecondaryPort");
            Controls.Add(validRangeSecondaryPort);

            Controls.Add(new LiteralControl("\r\n        "));

            validEvenNumberSecondaryPort = CreateEvenNumberValidator("validEvenNumberSecondaryPort", "txtSecondaryPort");
            Controls.Add(validEvenNumberSecondaryPort);

            Controls.Add(new LiteralControl("\r\n    </td>\r\n</tr>\r\n"));
        }

        private CMSNumericTextBox CreateNumericTextBox(string id)
        {
            CMSNumericTextBox textBox = new CMSNumericTextBox();
            textBox.InitializeAsUserControl(Page);
            textBox.ID = id;
            return textBox;
        }

        private RangeValidator CreateRangeValidator(string id, string controlToValidate)
        {
            RangeValidator validator = new RangeValidator();
            validator.ApplyStyleSheetSkin(Page);
            validator.ID = id;
            validator.ControlToValidate = controlToValidate;
            validator.Type = ValidationDataType.Integer;
            return validator;
        }

        private RegularExpressionValidator CreateEvenNumberValidator(string id, string controlToValidate)
        {
            RegularExpressionValidator validator = new RegularExpressionValidator();
            validator.ApplyStyleSheetSkin(Page);
            validator.ID = id;
            validator.ControlToValidate = controlToValidate;
            validator.ValidationExpression = EvenNumberExpression;
            validator.ErrorMessage = Convert.ToString(GetGlobalResourceObject("Error", "OddNumError"), CultureInfo.CurrentCulture);
            return validator;
        }
    }
}
