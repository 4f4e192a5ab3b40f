namespace Velrarix.CMS.Web.Users
{
  public partial class PersonalDirectory
  {
    protected global::Telerik.Web.UI.RadSplitter PersonalDirectorySplitter;

    protected global::Telerik.Web.UI.RadPane PersonalDirectoryGridPane;

    protected global::Velrarix.CMS.Web.Users.UsersNavigationBar UsersNavBar;

    protected global::Velrarix.CMS.Web.Users.TurretNavigationBar TurretNavBar;

    protected global::Velrarix.CMS.Web.Controls.ToolbarControl PersonalDirectoryToolbar;

    protected global::Velrarix.CMS.Web.Controls.ToolbarButton NewButton;

    protected global::Velrarix.CMS.Web.Controls.ToolbarButton DeleteButton;

    protected global::Velrarix.CMS.Web.Controls.ToolbarButton ApplyButton;

    protected global::Velrarix.CMS.Web.Controls.ToolbarButton OKButton;

    protected global::Velrarix.CMS.Web.Controls.ToolbarButton CancelButton;

    protected global::Velrarix.CMS.Web.Controls.ToolbarSeparator ToolbarSeparator1;

    protected global::Velrarix.CMS.Web.Controls.ToolbarButton ImportButton;

    protected global::Velrarix.CMS.Web.Controls.ToolbarButton ExportButton;

    protected global::Velrarix.CMS.Web.Controls.CMSGrid PersonalDirectoryGrid;

    protected global::Velrarix.CMS.Web.Controls.CMSSqlDataSource PersonalDirectoryGrid_SqlDS;

    protected global::Telerik.Web.UI.RadSplitBar PersonalDirectorySplitBar;

    protected global::Telerik.Web.UI.RadPane PersonalDirectoryFormPane;

    protected global::System.Web.UI.WebControls.Panel PersonalDirectoryFormPanel;

    protected global::Velrarix.CMS.Web.Controls.CMSTabStrip PersonalDirectoryTabStrip;

    protected global::Velrarix.CMS.Web.Controls.CMSMultiPage PersonalDirectoryMultiPage;

    protected global::Velrarix.CMS.Web.Controls.CMSPageView GeneralPage;

    protected global::Velrarix.CMS.Web.Users.PersonalDirectoryDataEntry GeneralDEC;

    protected global::Velrarix.CMS.Web.Controls.CMSPageView SubEntriesPage;

    protected global::Velrarix.CMS.Web.Users.PersonalDirectorySubEntriesDataEntry SubEntriesDEC;
  }
}
