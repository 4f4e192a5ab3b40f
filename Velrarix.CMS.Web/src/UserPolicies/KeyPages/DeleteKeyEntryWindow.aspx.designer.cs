namespace Velrarix.CMS.Web.UserPolicies.KeyPages
{
    public partial class DeleteKeyEntryWindow
    {
        protected global::System.Web.UI.WebControls.Localize Localize1;

        protected global::System.Web.UI.WebControls.Label lblClearPolicyKeys;

        protected global::Velrarix.CMS.Web.Controls.CMSRadioButton btnClearPolicyKeys;

        protected global::System.Web.UI.WebControls.CustomValidator validExceptionThrown;

        protected global::System.Web.UI.WebControls.Label lblClearPolicyKeysKeepAliases;

        protected global::Velrarix.CMS.Web.Controls.CMSRadioButton btnClearPolicyKeysKeepAliases;
    }
}
