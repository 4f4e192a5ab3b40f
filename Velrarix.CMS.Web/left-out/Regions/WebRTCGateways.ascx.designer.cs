namespace Velrarix.CMS.Web.Regions
{
    public partial class WebRTCGateways
    {
        protected global::Telerik.Web.UI.RadSplitter WebRTCGatewaysSplitter;

        protected global::Telerik.Web.UI.RadPane WebRTCGatewaysGridPane;

        protected global::Velrarix.CMS.Web.Regions.RegionsNavigationBar RegionsNavBar;

        protected global::Velrarix.CMS.Web.Controls.ToolbarControl WebRTCGatewaysToolbar;

        protected global::Velrarix.CMS.Web.Controls.ToolbarButton AssignPrivateAddressButton;

        protected global::Velrarix.CMS.Web.Controls.ToolbarButton AssignPublicAddressButton;

        protected global::Velrarix.CMS.Web.Controls.ToolbarButton UnassignAddressButton;

        protected global::Velrarix.CMS.Web.Controls.FilterBarControl WebRTCGatewaysFilterBar;

        protected global::Velrarix.CMS.Web.Controls.DropDownListFilterControl membershipFilter;

        protected global::Velrarix.CMS.Web.Controls.CMSGrid WebRTCGatewaysGrid;

        protected global::Velrarix.CMS.Web.Controls.CMSSqlDataSource WebRTCGatewaysGrid_SqlDS;
    }
}
