/*
 * Builds a two-row table fragment: the first row holds a label and a read-only count box, the
 * second a label, a filename box and a required-value check on that box. FrameworkInitialize runs
 * the base setup and then creates the controls, so the inherited fields are filled once
 * initialization finishes.
 */
using System.Web.UI;
using System.Web.UI.WebControls;

namespace ASP
{
    public class devices_firmwaredownloaddataentry_ascx : Velrarix.CMS.Web.Devices.FirmwareDownloadDataEntry
    {
        public devices_firmwaredownloaddataentry_ascx()
        {
            this.AppRelativeVirtualPath = "~/Devices/FirmwareDownloadDataEntry.ascx";
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            // Fields such as lblCount are assigned only here, so base-class code that reads them
            // must run after this call.
            this.BuildControlTree();
        }

        private void BuildControlTree()
        {
            // Controls render in the order they are added, and these literals open and close table
            // rows, so the control must sit inside a table.
            this.AddParsedSubObject(new LiteralControl("\r\n\r\n<tr>\r\n    <td>\r\n        "));

            lblCount = new Label();
            lblCount.ApplyStyleSheetSkin(this.Page);
            lblCount.ID = "lblCount";
            this.AddParsedSubObject(lblCount);

            this.AddParsedSubObject(new LiteralControl("\r\n    </td>\r\n    <td>\r\n        "));

            txtCount = new global::Velrarix.CMS.Web.Controls.CMSTextBox();
            txtCount.InitializeAsUserControl(this.Page);
            txtCount.ID = "txtCount";
            // The count is for display only and cannot be edited.
            txtCount.ReadOnly = true;
            txtCount.Width = Unit.Pixel(270);
            this.AddParsedSubObject(txtCount);

            this.AddParsedSubObject(new LiteralControl("\r\n    </td>\r\n</tr>\r\n<tr>\r\n    <td>\r\n        "));

            lblFilename = new Label();
            lblFilename.ApplyStyleSheetSkin(this.Page);
            lblFilename.ID = "lblFilename";
            this.AddParsedSubObject(lblFilename);

            this.AddParsedSubObject(new LiteralControl("\r\n    </td>\r\n    <td>\r\n        "));

            txtFilename = new global::Velrarix.CMS.Web.Controls.CMSTextBox();
            txtFilename.InitializeAsUserControl(this.Page);
            txtFilename.ID = "txtFilename";
            txtFilename.Width = Unit.Pixel(270);
            this.AddParsedSubObject(txtFilename);

            this.AddParsedSubObject(new LiteralControl("\r\n        "));

            valRequiredFilename = new RequiredFieldValidator();
            valRequiredFilename.ApplyStyleSheetSkin(this.Page);
            valRequiredFilename.ID = "valRequiredFilename";
            // This must match the ID set on txtFilename, or validation fails to find its target.
            valRequiredFilename.ControlToValidate = "txtFilename";
            // The validator renders no inline text and checks only on the server at postback.
            valRequiredFilename.Display = ValidatorDisplay.None;
            valRequiredFilename.EnableClientScript = false;
            this.AddParsedSubObject(valRequiredFilename);

            this.AddParsedSubObject(new LiteralControl("\r\n    </td>\r\n</tr>\r\n"));
        }
    }
}
