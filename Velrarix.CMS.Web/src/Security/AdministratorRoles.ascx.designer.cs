namespace Velrarix.CMS.Web.Security
{
    public partial class AdministratorRoles
    {
        protected global::Telerik.Web.UI.RadSplitter AdminRolesSplitter;

        protected global::Telerik.Web.UI.RadPane AdminRolesGridPane;

        protected AdministratorsNavigationBar AdminRolesNavBar;

        protected global::Velrarix.CMS.Web.Controls.ToolbarControl AdminRolesToolbar;

        protected global::Velrarix.CMS.Web.Controls.ToolbarButton AddButton;

        protected global::Velrarix.CMS.Web.Controls.ToolbarButton RemoveButton;

        protected global::Velrarix.CMS.Web.Controls.FilterBarControl AdministratorRolesFilterBar;

        protected global::Velrarix.CMS.Web.Controls.Filters.RoleTypeFilter roleTypeFilter;

        protected global::Velrarix.CMS.Web.Controls.Filters.MembershipFilter membershipFilter;

        protected global::Velrarix.CMS.Web.Controls.CMSGrid AdminRolesGrid;

        protected global::Velrarix.CMS.Web.Controls.CMSSqlDataSource AdminRolesGrid_SqlDS;
    }
}
