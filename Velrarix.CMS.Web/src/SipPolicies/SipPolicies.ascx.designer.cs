namespace Velrarix.CMS.Web.SipPolicies
{
    public partial class SipPolicies
    {
        protected global::Telerik.Web.UI.RadSplitter spSplitter;
        protected global::Telerik.Web.UI.RadPane spGridPane;
        protected global::Velrarix.CMS.Web.SipPolicies.SipPoliciesNavigationBar spNavBar;
        protected global::Velrarix.CMS.Web.Controls.ToolbarControl spToolbar;
        protected global::Velrarix.CMS.Web.Controls.ToolbarButton NewButton;
        protected global::Velrarix.CMS.Web.Controls.ToolbarButton DeleteButton;
        protected global::Velrarix.CMS.Web.Controls.ToolbarButton ApplyButton;
        protected global::Velrarix.CMS.Web.Controls.ToolbarButton OKButton;
        protected global::Velrarix.CMS.Web.Controls.ToolbarButton CancelButton;
        protected global::Velrarix.CMS.Web.Controls.ToolbarButton CopyButton;
        protected global::Velrarix.CMS.Web.Controls.FilterBarControl spFilterBar;
        protected global::Velrarix.CMS.Web.Controls.Filters.SipPolicyTypeFilter spTypeFilter;
        protected global::Velrarix.CMS.Web.Controls.CMSGrid SipPoliciesGrid;
        protected global::Velrarix.CMS.Web.Controls.CMSSqlDataSource SipPoliciesGrid_SqlDS;
        protected global::Telerik.Web.UI.RadSplitBar spSplitBar;
        protected global::Telerik.Web.UI.RadPane spFormPane;
        protected global::System.Web.UI.WebControls.Panel spFormPanel;
        protected global::Velrarix.CMS.Web.Controls.CMSTabStrip spTabStrip;
        protected global::Velrarix.CMS.Web.Controls.CMSMultiPage spMultiPage;
        protected global::Velrarix.CMS.Web.Controls.CMSPageView GeneralPage;
        protected global::Velrarix.CMS.Web.SipPolicies.SipPoliciesDataEntry GeneralDEC;
    }
}
