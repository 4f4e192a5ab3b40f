namespace Velrarix.CMS.Web.NetworkServices
{
    public partial class LDAPDirectorySettings
    {
        protected global::System.Web.UI.WebControls.Label lblAddressColumn;
        protected global::System.Web.UI.WebControls.CustomValidator validDuplicateAddress;
        protected global::System.Web.UI.WebControls.Label lblPortColumn;
        protected global::System.Web.UI.WebControls.Label lblUseSSLColumn;
        protected global::Velrarix.CMS.Web.Controls.IPHostDataEntry hostPrimaryServer;
        protected global::Velrarix.CMS.Web.Controls.IPHostDataEntry hostBackupServer1;
        protected global::Velrarix.CMS.Web.Controls.IPHostDataEntry hostBackupServer2;
        protected global::System.Web.UI.WebControls.Label lblLogon;
        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtLogon;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trChangePassword;
        protected global::Velrarix.CMS.Web.Controls.FormButton ChangePasswordButton;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trPassword;
        protected global::System.Web.UI.WebControls.Label lblPassword;
        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtPassword;
        protected global::System.Web.UI.WebControls.CustomValidator validRequiredLogonPassword;
        protected global::System.Web.UI.WebControls.CustomValidator validRequiredLogonName;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trPasswordConfirm;
        protected global::System.Web.UI.WebControls.Label lblPasswordConfirm;
        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtPasswordConfirm;
        protected global::System.Web.UI.WebControls.CompareValidator validConfirmPassword;
        protected global::System.Web.UI.WebControls.Label lblSearchRoot;
        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtSearchRoot;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator validSearchRoot;
        protected global::System.Web.UI.WebControls.Label lblFilter;
        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtFilter;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator validFilter;
    }
}
