namespace Velrarix.CMS.Web.SystemServices
{
    public partial class CMSCommunicationsServerSettings
    {
        protected global::System.Web.UI.WebControls.Label lblHostname;

        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtHostname;

        protected global::System.Web.UI.WebControls.RequiredFieldValidator reqHostname;

        protected global::Velrarix.CMS.Web.Controls.CMSLink urlCMSServer;

        protected global::System.Web.UI.HtmlControls.HtmlTableRow trSplitterLastContacted;

        protected global::System.Web.UI.HtmlControls.HtmlTableRow trCommsServerLastContacted;

        protected global::System.Web.UI.WebControls.Label lblCommsServerLastContacted;

        protected global::System.Web.UI.WebControls.Image imgCommsServerStatusWarning;

        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtCommsServerLastContacted;

        protected global::System.Web.UI.HtmlControls.HtmlTableRow trLastICSSyncDuration;

        protected global::System.Web.UI.WebControls.Label lblLastICSSyncDuration;

        protected global::System.Web.UI.WebControls.Image imgLastICSSyncDurationWarning;

        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtLastICSSyncDuration;

        protected global::System.Web.UI.HtmlControls.HtmlTableRow trLastCloudbaseSyncDuration;

        protected global::System.Web.UI.WebControls.Label lblLastCloudbaseSyncDuration;

        protected global::System.Web.UI.WebControls.Image imgLastCloudBaseSyncDurationWarning;

        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtLastCloudBaseSyncDuration;
    }
}
