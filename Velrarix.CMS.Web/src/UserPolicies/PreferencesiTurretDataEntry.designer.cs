namespace Velrarix.CMS.Web.UserPolicies
{
    public partial class PreferencesiTurretDataEntry
    {
        protected global::System.Web.UI.WebControls.Label lblLanguage;
        protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlLanguage;
        protected global::System.Web.UI.WebControls.Label lblTimeDisplayFormat;
        protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlTimeFormat;
        protected global::System.Web.UI.WebControls.Label lblConferenceMode;
        protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlConferenceMode;
        protected global::System.Web.UI.WebControls.Label lblCallsOnDynamicKeys;
        protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlCallsOnDynamicKeys;
        protected global::System.Web.UI.WebControls.Label lblAutoRefreshDynamicKeys;
        protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chkAutoRefreshDynamicKeys;
        protected global::System.Web.UI.WebControls.Label lblAddIntercomCallsToCallRegister;
        protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chkAddIntercomCallsToCallRegister;
        protected global::System.Web.UI.WebControls.Label lblMWIForMissedCalls;
        protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chkMWIForMissedCalls;
        protected global::System.Web.UI.WebControls.Label lblFastFlashLedUnansweredCalls;
        protected global::Velrarix.CMS.Web.Controls.CMSNumericTextBox txtFastFlashLedUnansweredCalls;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator valRequiredFastFlashLedUnansweredCalls;
        protected global::System.Web.UI.WebControls.RangeValidator valRangeFastFlashLedUnansweredCalls;
        protected global::System.Web.UI.WebControls.Label lblAlternateFlashLedOnHoldCalls;
        protected global::Velrarix.CMS.Web.Controls.CMSNumericTextBox txtAlternateFlashLedOnHoldCalls;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator valRequiredAlternateFlashLedOnHoldCalls;
        protected global::System.Web.UI.WebControls.RangeValidator valRangeAlternateFlashLedOnHoldCalls;
        protected global::System.Web.UI.WebControls.Label lblSpeakerPlaybackDuration;
        protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlSpeakerPlaybackDuration;
        protected global::System.Web.UI.WebControls.Label lblUIMode;
        protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlUIMode;
        protected global::System.Web.UI.WebControls.Label lblAppearanceLabelFormat;
        protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlAppearanceLabelFormat;
        protected global::System.Web.UI.WebControls.Label lblMuteButtonGanging;
        protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chkMuteButtonGanging;
        protected global::System.Web.UI.WebControls.Label lblGroupButtonGanging;
        protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chkGroupButtonGanging;
        protected global::System.Web.UI.WebControls.Label lblRemotePartyName;
        protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chkRemotePartyName;
        protected global::System.Web.UI.WebControls.Label lblPAssertedIdentity;
        protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chkPAssertedIdentity;
        protected global::System.Web.UI.WebControls.Label lblFromDisplayNameT;
        protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chkFromDisplayName;
        protected global::System.Web.UI.WebControls.Label lblAutoExitScreenSaver;
        protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chkAutoExitScreenSaver;
        protected global::System.Web.UI.WebControls.Label lblScreenSaverTimeout;
        protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlScreenSaverTimeout;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trAutoExitScreenSaverDelay;
        protected global::System.Web.UI.WebControls.Label lblAutoExitScreenSaverDelay;
        protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlAutoExitScreenSaverDelay;
        protected global::System.Web.UI.WebControls.Label lblScreenSaver;
        protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chkScreenSaver;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trScreenSaverNightStart;
        protected global::System.Web.UI.WebControls.Label lblScreenSaverNightStart;
        protected global::Velrarix.CMS.Web.Controls.CMSDateTimePicker dtpScreenSaverNightStart;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator1;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trScreenSaverNightEnd;
        protected global::System.Web.UI.WebControls.Label lblScreenSaverNightEnd;
        protected global::Velrarix.CMS.Web.Controls.CMSDateTimePicker dtpScreenSaverNightEnd;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator validRequiredScheduledTime;
        protected global::System.Web.UI.WebControls.CustomValidator CustomValidator1;
    }
}
