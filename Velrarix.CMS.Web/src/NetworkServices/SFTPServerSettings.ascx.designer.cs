namespace Velrarix.CMS.Web.NetworkServices
{
    public partial class SFTPServerSettings
    {
        protected global::System.Web.UI.WebControls.Label lblPrivateAddress;
        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtPrivateAddress;
        protected global::System.Web.UI.WebControls.CustomValidator valRequiredAddress;
        protected global::System.Web.UI.WebControls.CustomValidator valPrivateAddress;
        protected global::System.Web.UI.WebControls.Label lblPublicAddress;
        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtPublicAddress;
        protected global::System.Web.UI.WebControls.CustomValidator valPublicAddress;
        protected global::System.Web.UI.WebControls.Label lblIP6Address;
        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtIP6Address;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator valRegexIP6Address;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trIP6Address;
        protected global::System.Web.UI.WebControls.Label lblPort;
        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtPort;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator reqPort;
        protected global::System.Web.UI.WebControls.RangeValidator rngPort;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trPort;
        protected global::System.Web.UI.WebControls.Label lblUsername;
        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtUsername;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator reqUsername;
        protected global::System.Web.UI.WebControls.CustomValidator validUsername;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trUsername;
        protected global::Velrarix.CMS.Web.Controls.FormButton ChangePasswordButton;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trChangePassword;
        protected global::System.Web.UI.WebControls.Label lblPassword;
        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtPassword;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator reqPassword;
        protected global::System.Web.UI.WebControls.CustomValidator validPassword;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trPassword;
        protected global::System.Web.UI.WebControls.Label lblConfirmPassword;
        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtPasswordConfirm;
        protected global::System.Web.UI.WebControls.CompareValidator validPasswordConfirm;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trPasswordConfirm;
    }
}
