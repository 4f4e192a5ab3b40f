namespace Velrarix.CMS.Web.DevicePolicies
{
    public partial class DevicePolicies
    {
        protected global::Telerik.Web.UI.RadSplitter dpSplitter;

        protected global::Telerik.Web.UI.RadPane dpGridPane;

        protected global::Velrarix.CMS.Web.DevicePolicies.DevicePoliciesNavigationBar DPNavBar;

        protected global::Velrarix.CMS.Web.Controls.ToolbarControl dpToolbar;

        protected global::Velrarix.CMS.Web.Controls.ToolbarButton NewButton;

        protected global::Velrarix.CMS.Web.Controls.ToolbarButton DeleteButton;

        protected global::Velrarix.CMS.Web.Controls.ToolbarButton ApplyButton;

        protected global::Velrarix.CMS.Web.Controls.ToolbarButton OKButton;

        protected global::Velrarix.CMS.Web.Controls.ToolbarButton CopyButton;

        protected global::Velrarix.CMS.Web.Controls.ToolbarButton CancelButton;

        protected global::Velrarix.CMS.Web.Controls.FilterBarControl dpFilterBar;

        protected global::Velrarix.CMS.Web.Controls.Filters.DevicePolicyTypeFilter dpTypeFilter;

        protected global::Velrarix.CMS.Web.Controls.CMSGrid DevicePoliciesGrid;

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl Div1;

        protected global::System.Web.UI.WebControls.Image icon;

        protected global::System.Web.UI.WebControls.Literal itemLabel;

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl Div2;

        protected global::System.Web.UI.WebControls.Literal itemTypeLabel;

        protected global::Velrarix.CMS.Web.Controls.CMSGridCheckBox chkIsDefault;

        protected global::Velrarix.CMS.Web.Controls.CMSSqlDataSource DevicePoliciesGrid_SqlDS;

        protected global::Telerik.Web.UI.RadSplitBar dpSplitBar;

        protected global::Telerik.Web.UI.RadPane dpFormPane;

        protected global::System.Web.UI.WebControls.Panel dpFormPanel;

        protected global::Velrarix.CMS.Web.Controls.CMSTabStrip dpTabStrip;

        protected global::Velrarix.CMS.Web.Controls.CMSMultiPage dpMultiPage;

        protected global::Velrarix.CMS.Web.Controls.CMSPageView GeneralPage;

        protected global::Velrarix.CMS.Web.DevicePolicies.DevicePoliciesDataEntry GeneralDEC;
    }
}
