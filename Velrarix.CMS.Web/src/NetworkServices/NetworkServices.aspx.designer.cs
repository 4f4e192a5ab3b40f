namespace Velrarix.CMS.Web.NetworkServices
{
    public partial class NetworkServices
    {
        protected global::Telerik.Web.UI.RadSplitter nsSplitter;
        protected global::Telerik.Web.UI.RadPane nsGridPane;
        protected global::Velrarix.CMS.Web.NetworkServices.NetworkServicesNavigationBar NSNavBar;
        protected global::Velrarix.CMS.Web.Controls.ToolbarControl nsToolbar;
        protected global::Velrarix.CMS.Web.Controls.ToolbarButton NewButton;
        protected global::Velrarix.CMS.Web.Controls.ToolbarButton DeleteButton;
        protected global::Velrarix.CMS.Web.Controls.ToolbarButton ApplyButton;
        protected global::Velrarix.CMS.Web.Controls.ToolbarButton OKButton;
        protected global::Velrarix.CMS.Web.Controls.ToolbarButton CancelButton;
        protected global::Velrarix.CMS.Web.Controls.ToolbarSeparator ToolbarSeparator1;
        protected global::Velrarix.CMS.Web.Controls.ToolbarButton TestLDAPButton;
        protected global::Velrarix.CMS.Web.Controls.ToolbarButton ReallocatePortsButton;
        protected global::Velrarix.CMS.Web.Controls.ToolbarButton DeallocatePortsButton;
        protected global::Velrarix.CMS.Web.Controls.FilterBarControl nsFilterBar;
        protected global::Velrarix.CMS.Web.Controls.Filters.NetworkServiceTypeFilter nsTypeFilter;
        protected global::Velrarix.CMS.Web.Controls.CMSGrid NetworkServicesGrid;
        protected global::Velrarix.CMS.Web.Controls.CMSSqlDataSource NetworkServicesGrid_SqlDS;
        protected global::Telerik.Web.UI.RadSplitBar nsSplitBar;
        protected global::Telerik.Web.UI.RadPane nsFormPane;
        protected global::System.Web.UI.WebControls.Panel nsFormPanel;
        protected global::Velrarix.CMS.Web.Controls.CMSTabStrip nsTabStrip;
        protected global::Velrarix.CMS.Web.Controls.CMSMultiPage nsMultiPage;
        protected global::Velrarix.CMS.Web.Controls.CMSPageView GeneralPage;
        protected global::Velrarix.CMS.Web.NetworkServices.NetworkServicesDataEntry GeneralDEC;
        protected global::Velrarix.CMS.Web.Controls.CMSPageView MappingsPage;
        protected global::Velrarix.CMS.Web.NetworkServices.LDAPDirectoryMappingsDataEntry MappingsDEC;
    }
}
