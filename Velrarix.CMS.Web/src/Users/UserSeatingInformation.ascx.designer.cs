namespace Velrarix.CMS.Web.Users
{
    public partial class UserSeatingInformation
    {
        protected global::Velrarix.CMS.Web.Controls.CMSFieldSet fsSeatingInfo;
        protected global::System.Web.UI.WebControls.Label lblSeatedAtDevice;
        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtSeatedAtDevice;
        protected global::Velrarix.CMS.Web.Controls.CMSLink urlDevice;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trSeatedAtSite;
        protected global::System.Web.UI.WebControls.Label lblSeatedAtSite;
        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtSeatedAtSite;
        protected global::Velrarix.CMS.Web.Controls.CMSLink urlSite;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trSeatedAtRegion;
        protected global::System.Web.UI.WebControls.Label lblSeatedAtRegion;
        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtSeatedAtRegion;
        protected global::Velrarix.CMS.Web.Controls.CMSLink urlRegion;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trHostedAtDevice;
        protected global::System.Web.UI.WebControls.Label lblHostedAtDevice;
        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtHostedAtDevice;
        protected global::Velrarix.CMS.Web.Controls.CMSLink urlHostedDevice;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trHostedAtSite;
        protected global::System.Web.UI.WebControls.Label lblHostedAtSite;
        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtHostedAtSite;
        protected global::Velrarix.CMS.Web.Controls.CMSLink urlHostedSite;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trHostedAtRegion;
        protected global::System.Web.UI.WebControls.Label lblHostedAtRegion;
        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtHostedAtRegion;
        protected global::Velrarix.CMS.Web.Controls.CMSLink urlHostedRegion;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trAriaBrowser;
        protected global::System.Web.UI.WebControls.Label lblAriaBrowser;
        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtAriaBrowser;
    }
}
