namespace Velrarix.CMS.Web.Users.Defaults
{
    public partial class GeneralDataEntry
    {
        protected global::System.Web.UI.WebControls.Label lblPrivileges;
        protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlPrivileges;
        protected global::Velrarix.CMS.Web.Controls.CMSLink urlPrivileges;
        protected global::Velrarix.CMS.Web.Controls.CMSSqlDataSource PrivilegesList_SqlDS;
        protected global::System.Web.UI.WebControls.Label lblPreferences;
        protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlPreferences;
        protected global::Velrarix.CMS.Web.Controls.CMSLink urlPreferences;
        protected global::Velrarix.CMS.Web.Controls.CMSSqlDataSource PreferencesList_SqlDS;
        protected global::System.Web.UI.WebControls.Label lblVoicemail;
        protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlVoicemail;
        protected global::Velrarix.CMS.Web.Controls.CMSLink urlVoicemail;
        protected global::Velrarix.CMS.Web.Controls.CMSSqlDataSource VoicemailList_SqlDS;
        protected global::System.Web.UI.WebControls.Label lblSpeakerPageNaming;
        protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlSpeakerPageNaming;
        protected global::Velrarix.CMS.Web.Controls.CMSLink urlSpeakerPageNaming;
        protected global::Velrarix.CMS.Web.Controls.CMSSqlDataSource SpeakerPageNamingList_SqlDS;
        protected global::System.Web.UI.WebControls.Label lblRecordingMode;
        protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlRecordingMode;
        protected global::System.Web.UI.WebControls.Label lblITurretRecording;
        protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlITurretRecording;
        protected global::Velrarix.CMS.Web.Controls.CMSLink urlITurretRecording;
        protected global::Velrarix.CMS.Web.Controls.CMSSqlDataSource TurretRecordingList_SqlDS;
        protected global::System.Web.UI.WebControls.Label lblAYRERecording;
        protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlAYRERecording;
        protected global::Velrarix.CMS.Web.Controls.CMSLink urlAYRERecording;
        protected global::System.Web.UI.WebControls.Label lblARIARecording;
        protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlARIARecording;
        protected global::Velrarix.CMS.Web.Controls.CMSLink urlARIARecording;
        protected global::System.Web.UI.WebControls.Label lblID712Recording;
        protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlID712Recording;
        protected global::Velrarix.CMS.Web.Controls.CMSLink urlID712Recording;
        protected global::Velrarix.CMS.Web.Controls.CMSSqlDataSource ID712RecordingList_SqlDS;
        protected global::System.Web.UI.WebControls.Label lblSE708Recording;
        protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlSE708Recording;
        protected global::Velrarix.CMS.Web.Controls.CMSLink urlSE708Recording;
        protected global::Velrarix.CMS.Web.Controls.CMSSqlDataSource SE708RecordingList_SqlDS;
        protected global::System.Web.UI.WebControls.Label lblID704Recording;
        protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlID704Recording;
        protected global::Velrarix.CMS.Web.Controls.CMSLink urlID704Recording;
        protected global::Velrarix.CMS.Web.Controls.CMSSqlDataSource ID704RecordingList_SqlDS;
    }
}
