namespace Velrarix.CMS.Web.NetworkServices
{
    public partial class DefaultGatewaySettings
    {
        protected global::System.Web.UI.WebControls.Label lblIPAddress;
        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtIPAddress;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator valRequiredIPAddress;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator valRequiredIPAddress2;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator valRequiredIPAddress3;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator valRegexIPAddress;
        protected global::Velrarix.CMS.Web.Controls.UnicastValidator valSBUnicastGateway;
        protected global::System.Web.UI.WebControls.Label lblIP6Address;
        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtIP6Address;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator valRegexIP6Address;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trIP6Address;
    }
}
