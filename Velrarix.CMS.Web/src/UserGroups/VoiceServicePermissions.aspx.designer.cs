namespace Velrarix.CMS.Web.UserGroups
{
    public partial class VoiceServicePermissions
    {
        protected global::Telerik.Web.UI.RadSplitter VoiceServicePermissionsSplitter;

        protected global::Telerik.Web.UI.RadPane VoiceServicePermissionsGridPane;

        protected UserGroupsNavigationBar UserGroupsNavBar;

        protected global::Velrarix.CMS.Web.Controls.ToolbarControl VoiceServicePermissionsToolbar;

        protected global::Velrarix.CMS.Web.Controls.ToolbarButton ApplyButton;

        protected global::Velrarix.CMS.Web.Controls.FilterBarControl VSPermissionsFilterBar;

        protected global::Velrarix.CMS.Web.Controls.Filters.VoiceServiceModeFilter vsModeFilter;

        protected global::Velrarix.CMS.Web.Controls.Filters.VoiceServicePermissionFilter permissionFilter;

        protected global::Velrarix.CMS.Web.Controls.CMSGrid VoiceServicePermissionsGrid;

        protected global::Velrarix.CMS.Web.Controls.CMSSqlDataSource VoiceServicePermissionsGrid_SqlDS;

        protected global::Telerik.Web.UI.RadSplitBar VoiceServicePermissionsSplitBar;

        protected global::Telerik.Web.UI.RadPane VoiceServicePermissionsFormPane;

        protected global::System.Web.UI.WebControls.Panel VoiceServicePermissionsFormPanel;

        protected global::Velrarix.CMS.Web.Controls.CMSTabStrip VoiceServicePermissionsTabStrip;

        protected global::Velrarix.CMS.Web.Controls.CMSMultiPage VoiceServicePermissionsMultiPage;

        protected global::Velrarix.CMS.Web.Controls.CMSPageView GeneralPage;

        protected global::Velrarix.CMS.Web.Controls.PermissionsDataEntry PermissionsDEC;
    }
}
