namespace Velrarix.CMS.Web.NetworkServices
{
    public partial class SNMPManagerSettings
    {
        protected global::System.Web.UI.WebControls.Label lblPrivateIPAddress;
        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtPrivateIPAddress;
        protected global::System.Web.UI.WebControls.CustomValidator valRequiredIPAddress;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator valRegexPrivateIPAddress;
        protected global::System.Web.UI.WebControls.Label lblPublicIPAddress;
        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtPublicIPAddress;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator valRegexPublicIPAddress;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trIP6Address;
        protected global::System.Web.UI.WebControls.Label lblIP6Address;
        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtIP6Address;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator valRegexIP6Address;
        protected global::System.Web.UI.WebControls.Label lblCommunity;
        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtCommunity;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator valRegexCommunity;
    }
}
