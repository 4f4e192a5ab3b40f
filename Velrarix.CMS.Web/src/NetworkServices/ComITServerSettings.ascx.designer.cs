namespace Velrarix.CMS.Web.NetworkServices
{
    public partial class ComITServerSettings
    {
        protected global::System.Web.UI.WebControls.Label lblPrimaryDomainName;
        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtPrimaryDomainName;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator validAddress;
        protected global::System.Web.UI.WebControls.CustomValidator validCustomAddress;
        protected global::System.Web.UI.WebControls.Label lblHostAddressOverride;
        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtPrimaryServerIPAddress;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator valRegexPrimaryServerIPAddress;
        protected global::System.Web.UI.WebControls.Label lblBackupDomainName;
        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtBackupDomainName;
        protected global::System.Web.UI.WebControls.CustomValidator CustomValidator1;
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
