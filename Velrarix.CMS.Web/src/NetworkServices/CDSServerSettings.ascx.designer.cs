namespace Velrarix.CMS.Web.NetworkServices
{
    public partial class CDSServerSettings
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
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trIP6Address;
        protected global::System.Web.UI.WebControls.Label lblIP6Address;
        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtIP6Address;
        protected global::System.Web.UI.WebControls.CustomValidator valRequiredIP6Address;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator valRegexIP6Address;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trIP6Port;
        protected global::System.Web.UI.WebControls.Label lblIP6Port;
        protected global::Velrarix.CMS.Web.Controls.CMSNumericTextBox txtIP6Port;
        protected global::System.Web.UI.WebControls.RangeValidator validRangeIP6Port;
        protected global::System.Web.UI.WebControls.CustomValidator valRequiredIP6Port;
    }
}
