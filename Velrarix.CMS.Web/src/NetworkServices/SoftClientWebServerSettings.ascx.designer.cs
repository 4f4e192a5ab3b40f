namespace Velrarix.CMS.Web.NetworkServices
{
    public partial class SoftClientWebServerSettings
    {
        protected global::System.Web.UI.WebControls.Label lblAyreUrl;
        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtAyreUrl;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator ayreUrlRequiredFieldValidator;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trAyreUrl;
        protected global::System.Web.UI.WebControls.Label lblPrivateIpAddress;
        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtPrivateAddress;
        protected global::System.Web.UI.WebControls.CustomValidator valPrivateAddress;
        protected global::System.Web.UI.WebControls.Label lblPublicIpAddress;
        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtPublicAddress;
        protected global::System.Web.UI.WebControls.CustomValidator valPublicAddress;
        protected global::System.Web.UI.WebControls.Label lblIP6Address;
        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtIP6Address;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator valRegexIP6Address;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trIP6Address;
    }
}
