namespace Velrarix.CMS.Web.NetworkServices
{
    public partial class VoiceRecorderSettings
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
        protected global::System.Web.UI.WebControls.Label lblGeneratePortOverrides;
        protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chkGeneratePortOverrides;
        protected global::System.Web.UI.WebControls.Label lblMinPortOverride;
        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtMinPortOverride;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator validRequiredMinPortOverride;
        protected global::Velrarix.CMS.Web.Controls.RtpPortRangeValidator validRangeMinPortOverride;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator validEvenNumberMinPortOverride;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trMinPortOverride;
        protected global::System.Web.UI.WebControls.Label lblMaxPortOverride;
        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtMaxPortOverride;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator validRequiredMaxPortOverride;
        protected global::Velrarix.CMS.Web.Controls.RtpPortRangeValidator validRangeMaxPortOverride;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator validEvenNumberMaxPortOverride;
        protected global::System.Web.UI.WebControls.CompareValidator validCompareMaxPortGreaterThanMinPort;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trMaxPortOverride;
        protected global::System.Web.UI.WebControls.Label Label1;
        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtAvailablePorts;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trAvailablePorts;
    }
}
