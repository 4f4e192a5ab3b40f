namespace Velrarix.CMS.Web.Users.TurretLayout
{
    public partial class TileLayout
    {
        protected global::Telerik.Web.UI.RadSplitter TileLayoutSplitter;

        protected global::Telerik.Web.UI.RadPane TileLayoutGraphicPane;

        protected UsersNavigationBar UsersNavBar;

        protected TurretNavigationBar TurretNavBar;

        protected global::Velrarix.CMS.Web.Controls.ToolbarControl TileLayoutToolbar;

        protected global::Velrarix.CMS.Web.Controls.ToolbarButton ApplyPageButton;

        protected global::Velrarix.CMS.Web.Controls.ToolbarButton ApplySpeakerPageButton;

        protected global::Velrarix.CMS.Web.Controls.ToolbarButton DeleteTileButton;

        protected global::Velrarix.CMS.Web.Controls.ToolbarButton ApplyTileButton;

        protected global::Velrarix.CMS.Web.Controls.ToolbarButton NewOKButton;

        protected global::Velrarix.CMS.Web.Controls.ToolbarButton CancelButton;

        protected global::Velrarix.CMS.Web.Controls.ToolbarButton MoveTileButton;

        protected global::Velrarix.CMS.Web.Controls.ToolbarButton CreateAliasButton;

        protected global::Velrarix.CMS.Web.Controls.ToolbarSeparator ToolbarSeparator1;

        protected global::Velrarix.CMS.Web.Controls.ToolbarButton PinButton;

        protected global::Velrarix.CMS.Web.Controls.ToolbarButton UnpinButton;

        protected global::System.Web.UI.WebControls.Panel TileLayoutTopBar;

        protected global::Velrarix.CMS.Web.Controls.TurretLayout.ContentStateIndicator StateIndicatorCtrl;

        protected PagingControls PagingControls;

        protected global::System.Web.UI.WebControls.Panel TileLayoutPanel;

        protected NewTileControls NewTileControls;

        protected Tileotron Tileotron;

        protected global::System.Web.UI.WebControls.Panel TileLayoutBottomBar;

        protected SpeakerPageNamingPolicyEditor SpeakerPageNamingPolicyEditorCtrl;

        protected SpeakerPagingControls SpeakerPagingControls;

        protected global::Telerik.Web.UI.RadSplitBar TileLayoutSplitBar;

        protected global::Telerik.Web.UI.RadPane TileLayoutFormPane;

        protected global::System.Web.UI.WebControls.Panel TileLayoutFormPanel;

        protected global::Velrarix.CMS.Web.Controls.CMSTabStrip TileLayoutTabStrip;

        protected global::Velrarix.CMS.Web.Controls.CMSMultiPage TileLayoutMultiPage;

        protected global::Velrarix.CMS.Web.Controls.CMSPageView TilePV;

        protected global::Velrarix.CMS.Web.Controls.TurretLayout.KeyDataEntry TileDEC;

        protected global::Velrarix.CMS.Web.Controls.CMSPageView PagePV;

        protected PageDataEntry PageDEC;

        protected global::Velrarix.CMS.Web.Controls.CMSPageView SpeakerPagePV;

        protected SpeakerPageDataEntry SpeakerPageDEC;
    }
}
