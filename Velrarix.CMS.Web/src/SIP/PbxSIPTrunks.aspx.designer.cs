namespace Velrarix.CMS.Web.SIP
{
    public partial class SipTrunk
    {
        protected global::Telerik.Web.UI.RadSplitter SipTrunkSplitter;
        protected global::Telerik.Web.UI.RadPane SipTrunkGridPane;
        protected PBXsNavigationBar PBXsNavBar;
        protected global::Velrarix.CMS.Web.Controls.ToolbarControl SipTrunkToolbar;
        protected global::Velrarix.CMS.Web.Controls.ToolbarButton NewButton;
        protected global::Velrarix.CMS.Web.Controls.ToolbarButton DeleteButton;
        protected global::Velrarix.CMS.Web.Controls.ToolbarButton ApplyButton;
        protected global::Velrarix.CMS.Web.Controls.ToolbarButton OKButton;
        protected global::Velrarix.CMS.Web.Controls.ToolbarButton CancelButton;
        protected global::Velrarix.CMS.Web.Controls.ToolbarSeparator ToolbarSeparator1;
        protected global::Velrarix.CMS.Web.Controls.ToolbarButton BulkCreateButton;
        protected global::Velrarix.CMS.Web.Controls.CMSGrid SipTrunkGrid;
        protected global::Velrarix.CMS.Web.Controls.CMSSqlDataSource SipTrunkGrid_SqlDS;
        protected global::Telerik.Web.UI.RadSplitBar SipTrunkSplitBar;
        protected global::Telerik.Web.UI.RadPane SipTrunkFormPane;
        protected global::System.Web.UI.WebControls.Panel SipTrunkFormPanel;
        protected global::Velrarix.CMS.Web.Controls.CMSTabStrip SipTrunkTabStrip;
        protected global::Velrarix.CMS.Web.Controls.CMSMultiPage SipTrunkMultiPage;
        protected global::Velrarix.CMS.Web.Controls.CMSPageView GeneralPage;
        protected PbxsSIPTrunkDataEntry GeneralDEC;
    }
}
