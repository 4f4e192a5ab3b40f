namespace Velrarix.CMS.Web.SIP
{
    public partial class Pbxs
    {
        protected global::Telerik.Web.UI.RadSplitter PbxsSplitter;

        protected global::Telerik.Web.UI.RadPane PbxsGridPane;

        protected global::Velrarix.CMS.Web.SIP.PBXsNavigationBar PBXsNavBar;

        protected global::Velrarix.CMS.Web.Controls.ToolbarControl PbxsToolbar;

        protected global::Velrarix.CMS.Web.Controls.ToolbarButton NewButton;

        protected global::Velrarix.CMS.Web.Controls.ToolbarButton DeleteButton;

        protected global::Velrarix.CMS.Web.Controls.ToolbarButton ApplyButton;

        protected global::Velrarix.CMS.Web.Controls.ToolbarButton OKButton;

        protected global::Velrarix.CMS.Web.Controls.ToolbarButton CancelButton;

        protected global::Velrarix.CMS.Web.Controls.ToolbarSeparator ToolbarSeparator1;

        protected global::Velrarix.CMS.Web.Controls.ToolbarButton ExportButton;

        protected global::Velrarix.CMS.Web.Controls.ToolbarButton SyncButton;

        protected global::Velrarix.CMS.Web.Controls.ToolbarButton OutOfServiceButton;

        protected global::Velrarix.CMS.Web.Controls.ToolbarSeparator ToolbarSeparator2;

        protected global::Velrarix.CMS.Web.Controls.ToolbarButton GenerateActivationCodeButton;

        protected global::Velrarix.CMS.Web.Controls.ToolbarSeparator ToolbarSeparator3;

        protected global::Velrarix.CMS.Web.Controls.ToolbarButton BulkCreateButton;

        protected global::Velrarix.CMS.Web.Controls.CMSGrid PbxsGrid;

        protected global::Velrarix.CMS.Web.Controls.CMSSqlDataSource PbxsGrid_SqlDS;

        protected global::Telerik.Web.UI.RadSplitBar PbxsSplitBar;

        protected global::Telerik.Web.UI.RadPane PbxsFormPane;

        protected global::System.Web.UI.WebControls.Panel PbxsFormPanel;

        protected global::Velrarix.CMS.Web.Controls.CMSTabStrip PbxsTabStrip;

        protected global::Velrarix.CMS.Web.Controls.CMSMultiPage PbxsMultiPage;

        protected global::Velrarix.CMS.Web.Controls.CMSPageView GeneralPage;

        protected global::Velrarix.CMS.Web.SIP.PbxsDataEntry GeneralDEC;

        protected global::Velrarix.CMS.Web.Controls.CMSPageView InboundPage;

        protected global::Velrarix.CMS.Web.SIP.PbxsInboundDataEntry InboundDEC;

        protected global::Velrarix.CMS.Web.Controls.CMSPageView OutboundPage;

        protected global::Velrarix.CMS.Web.SIP.PbxsOutboundDataEntry OutboundDEC;

        protected global::Velrarix.CMS.Web.Controls.CMSPageView SNMPPage;

        protected global::Velrarix.CMS.Web.SIP.PbxsSnmpDataEntry SnmpDEC;

        protected global::Velrarix.CMS.Web.Controls.CMSPageView LicensingPage;

        protected global::Velrarix.CMS.Web.SIP.PbxsLicensingDataEntry LicensingDEC;
    }
}
