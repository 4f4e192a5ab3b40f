namespace Velrarix.CMS.Web.SystemServices
{
    public partial class MaintenanceServerSettings
    {
        protected global::System.Web.UI.WebControls.Label lblHostname;

        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtHostname;

        protected global::System.Web.UI.HtmlControls.HtmlTableRow trCommsServerLastContacted;

        protected global::System.Web.UI.WebControls.Label lblLastContacted;

        protected global::System.Web.UI.WebControls.Image imgServerStatusWarning;

        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtLastContacted;
    }
}
