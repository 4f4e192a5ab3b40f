namespace Velrarix.CMS.Web.Users
{
	public partial class UsersIntercomDataEntry
	{
		protected global::System.Web.UI.HtmlControls.HtmlTableRow trLogonId;
		protected global::System.Web.UI.WebControls.Label lblLogonId;
		protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtLogonId;
		protected global::System.Web.UI.WebControls.RegularExpressionValidator validRegexLogonId;
		protected global::System.Web.UI.WebControls.CustomValidator validLoginId;
		protected global::System.Web.UI.HtmlControls.HtmlTableRow trChangePin;
		protected global::Velrarix.CMS.Web.Controls.FormButton btnChangePin;
		protected global::System.Web.UI.HtmlControls.HtmlTableRow trLogonPin;
		protected global::System.Web.UI.WebControls.Label lblLogonPin;
		protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtLogonPin;
		protected global::System.Web.UI.WebControls.RegularExpressionValidator validRegexPin;
		protected global::System.Web.UI.WebControls.CustomValidator validRequiredLogonPin;
		protected global::System.Web.UI.WebControls.CustomValidator validRequiredLogonId;
		protected global::System.Web.UI.HtmlControls.HtmlTableRow trLoginPinConfirm;
		protected global::System.Web.UI.WebControls.Label lblLogonPinConfirm;
		protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtLogonPinConfirm;
		protected global::System.Web.UI.WebControls.CompareValidator validConfirmPin;
		protected global::System.Web.UI.HtmlControls.HtmlTableRow ContentSplRow1;
		protected global::System.Web.UI.HtmlControls.HtmlTableRow trDialNumber;
		protected global::System.Web.UI.WebControls.Label lblDialNumber;
		protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtDialNumber;
		protected global::System.Web.UI.WebControls.RegularExpressionValidator validRegexDialNumber;
		protected global::System.Web.UI.WebControls.CustomValidator validDialNumberError;
		protected global::System.Web.UI.WebControls.Label lblDomain;
		protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlDomain;
		protected global::Velrarix.CMS.Web.Controls.CMSLink urlDomain;
		protected global::Velrarix.CMS.Web.Controls.CMSSqlDataSource DomainList_SqlDS;
		protected global::System.Web.UI.WebControls.Label lblTalkLatching;
		protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlTalkLatched;
		protected global::System.Web.UI.WebControls.Label lblP2PAnnouncementToneLevel;
		protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlP2PAnnouncementToneLevel;
		protected global::System.Web.UI.HtmlControls.HtmlTableRow trAuthenticationName;
		protected global::System.Web.UI.WebControls.Label lblAuthenticationName;
		protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtAuthenticationName;
		protected global::System.Web.UI.HtmlControls.HtmlTableRow trSetAuthenticationPassword;
		protected global::Velrarix.CMS.Web.Controls.FormButton btnSetAuthenticationPassword;
		protected global::Velrarix.CMS.Web.Controls.CMSFieldSet fsDeviceSettings;
		protected global::System.Web.UI.HtmlControls.HtmlTableRow trAcousticShockProtection;
		protected global::System.Web.UI.WebControls.Label lblAcousticShockProtection;
		protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chkAcousticShockProtection;
	}
}
