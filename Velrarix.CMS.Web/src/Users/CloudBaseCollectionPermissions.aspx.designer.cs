namespace Velrarix.CMS.Web.Users
{
    public partial class CloudBaseCollectionPermissions
    {
        protected global::Telerik.Web.UI.RadSplitter CloudBaseCollectionPermissionsSplitter;

        protected global::Telerik.Web.UI.RadPane CloudBaseCollectionPermissionsGridPane;

        protected UsersNavigationBar UsersNavBar;

        protected PermissionsNavigationBar PermissionsNavBar;

        protected global::Velrarix.CMS.Web.Controls.ToolbarControl CloudBaseCollectionPermissionsToolbar;

        protected global::Velrarix.CMS.Web.Controls.ToolbarButton ApplyButton;

        protected global::Velrarix.CMS.Web.Controls.FilterBarControl CloudBaseCollectionPermissionsFilterBar;

        protected global::Velrarix.CMS.Web.Controls.Filters.CloudBaseCollectionPermissionFilter permissionFilter;

        protected global::Velrarix.CMS.Web.Controls.CMSGrid CloudBaseCollectionPermissionsGrid;

        protected global::Velrarix.CMS.Web.Controls.CMSSqlDataSource CloudBaseCollectionPermissionsGrid_SqlDS;

        protected global::Telerik.Web.UI.RadSplitBar CloudBaseCollectionPermissionsSplitBar;

        protected global::Telerik.Web.UI.RadPane CloudBaseCollectionPermissionsFormPane;

        protected global::System.Web.UI.WebControls.Panel CloudBaseCollectionPermissionsFormPanel;

        protected global::Velrarix.CMS.Web.Controls.CMSTabStrip CloudBaseCollectionPermissionsTabStrip;

        protected global::Velrarix.CMS.Web.Controls.CMSMultiPage CloudBaseCollectionPermissionsMultiPage;

        protected global::Velrarix.CMS.Web.Controls.CMSPageView GeneralPage;

        protected global::Velrarix.CMS.Web.Controls.PermissionsDataEntry PermissionsDEC;
    }
}
