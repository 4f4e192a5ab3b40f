namespace Velrarix.CMS.Web.Users
{
    public partial class GroupMemberships
    {
        protected global::Telerik.Web.UI.RadSplitter GroupMembershipsSplitter;

        protected global::Telerik.Web.UI.RadPane GroupMembershipsGridPane;

        protected UsersNavigationBar UsersNavBar;

        protected global::Velrarix.CMS.Web.Controls.ToolbarControl GroupMembershipsToolbar;

        protected global::Velrarix.CMS.Web.Controls.ToolbarButton AddMembershipButton;

        protected global::Velrarix.CMS.Web.Controls.ToolbarButton RemoveMembershipButton;

        protected global::Velrarix.CMS.Web.Controls.FilterBarControl MembershipsFilterBar;

        protected global::Velrarix.CMS.Web.Controls.CMSGrid GroupMembershipsGrid;

        protected global::Velrarix.CMS.Web.Controls.CMSSqlDataSource GroupMembershipsGrid_SqlDS;
    }

    public partial class AppearancePermissions
    {
        protected global::Telerik.Web.UI.RadSplitter AppPermissionsSplitter;

        protected global::Telerik.Web.UI.RadPane AppPermissionsGridPane;

        protected UsersNavigationBar UsersNavBar;

        protected PermissionsNavigationBar PermissionsNavBar;

        protected global::Velrarix.CMS.Web.Controls.ToolbarControl AppPermissionsToolbar;

        protected global::Velrarix.CMS.Web.Controls.ToolbarButton ApplyButton;

        protected global::Velrarix.CMS.Web.Controls.FilterBarControl AppPermissionsFilterBar;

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
