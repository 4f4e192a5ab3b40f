/*
 * Builds a line appearance settings form in code: labels, inputs, drop-down lists, check boxes,
 * validators and a set-password button, laid out in an HTML table inside a field set.
 * FrameworkInitialize calls BuildFieldSet once. BuildFieldSet creates each control through
 * Skinned, CreateLabel or CreateInput, and wraps the lower rows in server-side table rows through
 * CreateCell and CreateRow. It then interleaves all of them with the markup constants in AddAll.
 * Every child is attached through AddChild, and visible text comes from local or global resources
 * through LocalText and GlobalText.
 */
using System;
using System.Globalization;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.Security;

namespace Velrarix.CMS.Web.Appearances
{
    /// <summary>
    /// Appearance settings user control.
    /// </summary>
    public class LineAppearanceSettings : CMSBaseUserControl
    {
        #region Layout Markup

        /// <summary>
        /// The markup pieces are emitted as LiteralControls between controls and must stay balanced
        /// in the AddAll sequence. TableStart and RowBreak each leave a td open, and the next
        /// CellBreak, FirstCellBreak, RowBreak or RowEnd closes it. RowEnd closes the last
        /// hand-written row so the HtmlTableRow objects follow as sibling rows.
        /// </summary>
        const string TableStart = "\r\n    <table>\r\n        <tr>\r\n            <td>\r\n                ";
        const string FirstCellBreak = "\r\n            </td>\r\n            <td> \r\n                ";
        const string CellBreak = "\r\n            </td>\r\n            <td>\r\n                ";
        const string RowBreak = "\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                ";
        const string RowEnd = "\r\n            </td>\r\n        </tr>\r\n        ";
        const string RowGap = "\r\n        ";
        const string TableEnd = "\r\n    </table>\r\n";
        const string CellIndent = "\r\n                ";
        const string CellEnd = "\r\n            ";

        #endregion

        #region Controls

        /// <summary>
        /// The created controls are kept in these fields, so they stay reachable after the tree is
        /// built.
        /// </summary>
        protected Label lblShortLabel;
        protected CMSTextBox txtShortLabel;
        protected RequiredFieldValidator validRequiredShortLabel;
        protected Label lblLongLabel;
        protected CMSTextBox txtLongLabel;
        protected Label lblAddress;
        protected CMSTextBox txtAddress;
        protected RequiredFieldValidator validRequiredAddress;
        protected RegularExpressionValidator validRegexICSAddress;
        protected CustomValidator validSourceAddressInUseError;
        protected Label lblMaxAppearances;
        protected CMSNumericTextBox txtMaxAppearances;
        protected RangeValidator rvMaxAppearances;
        protected Label lblOutboundCalls;
        protected CMSDropDownList ddlOutboundCalls;
        /// <summary>
        /// The HtmlTableRow fields let label and value be hidden together through the row's Visible
        /// property; trSetPassword starts hidden.
        /// </summary>
        protected HtmlTableRow trCallPickup;
        protected Label lblCallPickup;
        protected CMSCheckBox chkCallPickup;
        protected HtmlTableRow trMessageIndication;
        protected Label lblMessageIndication;
        protected CMSCheckBox chkMessageIndication;
        protected HtmlTableRow trMutingMode;
        protected Label lblMutingMode;
        protected CMSDropDownList ddlMutingMode;
        protected HtmlTableRow trAuthenticationName;
        protected Label lblAuthenticationName;
        protected CMSTextBox txtAuthenticationName;
        protected HtmlTableRow trSetPassword;
        protected FormButton SetPasswordBtn;
        protected HtmlTableRow trPassword;
        protected Label lblAuthenticationPassword;
        protected CMSTextBox txtAuthenticationPassword;
        protected CustomValidator validReqAuthName;
        protected HtmlTableRow trPasswordConfirm;
        protected Label lblPasswordConfirm;
        protected CMSTextBox txtPasswordConfirm;
        protected CompareValidator validConfirmPassword;

        #endregion

        #region Protected Methods

        /// <summary>
        /// Builds the settings field set and adds it to this control.
        /// </summary>
        protected override void FrameworkInitialize()
        {
            // The base initialization runs first, then the field set is added as this control's
            // only child built here.
            base.FrameworkInitialize();
            AddChild(this, BuildFieldSet());
        }

        #endregion

        #region Private Methods

        private CMSFieldSet BuildFieldSet()
        {
            // Short label
            lblShortLabel = CreateLabel("lblShortLabel", LocalText("ShortLabelText"));
            // Validators find their target by ID string, so each ID given here must match the
            // ControlToValidate value set below it.
            txtShortLabel = CreateInput<CMSTextBox>("txtShortLabel");
            validRequiredShortLabel = Skinned(new RequiredFieldValidator(), "validRequiredShortLabel");
            validRequiredShortLabel.ControlToValidate = "txtShortLabel";
            validRequiredShortLabel.ErrorMessage = GlobalText("Error", "NoPbxShortLabel");

            // Long label
            lblLongLabel = CreateLabel("lblLongLabel", LocalText("LongLabelText"));
            txtLongLabel = CreateInput<CMSTextBox>("txtLongLabel");

            // Address
            lblAddress = CreateLabel("lblAddress", LocalText("AddressText"));
            txtAddress = CreateInput<CMSTextBox>("txtAddress");
            validRequiredAddress = Skinned(new RequiredFieldValidator(), "validRequiredAddress");
            validRequiredAddress.ControlToValidate = "txtAddress";
            validRequiredAddress.ErrorMessage = GlobalText("Error", "NoPbxAppAddress");
            validRegexICSAddress = Skinned(new RegularExpressionValidator(), "validRegexICSAddress");
            validRegexICSAddress.ControlToValidate = "txtAddress";
            validRegexICSAddress.ErrorMessage = GlobalText("Error", "InvalidIcsAppAddress");
            validSourceAddressInUseError = Skinned(new CustomValidator(), "validSourceAddressInUseError");

            // Max appearances
            lblMaxAppearances = CreateLabel("lblMaxAppearances", LocalText("MaxAppearancesText"));
            txtMaxAppearances = CreateInput<CMSNumericTextBox>("txtMaxAppearances");
            // MaxLength 2 limits typed input to two characters, so the largest value entered can
            // be 99; the range validator checks it as an Integer.
            txtMaxAppearances.MaxLength = 2;
            rvMaxAppearances = Skinned(new RangeValidator(), "rvMaxAppearances");
            rvMaxAppearances.ControlToValidate = "txtMaxAppearances";
            rvMaxAppearances.Type = ValidationDataType.Integer;

            // Outbound calls
            lblOutboundCalls = CreateLabel("lblOutboundCalls", LocalText("OutboundCallsText"));
            ddlOutboundCalls = Skinned(new CMSDropDownList(), "ddlOutboundCalls");

            // Call pickup
            lblCallPickup = CreateLabel("lblCallPickup", LocalText("CallPickupText"));
            chkCallPickup = Skinned(new CMSCheckBox(), "chkCallPickup");
            trCallPickup = CreateRow("trCallPickup", CreateCell(lblCallPickup), CreateCell(chkCallPickup));

            // Message indication
            lblMessageIndication = CreateLabel("lblMessageIndication", LocalText("MessageIndicationText"));
            chkMessageIndication = Skinned(new CMSCheckBox(), "chkMessageIndication");
            trMessageIndication = CreateRow("trMessageIndication", CreateCell(lblMessageIndication), CreateCell(chkMessageIndication));

            // Muting mode
            lblMutingMode = CreateLabel("lblMutingMode", GlobalText("iManager", "AppearanceMutingModeText"));
            ddlMutingMode = Skinned(new CMSDropDownList(), "ddlMutingMode");
            // Item values are the strings "False" and "True" under localized captions, so reading
            // code can parse the selected Value as a bool; Off is listed first.
            ddlMutingMode.Items.Add(new ListItem(GlobalText("iManager", "AppearanceMutingModeOffText"), "False"));
            ddlMutingMode.Items.Add(new ListItem(GlobalText("iManager", "AppearanceMutingModeGlobalText"), "True"));
            trMutingMode = CreateRow("trMutingMode", CreateCell(lblMutingMode), CreateCell(ddlMutingMode));

            // Authentication name
            lblAuthenticationName = CreateLabel("lblAuthenticationName", LocalText("AuthenticationNameText"));
            txtAuthenticationName = CreateInput<CMSTextBox>("txtAuthenticationName");
            trAuthenticationName = CreateRow("trAuthenticationName", CreateCell(lblAuthenticationName), CreateCell(txtAuthenticationName));

            // Set password button
            SetPasswordBtn = Skinned(new FormButton(), "SetPasswordBtn");
            // With CausesValidation false, clicking the button does not run the page validators,
            // so an empty short label or address does not block it.
            SetPasswordBtn.CausesValidation = false;
            SetPasswordBtn.MinimumRequiredWritePermission = eWritePermission.Write;
            SetPasswordBtn.Text = GlobalText("ToolBar", "SetAuthenticationPasswordButtonText");
            HtmlTableCell passwordButtonCell = CreateCell(SetPasswordBtn);
            // The class attribute goes on the cell, not on the button itself.
            passwordButtonCell.Attributes["class"] = "fvPwdBtn";
            // CreateCell with no children gives an empty td, which keeps the button in the value
            // column.
            trSetPassword = CreateRow("trSetPassword", CreateCell(), passwordButtonCell);
            // A row with Visible false is not rendered at all.
            trSetPassword.Visible = false;

            // Authentication password
            lblAuthenticationPassword = CreateLabel("lblAuthenticationPassword", LocalText("AuthenticationPasswordText"));
            txtAuthenticationPassword = CreateInput<CMSTextBox>("txtAuthenticationPassword");
            txtAuthenticationPassword.TextMode = Telerik.Web.UI.InputMode.Password;
            // This validator is attached to the password box, not the name box, although its
            // message concerns the authentication name.
            validReqAuthName = Skinned(new CustomValidator(), "validReqAuthName");
            validReqAuthName.ControlToValidate = "txtAuthenticationPassword";
            // ValidateEmptyText makes the check run even when the password box is empty; the test
            // itself is the client function named below.
            validReqAuthName.ValidateEmptyText = true;
            validReqAuthName.ClientValidationFunction = "ValidateRequiredAuthenticationName";
            validReqAuthName.ErrorMessage = GlobalText("Error", "NoAuthNameWhilstPasswordSet");
            trPassword = CreateRow("trPassword", CreateCell(lblAuthenticationPassword), CreateCell(txtAuthenticationPassword, validReqAuthName));

            // Password confirmation
            lblPasswordConfirm = CreateLabel("lblPasswordConfirm", GlobalText("iManager", "ConfirmPassword"));
            txtPasswordConfirm = CreateInput<CMSTextBox>("txtPasswordConfirm");
            txtPasswordConfirm.TextMode = Telerik.Web.UI.InputMode.Password;
            // Autocomplete is turned off only on the confirmation box.
            txtPasswordConfirm.AutoCompleteType = AutoCompleteType.Disabled;
            validConfirmPassword = Skinned(new CompareValidator(), "validConfirmPassword");
            // ControlToCompare takes precedence over ValueToCompare, so the password is compared
            // with the confirmation box's text. An empty password box passes this check whatever
            // the confirmation holds.
            validConfirmPassword.ControlToValidate = "txtAuthenticationPassword";
            validConfirmPassword.ControlToCompare = "txtPasswordConfirm";
            validConfirmPassword.ValueToCompare = "Text";
            validConfirmPassword.Type = ValidationDataType.String;
            validConfirmPassword.ErrorMessage = GlobalText("Error", "InvalidPasswordConfirm");
            trPasswordConfirm = CreateRow("trPasswordConfirm", CreateCell(lblPasswordConfirm), CreateCell(txtPasswordConfirm, validConfirmPassword));

            // The string passed to the constructor is the tag name given to the field set.
            CMSFieldSet fieldSet = new CMSFieldSet("velrarix:CMSFieldSet");
            // Item order is render order. For example, TableStart, lblShortLabel, FirstCellBreak,
            // txtShortLabel, CellIndent, validRequiredShortLabel produces a row whose first cell
            // holds the label and whose second cell holds the box followed by its validator.
            AddAll(fieldSet,
                TableStart, lblShortLabel, FirstCellBreak, txtShortLabel, CellIndent, validRequiredShortLabel,
                RowBreak, lblLongLabel, CellBreak, txtLongLabel,
                RowBreak, lblAddress, CellBreak, txtAddress, CellIndent, validRequiredAddress,
                CellIndent, validRegexICSAddress, CellIndent, validSourceAddressInUseError,
                RowBreak, lblMaxAppearances, CellBreak, txtMaxAppearances, CellIndent, rvMaxAppearances,
                RowBreak, lblOutboundCalls, CellBreak, ddlOutboundCalls,
                RowEnd, trCallPickup,
                RowGap, trMessageIndication,
                RowGap, trMutingMode,
                RowGap, trAuthenticationName,
                RowGap, trSetPassword,
                RowGap, trPassword,
                RowGap, trPasswordConfirm,
                TableEnd);
            fieldSet.Text = LocalText("SettingsFieldSetText");

            return fieldSet;
        }

        private string LocalText(string key)
        {
            // For a missing key, Convert.ToString turns the null resource object into an empty
            // string, so the label renders blank rather than failing.
            return Convert.ToString(GetLocalResourceObject(key), CultureInfo.CurrentCulture);
        }

        private string GlobalText(string classKey, string key)
        {
            // The classKey selects the global resource file, such as "Error" or "iManager", and
            // key selects the entry within it.
            return Convert.ToString(GetGlobalResourceObject(classKey, key), CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Shared by all controls built here. The page theme's skin is applied before the ID is
        /// set, and the same control is returned for chaining.
        /// </summary>
        private T Skinned<T>(T control, string id) where T : Control
        {
            // The skin is chosen by the control's SkinID from the theme of the given Page.
            control.ApplyStyleSheetSkin(Page);
            control.ID = id;
            return control;
        }

        private Label CreateLabel(string id, string text)
        {
            Label label = Skinned(new Label(), id);
            label.Text = text;
            return label;
        }

        /// <summary>
        /// The constraint requires a UserControl with a public parameterless constructor, which is
        /// how CMSTextBox and CMSNumericTextBox are created.
        /// </summary>
        private T CreateInput<T>(string id) where T : UserControl, new()
        {
            T input = new T();
            // The control is created with new rather than loaded from markup, so it is initialized
            // against Page here before use.
            input.InitializeAsUserControl(Page);
            input.ID = id;
            return input;
        }

        private HtmlTableCell CreateCell(params Control[] children)
        {
            HtmlTableCell cell = new HtmlTableCell("td");

            // Each child is preceded by indentation whitespace. For example,
            // CreateCell(txtPasswordConfirm, validConfirmPassword) yields indent, box, indent,
            // validator, then CellEnd.
            foreach (Control child in children)
            {
                AddChild(cell, new LiteralControl(CellIndent));
                AddChild(cell, child);
            }

            // CellEnd is added only when there are children, so an empty call yields a bare td.
            if (children.Length > 0)
                AddChild(cell, new LiteralControl(CellEnd));

            return cell;
        }

        private HtmlTableRow CreateRow(string id, HtmlTableCell labelCell, HtmlTableCell valueCell)
        {
            HtmlTableRow row = new HtmlTableRow();
            row.ID = id;
            // The label cell is always added first and the value cell second, matching the two
            // columns of the hand-written rows above.
            row.Cells.Add(labelCell);
            row.Cells.Add(valueCell);
            return row;
        }

        private void AddAll(Control parent, params object[] items)
        {
            foreach (object item in items)
            {
                // Strings become LiteralControls, and any other item is cast to Control; an item
                // of any other type throws InvalidCastException.
                string markup = item as string;
                if (markup != null)
                    AddChild(parent, new LiteralControl(markup));
                else
                    AddChild(parent, (Control)item);
            }
        }

        /// <summary>
        /// Children are added through IParserAccessor rather than Controls.Add, so each parent
        /// handles them as it would handle objects parsed from markup.
        /// </summary>
        private static void AddChild(Control parent, Control child)
        {
            ((IParserAccessor)parent).AddParsedSubObject(child);
        }

        #endregion
    }
}
