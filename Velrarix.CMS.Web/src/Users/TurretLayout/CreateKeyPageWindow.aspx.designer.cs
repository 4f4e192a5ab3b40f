namespace Velrarix.CMS.Web.Users.TurretLayout
{
    public partial class CreateKeyPageWindow
    {
        protected global::System.Web.UI.WebControls.Localize Localize1;

        protected global::System.Web.UI.WebControls.Label lblUserName;

        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtUserName;

        protected global::System.Web.UI.WebControls.Label lblPageNumber;

        protected global::Velrarix.CMS.Web.Controls.CMSNumericTextBox txtPageNumber;

        protected global::System.Web.UI.WebControls.Label lblPolicyName;

        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtPolicyName;

        protected global::System.Web.UI.WebControls.RequiredFieldValidator valRequiredPolicyName;

        protected global::System.Web.UI.WebControls.CustomValidator validExceptionThrown;

        protected global::System.Web.UI.WebControls.Label lblPageName;

        protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chkLinkToNewPolicy;

        protected global::System.Web.UI.WebControls.Label lblSelectPolicy;

        protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chkSelectPolicy;

        protected global::System.Web.UI.WebControls.Label lblWarning;
    }
}
