// Compiled form of ~/Users/Defaults/GeneralDataEntry.ascx, written from the control tree that its web-folder copy
// (part 045, GeneralDataEntry.2.ascx.cs) builds: the general defaults and the recording policy lists.
namespace ASP {
    using System;
    using System.Web.UI;

    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class users_defaults_generaldataentry_ascx : Velrarix.CMS.Web.Users.Defaults.GeneralDataEntry {

        public users_defaults_generaldataentry_ascx() {
            this.AppRelativeVirtualPath = "~/Users/Defaults/GeneralDataEntry.ascx";
        }

        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }

        private System.Web.UI.HtmlControls.HtmlTable @__BuildControlTable() {
            System.Web.UI.HtmlControls.HtmlTable @__table = new System.Web.UI.HtmlControls.HtmlTable();
            return @__table;
        }

        private System.Web.UI.WebControls.Label @__BuildControllblPrivileges() {
            System.Web.UI.WebControls.Label @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblPrivileges = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblPrivileges";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("PrivilegesText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        private global::Velrarix.CMS.Web.Controls.CMSDropDownList @__BuildControlddlPrivileges() {
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            this.ddlPrivileges = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlPrivileges";
            @__ctrl.AutoPostBack = true;
            @__ctrl.DataSourceID = "PrivilegesList_SqlDS";
            @__ctrl.DataTextField = "Name";
            @__ctrl.DataValueField = "ID";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(220);
            return @__ctrl;
        }

        private global::Velrarix.CMS.Web.Controls.CMSLink @__BuildControlurlPrivileges() {
            global::Velrarix.CMS.Web.Controls.CMSLink @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSLink();
            this.urlPrivileges = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "urlPrivileges";
            @__ctrl.AssociatedDropDownList = "ddlPrivileges";
            @__ctrl.NavigationTargetRecordType = Velrarix.CMS.Common.CMSRecordType.Privileges;
            return @__ctrl;
        }

        private global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__BuildControlPrivilegesList_SqlDS() {
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            this.PrivilegesList_SqlDS = @__ctrl;
            @__ctrl.ID = "PrivilegesList_SqlDS";
            @__ctrl.SelectCommand = "SELECT [ID] , [Name] FROM [Privileges] ORDER BY [Name]";
            return @__ctrl;
        }

        private System.Web.UI.WebControls.Label @__BuildControllblPreferences() {
            System.Web.UI.WebControls.Label @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblPreferences = @__ctrl;
            @__ctrl.ID = "lblPreferences";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("PreferencesText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        private global::Velrarix.CMS.Web.Controls.CMSDropDownList @__BuildControlddlPreferences() {
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            this.ddlPreferences = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlPreferences";
            @__ctrl.AutoPostBack = true;
            @__ctrl.DataSourceID = "PreferencesList_SqlDS";
            @__ctrl.DataTextField = "Name";
            @__ctrl.DataValueField = "ID";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(220);
            return @__ctrl;
        }

        private global::Velrarix.CMS.Web.Controls.CMSLink @__BuildControlurlPreferences() {
            global::Velrarix.CMS.Web.Controls.CMSLink @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSLink();
            this.urlPreferences = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "urlPreferences";
            @__ctrl.AssociatedDropDownList = "ddlPreferences";
            @__ctrl.NavigationTargetRecordType = Velrarix.CMS.Common.CMSRecordType.Preferences;
            return @__ctrl;
        }

        private global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__BuildControlPreferencesList_SqlDS() {
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            this.PreferencesList_SqlDS = @__ctrl;
            @__ctrl.ID = "PreferencesList_SqlDS";
            @__ctrl.SelectCommand = "SELECT [ID] , [Name] FROM [Preferences] ORDER BY [Name]";
            return @__ctrl;
        }

        private System.Web.UI.WebControls.Label @__BuildControllblVoicemail() {
            System.Web.UI.WebControls.Label @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblVoicemail = @__ctrl;
            @__ctrl.ID = "lblVoicemail";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("VoicemailText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        private global::Velrarix.CMS.Web.Controls.CMSDropDownList @__BuildControlddlVoicemail() {
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            this.ddlVoicemail = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlVoicemail";
            @__ctrl.AutoPostBack = true;
            @__ctrl.DataSourceID = "VoicemailList_SqlDS";
            @__ctrl.DataTextField = "Name";
            @__ctrl.DataValueField = "ID";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(220);
            @__ctrl.EnableNoSelectionItem = true;
            return @__ctrl;
        }

        private global::Velrarix.CMS.Web.Controls.CMSLink @__BuildControlurlVoicemail() {
            global::Velrarix.CMS.Web.Controls.CMSLink @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSLink();
            this.urlVoicemail = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "urlVoicemail";
            @__ctrl.AssociatedDropDownList = "ddlVoicemail";
            @__ctrl.NavigationTargetRecordType = Velrarix.CMS.Common.CMSRecordType.Voicemail;
            return @__ctrl;
        }

        private global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__BuildControlVoicemailList_SqlDS() {
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            this.VoicemailList_SqlDS = @__ctrl;
            @__ctrl.ID = "VoicemailList_SqlDS";
            @__ctrl.SelectCommand = "SELECT [ID] , [Name] FROM [Voicemail] ORDER BY [Name]";
            return @__ctrl;
        }

        private System.Web.UI.WebControls.Label @__BuildControllblSpeakerPageNaming() {
            System.Web.UI.WebControls.Label @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblSpeakerPageNaming = @__ctrl;
            @__ctrl.ID = "lblSpeakerPageNaming";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("SpeakerPageNamingText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        private global::Velrarix.CMS.Web.Controls.CMSDropDownList @__BuildControlddlSpeakerPageNaming() {
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            this.ddlSpeakerPageNaming = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlSpeakerPageNaming";
            @__ctrl.AutoPostBack = true;
            @__ctrl.DataSourceID = "SpeakerPageNamingList_SqlDS";
            @__ctrl.DataTextField = "Name";
            @__ctrl.DataValueField = "ID";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(220);
            @__ctrl.EnableNoSelectionItem = true;
            return @__ctrl;
        }

        private global::Velrarix.CMS.Web.Controls.CMSLink @__BuildControlurlSpeakerPageNaming() {
            global::Velrarix.CMS.Web.Controls.CMSLink @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSLink();
            this.urlSpeakerPageNaming = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "urlSpeakerPageNaming";
            @__ctrl.AssociatedDropDownList = "ddlSpeakerPageNaming";
            @__ctrl.NavigationTargetRecordType = Velrarix.CMS.Common.CMSRecordType.SpeakerPageNaming;
            return @__ctrl;
        }

        private global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__BuildControlSpeakerPageNamingList_SqlDS() {
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            this.SpeakerPageNamingList_SqlDS = @__ctrl;
            @__ctrl.ID = "SpeakerPageNamingList_SqlDS";
            @__ctrl.SelectCommand = "SELECT [ID] , [Name] FROM [SpeakerPageNaming] ORDER BY [Name]";
            return @__ctrl;
        }

        private global::Velrarix.CMS.Web.Controls.CMSFieldSet @__BuildControl__control1() {
            global::Velrarix.CMS.Web.Controls.CMSFieldSet @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSFieldSet();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("GeneralFieldSetText"), System.Globalization.CultureInfo.CurrentCulture);
            System.Web.UI.HtmlControls.HtmlTable @__table1 = new System.Web.UI.HtmlControls.HtmlTable();
            System.Web.UI.HtmlControls.HtmlTableRow @__row2 = new System.Web.UI.HtmlControls.HtmlTableRow();
            System.Web.UI.HtmlControls.HtmlTableCell @__row2_0 = new System.Web.UI.HtmlControls.HtmlTableCell();
            @__row2_0.Controls.Add(this.@__BuildControllblPrivileges());
            @__row2.Cells.Add(@__row2_0);
            System.Web.UI.HtmlControls.HtmlTableCell @__row2_1 = new System.Web.UI.HtmlControls.HtmlTableCell();
            @__row2_1.Controls.Add(this.@__BuildControlddlPrivileges());
            @__row2_1.Controls.Add(this.@__BuildControlurlPrivileges());
            @__row2_1.Controls.Add(this.@__BuildControlPrivilegesList_SqlDS());
            @__row2.Cells.Add(@__row2_1);
            @__table1.Rows.Add(@__row2);
            System.Web.UI.HtmlControls.HtmlTableRow @__row3 = new System.Web.UI.HtmlControls.HtmlTableRow();
            System.Web.UI.HtmlControls.HtmlTableCell @__row3_0 = new System.Web.UI.HtmlControls.HtmlTableCell();
            @__row3_0.Controls.Add(this.@__BuildControllblPreferences());
            @__row3.Cells.Add(@__row3_0);
            System.Web.UI.HtmlControls.HtmlTableCell @__row3_1 = new System.Web.UI.HtmlControls.HtmlTableCell();
            @__row3_1.Controls.Add(this.@__BuildControlddlPreferences());
            @__row3_1.Controls.Add(this.@__BuildControlurlPreferences());
            @__row3_1.Controls.Add(this.@__BuildControlPreferencesList_SqlDS());
            @__row3.Cells.Add(@__row3_1);
            @__table1.Rows.Add(@__row3);
            System.Web.UI.HtmlControls.HtmlTableRow @__row4 = new System.Web.UI.HtmlControls.HtmlTableRow();
            System.Web.UI.HtmlControls.HtmlTableCell @__row4_0 = new System.Web.UI.HtmlControls.HtmlTableCell();
            @__row4_0.Controls.Add(this.@__BuildControllblVoicemail());
            @__row4.Cells.Add(@__row4_0);
            System.Web.UI.HtmlControls.HtmlTableCell @__row4_1 = new System.Web.UI.HtmlControls.HtmlTableCell();
            @__row4_1.Controls.Add(this.@__BuildControlddlVoicemail());
            @__row4_1.Controls.Add(this.@__BuildControlurlVoicemail());
            @__row4_1.Controls.Add(this.@__BuildControlVoicemailList_SqlDS());
            @__row4.Cells.Add(@__row4_1);
            @__table1.Rows.Add(@__row4);
            System.Web.UI.HtmlControls.HtmlTableRow @__row5 = new System.Web.UI.HtmlControls.HtmlTableRow();
            System.Web.UI.HtmlControls.HtmlTableCell @__row5_0 = new System.Web.UI.HtmlControls.HtmlTableCell();
            @__row5_0.Controls.Add(this.@__BuildControllblSpeakerPageNaming());
            @__row5.Cells.Add(@__row5_0);
            System.Web.UI.HtmlControls.HtmlTableCell @__row5_1 = new System.Web.UI.HtmlControls.HtmlTableCell();
            @__row5_1.Controls.Add(this.@__BuildControlddlSpeakerPageNaming());
            @__row5_1.Controls.Add(this.@__BuildControlurlSpeakerPageNaming());
            @__row5_1.Controls.Add(this.@__BuildControlSpeakerPageNamingList_SqlDS());
            @__row5.Cells.Add(@__row5_1);
            @__table1.Rows.Add(@__row5);
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__table1);
            return @__ctrl;
        }

        private System.Web.UI.WebControls.Label @__BuildControllblRecordingMode() {
            System.Web.UI.WebControls.Label @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblRecordingMode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblRecordingMode";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("RecordingModeText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        private global::Velrarix.CMS.Web.Controls.CMSDropDownList @__BuildControlddlRecordingMode() {
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            this.ddlRecordingMode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlRecordingMode";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(220);
            return @__ctrl;
        }

        private System.Web.UI.WebControls.Label @__BuildControllblITurretRecording() {
            System.Web.UI.WebControls.Label @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblITurretRecording = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblITurretRecording";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("ITurretRecordingText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        private global::Velrarix.CMS.Web.Controls.CMSDropDownList @__BuildControlddlITurretRecording() {
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            this.ddlITurretRecording = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlITurretRecording";
            @__ctrl.AutoPostBack = true;
            @__ctrl.DataSourceID = "TurretRecordingList_SqlDS";
            @__ctrl.DataTextField = "Name";
            @__ctrl.DataValueField = "ID";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(220);
            return @__ctrl;
        }

        private global::Velrarix.CMS.Web.Controls.CMSLink @__BuildControlurlITurretRecording() {
            global::Velrarix.CMS.Web.Controls.CMSLink @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSLink();
            this.urlITurretRecording = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "urlITurretRecording";
            @__ctrl.AssociatedDropDownList = "ddlITurretRecording";
            @__ctrl.NavigationTargetRecordType = Velrarix.CMS.Common.CMSRecordType.TurretUserRecording;
            return @__ctrl;
        }

        private global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__BuildControlTurretRecordingList_SqlDS() {
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            this.TurretRecordingList_SqlDS = @__ctrl;
            @__ctrl.ID = "TurretRecordingList_SqlDS";
            @__ctrl.SelectCommand = "SELECT [ID], [Name] FROM [UserRecording] WHERE [Type]=dbo.RecordingTurretType() ORDER BY [Name]";
            return @__ctrl;
        }

        private System.Web.UI.WebControls.Label @__BuildControllblAYRERecording() {
            System.Web.UI.WebControls.Label @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblAYRERecording = @__ctrl;
            @__ctrl.ID = "lblAYRERecording";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("AYRERecordingText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        private global::Velrarix.CMS.Web.Controls.CMSDropDownList @__BuildControlddlAYRERecording() {
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            this.ddlAYRERecording = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlAYRERecording";
            @__ctrl.AutoPostBack = true;
            @__ctrl.DataSourceID = "TurretRecordingList_SqlDS";
            @__ctrl.DataTextField = "Name";
            @__ctrl.DataValueField = "ID";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(220);
            return @__ctrl;
        }

        private global::Velrarix.CMS.Web.Controls.CMSLink @__BuildControlurlAYRERecording() {
            global::Velrarix.CMS.Web.Controls.CMSLink @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSLink();
            this.urlAYRERecording = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "urlAYRERecording";
            @__ctrl.AssociatedDropDownList = "ddlAYRERecording";
            @__ctrl.NavigationTargetRecordType = Velrarix.CMS.Common.CMSRecordType.TurretUserRecording;
            return @__ctrl;
        }

        private System.Web.UI.WebControls.Label @__BuildControllblARIARecording() {
            System.Web.UI.WebControls.Label @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblARIARecording = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblARIARecording";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("ARIARecordingText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        private global::Velrarix.CMS.Web.Controls.CMSDropDownList @__BuildControlddlARIARecording() {
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            this.ddlARIARecording = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlARIARecording";
            @__ctrl.AutoPostBack = true;
            @__ctrl.DataSourceID = "TurretRecordingList_SqlDS";
            @__ctrl.DataTextField = "Name";
            @__ctrl.DataValueField = "ID";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(220);
            return @__ctrl;
        }

        private global::Velrarix.CMS.Web.Controls.CMSLink @__BuildControlurlARIARecording() {
            global::Velrarix.CMS.Web.Controls.CMSLink @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSLink();
            this.urlARIARecording = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "urlARIARecording";
            @__ctrl.AssociatedDropDownList = "ddlARIARecording";
            @__ctrl.NavigationTargetRecordType = Velrarix.CMS.Common.CMSRecordType.TurretUserRecording;
            return @__ctrl;
        }

        private System.Web.UI.WebControls.Label @__BuildControllblID712Recording() {
            System.Web.UI.WebControls.Label @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblID712Recording = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblID712Recording";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("ID712RecordingText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        private global::Velrarix.CMS.Web.Controls.CMSDropDownList @__BuildControlddlID712Recording() {
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            this.ddlID712Recording = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlID712Recording";
            @__ctrl.AutoPostBack = true;
            @__ctrl.DataSourceID = "ID712RecordingList_SqlDS";
            @__ctrl.DataTextField = "Name";
            @__ctrl.DataValueField = "ID";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(220);
            return @__ctrl;
        }

        private global::Velrarix.CMS.Web.Controls.CMSLink @__BuildControlurlID712Recording() {
            global::Velrarix.CMS.Web.Controls.CMSLink @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSLink();
            this.urlID712Recording = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "urlID712Recording";
            @__ctrl.AssociatedDropDownList = "ddlID712Recording";
            @__ctrl.NavigationTargetRecordType = Velrarix.CMS.Common.CMSRecordType.ID712UserRecording;
            return @__ctrl;
        }

        private global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__BuildControlID712RecordingList_SqlDS() {
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            this.ID712RecordingList_SqlDS = @__ctrl;
            @__ctrl.ID = "ID712RecordingList_SqlDS";
            @__ctrl.SelectCommand = "SELECT [ID], [Name] FROM [UserRecording] WHERE [Type]=dbo.RecordingID712Type() ORDER BY [Name]";
            return @__ctrl;
        }

        private System.Web.UI.WebControls.Label @__BuildControllblSE708Recording() {
            System.Web.UI.WebControls.Label @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblSE708Recording = @__ctrl;
            @__ctrl.ID = "lblSE708Recording";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("SE708RecordingText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        private global::Velrarix.CMS.Web.Controls.CMSDropDownList @__BuildControlddlSE708Recording() {
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            this.ddlSE708Recording = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlSE708Recording";
            @__ctrl.AutoPostBack = true;
            @__ctrl.DataSourceID = "SE708RecordingList_SqlDS";
            @__ctrl.DataTextField = "Name";
            @__ctrl.DataValueField = "ID";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(220);
            return @__ctrl;
        }

        private global::Velrarix.CMS.Web.Controls.CMSLink @__BuildControlurlSE708Recording() {
            global::Velrarix.CMS.Web.Controls.CMSLink @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSLink();
            this.urlSE708Recording = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "urlSE708Recording";
            @__ctrl.AssociatedDropDownList = "ddlSE708Recording";
            @__ctrl.NavigationTargetRecordType = Velrarix.CMS.Common.CMSRecordType.SE708UserRecording;
            return @__ctrl;
        }

        private global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__BuildControlSE708RecordingList_SqlDS() {
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            this.SE708RecordingList_SqlDS = @__ctrl;
            @__ctrl.ID = "SE708RecordingList_SqlDS";
            @__ctrl.SelectCommand = "SELECT [ID], [Name] FROM [UserRecording] WHERE [Type]=dbo.RecordingSE708Type() ORDER BY [Name]";
            return @__ctrl;
        }

        private System.Web.UI.WebControls.Label @__BuildControllblID704Recording() {
            System.Web.UI.WebControls.Label @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblID704Recording = @__ctrl;
            @__ctrl.ID = "lblID704Recording";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("ID704RecordingText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        private global::Velrarix.CMS.Web.Controls.CMSDropDownList @__BuildControlddlID704Recording() {
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            this.ddlID704Recording = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlID704Recording";
            @__ctrl.AutoPostBack = true;
            @__ctrl.DataSourceID = "ID704RecordingList_SqlDS";
            @__ctrl.DataTextField = "Name";
            @__ctrl.DataValueField = "ID";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(220);
            return @__ctrl;
        }

        private global::Velrarix.CMS.Web.Controls.CMSLink @__BuildControlurlID704Recording() {
            global::Velrarix.CMS.Web.Controls.CMSLink @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSLink();
            this.urlID704Recording = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "urlID704Recording";
            @__ctrl.AssociatedDropDownList = "ddlID704Recording";
            @__ctrl.NavigationTargetRecordType = Velrarix.CMS.Common.CMSRecordType.ID704UserRecording;
            return @__ctrl;
        }

        private global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__BuildControlID704RecordingList_SqlDS() {
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            this.ID704RecordingList_SqlDS = @__ctrl;
            @__ctrl.ID = "ID704RecordingList_SqlDS";
            @__ctrl.SelectCommand = "SELECT [ID], [Name] FROM [UserRecording] WHERE [Type]=dbo.RecordingID704Type() ORDER BY [Name]";
            return @__ctrl;
        }

        private global::Velrarix.CMS.Web.Controls.CMSFieldSet @__BuildControl__control2() {
            global::Velrarix.CMS.Web.Controls.CMSFieldSet @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSFieldSet();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("RecordingPoliciesFieldSetText"), System.Globalization.CultureInfo.CurrentCulture);
            System.Web.UI.HtmlControls.HtmlTable @__table6 = new System.Web.UI.HtmlControls.HtmlTable();
            System.Web.UI.HtmlControls.HtmlTableRow @__row7 = new System.Web.UI.HtmlControls.HtmlTableRow();
            System.Web.UI.HtmlControls.HtmlTableCell @__row7_0 = new System.Web.UI.HtmlControls.HtmlTableCell();
            @__row7_0.Controls.Add(this.@__BuildControllblRecordingMode());
            @__row7.Cells.Add(@__row7_0);
            System.Web.UI.HtmlControls.HtmlTableCell @__row7_1 = new System.Web.UI.HtmlControls.HtmlTableCell();
            @__row7_1.Controls.Add(this.@__BuildControlddlRecordingMode());
            @__row7.Cells.Add(@__row7_1);
            @__table6.Rows.Add(@__row7);
            System.Web.UI.HtmlControls.HtmlTableRow @__row8 = new System.Web.UI.HtmlControls.HtmlTableRow();
            System.Web.UI.HtmlControls.HtmlTableCell @__row8_0 = new System.Web.UI.HtmlControls.HtmlTableCell();
            @__row8_0.Controls.Add(this.@__BuildControllblITurretRecording());
            @__row8.Cells.Add(@__row8_0);
            System.Web.UI.HtmlControls.HtmlTableCell @__row8_1 = new System.Web.UI.HtmlControls.HtmlTableCell();
            @__row8_1.Controls.Add(this.@__BuildControlddlITurretRecording());
            @__row8_1.Controls.Add(this.@__BuildControlurlITurretRecording());
            @__row8_1.Controls.Add(this.@__BuildControlTurretRecordingList_SqlDS());
            @__row8.Cells.Add(@__row8_1);
            @__table6.Rows.Add(@__row8);
            System.Web.UI.HtmlControls.HtmlTableRow @__row9 = new System.Web.UI.HtmlControls.HtmlTableRow();
            System.Web.UI.HtmlControls.HtmlTableCell @__row9_0 = new System.Web.UI.HtmlControls.HtmlTableCell();
            @__row9_0.Controls.Add(this.@__BuildControllblAYRERecording());
            @__row9.Cells.Add(@__row9_0);
            System.Web.UI.HtmlControls.HtmlTableCell @__row9_1 = new System.Web.UI.HtmlControls.HtmlTableCell();
            @__row9_1.Controls.Add(this.@__BuildControlddlAYRERecording());
            @__row9_1.Controls.Add(this.@__BuildControlurlAYRERecording());
            @__row9.Cells.Add(@__row9_1);
            @__table6.Rows.Add(@__row9);
            System.Web.UI.HtmlControls.HtmlTableRow @__row10 = new System.Web.UI.HtmlControls.HtmlTableRow();
            System.Web.UI.HtmlControls.HtmlTableCell @__row10_0 = new System.Web.UI.HtmlControls.HtmlTableCell();
            @__row10_0.Controls.Add(this.@__BuildControllblARIARecording());
            @__row10.Cells.Add(@__row10_0);
            System.Web.UI.HtmlControls.HtmlTableCell @__row10_1 = new System.Web.UI.HtmlControls.HtmlTableCell();
            @__row10_1.Controls.Add(this.@__BuildControlddlARIARecording());
            @__row10_1.Controls.Add(this.@__BuildControlurlARIARecording());
            @__row10.Cells.Add(@__row10_1);
            @__table6.Rows.Add(@__row10);
            System.Web.UI.HtmlControls.HtmlTableRow @__row11 = new System.Web.UI.HtmlControls.HtmlTableRow();
            System.Web.UI.HtmlControls.HtmlTableCell @__row11_0 = new System.Web.UI.HtmlControls.HtmlTableCell();
            @__row11_0.Controls.Add(this.@__BuildControllblID712Recording());
            @__row11.Cells.Add(@__row11_0);
            System.Web.UI.HtmlControls.HtmlTableCell @__row11_1 = new System.Web.UI.HtmlControls.HtmlTableCell();
            @__row11_1.Controls.Add(this.@__BuildControlddlID712Recording());
            @__row11_1.Controls.Add(this.@__BuildControlurlID712Recording());
            @__row11_1.Controls.Add(this.@__BuildControlID712RecordingList_SqlDS());
            @__row11.Cells.Add(@__row11_1);
            @__table6.Rows.Add(@__row11);
            System.Web.UI.HtmlControls.HtmlTableRow @__row12 = new System.Web.UI.HtmlControls.HtmlTableRow();
            System.Web.UI.HtmlControls.HtmlTableCell @__row12_0 = new System.Web.UI.HtmlControls.HtmlTableCell();
            @__row12_0.Controls.Add(this.@__BuildControllblSE708Recording());
            @__row12.Cells.Add(@__row12_0);
            System.Web.UI.HtmlControls.HtmlTableCell @__row12_1 = new System.Web.UI.HtmlControls.HtmlTableCell();
            @__row12_1.Controls.Add(this.@__BuildControlddlSE708Recording());
            @__row12_1.Controls.Add(this.@__BuildControlurlSE708Recording());
            @__row12_1.Controls.Add(this.@__BuildControlSE708RecordingList_SqlDS());
            @__row12.Cells.Add(@__row12_1);
            @__table6.Rows.Add(@__row12);
            System.Web.UI.HtmlControls.HtmlTableRow @__row13 = new System.Web.UI.HtmlControls.HtmlTableRow();
            System.Web.UI.HtmlControls.HtmlTableCell @__row13_0 = new System.Web.UI.HtmlControls.HtmlTableCell();
            @__row13_0.Controls.Add(this.@__BuildControllblID704Recording());
            @__row13.Cells.Add(@__row13_0);
            System.Web.UI.HtmlControls.HtmlTableCell @__row13_1 = new System.Web.UI.HtmlControls.HtmlTableCell();
            @__row13_1.Controls.Add(this.@__BuildControlddlID704Recording());
            @__row13_1.Controls.Add(this.@__BuildControlurlID704Recording());
            @__row13_1.Controls.Add(this.@__BuildControlID704RecordingList_SqlDS());
            @__row13.Cells.Add(@__row13_1);
            @__table6.Rows.Add(@__row13);
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__table6);
            return @__ctrl;
        }

        private void @__BuildControlTree(global::ASP.users_defaults_generaldataentry_ascx @__ctrl) {
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.@__BuildControl__control1());
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.@__BuildControl__control2());
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
