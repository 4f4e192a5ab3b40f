namespace Velrarix.CMS.Web.DevicePolicies
{
    public partial class DeviceRecordingSettings
    {
        protected global::System.Web.UI.WebControls.Label Label7;
        protected global::System.Web.UI.WebControls.Label Label8;
        protected global::System.Web.UI.WebControls.Label lblVoiceRecorder;
        protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlPrimaryVoiceRecorder;
        protected global::Velrarix.CMS.Web.Controls.CMSLink urlPrimaryVoiceRecorder;
        protected global::Velrarix.CMS.Web.Controls.CMSSqlDataSource VoiceRecorderList_SqlDS;
        protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlSecondaryVoiceRecorder;
        protected global::Velrarix.CMS.Web.Controls.CMSLink urlSecondaryVoiceRecorder;
        protected global::System.Web.UI.WebControls.Label lblPrimaryPort;
        protected global::Velrarix.CMS.Web.Controls.CMSNumericTextBox txtPrimaryPort;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator validRequirePrimaryPort;
        protected global::System.Web.UI.WebControls.RangeValidator validRangePrimaryPort;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator validEvenNumberPort;
        protected global::Velrarix.CMS.Web.Controls.CMSNumericTextBox txtSecondaryPort;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator validRequireSecondaryPort;
        protected global::System.Web.UI.WebControls.RangeValidator validRangeSecondaryPort;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator validEvenNumberSecondaryPort;
        protected global::System.Web.UI.WebControls.Label Label2;
        protected global::Velrarix.CMS.Web.Controls.CMSNumericTextBox txtPrimaryPort2;
        protected global::Velrarix.CMS.Web.Controls.CMSNumericTextBox txtSecondaryPort2;
        protected global::System.Web.UI.WebControls.Label Label1;
        protected global::Velrarix.CMS.Web.Controls.CMSNumericTextBox txtPrimaryPort3;
        protected global::Velrarix.CMS.Web.Controls.CMSNumericTextBox txtSecondaryPort3;
        protected global::System.Web.UI.WebControls.Label Label3;
        protected global::Velrarix.CMS.Web.Controls.CMSNumericTextBox txtPrimaryPort4;
        protected global::Velrarix.CMS.Web.Controls.CMSNumericTextBox txtSecondaryPort4;
        protected global::System.Web.UI.WebControls.Label Label4;
        protected global::Velrarix.CMS.Web.Controls.CMSNumericTextBox txtPrimaryPort5;
        protected global::Velrarix.CMS.Web.Controls.CMSNumericTextBox txtSecondaryPort5;
        protected global::System.Web.UI.WebControls.Label Label5;
        protected global::Velrarix.CMS.Web.Controls.CMSNumericTextBox txtPrimaryPort6;
        protected global::Velrarix.CMS.Web.Controls.CMSNumericTextBox txtSecondaryPort6;
        protected global::System.Web.UI.WebControls.Label Label6;
        protected global::Velrarix.CMS.Web.Controls.CMSNumericTextBox txtPrimaryPort7;
        protected global::Velrarix.CMS.Web.Controls.CMSNumericTextBox txtSecondaryPort7;
        protected global::System.Web.UI.WebControls.Label lblCodec;
        protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlCodec;
        protected global::System.Web.UI.WebControls.Label lblIntercomCodec;
        protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlIntercomCodec;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trPacketSize;
        protected global::System.Web.UI.WebControls.Label lblPacketSize;
        protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlPacketSize;
        protected global::System.Web.UI.WebControls.Label lblVad;
        protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chkVad;
        protected global::System.Web.UI.WebControls.Label lblRtcp;
        protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chkRtcp;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trUserRecordingWarningTone;
        protected global::System.Web.UI.WebControls.Label lblUserRecordingWarningTone;
        protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlUserRecordingWarningTone;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trTransmitRecordingWarningTone;
        protected global::System.Web.UI.WebControls.Label lblTransmitRecordingWarningTone;
        protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlTransmitRecordingWarningTone;
    }
}
