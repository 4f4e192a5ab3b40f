namespace Velrarix.CMS.Web.Controls
{
    public partial class PasswordDataEntry
    {
        protected global::System.Web.UI.WebControls.Label lblPassword;

        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtPassword;

        protected global::System.Web.UI.WebControls.RequiredFieldValidator validPasswordRequired;

        protected global::System.Web.UI.WebControls.RegularExpressionValidator validRegexPassword;

        protected global::System.Web.UI.WebControls.CustomValidator validPasswordError;

        protected global::System.Web.UI.WebControls.Label lblConfirmPassword;

        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtConfirmPassword;

        protected global::System.Web.UI.WebControls.CompareValidator validConfirmPassword;
    }
}
