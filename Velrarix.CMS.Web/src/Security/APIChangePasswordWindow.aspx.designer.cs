namespace Velrarix.CMS.Web.Security
{
    public partial class APIChangePasswordWindow
    {
        protected global::System.Web.UI.WebControls.Localize Localize1;

        protected global::System.Web.UI.WebControls.Label lblUsername;

        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtUsername;

        protected global::System.Web.UI.WebControls.CustomValidator validUsernameError;

        protected global::System.Web.UI.WebControls.CustomValidator validExceptionThrown;

        protected global::Velrarix.CMS.Web.Controls.PasswordDataEntry passwordDEC;
    }
}
