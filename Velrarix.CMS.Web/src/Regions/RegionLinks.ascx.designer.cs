namespace Velrarix.CMS.Web.Regions
{
  public partial class RegionLinks
  {
    protected global::Telerik.Web.UI.RadSplitter RegionLinksSplitter;
    protected global::Telerik.Web.UI.RadPane RegionLinksGridPane;
    protected global::Velrarix.CMS.Web.Controls.ToolbarControl RegionLinksToolbar;
    protected global::Velrarix.CMS.Web.Controls.ToolbarButton ApplyButton;
    protected global::Velrarix.CMS.Web.Controls.FilterBarControl RegionLinksFilterBar;
    protected global::Velrarix.CMS.Web.Controls.Filters.RegionFilter regionFilter1;
    protected global::Velrarix.CMS.Web.Controls.Filters.RegionFilter regionFilter2;
    protected global::Velrarix.CMS.Web.Controls.Filters.RegionLinkStatusFilter statusFilter;
    protected global::Velrarix.CMS.Web.Controls.CMSGrid RegionLinksGrid;
    protected global::Velrarix.CMS.Web.Controls.CMSSqlDataSource RegionLinksGrid_SqlDS;
    protected global::Telerik.Web.UI.RadSplitBar RegionLinksSplitBar;
    protected global::Telerik.Web.UI.RadPane RegionLinksFormPane;
    protected global::System.Web.UI.WebControls.Panel RegionLinksFormPanel;
    protected global::Velrarix.CMS.Web.Controls.CMSTabStrip RegionLinksTabStrip;
    protected global::Velrarix.CMS.Web.Controls.CMSMultiPage RegionLinksMultiPage;
    protected global::Velrarix.CMS.Web.Controls.CMSPageView GeneralPage;
    protected global::Velrarix.CMS.Web.Regions.RegionLinksDataEntry GeneralDEC;
  }
}
