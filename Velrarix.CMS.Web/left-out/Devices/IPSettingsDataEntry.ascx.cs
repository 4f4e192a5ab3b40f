/*
 * Builds, piece by piece, the control tree of a table for a device's IP settings. The table holds
 * a DHCP check box row, a DHCP timeout row with a text box and three validators, and rows that
 * show IP addresses read-only. Each builder that makes a named control gives it an ID and stores
 * it in a matching field, so the rest of the class and the validators can find it. Literal
 * builders supply the HTML markup and whitespace between controls. Row builders call cell-filler
 * methods, which call cell builders, and that call order fixes the rendered order.
 */
namespace Velrarix.CMS.Web.Devices
{
    using System;
    using System.Globalization;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;

    using Telerik.Web.UI;

    using ASP;
    using iManager;
    using CMSBusiness.UserRolePermission;
    using CMSBusiness;
    using CMSBusiness.DevicePackages;
    using Velrarix.CMS.Web.Controls;

    /// <summary>
    /// IP Settings control class file.
    /// </summary>
    public partial class IPSettingsDataEntry : System.Web.UI.UserControl
    {
        /// <summary>
        /// Gets applications's profile.
        /// </summary>
        protected new System.Web.Profile.DefaultProfile Profile
        {
            // Casts the request's profile to the default profile type, which throws
            // InvalidCastException if the context holds another profile type. The `new` modifier
            // hides the base member, so code in this class gets the typed one.
            get
            {
                return (System.Web.Profile.DefaultProfile)this.Context.Profile;
            }
        }

        /// <summary>
        /// Gets application's instance.
        /// </summary>
        protected global_asax ApplicationInstance
        {
            // Casts the running application object to global_asax, which fails with
            // InvalidCastException when the application instance is of another type.
            get
            {
                return (global_asax)this.Context.ApplicationInstance;
            }
        }

        /// <summary>
        /// Opens the settings table and its first row.
        /// </summary>
        private LiteralControl __BuildControl__control2()
        {
            // Markup emitted before the DHCP label opens the table, its first row and its first
            // cell. Later literals close this cell and row, so open and close tags are split
            // across separate builders and must be edited together.
            return new LiteralControl("\r\n\r\n<table>\r\n    <tr>\r\n        <td>\r\n            ");
        }

        /// <summary>
        /// Builds the label of the DHCP choice.
        /// </summary>
        private Label __BuildControllblUseDHCP()
        {
            Label label = new Label();
            // Stores the label in its field before returning it, so the class can reach it through
            // the field once the tree is built.
            this.lblUseDHCP = label;
            label.ApplyStyleSheetSkin(this.Page);
            label.ID = "lblUseDHCP";
            // Caption comes from the control's local resources under this key. Convert.ToString
            // turns a null result into an empty string rather than throwing.
            label.Text = Convert.ToString(this.GetLocalResourceObject("UseDHCPText"), CultureInfo.CurrentCulture);
            return label;
        }

        private LiteralControl __BuildControl__control3()
        {
            // Closes the label cell and opens the cell that holds the check box.
            return new LiteralControl("\r\n        </td>\r\n        <td>\r\n            ");
        }

        /// <summary>
        /// Builds the DHCP check box.
        /// </summary>
        private CMSCheckBox __BuildControlchkUseDHCP()
        {
            CMSCheckBox checkBox = new CMSCheckBox();
            this.chkUseDHCP = checkBox;
            checkBox.ApplyStyleSheetSkin(this.Page);
            checkBox.ID = "chkUseDHCP";
            return checkBox;
        }

        private LiteralControl __BuildControl__control4()
        {
            // Closes the check box cell and the first row. The rows after it are server-side row
            // controls built in code rather than markup.
            return new LiteralControl("\r\n        </td>\r\n    </tr>\r\n    ");
        }

        private LiteralControl __BuildControl__control7()
        {
            return new LiteralControl("\r\n            ");
        }

        /// <summary>
        /// Builds the label of the DHCP timeout.
        /// </summary>
        private Label __BuildControllblDHCPTimeout()
        {
            Label label = new Label();
            this.lblDHCPTimeout = label;
            label.ApplyStyleSheetSkin(this.Page);
            label.ID = "lblDHCPTimeout";
            label.Text = Convert.ToString(this.GetLocalResourceObject("DHCPTimeoutText"), CultureInfo.CurrentCulture);
            return label;
        }

        private LiteralControl __BuildControl__control8()
        {
            return new LiteralControl("\r\n        ");
        }

        /// <summary>
        /// Builds the cell holding the DHCP timeout label.
        /// </summary>
        private HtmlTableCell __BuildControl__control6()
        {
            // Creates the cell with the tag name "td". Its children are added through the parser
            // interface, so whitespace, label and whitespace render in exactly the order of the
            // calls below.
            HtmlTableCell cell = new HtmlTableCell("td");
            IParserAccessor parser = cell;
            // AddParsedSubObject appends each child to the cell's controls in call order.
            // Reordering these calls reorders the rendered HTML.
            parser.AddParsedSubObject(this.__BuildControl__control7());
            parser.AddParsedSubObject(this.__BuildControllblDHCPTimeout());
            parser.AddParsedSubObject(this.__BuildControl__control8());
            return cell;
        }

        private LiteralControl __BuildControl__control10()
        {
            return new LiteralControl("\r\n            ");
        }

        /// <summary>
        /// Builds the DHCP timeout text box.
        /// </summary>
        private CMSTextBox __BuildControltxtDHCPTimeout()
        {
            CMSTextBox textBox = new CMSTextBox();
            this.txtDHCPTimeout = textBox;
            // Initializes the custom text box against the page instead of applying a skin, as it
            // is set up as a user control created in code.
            textBox.InitializeAsUserControl(this.Page);
            textBox.ID = "txtDHCPTimeout";
            // At most five characters can be typed, such as "12345". The range validator then
            // checks that the text is an integer.
            textBox.MaxLength = 5;
            // Fixed width of 270 pixels, the same width the read-only address boxes use, so the
            // input column lines up.
            textBox.Width = new Unit(270d, UnitType.Pixel);
            return textBox;
        }

        private LiteralControl __BuildControl__control11()
        {
            return new LiteralControl("\r\n            ");
        }

        /// <summary>
        /// Builds the validator that requires a DHCP timeout.
        /// </summary>
        private RequiredFieldValidator __BuildControlvalidRequiredDHCPTimeout()
        {
            RequiredFieldValidator validator = new RequiredFieldValidator();
            this.validRequiredDHCPTimeout = validator;
            validator.ApplyStyleSheetSkin(this.Page);
            validator.ID = "validRequiredDHCPTimeout";
            // Finds the control by its ID string, so this must equal the ID set in the timeout
            // text box builder. Renaming one without the other breaks the lookup when the
            // validator runs.
            validator.ControlToValidate = "txtDHCPTimeout";
            return validator;
        }

        private LiteralControl __BuildControl__control12()
        {
            return new LiteralControl("\r\n            ");
        }

        /// <summary>
        /// Builds the integer range validator of the DHCP timeout.
        /// </summary>
        private RangeValidator __BuildControlvalidRangeDHCPTimeoutNGen()
        {
            RangeValidator validator = new RangeValidator();
            this.validRangeDHCPTimeoutNGen = validator;
            validator.ApplyStyleSheetSkin(this.Page);
            validator.ID = "validRangeDHCPTimeoutNGen";
            // Compares the value as an integer, so text such as "1.5" or "abc" fails. Only the
            // type is set here; MinimumValue and MaximumValue are not assigned in this method.
            validator.Type = ValidationDataType.Integer;
            validator.ControlToValidate = "txtDHCPTimeout";
            return validator;
        }

        private LiteralControl __BuildControl__control13()
        {
            return new LiteralControl("\r\n            ");
        }

        /// <summary>
        /// Builds the client side validator of the DHCP timeout.
        /// </summary>
        private CustomValidator __BuildControlvalidCusDHCPTimeoutISeries()
        {
            CustomValidator validator = new CustomValidator();
            this.validCusDHCPTimeoutISeries = validator;
            validator.ApplyStyleSheetSkin(this.Page);
            validator.ID = "validCusDHCPTimeoutISeries";
            validator.ControlToValidate = "txtDHCPTimeout";
            // Runs the named browser script function for the check. With ValidateEmptyText left
            // false, an empty box skips this validator, and the required validator covers that
            // case. No server-side validation handler is attached in this method.
            validator.ClientValidationFunction = "ValidateDHCPTimeoutISeries";
            return validator;
        }

        private LiteralControl __BuildControl__control14()
        {
            return new LiteralControl("\r\n        ");
        }

        /// <summary>
        /// Builds the cell holding the DHCP timeout text box and its validators.
        /// </summary>
        private HtmlTableCell __BuildControl__control9()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(this.__BuildControl__control10());
            // Child order is the text box, then the required, range and custom validators, each
            // separated by a whitespace literal. Validator messages therefore render after the box
            // in this sequence.
            parser.AddParsedSubObject(this.__BuildControltxtDHCPTimeout());
            parser.AddParsedSubObject(this.__BuildControl__control11());
            parser.AddParsedSubObject(this.__BuildControlvalidRequiredDHCPTimeout());
            parser.AddParsedSubObject(this.__BuildControl__control12());
            parser.AddParsedSubObject(this.__BuildControlvalidRangeDHCPTimeoutNGen());
            parser.AddParsedSubObject(this.__BuildControl__control13());
            parser.AddParsedSubObject(this.__BuildControlvalidCusDHCPTimeoutISeries());
            parser.AddParsedSubObject(this.__BuildControl__control14());
            return cell;
        }

        private void __BuildControl__control5(HtmlTableCellCollection cells)
        {
            // Caption cell first, then the input cell, so the label sits to the left of the text
            // box and its validators.
            cells.Add(this.__BuildControl__control6());
            cells.Add(this.__BuildControl__control9());
        }

        /// <summary>
        /// Builds the DHCP timeout row.
        /// </summary>
        private HtmlTableRow __BuildControltrDHCPTimeout()
        {
            HtmlTableRow row = new HtmlTableRow();
            // Keeps the row in a field and gives it an ID, so the class can reach the whole
            // timeout row as one control rather than cell by cell.
            this.trDHCPTimeout = row;
            row.ID = "trDHCPTimeout";
            // Cells go through the row's Cells collection instead of AddParsedSubObject. The
            // filler method receives that collection and appends both cells to it.
            this.__BuildControl__control5(row.Cells);
            return row;
        }

        private LiteralControl __BuildControl__control15()
        {
            return new LiteralControl("\r\n    ");
        }

        private LiteralControl __BuildControl__control18()
        {
            return new LiteralControl("\r\n            ");
        }

        /// <summary>
        /// Builds the label of the IP address.
        /// </summary>
        private Label __BuildControllblForIPAddressInfo()
        {
            Label label = new Label();
            this.lblForIPAddressInfo = label;
            label.ApplyStyleSheetSkin(this.Page);
            label.ID = "lblForIPAddressInfo";
            // Caption is looked up by resource key in the same way as the other labels, so a
            // missing key yields an empty caption rather than an error.
            label.Text = Convert.ToString(this.GetLocalResourceObject("IPAddressText"), CultureInfo.CurrentCulture);
            return label;
        }

        private LiteralControl __BuildControl__control19()
        {
            return new LiteralControl("\r\n        ");
        }

        private HtmlTableCell __BuildControl__control17()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(this.__BuildControl__control18());
            parser.AddParsedSubObject(this.__BuildControllblForIPAddressInfo());
            parser.AddParsedSubObject(this.__BuildControl__control19());
            return cell;
        }

        private LiteralControl __BuildControl__control21()
        {
            return new LiteralControl("\r\n            ");
        }

        /// <summary>
        /// Builds the read-only IP address text box.
        /// </summary>
        private CMSTextBox __BuildControltxtIPAddressInfo()
        {
            CMSTextBox textBox = new CMSTextBox();
            this.txtIPAddressInfo = textBox;
            textBox.InitializeAsUserControl(this.Page);
            textBox.ID = "txtIPAddressInfo";
            // Shows the IP address without letting the user type into it, at the same 270-pixel
            // width as the timeout box.
            textBox.ReadOnly = true;
            textBox.Width = new Unit(270d, UnitType.Pixel);
            return textBox;
        }

        private LiteralControl __BuildControl__control22()
        {
            return new LiteralControl("\r\n        ");
        }

        private HtmlTableCell __BuildControl__control20()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(this.__BuildControl__control21());
            parser.AddParsedSubObject(this.__BuildControltxtIPAddressInfo());
            parser.AddParsedSubObject(this.__BuildControl__control22());
            return cell;
        }

        private void __BuildControl__control16(HtmlTableCellCollection cells)
        {
            // Same two-cell pattern as the timeout row: the caption cell first, then the cell with
            // the read-only value.
            cells.Add(this.__BuildControl__control17());
            cells.Add(this.__BuildControl__control20());
        }

        /// <summary>
        /// Builds the IP address row.
        /// </summary>
        private HtmlTableRow __BuildControltrIPInfo()
        {
            HtmlTableRow row = new HtmlTableRow();
            // Stored in its own field with its ID, so the class can reach this address row as one
            // control, separately from the timeout row.
            this.trIPInfo = row;
            row.ID = "trIPInfo";
            this.__BuildControl__control16(row.Cells);
            return row;
        }

        private LiteralControl __BuildControl__control23()
        {
            return new LiteralControl("\r\n    ");
        }

        private LiteralControl __BuildControl__control26()
        {
            return new LiteralControl("\r\n            ");
        }

        /// <summary>
        /// Builds the label of the second IP address.
        /// </summary>
        private Label __BuildControllblForIPAddress2Info()
        {
            Label label = new Label();
            this.lblForIPAddress2Info = label;
            label.ApplyStyleSheetSkin(this.Page);
            label.ID = "lblForIPAddress2Info";
            // Caption is read from the resource key written here. When editing, keep this key as
            // written rather than deriving it from the label's name.
            label.Text = Convert.ToString(this.GetLocalResourceObject("iE801IP1Text"), CultureInfo.CurrentCulture);
            return label;
        }

        private LiteralControl __BuildControl__control27()
        {
            return new LiteralControl("\r\n        ");
        }

        private HtmlTableCell __BuildControl__control25()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(this.__BuildControl__control26());
            parser.AddParsedSubObject(this.__BuildControllblForIPAddress2Info());
            parser.AddParsedSubObject(this.__BuildControl__control27());
            return cell;
        }

        private LiteralControl __BuildControl__control29()
        {
            return new LiteralControl("\r\n            ");
        }

        /// <summary>
        /// Builds the read-only second IP address text box.
        /// </summary>
        private CMSTextBox __BuildControltxtIPAddress2Info()
        {
            CMSTextBox textBox = new CMSTextBox();
            this.txtIPAddress2Info = textBox;
            textBox.InitializeAsUserControl(this.Page);
            textBox.ID = "txtIPAddress2Info";
            // Read-only like the first address box, so this row only displays a value.
            textBox.ReadOnly = true;
            textBox.Width = new Unit(270d, UnitType.Pixel);
            return textBox;
        }

        private LiteralControl __BuildControl__control30()
        {
            return new LiteralControl("\r\n        ");
        }

        private HtmlTableCell __BuildControl__control28()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(this.__BuildControl__control29());
            parser.AddParsedSubObject(this.__BuildControltxtIPAddress2Info());
            parser.AddParsedSubObject(this.__BuildControl__control30());
            return cell;
        }

        private void __BuildControl__control24(HtmlTableCellCollection cells)
        {
            // Caption cell, then value cell, matching the layout of the first address row.
            cells.Add(this.__BuildControl__control25());
            cells.Add(this.__BuildControl__control28());
        }

        /// <summary>
        /// Builds the second IP address row.
        /// </summary>
        private HtmlTableRow __BuildControltrIP2Info()
        {
            HtmlTableRow row = new HtmlTableRow();
            // Kept in a field with its own ID, so the second address row can be reached apart from
            // the first.
            this.trIP2Info = row;
            row.ID = "trIP2Info";
            this.__BuildControl__control24(row.Cells);
            return row;
        }

        private LiteralControl __BuildControl__control31()
        {
            return new LiteralControl("\r\n    ");
        }

        private LiteralControl __BuildControl__control34()
        {
            return new LiteralControl("\r\n            ");
        }

        /// <summary>
        /// Builds the label of the third IP address.
        /// </summary>
        private Label __BuildControllblForIPAddress3Info()
        {
            Label label = new Label();
            this.lblForIPAddress3Info = label;
            label.ApplyStyleSheetSkin(this.Page);
            label.ID = "lblForIPAddress3Info";
            // Caption is read from this resource key through Convert.ToString, which gives an
            // empty caption when the key yields null.
            label.Text = Convert.ToString(this.GetLocalResourceObject("iE801IP2Text"), CultureInfo.CurrentCulture);
            return label;
        }

        private LiteralControl __BuildControl__control35()
        {
            return new LiteralControl("\r\n        ");
        }

        private HtmlTableCell __BuildControl__control33()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            IParserAccessor parser = cell;
            // Builds the caption cell of the third address row in the same order as the other
            // caption cells: whitespace, label, whitespace.
            parser.AddParsedSubObject(this.__BuildControl__control34());
            parser.AddParsedSubObject(this.__BuildControllblForIPAddress3Info());
            parser.AddParsedSubObject(this.__BuildControl__control35());
            return cell;
        }

        private LiteralControl __BuildControl__control37()
        {
            // Indentation literal placed before the value control in a cell, mirroring the literal
            // of the second address row's value cell.
            return new LiteralControl("\r\n            ");
        }
    }
}
