namespace Velrarix.CMS.Web.CorporateDirectory
{
    public partial class CorporateDirectories
    {
        protected global::Telerik.Web.UI.RadSplitter CorporateDirectorySplitter;
        protected global::Telerik.Web.UI.RadPane CorporateDirectoryGridPane;
        protected global::Velrarix.CMS.Web.CorporateDirectory.CorporateDirectoryNavigationBar CDNavBar;
        protected global::Velrarix.CMS.Web.Controls.ToolbarControl CorporateDirectoryToolbar;
        protected global::Velrarix.CMS.Web.Controls.ToolbarButton NewButton;
        protected global::Velrarix.CMS.Web.Controls.ToolbarButton DeleteButton;
        protected global::Velrarix.CMS.Web.Controls.ToolbarButton ApplyButton;
        protected global::Velrarix.CMS.Web.Controls.ToolbarButton OKButton;
        protected global::Velrarix.CMS.Web.Controls.ToolbarButton CancelButton;
        protected global::Velrarix.CMS.Web.Controls.ToolbarSeparator ToolbarSeparator1;
        protected global::Velrarix.CMS.Web.Controls.ToolbarButton ImportButton;
        protected global::Velrarix.CMS.Web.Controls.ToolbarButton ExportButton;
        protected global::Velrarix.CMS.Web.Controls.ToolbarSeparator ToolbarSeparator2;
        protected global::Velrarix.CMS.Web.Controls.ToolbarButton PurgeButton;
        protected global::Velrarix.CMS.Web.Controls.ToolbarButton UnlinkButton;
        protected global::Velrarix.CMS.Web.Controls.FilterBarControl CorporateDirectoryFilterBar;
        protected global::Velrarix.CMS.Web.Controls.Filters.LDAPSourceFilter ldapSourceFilter;
        protected global::Velrarix.CMS.Web.Controls.Filters.CorporateDirectoryStatusFilter statusFilter;
        protected global::Velrarix.CMS.Web.Controls.CMSGrid CorporateDirectoryGrid;
        protected global::Velrarix.CMS.Web.Controls.CMSSqlDataSource CorporateDirectory_SqlDS;
        protected global::Telerik.Web.UI.RadSplitBar CorporateDirectorySplitBar;
        protected global::Telerik.Web.UI.RadPane CorporateDirectoryFormPane;
        protected global::System.Web.UI.WebControls.Panel CorporateDirectoryFormPanel;
        protected global::Velrarix.CMS.Web.Controls.CMSTabStrip CorporateDirectoryTabStrip;
        protected global::Velrarix.CMS.Web.Controls.CMSMultiPage CorporateDirectoryMultiPage;
        protected global::Velrarix.CMS.Web.Controls.CMSPageView GeneralPage;
        protected global::Velrarix.CMS.Web.CorporateDirectory.CorporateDirectoryDataEntry GeneralDEC;
        protected global::Velrarix.CMS.Web.Controls.CMSPageView SubEntriesPage;
        protected global::Velrarix.CMS.Web.CorporateDirectory.CorporateDirectorySubEntriesDataEntry SubEntriesDEC;
    }
}
