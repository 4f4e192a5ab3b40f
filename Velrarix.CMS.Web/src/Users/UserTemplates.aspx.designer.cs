namespace Velrarix.CMS.Web.Users
{
    public partial class UserTemplates
    {
        protected global::Telerik.Web.UI.RadSplitter UsersSplitter;

        protected global::Telerik.Web.UI.RadPane UsersGridPane;

        protected global::Velrarix.CMS.Web.Users.UsersNavigationBar UsersNavBar;

        protected global::Velrarix.CMS.Web.Controls.ToolbarControl UsersToolbar;

        protected global::Velrarix.CMS.Web.Controls.ToolbarButton NewButton;

        protected global::Velrarix.CMS.Web.Controls.ToolbarButton DeleteButton;

        protected global::Velrarix.CMS.Web.Controls.ToolbarButton ApplyButton;

        protected global::Velrarix.CMS.Web.Controls.ToolbarButton CopyButton;

        protected global::Velrarix.CMS.Web.Controls.ToolbarButton OKButton;

        protected global::Velrarix.CMS.Web.Controls.ToolbarButton CancelButton;

        protected global::Velrarix.CMS.Web.Controls.ToolbarSeparator ToolbarSeparator1;

        protected global::Velrarix.CMS.Web.Controls.ToolbarButton NewUsersButton;

        protected global::Velrarix.CMS.Web.Controls.FilterBarControl UsersFilterBar;

        protected global::Velrarix.CMS.Web.Controls.Filters.GroupFilter groupFilter;

        protected global::Velrarix.CMS.Web.Controls.Filters.DomainFilter domainFilter;

        protected global::Velrarix.CMS.Web.Controls.CMSGrid UsersGrid;

        protected global::Velrarix.CMS.Web.Controls.CMSSqlDataSource UsersGrid_SqlDS;

        protected global::Telerik.Web.UI.RadSplitBar UsersSplitBar;

        protected global::Telerik.Web.UI.RadPane UsersFormPane;

        protected global::System.Web.UI.WebControls.Panel UsersFormPanel;

        protected global::Velrarix.CMS.Web.Controls.CMSTabStrip UsersTabStrip;

        protected global::Velrarix.CMS.Web.Controls.CMSMultiPage UsersMultiPage;

        protected global::Velrarix.CMS.Web.Controls.CMSPageView GeneralPage;

        protected global::Velrarix.CMS.Web.Users.UsersGeneralDataEntry GeneralDEC;

        protected global::Velrarix.CMS.Web.Controls.CMSPageView ISeriesPage;

        protected global::Velrarix.CMS.Web.Users.UsersISeriesDataEntry iSeriesDEC;

        protected global::Velrarix.CMS.Web.Controls.CMSPageView iTurretPage;

        protected global::Velrarix.CMS.Web.Users.UsersITurretDataEntry iTurretDEC;

        protected global::Velrarix.CMS.Web.Controls.CMSPageView IntercomPage;

        protected global::Velrarix.CMS.Web.Users.UsersIntercomDataEntry IntercomDEC;

        protected global::Velrarix.CMS.Web.Controls.CMSPageView RecordingPage;

        protected global::Velrarix.CMS.Web.Users.UsersRecordingDataEntry RecordingDEC;
    }
}
