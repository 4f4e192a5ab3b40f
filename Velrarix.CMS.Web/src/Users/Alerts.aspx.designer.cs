namespace Velrarix.CMS.Web.Users
{
    public partial class Alerts
    {
        protected global::Telerik.Web.UI.RadSplitter AlertsSplitter;
        protected global::Telerik.Web.UI.RadPane AlertsGridPane;
        protected UsersNavigationBar UsersNavBar;
        protected TurretNavigationBar TurretNavBar;
        protected global::Velrarix.CMS.Web.Controls.ToolbarControl AlertsToolbar;
        protected global::Velrarix.CMS.Web.Controls.ToolbarButton ApplyButton;
        protected global::Velrarix.CMS.Web.Controls.CMSGrid AlertsGrid;
        protected global::Velrarix.CMS.Web.Controls.CMSSqlDataSource AlertsGrid_SqlDS;
        protected global::Telerik.Web.UI.RadSplitBar AlertsSplitBar;
        protected global::Telerik.Web.UI.RadPane AlertsFormPane;
        protected global::System.Web.UI.WebControls.Panel AlertsFormPanel;
        protected global::Velrarix.CMS.Web.Controls.CMSTabStrip AlertsTabStrip;
        protected global::Velrarix.CMS.Web.Controls.CMSMultiPage AlertsMultiPage;
        protected global::Velrarix.CMS.Web.Controls.CMSPageView GeneralPage;
        protected AlertsDataEntry alertDEC;
    }
}
