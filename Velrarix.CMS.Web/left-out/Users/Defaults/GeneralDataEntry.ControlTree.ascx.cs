/*
 * Builds this user control's child tree in code rather than from markup: two field sets, each
 * holding an HTML table whose rows are written as literal text around a label, a drop-down list, a
 * link tied to that list and, in most rows, a SQL data source that selects ID and Name pairs.
 * FrameworkInitialize calls BuildControlTree, which adds the general field set and then the
 * recording policies field set. Small factory methods create each control, apply the page's skin,
 * set its ID and return it, and AddRow places them in order into the field set. Created controls
 * are kept in protected fields. Captions come from local resources in the current culture. Lists
 * find their data sources by ID string, so the IDs passed to CreateDropDownList and
 * CreateDataSource must match exactly.
 */
namespace Velrarix.CMS.Web.Users.Defaults
{
    using Microsoft.VisualBasic;
    using Velrarix.CMS.Common;
    using Velrarix.CMS.Config;
    using Velrarix.CMS.Web.Controls;
    using System;
    using System.Globalization;
    using System.Web;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;

	/// <summary>
	/// Class that provides access to default values from the generic data entry user control.
	/// </summary>
	public partial class GeneralDataEntry
        : UserControl
    {
        /// <summary>
        /// Markup fragments woven between child controls. TableStart opens the table, a row and its
        /// first cell; CellBreak closes a cell and opens the next one; RowBreak closes the row and
        /// opens the first cell of a new row; TableEnd closes the cell, the row and the table. Each
        /// section starts with TableStart, puts RowBreak only between rows and ends with TableEnd,
        /// so the emitted tags stay balanced.
        /// </summary>
        private const string TableStart = "\r\n    <table>\r\n        <tr>\r\n            <td>\r\n                ";
        private const string CellBreak = "</td>\r\n            <td>\r\n                ";
        private const string Spacer = "\r\n                ";
        private const string RowBreak = "\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                ";
        private const string TableEnd = "\r\n            </td>\r\n        </tr>\r\n    </table>\r\n";
        /// <summary>
        /// Tag name passed to every CMSFieldSet built here.
        /// </summary>
        private const string FieldSetTagName = "velrarix:CMSFieldSet";

        /// <summary>
        /// Row controls are assigned during FrameworkInitialize, so these fields are null until
        /// that has run.
        /// </summary>
        protected Label lblPrivileges;
        protected CMSDropDownList ddlPrivileges;
        protected CMSLink urlPrivileges;
        protected CMSSqlDataSource PrivilegesList_SqlDS;

        protected Label lblPreferences;
        protected CMSDropDownList ddlPreferences;
        protected CMSLink urlPreferences;
        protected CMSSqlDataSource PreferencesList_SqlDS;

        protected Label lblVoicemail;
        protected CMSDropDownList ddlVoicemail;
        protected CMSLink urlVoicemail;
        protected CMSSqlDataSource VoicemailList_SqlDS;

        protected Label lblSpeakerPageNaming;
        protected CMSDropDownList ddlSpeakerPageNaming;
        protected CMSLink urlSpeakerPageNaming;
        protected CMSSqlDataSource SpeakerPageNamingList_SqlDS;

        /// <summary>
        /// The recording mode row has only a label and a list, with no link or data source.
        /// </summary>
        protected Label lblRecordingMode;
        protected CMSDropDownList ddlRecordingMode;

        protected Label lblITurretRecording;
        protected CMSDropDownList ddlITurretRecording;
        protected CMSLink urlITurretRecording;
        protected CMSSqlDataSource TurretRecordingList_SqlDS;

        /// <summary>
        /// The AYRE and ARIA rows declare no data source field because their lists bind to
        /// TurretRecordingList_SqlDS.
        /// </summary>
        protected Label lblAYRERecording;
        protected CMSDropDownList ddlAYRERecording;
        protected CMSLink urlAYRERecording;

        protected Label lblARIARecording;
        protected CMSDropDownList ddlARIARecording;
        protected CMSLink urlARIARecording;

        protected Label lblID712Recording;
        protected CMSDropDownList ddlID712Recording;
        protected CMSLink urlID712Recording;
        protected CMSSqlDataSource ID712RecordingList_SqlDS;

        protected Label lblSE708Recording;
        protected CMSDropDownList ddlSE708Recording;
        protected CMSLink urlSE708Recording;
        protected CMSSqlDataSource SE708RecordingList_SqlDS;

        protected Label lblID704Recording;
        protected CMSDropDownList ddlID704Recording;
        protected CMSLink urlID704Recording;
        protected CMSSqlDataSource ID704RecordingList_SqlDS;

        /// <summary>
        /// Runs after the base initialization so the whole tree exists before later lifecycle
        /// stages such as view state loading and data binding.
        /// </summary>
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            BuildControlTree();
        }

        /// <summary>
        /// The call order fixes the render order: the general section comes first, then recording
        /// policies. The literals between them add only whitespace.
        /// </summary>
        private void BuildControlTree()
        {
            AddParsed(this, BuildGeneralFieldSet());
            AddText(this, "\r\n");
            AddParsed(this, BuildRecordingPoliciesFieldSet());
            AddText(this, "\r\n\r\n\r\n\r\n");
        }

        /// <summary>
        /// Each row creates its label, list, link and data source in that order and then hands them
        /// to AddRow. No RowBreak follows the last row, so TableEnd closes its cell directly.
        /// </summary>
        private CMSFieldSet BuildGeneralFieldSet()
        {
            CMSFieldSet fieldSet = new CMSFieldSet(FieldSetTagName);
            AddText(fieldSet, TableStart);

            // Each label's text is read from the resource key passed here.
            lblPrivileges = CreateLabel("lblPrivileges", "PrivilegesText");
            ddlPrivileges = CreateDropDownList("ddlPrivileges", "PrivilegesList_SqlDS", false);
            urlPrivileges = CreateLink("urlPrivileges", "ddlPrivileges", CMSRecordType.Privileges);
            PrivilegesList_SqlDS = CreateDataSource("PrivilegesList_SqlDS", "SELECT [ID] , [Name] FROM [Privileges] ORDER BY [Name]");
            AddRow(fieldSet, lblPrivileges, ddlPrivileges, urlPrivileges, PrivilegesList_SqlDS);
            AddText(fieldSet, RowBreak);

            lblPreferences = CreateLabel("lblPreferences", "PreferencesText");
            ddlPreferences = CreateDropDownList("ddlPreferences", "PreferencesList_SqlDS", false);
            urlPreferences = CreateLink("urlPreferences", "ddlPreferences", CMSRecordType.Preferences);
            PreferencesList_SqlDS = CreateDataSource("PreferencesList_SqlDS", "SELECT [ID] , [Name] FROM [Preferences] ORDER BY [Name]");
            AddRow(fieldSet, lblPreferences, ddlPreferences, urlPreferences, PreferencesList_SqlDS);
            AddText(fieldSet, RowBreak);

            lblVoicemail = CreateLabel("lblVoicemail", "VoicemailText");
            // Voicemail and speaker page naming pass true to turn on the no-selection item.
            // Privileges and preferences pass false.
            ddlVoicemail = CreateDropDownList("ddlVoicemail", "VoicemailList_SqlDS", true);
            urlVoicemail = CreateLink("urlVoicemail", "ddlVoicemail", CMSRecordType.Voicemail);
            VoicemailList_SqlDS = CreateDataSource("VoicemailList_SqlDS", "SELECT [ID] , [Name] FROM [Voicemail] ORDER BY [Name]");
            AddRow(fieldSet, lblVoicemail, ddlVoicemail, urlVoicemail, VoicemailList_SqlDS);
            AddText(fieldSet, RowBreak);

            lblSpeakerPageNaming = CreateLabel("lblSpeakerPageNaming", "SpeakerPageNamingText");
            ddlSpeakerPageNaming = CreateDropDownList("ddlSpeakerPageNaming", "SpeakerPageNamingList_SqlDS", true);
            urlSpeakerPageNaming = CreateLink("urlSpeakerPageNaming", "ddlSpeakerPageNaming", CMSRecordType.SpeakerPageNaming);
            SpeakerPageNamingList_SqlDS = CreateDataSource("SpeakerPageNamingList_SqlDS", "SELECT [ID] , [Name] FROM [SpeakerPageNaming] ORDER BY [Name]");
            AddRow(fieldSet, lblSpeakerPageNaming, ddlSpeakerPageNaming, urlSpeakerPageNaming, SpeakerPageNamingList_SqlDS);

            AddText(fieldSet, TableEnd);
            // The caption is set after all children have been added.
            fieldSet.Text = GetResourceText("GeneralFieldSetText");
            return fieldSet;
        }

        private CMSFieldSet BuildRecordingPoliciesFieldSet()
        {
            CMSFieldSet fieldSet = new CMSFieldSet(FieldSetTagName);
            AddText(fieldSet, TableStart);

            // This row is assembled by hand rather than through AddRow, because its list has no
            // link or data source.
            lblRecordingMode = CreateLabel("lblRecordingMode", "RecordingModeText");
            AddParsed(fieldSet, lblRecordingMode);
            AddText(fieldSet, CellBreak);
            // Unlike CreateDropDownList, this sets no AutoPostBack, data source or text and value
            // fields. It gets only the skin, the ID and the same 220-pixel width.
            ddlRecordingMode = new CMSDropDownList();
            ddlRecordingMode.ApplyStyleSheetSkin(Page);
            ddlRecordingMode.ID = "ddlRecordingMode";
            ddlRecordingMode.Width = Unit.Pixel(220);
            AddParsed(fieldSet, ddlRecordingMode);
            AddText(fieldSet, RowBreak);

            lblITurretRecording = CreateLabel("lblITurretRecording", "ITurretRecordingText");
            ddlITurretRecording = CreateDropDownList("ddlITurretRecording", "TurretRecordingList_SqlDS", false);
            urlITurretRecording = CreateLink("urlITurretRecording", "ddlITurretRecording", CMSRecordType.TurretRecording);
            // Rows of UserRecording are filtered by the result of a database function. The ID712,
            // SE708 and ID704 rows query the same table through other functions.
            TurretRecordingList_SqlDS = CreateDataSource("TurretRecordingList_SqlDS", "SELECT [ID], [Name] FROM [UserRecording] WHERE [Type]=dbo.RecordingTurretType() ORDER BY [Name]");
            AddRow(fieldSet, lblITurretRecording, ddlITurretRecording, urlITurretRecording, TurretRecordingList_SqlDS);
            AddText(fieldSet, RowBreak);

            lblAYRERecording = CreateLabel("lblAYRERecording", "AYRERecordingText");
            // Reuses the data source of the turret row by ID, so this row creates none of its own.
            ddlAYRERecording = CreateDropDownList("ddlAYRERecording", "TurretRecordingList_SqlDS", false);
            urlAYRERecording = CreateLink("urlAYRERecording", "ddlAYRERecording", CMSRecordType.TurretRecording);
            // Passing null makes AddRow leave out the trailing spacer and data source.
            AddRow(fieldSet, lblAYRERecording, ddlAYRERecording, urlAYRERecording, null);
            AddText(fieldSet, RowBreak);

            lblARIARecording = CreateLabel("lblARIARecording", "ARIARecordingText");
            ddlARIARecording = CreateDropDownList("ddlARIARecording", "TurretRecordingList_SqlDS", false);
            urlARIARecording = CreateLink("urlARIARecording", "ddlARIARecording", CMSRecordType.TurretRecording);
            AddRow(fieldSet, lblARIARecording, ddlARIARecording, urlARIARecording, null);
            AddText(fieldSet, RowBreak);

            lblID712Recording = CreateLabel("lblID712Recording", "ID712RecordingText");
            ddlID712Recording = CreateDropDownList("ddlID712Recording", "ID712RecordingList_SqlDS", false);
            urlID712Recording = CreateLink("urlID712Recording", "ddlID712Recording", CMSRecordType.ID712Recording);
            ID712RecordingList_SqlDS = CreateDataSource("ID712RecordingList_SqlDS", "SELECT [ID], [Name] FROM [UserRecording] WHERE [Type]=dbo.RecordingID712Type() ORDER BY [Name]");
            AddRow(fieldSet, lblID712Recording, ddlID712Recording, urlID712Recording, ID712RecordingList_SqlDS);
            AddText(fieldSet, RowBreak);

            lblSE708Recording = CreateLabel("lblSE708Recording", "SE708RecordingText");
            ddlSE708Recording = CreateDropDownList("ddlSE708Recording", "SE708RecordingList_SqlDS", false);
            urlSE708Recording = CreateLink("urlSE708Recording", "ddlSE708Recording", CMSRecordType.SE708Recording);
            SE708RecordingList_SqlDS = CreateDataSource("SE708RecordingList_SqlDS", "SELECT [ID], [Name] FROM [UserRecording] WHERE [Type]=dbo.RecordingSE708Type() ORDER BY [Name]");
            AddRow(fieldSet, lblSE708Recording, ddlSE708Recording, urlSE708Recording, SE708RecordingList_SqlDS);
            AddText(fieldSet, RowBreak);

            lblID704Recording = CreateLabel("lblID704Recording", "ID704RecordingText");
            ddlID704Recording = CreateDropDownList("ddlID704Recording", "ID704RecordingList_SqlDS", false);
            urlID704Recording = CreateLink("urlID704Recording", "ddlID704Recording", CMSRecordType.ID704Recording);
            ID704RecordingList_SqlDS = CreateDataSource("ID704RecordingList_SqlDS", "SELECT [ID], [Name] FROM [UserRecording] WHERE [Type]=dbo.RecordingID704Type() ORDER BY [Name]");
            AddRow(fieldSet, lblID704Recording, ddlID704Recording, urlID704Recording, ID704RecordingList_SqlDS);

            AddText(fieldSet, TableEnd);
            fieldSet.Text = GetResourceText("RecordingPoliciesFieldSetText");
            return fieldSet;
        }

        /// <summary>
        /// Adds one row's controls in this order: label, CellBreak, list, Spacer, link, then a
        /// Spacer and the data source when one is given. The caller adds the RowBreak or TableEnd
        /// that follows. For example, with a null data source the container gains five children:
        /// label, literal, list, literal and link.
        /// </summary>
        private void AddRow(Control container, Label label, CMSDropDownList dropDownList, CMSLink link, CMSSqlDataSource dataSource)
        {
            AddParsed(container, label);
            AddText(container, CellBreak);
            AddParsed(container, dropDownList);
            AddText(container, Spacer);
            AddParsed(container, link);
            // A null data source means the list binds to one that another row has already added.
            if (dataSource != null)
            {
                AddText(container, Spacer);
                AddParsed(container, dataSource);
            }
        }

        /// <summary>
        /// Applies the page's skin before setting the ID and the resource text.
        /// </summary>
        private Label CreateLabel(string id, string resourceKey)
        {
            Label label = new Label();
            label.ApplyStyleSheetSkin(Page);
            label.ID = id;
            label.Text = GetResourceText(resourceKey);
            return label;
        }

        /// <summary>
        /// AutoPostBack is set so that a selection change posts back. The flag only ever sets
        /// EnableNoSelectionItem to true and leaves the control's default otherwise. Display text
        /// comes from the Name column and the value from the ID column, which matches every SELECT
        /// in this class.
        /// </summary>
        private CMSDropDownList CreateDropDownList(string id, string dataSourceId, bool enableNoSelectionItem)
        {
            CMSDropDownList dropDownList = new CMSDropDownList();
            dropDownList.ApplyStyleSheetSkin(Page);
            dropDownList.ID = id;
            dropDownList.AutoPostBack = true;
            if (enableNoSelectionItem)
            {
                dropDownList.EnableNoSelectionItem = true;
            }
            dropDownList.DataSourceID = dataSourceId;
            dropDownList.DataTextField = "Name";
            dropDownList.DataValueField = "ID";
            dropDownList.Width = Unit.Pixel(220);
            return dropDownList;
        }

        /// <summary>
        /// The link stores the list's ID string rather than a reference to the list, together with
        /// the record type it navigates to.
        /// </summary>
        private CMSLink CreateLink(string id, string dropDownListId, CMSRecordType targetRecordType)
        {
            CMSLink link = new CMSLink();
            link.ApplyStyleSheetSkin(Page);
            link.ID = id;
            link.AssociatedDropDownList = dropDownListId;
            link.NavigationTargetRecordType = targetRecordType;
            return link;
        }

        /// <summary>
        /// Sets only the ID and the select command; no connection string is assigned here.
        /// </summary>
        private static CMSSqlDataSource CreateDataSource(string id, string selectCommand)
        {
            CMSSqlDataSource dataSource = new CMSSqlDataSource();
            dataSource.ID = id;
            dataSource.SelectCommand = selectCommand;
            return dataSource;
        }

        /// <summary>
        /// Convert.ToString turns a null resource object into an empty string, so a missing key
        /// gives blank text rather than an exception.
        /// </summary>
        private string GetResourceText(string resourceKey)
        {
            return Convert.ToString(GetLocalResourceObject(resourceKey), CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Wraps the text in a LiteralControl so it renders unchanged between the sibling controls.
        /// </summary>
        private static void AddText(Control container, string text)
        {
            AddParsed(container, new LiteralControl(text));
        }

        /// <summary>
        /// Children are added through IParserAccessor.AddParsedSubObject, so a container that
        /// overrides this hook treats each child as if it had been parsed from markup.
        /// </summary>
        private static void AddParsed(Control container, Control child)
        {
            ((IParserAccessor)container).AddParsedSubObject(child);
        }
    }
}
