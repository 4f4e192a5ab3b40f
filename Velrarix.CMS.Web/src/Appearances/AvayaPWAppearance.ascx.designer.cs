namespace Velrarix.CMS.Web.Appearances
{
    public partial class AvayaPWAppearanceSettings
    {
        protected global::System.Web.UI.WebControls.Label lblShortLabel;
        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtShortLabel;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator validRequiredShortLabel;
        protected global::System.Web.UI.WebControls.Label lblLongLabel;
        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtLongLabel;
        protected global::System.Web.UI.WebControls.Label lblAddress;
        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtAddress;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator validRequiredAddress;
        protected global::System.Web.UI.WebControls.CustomValidator validSourceAddressInUseError;
        protected global::System.Web.UI.WebControls.Label lblDestinationShortLabel;
        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtDestinationShortLabel;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfvDestinationShortLabel;
        protected global::System.Web.UI.WebControls.Label lblDestinationLongLabel;
        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtDestinationLongLabel;
        protected global::System.Web.UI.WebControls.Label lblOutboundCalls;
        protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlOutboundCalls;
    }
}
