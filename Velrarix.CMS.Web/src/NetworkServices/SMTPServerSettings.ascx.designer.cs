namespace Velrarix.CMS.Web.NetworkServices
{
    public partial class SMTPServerSettings
    {
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trSenderEmailAddress;

        protected global::System.Web.UI.WebControls.Label lblSenderEmailAddress;

        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtSenderEmailAddress;

        protected global::System.Web.UI.WebControls.RequiredFieldValidator validSenderEmailAddress;

        protected global::System.Web.UI.WebControls.RegularExpressionValidator validRegexSenderEmailAddress;

        protected global::System.Web.UI.HtmlControls.HtmlTableRow trAddress;

        protected global::System.Web.UI.WebControls.Label lblAddress;

        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtAddress;

        protected global::System.Web.UI.WebControls.RequiredFieldValidator validAddress;

        protected global::System.Web.UI.WebControls.CustomValidator validCustomAddress;

        protected global::System.Web.UI.HtmlControls.HtmlTableRow trPort;

        protected global::System.Web.UI.WebControls.Label lblPort;

        protected global::Velrarix.CMS.Web.Controls.CMSNumericTextBox txtPort;

        protected global::System.Web.UI.WebControls.RequiredFieldValidator validPort;

        protected global::System.Web.UI.WebControls.RangeValidator validRangePort;

        protected global::System.Web.UI.HtmlControls.HtmlTableRow trUseSSL;

        protected global::System.Web.UI.WebControls.Label lblUseSSL;

        protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chkUseSSL;

        protected global::System.Web.UI.HtmlControls.HtmlTableRow trUsername;

        protected global::System.Web.UI.WebControls.Label lblUsername;

        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtUsername;

        protected global::System.Web.UI.WebControls.RequiredFieldValidator validUsername;

        protected global::System.Web.UI.HtmlControls.HtmlTableRow trChangePassword;

        protected global::Velrarix.CMS.Web.Controls.FormButton ChangePasswordButton;

        protected global::System.Web.UI.HtmlControls.HtmlTableRow trPassword;

        protected global::System.Web.UI.WebControls.Label lblPassword;

        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtPassword;

        protected global::System.Web.UI.WebControls.RequiredFieldValidator validPassword;

        protected global::System.Web.UI.HtmlControls.HtmlTableRow trPasswordConfirm;

        protected global::System.Web.UI.WebControls.Label lblPasswordConfirm;

        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtPasswordConfirm;

        protected global::System.Web.UI.WebControls.CompareValidator validConfirmPassword;
    }
}
