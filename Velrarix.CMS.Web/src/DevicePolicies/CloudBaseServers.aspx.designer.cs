namespace Velrarix.CMS.Web.DevicePolicies
{
  public partial class CloudBaseServers
  {
    protected global::Telerik.Web.UI.RadSplitter DevicesSplitter;

    protected global::Telerik.Web.UI.RadPane DevicesGridPane;

    protected global::Velrarix.CMS.Web.DevicePolicies.DevicePoliciesNavigationBar DPNavBar;

    protected global::Velrarix.CMS.Web.Controls.ToolbarControl DevicesToolbar;

    protected global::Velrarix.CMS.Web.Controls.ToolbarButton AssignButton;

    protected global::Velrarix.CMS.Web.Controls.FilterBarControl DevicesFilterBar;

    protected global::Velrarix.CMS.Web.Controls.Filters.MembershipFilter membershipFilter;

    protected global::Velrarix.CMS.Web.Controls.CMSGrid CloudBaseServerGrid;

    protected global::Velrarix.CMS.Web.Controls.CMSSqlDataSource CloudBaseServerGrid_SqlDS;
  }
}
