namespace Velrarix.CMS.Web.Users.SpeedDials
{
    public partial class SpeedDials
    {
        protected global::Telerik.Web.UI.RadSplitter SpeedDialsSplitter;

        protected global::Telerik.Web.UI.RadPane SpeedDialsGridPane;

        protected UsersNavigationBar UsersNavBar;

        protected IntercomNavigationBar IntercomNavBar;

        protected global::Velrarix.CMS.Web.Controls.ToolbarControl SpeedDialsToolbar;

        protected global::Velrarix.CMS.Web.Controls.ToolbarButton InsertButton;

        protected global::Velrarix.CMS.Web.Controls.ToolbarButton DeleteButton;

        protected global::Velrarix.CMS.Web.Controls.ToolbarButton ApplyButton;

        protected global::Velrarix.CMS.Web.Controls.ToolbarButton MoveButton;

        protected global::Velrarix.CMS.Web.Controls.ToolbarButton OKButton;

        protected global::Velrarix.CMS.Web.Controls.ToolbarButton CancelButton;

        protected global::Velrarix.CMS.Web.Controls.CMSGrid SpeedDialsGrid;

        protected global::Velrarix.CMS.Web.Controls.CMSSqlDataSource SpeedDialsGrid_SqlDS;

        protected global::Telerik.Web.UI.RadSplitBar SpeedDialsSplitBar;

        protected global::Telerik.Web.UI.RadPane SpeedDialsFormPane;

        protected global::System.Web.UI.WebControls.Panel SpeedDialsFormPanel;

        protected global::Velrarix.CMS.Web.Controls.CMSTabStrip SpeedDialsTabStrip;

        protected global::Velrarix.CMS.Web.Controls.CMSMultiPage SpeedDialsMultiPage;

        protected global::Velrarix.CMS.Web.Controls.CMSPageView GeneralPage;

        protected SpeedDialDataEntry GeneralDEC;
    }
}
