namespace Velrarix.CMS.Web.SIP
{
    public partial class RTPConnections
    {
        protected global::Telerik.Web.UI.RadSplitter RTPConnectionsSplitter;

        protected global::Telerik.Web.UI.RadPane RTPConnectionsGridPane;

        protected global::Velrarix.CMS.Web.SIP.PBXsNavigationBar PBXsNavBar;

        protected global::Velrarix.CMS.Web.Controls.ToolbarControl RTPConnectionsToolbar;

        protected global::Velrarix.CMS.Web.Controls.ToolbarButton NewButton;

        protected global::Velrarix.CMS.Web.Controls.ToolbarButton DeleteButton;

        protected global::Velrarix.CMS.Web.Controls.ToolbarButton ApplyButton;

        protected global::Velrarix.CMS.Web.Controls.ToolbarButton OKButton;

        protected global::Velrarix.CMS.Web.Controls.ToolbarButton CancelButton;

        protected global::Velrarix.CMS.Web.Controls.FilterBarControl RTPConnectionsFilterBar;

        protected global::Velrarix.CMS.Web.Controls.FilterControl vsModeFilter;

        protected global::Velrarix.CMS.Web.Controls.CMSGrid RTPConnectionsGrid;

        protected global::Velrarix.CMS.Web.Controls.CMSSqlDataSource RTPConnectionsGrid_SqlDS;

        protected global::Telerik.Web.UI.RadSplitBar RTPConnectionsSplitBar;

        protected global::Telerik.Web.UI.RadPane RTPConnectionsFormPane;

        protected global::System.Web.UI.WebControls.Panel RTPConnectionsFormPanel;

        protected global::Velrarix.CMS.Web.Controls.CMSTabStrip RTPConnectionsTabStrip;

        protected global::Velrarix.CMS.Web.Controls.CMSMultiPage RTPConnectionsMultiPage;

        protected global::Velrarix.CMS.Web.Controls.CMSPageView GeneralPage;

        protected global::Velrarix.CMS.Web.SIP.RTPConnectionsDataEntry GeneralDEC;
    }
}
