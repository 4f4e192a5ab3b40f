namespace Velrarix.CMS.Web.UserPolicies.KeyPages
{
    public partial class DeleteKeyPageWindow
    {
        /// <summary>
        ///     Window title text.
        /// </summary>
        protected global::System.Web.UI.WebControls.Localize Localize1;

        /// <summary>
        ///     Label for the copy policy keys option.
        /// </summary>
        protected global::System.Web.UI.WebControls.Label lblCopyPolicyKeys;

        /// <summary>
        ///     Copy policy keys option.
        /// </summary>
        protected global::Velrarix.CMS.Web.Controls.CMSRadioButton btnCopyPolicyKeys;

        /// <summary>
        ///     Validator used to report an exception.
        /// </summary>
        protected global::System.Web.UI.WebControls.CustomValidator validExceptionThrown;

        /// <summary>
        ///     Label for the clear policy keys option.
        /// </summary>
        protected global::System.Web.UI.WebControls.Label lblClearPolicyKeys;

        /// <summary>
        ///     Clear policy keys option.
        /// </summary>
        protected global::Velrarix.CMS.Web.Controls.CMSRadioButton btnClearPolicykeys;

        /// <summary>
        ///     Label for the clear policy keys but keep aliases option.
        /// </summary>
        protected global::System.Web.UI.WebControls.Label lblClearPolicyKeysKeepAliases;

        /// <summary>
        ///     Clear policy keys but keep aliases option.
        /// </summary>
        protected global::Velrarix.CMS.Web.Controls.CMSRadioButton btnClearPolicyKeysKeepAliases;
    }
}
