/*
 * Builds this user control's child controls in code as five localized field sets, each wrapping an
 * HTML table with one label and one checkbox per row. FrameworkInitialize calls BuildControlTree,
 * which adds the field sets to this control in a fixed order with line-break literals between
 * them. Each Build method assigns its own label and checkbox fields, then passes them to
 * CreateFieldSet interleaved with markup strings. Field-set captions and label texts come from
 * local resources through GetResourceText.
 */
using System;
using System.Globalization;
using System.Resources;
using System.Web.UI;
using System.Web.UI.WebControls;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.UserPolicies;

namespace ASP
{
    [System.Runtime.CompilerServices.CompilerGlobalScope]
    public partial class users_policies_privilegessettings_ascx : PrivilegesSettings
    {
        /// <summary>
        /// Tag name handed to every CMSFieldSet created by CreateFieldSet.
        /// </summary>
        private const string FieldSetTag = "velrarix:CMSFieldSet";
        /// <summary>
        /// These fragments only form a valid table in sequence: TableStart, label, CellBreak,
        /// checkbox, then RowBreak before each further row, then a closing fragment. Two rows, for
        /// example, give TableStart, label, CellBreak, box, RowBreak, label, CellBreak, box,
        /// TableEnd.
        /// </summary>
        private const string TableStart = "\r\n    <table>\r\n        <tr>\r\n            <td>";
        private const string CellBreak = "</td>\r\n            <td>";
        private const string RowBreak = "</td>\r\n        </tr>\r\n        <tr>\r\n            <td>";
        private const string TableEnd = "</td>\r\n        </tr>\r\n    </table>\r\n";
        /// <summary>
        /// Differs from TableEnd only in whitespace after the closing row tag, so the browser
        /// renders the same table.
        /// </summary>
        private const string IntercomTableEnd = "</td>\r\n        </tr>        \r\n    </table>\r\n";
        private const string Separator = "\r\n";

        public users_policies_privilegessettings_ascx()
        {
            // Ties the control to its markup path; GetLocalResourceObject looks up the local
            // resource file that belongs to this virtual path.
            AppRelativeVirtualPath = "~/Users/Policies/PrivilegesSettings.ascx";
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            // The base setup runs first, then the child controls are created, so they exist before
            // later page lifecycle stages use them.
            BuildControlTree();
        }

        private void BuildControlTree()
        {
            IParserAccessor parser = this;
            // The order of these calls is the order in which the field sets render.
            parser.AddParsedSubObject(BuildGeneralSettings());
            parser.AddParsedSubObject(new LiteralControl(Separator));
            parser.AddParsedSubObject(BuildLogOnOffSettings());
            parser.AddParsedSubObject(new LiteralControl(Separator));
            parser.AddParsedSubObject(BuildIntercomSettings());
            parser.AddParsedSubObject(new LiteralControl(Separator));
            parser.AddParsedSubObject(BuildAriaSettings());
            parser.AddParsedSubObject(new LiteralControl(Separator));
            parser.AddParsedSubObject(BuildAriaAccessSettings());
        }

        private CMSFieldSet BuildGeneralSettings()
        {
            // Assigning the fields here lets other code in the control read their state, but only
            // after BuildControlTree has run.
            lblEnableMenuShortcut = CreateLabel("lblEnableMenuShortcut", "EnableMenuShortcutText");
            chkEnableMenuShortcut = CreateCheckBox("chkEnableMenuShortcut");
            lblCtiEnabled = CreateLabel("lblCtiEnabled", "CtiEnabledText");
            chkCtiEnabled = CreateCheckBox("chkCtiEnabled");

            return CreateFieldSet("GeneralSettingsFieldSetText",
                TableStart, lblEnableMenuShortcut, CellBreak, chkEnableMenuShortcut,
                RowBreak, lblCtiEnabled, CellBreak, chkCtiEnabled,
                TableEnd);
        }

        private CMSFieldSet BuildLogOnOffSettings()
        {
            lblLogOnOff = CreateLabel("lblLogOnOff", "LogOnOffPermissionText");
            chkLogOnOff = CreateCheckBox("chkLogOnOff");

            // Shows a single row, so no RowBreak is needed between TableStart and TableEnd.
            return CreateFieldSet("iSeriesSettingsFieldSetText",
                TableStart, lblLogOnOff, CellBreak, chkLogOnOff,
                TableEnd);
        }

        private CMSFieldSet BuildIntercomSettings()
        {
            lblSpeedDialProgramming = CreateLabel("lblSpeedDialProgramming", "SpeedDialProgrammingText");
            chkSpeedDialProgramming = CreateCheckBox("chkSpeedDialProgramming");
            lblSpeakerChannelProgramming = CreateLabel("lblSpeakerChannelProgramming", "SpeakerChannelProgrammingText");
            chkSpeakerChannelProgramming = CreateCheckBox("chkSpeakerChannelProgramming");

            // Uses IntercomTableEnd in place of TableEnd; the only difference is whitespace.
            return CreateFieldSet("IntercomSettingsFieldSetText",
                TableStart, lblSpeedDialProgramming, CellBreak, chkSpeedDialProgramming,
                RowBreak, lblSpeakerChannelProgramming, CellBreak, chkSpeakerChannelProgramming,
                IntercomTableEnd);
        }

        private CMSFieldSet BuildAriaSettings()
        {
            lblAriaAccess = CreateLabel("lblAriaAccess", "AriaAccessText");
            chkAriaAccess = CreateCheckBox("chkAriaAccess");

            return CreateFieldSet("AriaSettingsFieldSetText",
                TableStart, lblAriaAccess, CellBreak, chkAriaAccess,
                TableEnd);
        }

        private CMSFieldSet BuildAriaAccessSettings()
        {
            lblAriaITurretLogonAllowed = CreateLabel("lblAriaITurretLogonAllowed", "AriaITurretLogonAllowedText");
            chkAriaITurretLogonAllowed = CreateCheckBox("chkAriaITurretLogonAllowed");
            lblAriaActiveDirectoryAllowed = CreateLabel("lblAriaActiveDirectoryAllowed", "AriaActiveDirectoryAllowedText");
            chkAriaActiveDirectoryAllowed = CreateCheckBox("chkAriaActiveDirectoryAllowed");
            lblAriaMicrosoftAllowed = CreateLabel("lblAriaMicrosoftAllowed", "AriaMicrosoftAllowedText");
            chkAriaMicrosoftAllowed = CreateCheckBox("chkAriaMicrosoftAllowed");
            lblAriaDiagnosticsAccessAllowed = CreateLabel("lblAriaDiagnosticsAccessAllowed", "AriaDiagnosticsAccessAllowedText");
            chkAriaDiagnosticsAccessAllowed = CreateCheckBox("chkAriaDiagnosticsAccessAllowed");

            // Four rows, so three RowBreak fragments separate them.
            return CreateFieldSet("AriaAyreSettingsFieldSetText",
                TableStart, lblAriaITurretLogonAllowed, CellBreak, chkAriaITurretLogonAllowed,
                RowBreak, lblAriaActiveDirectoryAllowed, CellBreak, chkAriaActiveDirectoryAllowed,
                RowBreak, lblAriaMicrosoftAllowed, CellBreak, chkAriaMicrosoftAllowed,
                RowBreak, lblAriaDiagnosticsAccessAllowed, CellBreak, chkAriaDiagnosticsAccessAllowed,
                TableEnd);
        }

        /// <summary>
        /// Strings in parts are wrapped as LiteralControl markup and every other part is added as
        /// given, so parts are added as children in the order passed. The caption is set after the
        /// children are added.
        /// </summary>
        private CMSFieldSet CreateFieldSet(string textResourceKey, params object[] parts)
        {
            CMSFieldSet fieldSet = new CMSFieldSet(FieldSetTag);
            IParserAccessor parser = fieldSet;
            foreach (object part in parts)
            {
                // The as test separates markup from controls without throwing on a control.
                string markup = part as string;
                if (markup != null)
                {
                    parser.AddParsedSubObject(new LiteralControl(markup));
                }
                else
                {
                    parser.AddParsedSubObject(part);
                }
            }
            fieldSet.Text = GetResourceText(textResourceKey);
            return fieldSet;
        }

        private Label CreateLabel(string id, string textResourceKey)
        {
            Label label = new Label();
            // The label gets its ID before its text is set.
            PrepareControl(label, id);
            label.Text = GetResourceText(textResourceKey);
            return label;
        }

        private CMSCheckBox CreateCheckBox(string id)
        {
            CMSCheckBox checkBox = new CMSCheckBox();
            PrepareControl(checkBox, id);
            return checkBox;
        }

        private void PrepareControl(Control control, string id)
        {
            // The page's theme skin is applied before the ID is set. This is shared by labels and
            // checkboxes.
            control.ApplyStyleSheetSkin(Page);
            control.ID = id;
        }

        private string GetResourceText(string key)
        {
            // Convert.ToString turns a null resource value into an empty string, so a null value
            // gives blank text instead of a null Text.
            return Convert.ToString(GetLocalResourceObject(key), CultureInfo.CurrentCulture);
        }
    }
}
