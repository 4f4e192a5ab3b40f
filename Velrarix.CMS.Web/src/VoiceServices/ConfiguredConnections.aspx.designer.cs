namespace Velrarix.CMS.Web.VoiceServices
{
    public partial class ConfiguredConnections
    {
        protected global::Telerik.Web.UI.RadSplitter ConfiguredConnectionsSplitter;

        protected global::Telerik.Web.UI.RadPane ConfiguredConnectionsGridPane;

        protected global::Velrarix.CMS.Web.VoiceServices.VoiceServicesNavigationBar VSNavBar;

        protected global::Velrarix.CMS.Web.Controls.CMSGrid ConfiguredConnectionsGrid;

        protected global::Velrarix.CMS.Web.Controls.CMSSqlDataSource ConfiguredConnectionsGrid_SqlDS;
    }
}
