using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.Controls.Filters;
using Telerik.Web.UI;

namespace Velrarix.CMS.Web.NetworkServices
{
    public partial class Devices
    {
        protected RadSplitter DevicesSplitter;

        protected RadPane DevicesGridPane;

        protected NetworkServicesNavigationBar NSNavBar;

        protected ToolbarControl DevicesToolbar;

        protected ToolbarButton AssignButton;

        protected ToolbarButton AssignPrivateAddressButton;

        protected ToolbarButton AssignPublicAddressButton;

        protected ToolbarButton AssignIP6AddressButton;

        protected ToolbarButton AssignPrivateAddressToBackupButton;

        protected ToolbarButton AssignPublicAddressToBackupButton;

        protected ToolbarButton AssignIP6AddressToBackupButton;

        protected FilterBarControl DevicesFilterBar;

        protected SiteFilter siteFilter;

        protected RegionFilter regionFilter;

        protected DeviceTypeFilter deviceTypeFilter;

        protected MembershipFilter membershipFilter;

        protected MembershipFilter backupMembershipFilter;

        protected CMSGrid DevicesGrid;

        protected CMSSqlDataSource DevicesGrid_SqlDS;
    }
}
