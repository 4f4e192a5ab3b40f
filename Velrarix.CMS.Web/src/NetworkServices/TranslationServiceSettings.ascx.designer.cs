namespace Velrarix.CMS.Web.NetworkServices
{
    public partial class TranslationServiceSettings
    {
        protected global::System.Web.UI.WebControls.Label lblPrivateAddress;

        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtPrivateAddress;

        protected global::System.Web.UI.WebControls.CustomValidator valRequiredAddress;

        protected global::System.Web.UI.WebControls.CustomValidator valPrivateAddress;

        protected global::System.Web.UI.WebControls.CustomValidator valRequiredPrivateAddress;

        protected global::System.Web.UI.WebControls.Label lblPrivatePort;

        protected global::Velrarix.CMS.Web.Controls.CMSNumericTextBox txtPrivatePort;

        protected global::System.Web.UI.WebControls.RangeValidator validRangePrivatePort;

        protected global::System.Web.UI.WebControls.CustomValidator valRequiredPrivatePort;

        protected global::System.Web.UI.WebControls.Label lblPublicAddress;

        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtPublicAddress;

        protected global::System.Web.UI.WebControls.CustomValidator valPublicAddress;

        protected global::System.Web.UI.WebControls.CustomValidator valRequiredPublicAddress;

        protected global::System.Web.UI.WebControls.Label lblPublicPort;

        protected global::Velrarix.CMS.Web.Controls.CMSNumericTextBox txtPublicPort;

        protected global::System.Web.UI.WebControls.RangeValidator validRangePublicPort;

        protected global::System.Web.UI.WebControls.CustomValidator valRequiredPublicPort;
    }
}
