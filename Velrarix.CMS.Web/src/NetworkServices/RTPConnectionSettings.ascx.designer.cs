namespace Velrarix.CMS.Web.NetworkServices
{
    public partial class RTPConnectionSettings
    {
        protected global::System.Web.UI.WebControls.Label lblPrivateAddress;
        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtPrivateAddress;
        protected global::System.Web.UI.WebControls.CustomValidator valRequiredOneOrMoreAddress;
        protected global::System.Web.UI.WebControls.CustomValidator validPrivateAddress;
        protected global::System.Web.UI.WebControls.Label lblPublicAddress;
        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtPublicAddress;
        protected global::System.Web.UI.WebControls.CustomValidator validPublicAddress;
        protected global::System.Web.UI.WebControls.Label lblIP6Address;
        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtIP6Address;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator valRegexIP6Address;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trIP6Address;
    }
}
