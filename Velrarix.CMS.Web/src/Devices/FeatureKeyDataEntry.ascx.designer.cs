namespace Velrarix.CMS.Web.Devices
{
    public partial class FeatureKeyDataEntry
    {
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trFeatureKeyError;

        protected global::System.Web.UI.WebControls.Label lblFKStatusFailed;

        protected global::System.Web.UI.WebControls.Label lblFeatureKey;

        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtFeatureKey;

        protected global::System.Web.UI.WebControls.RegularExpressionValidator validRegexFeatureKey;

        protected global::System.Web.UI.WebControls.Label lblFKHoot;

        protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chkFKHoot;

        protected global::System.Web.UI.HtmlControls.HtmlTableRow trFKRingdown;

        protected global::System.Web.UI.WebControls.Label lblFKRingdown;

        protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chkFKRingdown;

        protected global::System.Web.UI.WebControls.Label lblFKGateway;

        protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chkFKGateway;

        protected global::System.Web.UI.WebControls.Label lblFKRelay;

        protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chkFKRelay;

        protected global::System.Web.UI.WebControls.Label lblFKG723;

        protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chkFKG723;

        protected global::System.Web.UI.HtmlControls.HtmlTableRow trFKChannels;

        protected global::System.Web.UI.WebControls.Label lblFKChannels;

        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtFKChannels;
    }
}
