/*
 * Builds the user general-data entry control's child controls in code, laid out as a one-row HTML
 * table with three top-aligned columns: a general field set, a speaker channel settings field set
 * and a nested seating-information control. The constructor sets the control's app-relative path,
 * and FrameworkInitialize calls the base version and then BuildControlTree. Each field set is made
 * from labels, text boxes, drop-down lists, validators, links and SQL data sources created by
 * small helper methods. AddContent then places these controls among literal HTML fragments. Each
 * control is stored in its field as it is created, and rows that are built as HtmlTableRow objects
 * get IDs so each can be found and shown or hidden as a whole.
 */
using System;
using System.Globalization;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Velrarix.CMS.Common;
using Velrarix.CMS.Web.Users;
using Velrarix.CMS.Web.Security;
using Velrarix.CMS.Web.Controls;

namespace ASP
{
    public class users_users_usersgeneraldataentry_ascx : UsersGeneralDataEntry
    {
        /// <summary>
        /// These markup fragments are reused between controls. Their whitespace only shapes the
        /// rendered source, but their tags must pair up with the literals around them. For example,
        /// TableStart opens a table, a row and a cell, NextCell closes that cell and opens the
        /// value cell, and RowEnd closes the value cell and the row.
        /// </summary>
        private const string TableStart = "\r\n                <table>\r\n                    <tr>\r\n                        <td>";
        private const string NextCell = "</td>\r\n                        <td>";
        private const string RowEnd = "</td>\r\n                    </tr>\r\n                    ";
        private const string LineIndent = "\r\n                            ";
        private const string CellClose = "\r\n                        ";
        private const string RowBreak = "\r\n                    ";
        private const string ColumnBreak = "\r\n        </td>\r\n        <td style=\"vertical-align: top;\">\r\n            ";

        /// <summary>
        /// This is the only control field declared in this class; the other fields assigned below
        /// are not declared here.
        /// </summary>
        protected Label lblHandsetPushButtonMode;

        public users_users_usersgeneraldataentry_ascx()
        {
            // ASP.NET resolves "~" paths and the local resource file read by GetLocalText relative
            // to this path, so it must match the control's real location.
            AppRelativeVirtualPath = "~/Users/Users/UsersGeneralDataEntry.ascx";
        }

        protected override void FrameworkInitialize()
        {
            // BuildControlTree runs inside FrameworkInitialize, so the child controls exist before
            // view state and posted values are loaded. That lets the drop-downs and text boxes get
            // their values back on postback.
            base.FrameworkInitialize();
            BuildControlTree();
        }

        private void BuildControlTree()
        {
            // The argument order is the render order: the opening string starts the first cell,
            // and each ColumnBreak closes one top-aligned cell and opens the next.
            AddContent(this,
                "\r\n\r\n<table>\r\n    <tr>\r\n        <td style=\"vertical-align: top;\">\r\n            ",
                BuildGeneralFieldSet(),
                ColumnBreak,
                BuildSpeakerChannelSettingsFieldSet(),
                ColumnBreak,
                BuildUserSeatingInfo(),
                "\r\n        </td>\r\n    </tr>\r\n</table>\r\n");
        }

        private CMSFieldSet BuildGeneralFieldSet()
        {
            CMSFieldSet fieldSet = new CMSFieldSet("velrarix:CMSFieldSet");

            lblUserName = CreateLabel("lblUserName", "NameText");
            txtUserName = CreateTextBox("txtUserName");
            // The name box and the two additional-information boxes set this flag; the device-name
            // prefix box does not.
            txtUserName.DisableOnSB534NIntregrated = true;
            // ControlToValidate is an ID string, so it must match txtUserName's ID in the same
            // naming container; renaming one without the other makes the validator fail when it
            // runs.
            validRequiredName = Prepare(new RequiredFieldValidator(), "validRequiredName");
            validRequiredName.ControlToValidate = "txtUserName";
            validRequiredName.ErrorMessage = GetGlobalText("Error", "NoName");

            lblPrivileges = CreateLabel("lblPrivileges", "PrivilegesText");
            // The drop-down names its data source by ID before that source exists. This works
            // because DataSourceID is only resolved when the list binds, and by then
            // PrivilegesList_SqlDS has been added to the same field set below.
            ddlPrivileges = CreateDataBoundDropDownList("ddlPrivileges", "PrivilegesList_SqlDS");
            urlPrivileges = CreateLink("urlPrivileges", "ddlPrivileges", CMSRecordType.Privileges);
            // The query returns ID and Name, which match the value and text fields set by
            // CreateDataBoundDropDownList.
            PrivilegesList_SqlDS = CreateDataSource("PrivilegesList_SqlDS", "SELECT [ID], [Name] FROM [Privileges] ORDER BY [Name]");

            lblPreferences = CreateLabel("lblPreferences", "PreferencesText");
            ddlPreferences = CreateDataBoundDropDownList("ddlPreferences", "PreferencesList_SqlDS");
            urlPreferences = CreateLink("urlPreferences", "ddlPreferences", CMSRecordType.Preferences);
            PreferencesList_SqlDS = CreateDataSource("PreferencesList_SqlDS", "SELECT [ID], [Name] FROM [Preferences] ORDER BY [Name]");

            // The panel sits in a third cell at the end of the preferences row.
            statusPanel = Prepare(new Panel(), "statusPanel");
            statusPanel.CssClass = "RadAjax_CMS_LoadingStatus";

            lblPBXAppType = CreateLabel("lblPBXAppType", "PBXAppearanceTypeText");
            ddlPBXAppType = Prepare(new CMSDropDownList(), "ddlPBXAppType");
            ddlPBXAppType.EnableNoSelectionItem = true;
            ddlPBXAppType.AutoPostBack = true;
            // The handler is attached again on every request, because the whole tree is rebuilt
            // each time; AutoPostBack makes a changed selection post back at once.
            ddlPBXAppType.SelectedIndexChanged += ddlPBXAppType_SelectedIndexChanged;
            // Rows made with CreateRow can be toggled as one unit through their field, while rows
            // written as literal markup cannot be hidden on their own.
            PBXAppTypeRow = CreateRow("PBXAppTypeRow", CreateCell(lblPBXAppType), CreateCell(ddlPBXAppType));

            lblPBXApps = CreateLabel("lblPBXApps", "PBXAppsText");
            ddlPBXApps = Prepare(new CMSDropDownList(), "ddlPBXApps");
            ddlPBXApps.EnableNoSelectionItem = true;
            ddlPBXApps.AutoPostBack = true;
            urlPBXAppearance = CreateLink("urlPBXAppearance", "ddlPBXApps", CMSRecordType.PBXAppearance);
            DefaultPBXAppRow = CreateRow("DefaultPBXAppRow",
                CreateCell(lblPBXApps),
                CreateCell(LineIndent, ddlPBXApps, LineIndent, urlPBXAppearance, CellClose));

            lblQuietOffice = CreateLabel("lblQuietOffice", "QuietOfficeText");
            ddlQuietOffice = Prepare(new CMSDropDownList(), "ddlQuietOffice");
            trQuietOfficeRow = CreateRow("trQuietOfficeRow", CreateCell(lblQuietOffice), CreateCell(ddlQuietOffice));

            // The handset push-button mode row is written as plain markup in AddContent below, so
            // it has no row control of its own.
            lblHandsetPushButtonMode = CreateLabel("lblHandsetPushButtonMode", "HandsetPushButtonModeText");
            ddlHandsetPushButtonMode = Prepare(new CMSDropDownList(), "ddlHandsetPushButtonMode");

            lblCiscoDeviceNamePrefix = CreateLabel("lblCiscoDeviceNamePrefix", "CiscoDeviceNamePrefixText");
            txtCiscoDeviceNamePrefix = CreateTextBox("txtCiscoDeviceNamePrefix");
            validRegexCiscoDeviceNamePrefix = Prepare(new RegularExpressionValidator(), "validRegexCiscoDeviceNamePrefix");
            validRegexCiscoDeviceNamePrefix.ControlToValidate = "txtCiscoDeviceNamePrefix";
            validCiscoDeviceNamePrefix = Prepare(new CustomValidator(), "validCiscoDeviceNamePrefix");
            // The value cell holds the text box followed by both validators, in that order.
            trCiscoDeviceNamePrefix = CreateRow("trCiscoDeviceNamePrefix",
                CreateCell(lblCiscoDeviceNamePrefix),
                CreateCell(LineIndent, txtCiscoDeviceNamePrefix, LineIndent, validRegexCiscoDeviceNamePrefix,
                    LineIndent, validCiscoDeviceNamePrefix, CellClose));

            lblAdditionalInformationOne = CreateLabel("lblAdditionalInformationOne", "AdditionalInformationOneText");
            txtAdditionalInformationOne = CreateTextBox("txtAdditionalInformationOne");
            txtAdditionalInformationOne.DisableOnSB534NIntregrated = true;

            lblAdditionalInformationTwo = CreateLabel("lblAdditionalInformationTwo", "AdditionalInformationTwoText");
            txtAdditionalInformationTwo = CreateTextBox("txtAdditionalInformationTwo");
            txtAdditionalInformationTwo.DisableOnSB534NIntregrated = true;

            lblAuthenticationName = CreateLabel("lblAuthenticationName", "AuthenticationNameText");
            txtAuthenticationName = CreateTextBox("txtAuthenticationName");
            // The authentication name is shown but cannot be edited, and its row starts hidden; a
            // control with Visible false renders none of its children.
            txtAuthenticationName.ReadOnly = true;
            trAuthenticationName = CreateRow("trAuthenticationName", CreateCell(lblAuthenticationName), CreateCell(txtAuthenticationName));
            trAuthenticationName.Visible = false;

            btnSetAuthenticationPassword = Prepare(new FormButton(), "btnSetAuthenticationPassword");
            // With CausesValidation false, this button posts back even when the name or other
            // fields fail validation.
            btnSetAuthenticationPassword.CausesValidation = false;
            btnSetAuthenticationPassword.MinimumRequiredWritePermission = eWritePermission.AmendOnly;
            btnSetAuthenticationPassword.Text = GetGlobalText("Toolbar", "ChangeICSRegistrationPasswordButtonText");
            // The button's cell gets the fvPwdBtn class, and an empty first cell puts the button
            // in the value column.
            HtmlTableCell buttonCell = CreateCell(LineIndent, btnSetAuthenticationPassword, CellClose);
            buttonCell.Attributes["class"] = "fvPwdBtn";
            trSetAuthenticationPassword = CreateRow("trSetAuthenticationPassword", CreateCell(), buttonCell);
            trSetAuthenticationPassword.Visible = false;

            // Strings become LiteralControls and the other arguments are added as they are, in
            // this order. Each data source control sits inside the same cell as the drop-down that
            // uses it.
            AddContent(fieldSet,
                TableStart,
                lblUserName,
                NextCell + LineIndent,
                txtUserName,
                LineIndent,
                validRequiredName,
                CellClose + "</td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td>",
                lblPrivileges,
                NextCell + LineIndent,
                ddlPrivileges,
                LineIndent,
                urlPrivileges,
                LineIndent,
                PrivilegesList_SqlDS,
                CellClose + "</td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td>",
                lblPreferences,
                NextCell + LineIndent,
                ddlPreferences,
                LineIndent,
                urlPreferences,
                LineIndent,
                PreferencesList_SqlDS,
                CellClose + "</td>" + CellClose + "<td>",
                statusPanel,
                RowEnd,
                PBXAppTypeRow,
                RowBreak,
                DefaultPBXAppRow,
                RowBreak,
                trQuietOfficeRow,
                "\r\n                    <tr>\r\n                        <td>",
                lblHandsetPushButtonMode,
                NextCell,
                ddlHandsetPushButtonMode,
                RowEnd,
                trCiscoDeviceNamePrefix,
                new string(' ', 133) + "\r\n                    <tr>\r\n                        <td>",
                lblAdditionalInformationOne,
                "</td>      \r\n                        <td>",
                txtAdditionalInformationOne,
                "</td>\r\n                    </tr>       \r\n                    <tr>\r\n                        <td>",
                lblAdditionalInformationTwo,
                "</td>  \r\n                        <td>",
                txtAdditionalInformationTwo,
                RowEnd,
                trAuthenticationName,
                RowBreak,
                trSetAuthenticationPassword,
                "     \r\n                </table>\r\n            ");

            // The text comes from the local resource key GeneralFieldSetText and is set after the
            // contents are added.
            fieldSet.Text = GetLocalText("GeneralFieldSetText");
            return fieldSet;
        }

        private CMSFieldSet BuildSpeakerChannelSettingsFieldSet()
        {
            CMSFieldSet fieldSet = new CMSFieldSet("velrarix:CMSFieldSet");
            // Unlike the general field set, this one is kept in a field and given an ID, so it can
            // be reached as a whole.
            fsSpeakerChannelSettings = fieldSet;
            fieldSet.ID = "fsSpeakerChannelSettings";

            lblLatchingType = CreateLabel("lblLatchingType", "LatchingTypeText");
            ddlLatchingType = Prepare(new CMSDropDownList(), "ddlLatchingType");

            lblLocalDipping = CreateLabel("lblLocalDipping", "LocalDippingText");
            ddlLocalDipping = Prepare(new CMSDropDownList(), "ddlLocalDipping");

            lblLocalDippingLevelReduction = CreateLabel("lblLocalDippingLevelReduction", "LocalDippingLevelReductionText");
            ddlLocalDippingLevelReduction = Prepare(new CMSDropDownList(), "ddlLocalDippingLevelReduction");
            trLocalDippingLevelReduction = CreateRow("trLocalDippingLevelReduction",
                CreateCell(lblLocalDippingLevelReduction), CreateCell(ddlLocalDippingLevelReduction));

            lblAudioRestoreDelay = CreateLabel("lblAudioRestoreDelay", "AudioRestoreDelayText");
            HtmlTableCell audioRestoreDelayLabelCell = CreateCell(LineIndent, lblAudioRestoreDelay, CellClose);
            // The numeric box is set up by hand like CreateTextBox, not through Prepare, so no
            // skin is applied to it.
            txtAudioRestoreDelay = new CMSNumericTextBox();
            txtAudioRestoreDelay.InitializeAsUserControl(Page);
            txtAudioRestoreDelay.ID = "txtAudioRestoreDelay";
            // A RangeValidator passes empty input, so the required validator is what rejects a
            // blank delay. The range check compares values as integers because Type is Integer.
            valRequiredAudioRestoreDelay = Prepare(new RequiredFieldValidator(), "valRequiredAudioRestoreDelay");
            valRequiredAudioRestoreDelay.ControlToValidate = "txtAudioRestoreDelay";
            valRangeAudioRestoreDelay = Prepare(new RangeValidator(), "valRangeAudioRestoreDelay");
            valRangeAudioRestoreDelay.ControlToValidate = "txtAudioRestoreDelay";
            valRangeAudioRestoreDelay.Type = ValidationDataType.Integer;
            trAudioRestoreDelay = CreateRow("trAudioRestoreDelay",
                audioRestoreDelayLabelCell,
                CreateCell(LineIndent, txtAudioRestoreDelay, LineIndent, valRequiredAudioRestoreDelay,
                    LineIndent, valRangeAudioRestoreDelay, CellClose));

            lblPairedUser = CreateLabel("lblPairedUser", "PairedUserText");
            // The drop-down is set up like CreateDataBoundDropDownList, plus a no-selection item,
            // so a user can be left unpaired.
            ddlPairedUser = Prepare(new CMSDropDownList(), "ddlPairedUser");
            ddlPairedUser.EnableNoSelectionItem = true;
            ddlPairedUser.AutoPostBack = true;
            ddlPairedUser.DataSourceID = "PairedUserList_SqlDS";
            ddlPairedUser.DataTextField = "Name";
            ddlPairedUser.DataValueField = "ID";
            // The query lists users who are not the current user, have no partner and are not
            // templates. It also lists the current partner, so an existing pairing stays
            // selectable. For example, if user 7 is paired with user 12, user 12 is still listed
            // through the second clause.
            PairedUserList_SqlDS = CreateDataSource("PairedUserList_SqlDS",
                "SELECT [ID], [Name]\r\n" +
                "                                    FROM [User]\r\n" +
                "                                    WHERE ([ID] != @CurrentUserId AND [PairedUserId] IS NULL AND [IsTemplate] = 0)\r\n" +
                "                                        OR [ID] = @CurrentPairedUserId\r\n" +
                "                                    ORDER BY [Name]");
            // Both parameters default to "-1", which is converted to Int32. With the defaults, the
            // first clause excludes no ID unless an ID is -1, and the second adds no row unless an
            // ID is -1. Selecting is raised before each query runs.
            PairedUserList_SqlDS.SelectParameters.Add(new Parameter { Name = "CurrentUserId", Type = TypeCode.Int32, DefaultValue = "-1" });
            PairedUserList_SqlDS.SelectParameters.Add(new Parameter { Name = "CurrentPairedUserId", Type = TypeCode.Int32, DefaultValue = "-1" });
            PairedUserList_SqlDS.Selecting += PairedUserList_SqlDS_Selecting;
            // The data source goes in the same cell as the drop-down that names it.
            trPairedUser = CreateRow("trPairedUser",
                CreateCell(lblPairedUser),
                CreateCell(ddlPairedUser, LineIndent, PairedUserList_SqlDS, CellClose));

            AddContent(fieldSet,
                TableStart,
                lblLatchingType,
                NextCell,
                ddlLatchingType,
                "</td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td>",
                lblLocalDipping,
                NextCell,
                ddlLocalDipping,
                RowEnd,
                trLocalDippingLevelReduction,
                RowBreak,
                trAudioRestoreDelay,
                RowBreak,
                trPairedUser,
                "\r\n                </table>\r\n            ");

            fieldSet.Text = GetLocalText("SpeakerChannelSettingsFieldSetText");
            return fieldSet;
        }

        private users_users_userseatinginformation_ascx BuildUserSeatingInfo()
        {
            users_users_userseatinginformation_ascx seatingInfo = new users_users_userseatinginformation_ascx();
            // InitializeAsUserControl ties the created control to the page and builds its own
            // children before the control is stored and returned.
            seatingInfo.InitializeAsUserControl(Page);
            seatingInfo.ID = "UserSeatingInfo";
            UserSeatingInfo = seatingInfo;
            return seatingInfo;
        }

        /// <summary>
        /// The skin from the page theme is applied before the ID is set. The same instance comes
        /// back typed as T, so callers can set type-specific properties straight away.
        /// </summary>
        private T Prepare<T>(T control, string id) where T : Control
        {
            control.ApplyStyleSheetSkin(Page);
            control.ID = id;
            return control;
        }

        private Label CreateLabel(string id, string resourceKey)
        {
            Label label = Prepare(new Label(), id);
            // The label text comes from the local resource key given by the caller.
            label.Text = GetLocalText(resourceKey);
            return label;
        }

        private CMSTextBox CreateTextBox(string id)
        {
            CMSTextBox textBox = new CMSTextBox();
            // The box is set up against the page instead of going through Prepare, so no skin is
            // applied.
            textBox.InitializeAsUserControl(Page);
            textBox.ID = id;
            return textBox;
        }

        private CMSDropDownList CreateDataBoundDropDownList(string id, string dataSourceId)
        {
            CMSDropDownList dropDownList = Prepare(new CMSDropDownList(), id);
            // Every list made here posts back when its selection changes and binds Name as the
            // text and ID as the value, so each data source passed in must return both columns.
            dropDownList.AutoPostBack = true;
            dropDownList.DataSourceID = dataSourceId;
            dropDownList.DataTextField = "Name";
            dropDownList.DataValueField = "ID";
            return dropDownList;
        }

        private CMSLink CreateLink(string id, string dropDownListId, CMSRecordType recordType)
        {
            CMSLink link = Prepare(new CMSLink(), id);
            // The link refers to its drop-down by ID string, so the two IDs must stay in step.
            link.AssociatedDropDownList = dropDownListId;
            link.NavigationTargetRecordType = recordType;
            return link;
        }

        private static CMSSqlDataSource CreateDataSource(string id, string selectCommand)
        {
            // The data source gets no skin and no parameters; its select command is fixed.
            CMSSqlDataSource dataSource = new CMSSqlDataSource();
            dataSource.ID = id;
            dataSource.SelectCommand = selectCommand;
            return dataSource;
        }

        private static HtmlTableCell CreateCell(params object[] content)
        {
            // The content goes straight to AddContent; calling this with no arguments gives an
            // empty cell.
            HtmlTableCell cell = new HtmlTableCell("td");
            AddContent(cell, content);
            return cell;
        }

        private static HtmlTableRow CreateRow(string id, HtmlTableCell labelCell, HtmlTableCell valueCell)
        {
            // Every row made here has exactly two cells, label cell first, so rows line up with
            // the two-column markup rows.
            HtmlTableRow row = new HtmlTableRow();
            row.ID = id;
            row.Cells.Add(labelCell);
            row.Cells.Add(valueCell);
            return row;
        }

        private static void AddContent(Control parent, params object[] content)
        {
            IParserAccessor accessor = parent;
            foreach (object item in content)
            {
                string text = item as string;
                // Strings are wrapped in LiteralControl and anything else is added as it is. For
                // example, AddContent(cell, "<b>", label) adds LiteralControl("<b>") and then the
                // label. AddParsedSubObject lets the parent apply its own rules for accepting
                // children.
                accessor.AddParsedSubObject(text != null ? new LiteralControl(text) : item);
            }
        }

        private string GetLocalText(string resourceKey)
        {
            // Convert.ToString turns a null resource object into an empty string, so a missing key
            // gives blank text rather than null.
            return Convert.ToString(GetLocalResourceObject(resourceKey), CultureInfo.CurrentCulture);
        }

        private string GetGlobalText(string classKey, string resourceKey)
        {
            // classKey picks the global resource class, for example "Error" or "Toolbar", and
            // resourceKey picks the entry within it.
            return Convert.ToString(GetGlobalResourceObject(classKey, resourceKey), CultureInfo.CurrentCulture);
        }
    }
}
