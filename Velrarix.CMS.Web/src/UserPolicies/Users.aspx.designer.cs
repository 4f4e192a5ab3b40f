namespace Velrarix.CMS.Web.UserPolicies
{
   public partial class Users
   {
      protected global::Telerik.Web.UI.RadSplitter UsersSplitter;
      protected global::Telerik.Web.UI.RadPane UsersGridPane;
      protected global::Velrarix.CMS.Web.UserPolicies.UserPoliciesNavigationBar UsersNavBar;
      protected global::Velrarix.CMS.Web.Controls.ToolbarControl UsersToolbar;
      protected global::Velrarix.CMS.Web.Controls.ToolbarButton AssignButton;
      protected global::Velrarix.CMS.Web.Controls.ToolbarButton AssigniTurretButton;
      protected global::Velrarix.CMS.Web.Controls.ToolbarButton AssignAYREButton;
      protected global::Velrarix.CMS.Web.Controls.ToolbarButton AssignARIAButton;
      protected global::Velrarix.CMS.Web.Controls.FilterBarControl UsersFilterBar;
      protected global::Velrarix.CMS.Web.Controls.Filters.GroupFilter groupFilter;
      protected global::Velrarix.CMS.Web.Controls.Filters.DomainFilter domainFilter;
      protected global::Velrarix.CMS.Web.Controls.Filters.SiteFilter siteFilter;
      protected global::Velrarix.CMS.Web.Controls.Filters.RegionFilter regionFilter;
      protected global::Velrarix.CMS.Web.Controls.Filters.UserTypeFilter typeFilter;
      protected global::Velrarix.CMS.Web.Controls.Filters.MembershipFilter membershipFilter;
      protected global::Velrarix.CMS.Web.Controls.CMSGrid UsersGrid;
      protected global::Velrarix.CMS.Web.Controls.CMSSqlDataSource UsersGrid_SqlDS;
   }
}
