using Velrarix.CMS.Common;
using Velrarix.CMS.Data;
using Velrarix.CMS.Web.Controls;

namespace Velrarix.CMS.Web.Users {
    public partial class PersonalDirectory {
        protected Telerik.Web.UI.RadSplitter PersonalDirectorySplitter;
        
        protected Telerik.Web.UI.RadPane PersonalDirectoryGridPane;
        
        protected UsersNavigationBar UsersNavBar;
        
        protected TurretNavigationBar TurretNavBar;
        
        protected ToolbarControl PersonalDirectoryToolbar;
        
        protected ToolbarButton NewButton;
        
        protected ToolbarButton DeleteButton;
        
        protected ToolbarButton ApplyButton;
        
        protected ToolbarButton OKButton;
        
        protected ToolbarButton CancelButton;
        
        protected ToolbarSeparator ToolbarSeparator1;
        
        protected ToolbarButton ImportButton;
        
        protected ToolbarButton ExportButton;
        
        protected CMSGrid PersonalDirectoryGrid;
        
        protected CMSSqlDataSource PersonalDirectoryGrid_SqlDS;
        
        protected Telerik.Web.UI.RadSplitBar PersonalDirectorySplitBar;
        
        protected Telerik.Web.UI.RadPane PersonalDirectoryFormPane;
        
        protected System.Web.UI.WebControls.Panel PersonalDirectoryFormPanel;
        
        protected CMSTabStrip PersonalDirectoryTabStrip;
        
        protected CMSMultiPage PersonalDirectoryMultiPage;
        
        protected CMSPageView GeneralPage;
        
        protected PersonalDirectoryDataEntry GeneralDEC;
        
        protected CMSPageView SubEntriesPage;
        
        protected PersonalDirectorySubEntriesDataEntry SubEntriesDEC;
    }
}
