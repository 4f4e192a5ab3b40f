namespace Velrarix.CMS.Web.Users
{
    public partial class VoiceServicePermissions
    {
        protected Telerik.Web.UI.RadSplitter VSPermissionsSplitter;
        protected Telerik.Web.UI.RadPane VSPermissionsGridPane;
        protected UsersNavigationBar UsersNavBar;
        protected PermissionsNavigationBar PermissionsNavBar;
        protected Velrarix.CMS.Web.Controls.ToolbarControl VSPermissionsToolbar;
        protected Velrarix.CMS.Web.Controls.ToolbarButton ApplyButton;
        protected Velrarix.CMS.Web.Controls.FilterBarControl VSPermissionsFilterBar;
        protected Velrarix.CMS.Web.Controls.Filters.VoiceServiceModeFilter vsModeFilter;
        protected Velrarix.CMS.Web.Controls.Filters.VoiceServicePermissionFilter permissionFilter;
        protected Velrarix.CMS.Web.Controls.CMSGrid VSPermissionsGrid;
        protected Velrarix.CMS.Web.Controls.CMSSqlDataSource VSPermissionsGrid_SqlDS;
        protected Telerik.Web.UI.RadSplitBar VSPermissionsSplitBar;
        protected Telerik.Web.UI.RadPane VSPermissionsFormPane;
        protected System.Web.UI.WebControls.Panel VSPermissionsFormPanel;
        protected Velrarix.CMS.Web.Controls.CMSTabStrip VSPermissionsTabStrip;
        protected Velrarix.CMS.Web.Controls.CMSMultiPage VSPermissionsMultiPage;
        protected Velrarix.CMS.Web.Controls.CMSPageView GeneralPage;
        protected Velrarix.CMS.Web.Controls.PermissionsDataEntry PermissionsDEC;
    }
}
