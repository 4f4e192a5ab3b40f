namespace Velrarix.CMS.Web.UserGroups
{
    public partial class AppearancePermissions
    {
        protected global::Telerik.Web.UI.RadSplitter AppPermissionsSplitter;

        protected global::Telerik.Web.UI.RadPane AppPermissionsGridPane;

        protected global::Velrarix.CMS.Web.UserGroups.UserGroupsNavigationBar UserGroupsNavBar;

        protected global::Velrarix.CMS.Web.Controls.ToolbarControl AppPermissionsToolbar;

        protected global::Velrarix.CMS.Web.Controls.ToolbarButton ApplyButton;

        protected global::Velrarix.CMS.Web.Controls.FilterBarControl AppPermissionsFilterBar;

        protected global::Velrarix.CMS.Web.Controls.Filters.PbxFilter pbxFilter;

        protected global::Velrarix.CMS.Web.Controls.Filters.PBXAppearanceTypeFilter appearanceTypeFilter;

        protected global::Velrarix.CMS.Web.Controls.Filters.PBXAppearancePermissionFilter permissionFilter;

        protected global::Velrarix.CMS.Web.Controls.CMSGrid AppPermissionsGrid;

        protected global::Velrarix.CMS.Web.Controls.CMSSqlDataSource AppPermissionsGrid_SqlDS;

        protected global::Telerik.Web.UI.RadSplitBar AppPermissionsSplitBar;

        protected global::Telerik.Web.UI.RadPane AppPermissionsFormPane;

        protected global::System.Web.UI.WebControls.Panel AppPermissionsFormPanel;

        protected global::Velrarix.CMS.Web.Controls.CMSTabStrip AppPermissionsTabStrip;

        protected global::Velrarix.CMS.Web.Controls.CMSMultiPage AppPermissionsMultiPage;

        protected global::Velrarix.CMS.Web.Controls.CMSPageView GeneralPage;

        protected global::Velrarix.CMS.Web.Controls.PermissionsDataEntry PermissionsDEC;
    }
}
