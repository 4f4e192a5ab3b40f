namespace Velrarix.CMS.Web.Appearances
{
    public partial class UserPermissions
    {
        protected global::Telerik.Web.UI.RadSplitter UserPermissionsSplitter;
        protected global::Telerik.Web.UI.RadPane UserPermissionsGridPane;
        protected global::Velrarix.CMS.Web.Appearances.AppearancesNavigationBar AppearancesNavBar;
        protected global::Velrarix.CMS.Web.Controls.ToolbarControl UserPermissionsToolbar;
        protected global::Velrarix.CMS.Web.Controls.ToolbarButton ApplyButton;
        protected global::Velrarix.CMS.Web.Controls.FilterBarControl UserPermissionsFilterBar;
        protected global::Velrarix.CMS.Web.Controls.Filters.GroupFilter groupFilter;
        protected global::Velrarix.CMS.Web.Controls.Filters.DomainFilter domainFilter;
        protected global::Velrarix.CMS.Web.Controls.Filters.SiteFilter siteFilter;
        protected global::Velrarix.CMS.Web.Controls.Filters.RegionFilter regionFilter;
        protected global::Velrarix.CMS.Web.Controls.Filters.PBXAppearancePermissionFilter permissionFilter;
        protected global::Velrarix.CMS.Web.Controls.Filters.UserTypeFilter typeFilter;
        protected global::Velrarix.CMS.Web.Controls.CMSGrid UserPermissionsGrid;
        protected global::Velrarix.CMS.Web.Controls.CMSSqlDataSource UserPermissionsGrid_SqlDS;
        protected global::Telerik.Web.UI.RadSplitBar UserPermissionsSplitBar;
        protected global::Telerik.Web.UI.RadPane UserPermissionsFormPane;
        protected global::System.Web.UI.WebControls.Panel UserPermissionsFormPanel;
        protected global::Velrarix.CMS.Web.Controls.CMSTabStrip UserPermissionsTabStrip;
        protected global::Velrarix.CMS.Web.Controls.CMSMultiPage UserPermissionsMultiPage;
        protected global::Velrarix.CMS.Web.Controls.CMSPageView GeneralPage;
        protected global::Velrarix.CMS.Web.Controls.PermissionsDataEntry PermissionsDEC;
    }
}
