namespace Velrarix.CMS.Web.Users
{
    public partial class UsersISeriesDataEntry
    {
        protected global::System.Web.UI.HtmlControls.HtmlTableRow LogonIdRow;
        protected global::System.Web.UI.WebControls.Label lblLogonId;
        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtLogonId;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator validRegexId;
        protected global::System.Web.UI.WebControls.CustomValidator LogOnValidator;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator validReqLogonId;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow ChangePinRow;
        protected global::Velrarix.CMS.Web.Controls.FormButton ChangePINBtn;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow LoginPinRow;
        protected global::System.Web.UI.WebControls.Label lblLogonPIN;
        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtLogonPIN;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator validRegexPIN;
        protected global::System.Web.UI.WebControls.CustomValidator validRequiredLogonPIN;
        protected global::System.Web.UI.WebControls.CustomValidator validRequiredLogonID;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow LoginPinConfirmRow;
        protected global::System.Web.UI.WebControls.Label lblLogonPINConfirm;
        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtLogonPINConfirm;
        protected global::System.Web.UI.WebControls.CompareValidator validConfirmPIN;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow ContentSplRow;
        protected global::System.Web.UI.WebControls.Label lblCallWaiting;
        protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlCallWaiting;
        protected global::System.Web.UI.WebControls.Label lblHSPrefSwitch;
        protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlHSPrefSwitch;
        protected global::System.Web.UI.WebControls.Label lblHSPrefPushButton;
        protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlHSPrefPushButton;
        protected global::System.Web.UI.WebControls.Label lblHSPrefCBMic;
        protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlHSPrefCBMic;
        protected global::System.Web.UI.WebControls.Label lblPrefHeadset;
        protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlPrefHeadset;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trMicAttenuation;
        protected global::System.Web.UI.WebControls.Label lblMicAttenuation;
        protected global::Velrarix.CMS.Web.Controls.CMSNumericTextBox txtMicAttenuation;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator validRequiredMicAttenuation;
        protected global::System.Web.UI.WebControls.RangeValidator validRangeMicAttenuation;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trSpkrAttenuation;
        protected global::System.Web.UI.WebControls.Label lblSpkrAttenuation;
        protected global::Velrarix.CMS.Web.Controls.CMSNumericTextBox txtSpkrAttenuation;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator validRequiredSpkrAttenuation;
        protected global::System.Web.UI.WebControls.RangeValidator validRangeSpkrAttenuation;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trMicSquelch;
        protected global::System.Web.UI.WebControls.Label lblMicSquelch;
        protected global::Velrarix.CMS.Web.Controls.CMSNumericTextBox txtMicSquelch;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator validRequiredMicSquelch;
        protected global::System.Web.UI.WebControls.RangeValidator validRangeMicSquelch;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trHandsetMicAttenuation;
        protected global::System.Web.UI.WebControls.Label lblHandsetMicAttenuation;
        protected global::Velrarix.CMS.Web.Controls.CMSNumericTextBox txtHandsetMicAttenuation;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator validRequiredHandsetMicAttenuation;
        protected global::System.Web.UI.WebControls.RangeValidator validRangeHandsetMicAttenuation;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trVoiceSwitching;
        protected global::System.Web.UI.WebControls.Label lblVoiceSwitching;
        protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chkVoiceSwitching;
    }
}
