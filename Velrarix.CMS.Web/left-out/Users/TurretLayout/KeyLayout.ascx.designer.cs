namespace Velrarix.CMS.Web.Users.TurretLayout
{
    public partial class KeyLayout
    {
        protected global::Telerik.Web.UI.RadSplitter KeyLayoutSplitter;

        protected global::Telerik.Web.UI.RadPane KeyLayoutGraphicPane;

        protected global::Velrarix.CMS.Web.Users.UsersNavigationBar UsersNavBar;

        protected global::Velrarix.CMS.Web.Users.TurretNavigationBar TurretNavBar;

        protected global::Velrarix.CMS.Web.Controls.ToolbarControl KeyLayoutToolbar;

        protected global::Velrarix.CMS.Web.Controls.ToolbarButton ApplyPageButton;

        protected global::Velrarix.CMS.Web.Controls.ToolbarSeparator ToolbarSeparator3;

        protected global::Velrarix.CMS.Web.Controls.ToolbarButton AssignKeyPageButton;

        protected global::Velrarix.CMS.Web.Controls.ToolbarButton ClearKeyPageButton;

        protected global::Velrarix.CMS.Web.Controls.ToolbarSeparator ToolbarSeparator4;

        protected global::Velrarix.CMS.Web.Controls.ToolbarButton CreateKeyPageButton;

        protected global::Velrarix.CMS.Web.Controls.ToolbarButton ApplySpeakerPageButton;

        protected global::Velrarix.CMS.Web.Controls.ToolbarButton InsertKeyButton;

        protected global::Velrarix.CMS.Web.Controls.ToolbarButton DeleteKeyButton;

        protected global::Velrarix.CMS.Web.Controls.ToolbarButton ApplyKeyButton;

        protected global::Velrarix.CMS.Web.Controls.ToolbarButton MoveKeyButton;

        protected global::Velrarix.CMS.Web.Controls.ToolbarButton CreateAliasButton;

        protected global::Velrarix.CMS.Web.Controls.ToolbarButton OKButton;

        protected global::Velrarix.CMS.Web.Controls.ToolbarButton CancelButton;

        protected global::Velrarix.CMS.Web.Controls.ToolbarSeparator ToolbarSeparator1;

        protected global::Velrarix.CMS.Web.Controls.ToolbarButton SetPaginatingButton;

        protected global::Velrarix.CMS.Web.Controls.ToolbarButton ClearPaginatingButton;

        protected global::Velrarix.CMS.Web.Controls.ToolbarSeparator ToolbarSeparator2;

        protected global::Velrarix.CMS.Web.Controls.ToolbarButton SetFloatButton;

        protected global::Velrarix.CMS.Web.Controls.ToolbarButton ClearFloatButton;

        protected global::System.Web.UI.WebControls.Panel EditorBarPanel;

        protected global::Velrarix.CMS.Web.Controls.TurretLayout.ContentStateIndicator StateIndicatorCtrl;

        protected global::Velrarix.CMS.Web.Controls.TurretLayout.LayoutMutator LayoutMutator;

        protected global::Velrarix.CMS.Web.Users.TurretLayout.PagingControls PagingControls;

        protected global::System.Web.UI.WebControls.Panel GraphicPanel;

        protected global::System.Web.UI.WebControls.PlaceHolder ExpansionUnitsPH;

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl iD808Unit;

        protected global::Velrarix.CMS.Web.Controls.TurretLayout.PageNavigation PageNavigationCtrl;

        protected global::System.Web.UI.WebControls.Panel PagingBar;

        protected global::Velrarix.CMS.Web.Users.TurretLayout.SpeakerPageNamingPolicyEditor SpeakerPageNamingPolicyEditorCtrl;

        protected global::Velrarix.CMS.Web.Users.TurretLayout.SpeakerPagingControls SpeakerPagingControls;

        protected global::Telerik.Web.UI.RadSplitBar KeyLayoutSplitBar;

        protected global::Telerik.Web.UI.RadPane KeyLayoutFormPane;

        protected global::System.Web.UI.WebControls.Panel KeyLayoutFormPanel;

        protected global::Velrarix.CMS.Web.Controls.CMSTabStrip KeyLayoutTabStrip;

        protected global::Velrarix.CMS.Web.Controls.CMSMultiPage KeyLayoutMultiPage;

        protected global::Velrarix.CMS.Web.Controls.CMSPageView PagePV;

        protected global::Velrarix.CMS.Web.Users.TurretLayout.PageDataEntry PageDEC;

        protected global::Velrarix.CMS.Web.Controls.CMSPageView SpeakerPagePV;

        protected global::Velrarix.CMS.Web.Users.TurretLayout.SpeakerPageDataEntry SpeakerPageDEC;

        protected global::Velrarix.CMS.Web.Controls.CMSPageView KeyEntryPV;

        protected global::Velrarix.CMS.Web.Controls.TurretLayout.KeyDataEntry KeyEntryDEC;
    }
}
