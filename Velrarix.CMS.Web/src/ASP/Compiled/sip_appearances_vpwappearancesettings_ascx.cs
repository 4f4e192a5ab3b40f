/*
 * Builds the whole control tree of a settings form by hand when the framework initializes the
 * control, instead of parsing markup at run time. FrameworkInitialize adds one field set holding
 * an HTML table: seven label/input rows written through literal markup, then five server-side
 * table rows for muting mode, authentication name, a hidden set-password button, password and
 * password confirmation. Each builder assigns its controls to inherited fields, so other code
 * reaches them by those fields and the IDs set here. The order of AddParsed calls is the render
 * order, and every control is made through Create<T>.
 */
using System;
using System.Globalization;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

using CMSBusWeb = Velrarix.CMS.Web.Appearances;
using Velrarix.CMS.Web;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.Security;

namespace ASP
{
    public class sip_appearances_vpwappearancesettings_ascx : CMSBusWeb.VPWAppearanceSettings
    {
        /// <summary>
        /// Whitespace and markup fragments placed between controls so the output keeps the table
        /// layout. RowBreak closes the current cell and row and opens a new row and cell.
        /// SpacedCellBreak differs from CellBreak only by a space after the opening td.
        /// </summary>
        private const string Indent = "\r\n                ";
        private const string CellEnd = "\r\n            ";
        private const string CellBreak = "\r\n            </td>\r\n            <td>\r\n                ";
        private const string SpacedCellBreak = "\r\n            </td>\r\n            <td> \r\n                ";
        private const string RowBreak = "\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                ";

        public sip_appearances_vpwappearancesettings_ascx()
        {
            // GetLocalResourceObject, used by LocalText, finds the local resource file for this
            // control through this path.
            AppRelativeVirtualPath = "~/SIP/Appearances/VPWAppearanceSettings.ascx";
        }

        #region Properties

        /// <summary>
        /// Hides the base Profile with a typed view. The cast throws InvalidCastException if the
        /// context profile is of another type.
        /// </summary>
        protected new System.Web.Profile.DefaultProfile Profile { get { return (System.Web.Profile.DefaultProfile)base.Context.Profile; } }

        /// <summary>
        /// Same pattern for the application instance: a context application of any other type makes
        /// the cast throw.
        /// </summary>
        protected new global_asax ApplicationInstance { get { return (global_asax)base.Context.ApplicationInstance; } }

        #endregion

        #region Control tree

        protected override void FrameworkInitialize()
        {
            // The base runs first, and then the field set is added as the only top-level child.
            // Every control field is assigned inside this call, so code that runs later in the
            // page life cycle can use them.
            base.FrameworkInitialize();
            AddParsed(this, BuildFieldSet());
        }

        /// <summary>
        /// Writes literal markup and controls in strict alternation, so the literals form a valid
        /// table around the controls. The last literal row is closed by hand before the server-side
        /// rows are added, because those rows render their own tr and td tags.
        /// </summary>
        private CMSFieldSet BuildFieldSet()
        {
            CMSFieldSet fieldSet = new CMSFieldSet("velrarix:CMSFieldSet");

            AddLiteral(fieldSet, "\r\n    <table>\r\n        <tr>\r\n            <td>\r\n                ");
            lblShortLabel = CreateLabel("lblShortLabel", LocalText("ShortLabelText"));
            AddParsed(fieldSet, lblShortLabel);
            AddLiteral(fieldSet, SpacedCellBreak);
            txtShortLabel = CreateTextBox("txtShortLabel");
            AddParsed(fieldSet, txtShortLabel);
            AddLiteral(fieldSet, Indent);
            // Blocks a submit while the short label is empty. Whitespace-only text counts as empty
            // for this validator.
            validRequiredShortLabel = CreateRequiredValidator("validRequiredShortLabel", "txtShortLabel", GlobalText("Error", "NoPbxShortLabel"));
            AddParsed(fieldSet, validRequiredShortLabel);
            AddLiteral(fieldSet, RowBreak);

            lblLongLabel = CreateLabel("lblLongLabel", LocalText("LongLabelText"));
            AddParsed(fieldSet, lblLongLabel);
            AddLiteral(fieldSet, CellBreak);
            txtLongLabel = CreateTextBox("txtLongLabel");
            AddParsed(fieldSet, txtLongLabel);
            AddLiteral(fieldSet, RowBreak);

            lblAddress = CreateLabel("lblAddress", LocalText("AddressText"));
            AddParsed(fieldSet, lblAddress);
            AddLiteral(fieldSet, CellBreak);
            txtAddress = CreateTextBox("txtAddress");
            AddParsed(fieldSet, txtAddress);
            AddLiteral(fieldSet, Indent);
            validRequiredAddress = CreateRequiredValidator("validRequiredAddress", "txtAddress", GlobalText("Error", "NoPbxAppAddress"));
            AddParsed(fieldSet, validRequiredAddress);
            AddLiteral(fieldSet, Indent);
            // Made disabled and with no pattern, so it takes no part in validation until something
            // else enables it and gives it an expression.
            validRegexICSAddress = CreateDisabledRegexValidator("validRegexICSAddress", "txtAddress", GlobalText("Error", "InvalidIcsAppAddress"));
            AddParsed(fieldSet, validRegexICSAddress);
            AddLiteral(fieldSet, Indent);
            // Gets only a skin and an ID here. It has no target control, message or handler in
            // this file.
            validSourceAddressInUseError = Create<CustomValidator>();
            validSourceAddressInUseError.ApplyStyleSheetSkin(Page);
            validSourceAddressInUseError.ID = "validSourceAddressInUseError";
            AddParsed(fieldSet, validSourceAddressInUseError);
            AddLiteral(fieldSet, RowBreak);

            lblDestinationAddress = CreateLabel("lblDestinationAddress", LocalText("DestinationAddressText"));
            AddParsed(fieldSet, lblDestinationAddress);
            AddLiteral(fieldSet, CellBreak);
            txtDestinationAddress = CreateTextBox("txtDestinationAddress");
            AddParsed(fieldSet, txtDestinationAddress);
            AddLiteral(fieldSet, Indent);
            rfvDestinationAddress = CreateRequiredValidator("rfvDestinationAddress", "txtDestinationAddress", GlobalText("Error", "NoPbxAppDestAddress"));
            AddParsed(fieldSet, rfvDestinationAddress);
            AddLiteral(fieldSet, Indent);
            validRegexICSDestinationAddress = CreateDisabledRegexValidator("validRegexICSDestinationAddress", "txtDestinationAddress", GlobalText("Error", "InvalidIcsAppDestAddress"));
            AddParsed(fieldSet, validRegexICSDestinationAddress);
            AddLiteral(fieldSet, RowBreak);

            lblDestinationShortLabel = CreateLabel("lblDestinationShortLabel", LocalText("DestinationShortLabelText"));
            AddParsed(fieldSet, lblDestinationShortLabel);
            AddLiteral(fieldSet, SpacedCellBreak);
            txtDestinationShortLabel = CreateTextBox("txtDestinationShortLabel");
            AddParsed(fieldSet, txtDestinationShortLabel);
            AddLiteral(fieldSet, RowBreak);

            lblDestinationLongLabel = CreateLabel("lblDestinationLongLabel", LocalText("DestinationLongLabelText"));
            AddParsed(fieldSet, lblDestinationLongLabel);
            AddLiteral(fieldSet, SpacedCellBreak);
            txtDestinationLongLabel = CreateTextBox("txtDestinationLongLabel");
            AddParsed(fieldSet, txtDestinationLongLabel);
            AddLiteral(fieldSet, RowBreak);

            lblOutboundCalls = CreateLabel("lblOutboundCalls", LocalText("OutboundCallsText"));
            AddParsed(fieldSet, lblOutboundCalls);
            AddLiteral(fieldSet, CellBreak);
            // No items are added here, so the list renders empty unless it is filled elsewhere.
            ddlOutboundCalls = CreateDropDownList("ddlOutboundCalls");
            AddParsed(fieldSet, ddlOutboundCalls);
            AddLiteral(fieldSet, "\r\n            </td>\r\n        </tr>\r\n        ");

            // Each row builder returns an HtmlTableRow and sets its own row field, so that row can
            // later be shown or hidden as one unit by its ID.
            AddParsed(fieldSet, BuildMutingModeRow());
            AddLiteral(fieldSet, " \r\n        ");
            AddParsed(fieldSet, BuildAuthenticationNameRow());
            AddLiteral(fieldSet, "\r\n        ");
            AddParsed(fieldSet, BuildSetPasswordRow());
            AddLiteral(fieldSet, "\r\n        ");
            AddParsed(fieldSet, BuildPasswordRow());
            AddLiteral(fieldSet, "\r\n        ");
            AddParsed(fieldSet, BuildPasswordConfirmRow());
            AddLiteral(fieldSet, "\r\n    </table>\r\n");

            // The field set caption is set after its children are added. Its value comes from the
            // local resource file.
            fieldSet.Text = LocalText("SettingsFieldSetText");
            return fieldSet;
        }

        private HtmlTableRow BuildMutingModeRow()
        {
            trMutingMode = Create<HtmlTableRow>();
            trMutingMode.ID = "trMutingMode";

            lblMutingMode = CreateLabel("lblMutingMode", GlobalText("iManager", "AppearanceMutingModeText"));
            trMutingMode.Cells.Add(CreateCell(lblMutingMode));

            ddlMutingMode = CreateDropDownList("ddlMutingMode");
            // Item values are the strings "False" and "True": Off maps to "False" and the global
            // mode to "True". Code that reads the selection gets these exact strings.
            ddlMutingMode.Items.Add(new ListItem { Value = "False", Text = GlobalText("iManager", "AppearanceMutingModeOffText") });
            ddlMutingMode.Items.Add(new ListItem { Value = "True", Text = GlobalText("iManager", "AppearanceMutingModeGlobalText") });
            trMutingMode.Cells.Add(CreateCell(ddlMutingMode));

            return trMutingMode;
        }

        private HtmlTableRow BuildAuthenticationNameRow()
        {
            trAuthenticationName = Create<HtmlTableRow>();
            trAuthenticationName.ID = "trAuthenticationName";

            lblAuthenticationName = CreateLabel("lblAuthenticationName", LocalText("AuthenticationNameText"));
            trAuthenticationName.Cells.Add(CreateCell(lblAuthenticationName));

            txtAuthenticationName = CreateTextBox("txtAuthenticationName");
            trAuthenticationName.Cells.Add(CreateCell(txtAuthenticationName));

            return trAuthenticationName;
        }

        private HtmlTableRow BuildSetPasswordRow()
        {
            trSetPassword = Create<HtmlTableRow>();
            trSetPassword.ID = "trSetPassword";
            // An invisible row is not rendered at all, so the button stays hidden until something
            // sets Visible to true. The empty first cell keeps the button aligned under the input
            // column.
            trSetPassword.Visible = false;

            trSetPassword.Cells.Add(new HtmlTableCell("td"));

            SetPasswordBtn = Create<FormButton>();
            SetPasswordBtn.ApplyStyleSheetSkin(Page);
            SetPasswordBtn.ID = "SetPasswordBtn";
            // Stops a click on this button from running the page validators, so required fields
            // such as the address cannot block it.
            SetPasswordBtn.CausesValidation = false;
            SetPasswordBtn.MinimumRequiredWritePermission = eWritePermission.AmendOnly;
            SetPasswordBtn.Text = GlobalText("ToolBar", "SetAuthenticationPasswordButtonText");

            HtmlTableCell buttonCell = new HtmlTableCell("td");
            buttonCell.Attributes["class"] = "fvPwdBtn";
            AddLiteral(buttonCell, Indent);
            AddParsed(buttonCell, SetPasswordBtn);
            AddLiteral(buttonCell, CellEnd);
            trSetPassword.Cells.Add(buttonCell);

            return trSetPassword;
        }

        private HtmlTableRow BuildPasswordRow()
        {
            trPassword = Create<HtmlTableRow>();
            trPassword.ID = "trPassword";

            lblAuthenticationPassword = CreateLabel("lblAuthenticationPassword", LocalText("AuthenticationPasswordText"));
            trPassword.Cells.Add(CreateCell(lblAuthenticationPassword));

            txtAuthenticationPassword = CreateTextBox("txtAuthenticationPassword");
            // Password mode keeps the typed text masked in the browser.
            txtAuthenticationPassword.TextMode = Telerik.Web.UI.InputMode.Password;

            validReqAuthName = Create<CustomValidator>();
            validReqAuthName.ApplyStyleSheetSkin(Page);
            validReqAuthName.ID = "validReqAuthName";
            validReqAuthName.ControlToValidate = "txtAuthenticationPassword";
            // ValidateEmptyText makes the validator run even when the password box is empty. Only
            // a client-side function is named, and no server-side handler is attached in this
            // file.
            validReqAuthName.ValidateEmptyText = true;
            validReqAuthName.ClientValidationFunction = "ValidateRequiredAuthenticationName";
            validReqAuthName.ErrorMessage = GlobalText("Error", "NoAuthNameWhilstPasswordSet");

            trPassword.Cells.Add(CreateCell(txtAuthenticationPassword, validReqAuthName));

            return trPassword;
        }

        private HtmlTableRow BuildPasswordConfirmRow()
        {
            trPasswordConfirm = Create<HtmlTableRow>();
            trPasswordConfirm.ID = "trPasswordConfirm";

            lblPasswordConfirm = CreateLabel("lblPasswordConfirm", GlobalText("iManager", "ConfirmPassword"));
            trPasswordConfirm.Cells.Add(CreateCell(lblPasswordConfirm));

            txtPasswordConfirm = CreateTextBox("txtPasswordConfirm");
            txtPasswordConfirm.TextMode = Telerik.Web.UI.InputMode.Password;
            txtPasswordConfirm.AutoCompleteType = AutoCompleteType.Disabled;

            validConfirmPassword = Create<CompareValidator>();
            validConfirmPassword.ApplyStyleSheetSkin(Page);
            validConfirmPassword.ID = "validConfirmPassword";
            // Compares the password with the confirmation box as strings. When ControlToCompare is
            // set, the validator compares against that control's value, so the literal
            // ValueToCompare takes no part. For example, "abc" against "abd" fails and shows the
            // error. A compare validator does not run when the password box is empty.
            validConfirmPassword.ControlToValidate = "txtAuthenticationPassword";
            validConfirmPassword.ControlToCompare = "txtPasswordConfirm";
            validConfirmPassword.ValueToCompare = "Text";
            validConfirmPassword.Type = ValidationDataType.String;
            validConfirmPassword.ErrorMessage = GlobalText("Error", "InvalidPasswordConfirm");

            trPasswordConfirm.Cells.Add(CreateCell(txtPasswordConfirm, validConfirmPassword));

            return trPasswordConfirm;
        }

        #endregion

        #region Helpers

        /// <summary>
        /// Lets a configured WebObjectActivator supply instances, for example through dependency
        /// injection. When none is set, the parameterless constructor is used. A null from the
        /// activator is passed on unchanged.
        /// </summary>
        private static T Create<T>() where T : class, new()
        {
            if (HttpRuntime.WebObjectActivator != null)
            {
                return (T)HttpRuntime.WebObjectActivator.GetService(typeof(T));
            }
            return new T();
        }

        /// <summary>
        /// Adds the child the way the page parser does, which lets each parent decide how to accept
        /// it.
        /// </summary>
        private static void AddParsed(Control parent, object child)
        {
            ((IParserAccessor)parent).AddParsedSubObject(child);
        }

        private static void AddLiteral(Control parent, string text)
        {
            AddParsed(parent, new LiteralControl(text));
        }

        /// <summary>
        /// Surrounds each child with indentation. For two children the cell holds Indent, child
        /// one, Indent, child two and CellEnd. With no children it holds only Indent and CellEnd.
        /// </summary>
        private static HtmlTableCell CreateCell(params Control[] children)
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            AddLiteral(cell, Indent);
            for (int i = 0; i < children.Length; i++)
            {
                if (i > 0)
                {
                    AddLiteral(cell, Indent);
                }
                AddParsed(cell, children[i]);
            }
            AddLiteral(cell, CellEnd);
            return cell;
        }

        private string LocalText(string resourceKey)
        {
            // Convert.ToString turns a null resource value into an empty string, so a missing key
            // gives an empty label instead of an exception here.
            return Convert.ToString(GetLocalResourceObject(resourceKey), CultureInfo.CurrentCulture);
        }

        private string GlobalText(string className, string resourceKey)
        {
            // Same conversion for global resources, looked up by resource class name and key.
            return Convert.ToString(GetGlobalResourceObject(className, resourceKey), CultureInfo.CurrentCulture);
        }

        private Label CreateLabel(string id, string text)
        {
            Label label = Create<Label>();
            label.ApplyStyleSheetSkin(Page);
            label.ID = id;
            label.Text = text;
            return label;
        }

        private CMSTextBox CreateTextBox(string id)
        {
            CMSTextBox textBox = Create<CMSTextBox>();
            // Text boxes are set up through InitializeAsUserControl with the page, where labels
            // and lists get ApplyStyleSheetSkin instead.
            textBox.InitializeAsUserControl(Page);
            textBox.ID = id;
            return textBox;
        }

        private CMSDropDownList CreateDropDownList(string id)
        {
            CMSDropDownList dropDownList = Create<CMSDropDownList>();
            dropDownList.ApplyStyleSheetSkin(Page);
            dropDownList.ID = id;
            return dropDownList;
        }

        /// <summary>
        /// Shared builder for the required-field validators. Each one is tied by ID string to a
        /// text box, so a changed text box ID must also change here.
        /// </summary>
        private RequiredFieldValidator CreateRequiredValidator(string id, string controlToValidate, string errorMessage)
        {
            RequiredFieldValidator validator = Create<RequiredFieldValidator>();
            validator.ApplyStyleSheetSkin(Page);
            validator.ID = id;
            validator.ControlToValidate = controlToValidate;
            validator.ErrorMessage = errorMessage;
            return validator;
        }

        /// <summary>
        /// The validator is returned with Enabled false and no ValidationExpression, so it passes
        /// every value until it is configured and enabled.
        /// </summary>
        private RegularExpressionValidator CreateDisabledRegexValidator(string id, string controlToValidate, string errorMessage)
        {
            RegularExpressionValidator validator = Create<RegularExpressionValidator>();
            validator.ApplyStyleSheetSkin(Page);
            validator.ID = id;
            validator.ControlToValidate = controlToValidate;
            validator.Enabled = false;
            validator.ErrorMessage = errorMessage;
            return validator;
        }

        #endregion

    }
}
