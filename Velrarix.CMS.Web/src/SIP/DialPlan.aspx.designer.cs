namespace Velrarix.CMS.Web.SIP
{
    public partial class DialPlan
    {
        protected global::Telerik.Web.UI.RadSplitter DialPlanSplitter;

        protected global::Telerik.Web.UI.RadPane DialPlanGridPane;

        protected global::Velrarix.CMS.Web.SIP.PBXsNavigationBar PBXsNavBar;

        protected global::Velrarix.CMS.Web.Controls.ToolbarControl DialPlanToolbar;

        protected global::Velrarix.CMS.Web.Controls.ToolbarButton NewButton;

        protected global::Velrarix.CMS.Web.Controls.ToolbarButton DeleteButton;

        protected global::Velrarix.CMS.Web.Controls.ToolbarButton ApplyButton;

        protected global::Velrarix.CMS.Web.Controls.ToolbarButton OKButton;

        protected global::Velrarix.CMS.Web.Controls.ToolbarButton CancelButton;

        protected global::Velrarix.CMS.Web.Controls.CMSGrid DialPlanGrid;

        protected global::Velrarix.CMS.Web.Controls.CMSSqlDataSource DialPlanGrid_SqlDS;

        protected global::Telerik.Web.UI.RadSplitBar DialPlanSplitBar;

        protected global::Telerik.Web.UI.RadPane DialPlanFormPane;

        protected global::System.Web.UI.WebControls.Panel DialPlanFormPanel;

        protected global::Velrarix.CMS.Web.Controls.CMSTabStrip DialPlanTabStrip;

        protected global::Velrarix.CMS.Web.Controls.CMSMultiPage DialPlanMultiPage;

        protected global::Velrarix.CMS.Web.Controls.CMSPageView GeneralPage;

        protected global::Velrarix.CMS.Web.SIP.DialPlanDataEntry GeneralDEC;
    }
}
