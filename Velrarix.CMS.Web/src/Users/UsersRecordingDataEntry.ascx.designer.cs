namespace Velrarix.CMS.Web.Users
{
    public partial class UsersRecordingDataEntry
    {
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
        protected global::System.Web.UI.WebControls.Label lblTelephonyRecordingWarningTone;
        protected global::System.Web.UI.WebControls.Label lblARDRecordingWarningTone;
        protected global::System.Web.UI.WebControls.Label lblMRDRecordingWarningTone;
        protected global::System.Web.UI.WebControls.Label lblHootRecordingWarningTone;
        protected global::System.Web.UI.WebControls.Label lblEnableRecordingWarningTone;
        protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chkRecordingWarningTone;
        protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chkRecordingToneTelephoneCalls;
        protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chkRecordingToneARD;
        protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chkRecordingToneMRD;
        protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chkRecordingToneHoot;
    }
}
