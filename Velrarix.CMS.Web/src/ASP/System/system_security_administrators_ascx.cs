// Compiled form of ~/System/Security/Administrators.ascx, written from its code-behind
// (Velrarix.CMS.Web.Security.Administrators) in the form of its sibling ~/System/Security/AdministratorRoles.ascx
// (part 003): a splitter with one pane holding the administrators navigation bar, the administrators grid
// and its SQL data source.
namespace ASP {
    using System;
    using System.Globalization;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using Velrarix.CMS.Web.Controls;

    public class system_security_administrators_ascx : global::Velrarix.CMS.Web.Security.Administrators {

        public system_security_administrators_ascx() {
            this.AppRelativeVirtualPath = "~/System/Security/Administrators.ascx";
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            AddChild(this, BuildAdministratorsSplitter());
        }

        private static void AddChild(Control parent, object child) {
            ((IParserAccessor)parent).AddParsedSubObject(child);
        }

        private Telerik.Web.UI.RadSplitter BuildAdministratorsSplitter() {
            Telerik.Web.UI.RadSplitter splitter = new Telerik.Web.UI.RadSplitter();
            AdministratorsSplitter = splitter;
            splitter.ApplyStyleSheetSkin(Page);
            splitter.ID = "AdministratorsSplitter";
            AddChild(splitter, BuildAdministratorsGridPane());
            return splitter;
        }

        private Telerik.Web.UI.RadPane BuildAdministratorsGridPane() {
            Telerik.Web.UI.RadPane pane = new Telerik.Web.UI.RadPane();
            AdministratorsGridPane = pane;
            pane.ApplyStyleSheetSkin(Page);
            pane.ID = "AdministratorsGridPane";
            AddChild(pane, BuildAdministratorsNavBar());
            AddChild(pane, BuildAdministratorsGrid());
            AddChild(pane, BuildAdministratorsGridDataSource());
            return pane;
        }

        private system_security_administratorsnavigationbar_ascx BuildAdministratorsNavBar() {
            system_security_administratorsnavigationbar_ascx navBar = new system_security_administratorsnavigationbar_ascx();
            AdministratorsNavBar = navBar;
            navBar.InitializeAsUserControl(Page);
            navBar.ID = "AdministratorsNavBar";
            navBar.ActiveButton = Velrarix.CMS.Web.Security.AdministratorsNavigationBar.ButtonType.Administrators;
            return navBar;
        }

        private CMSGrid BuildAdministratorsGrid() {
            CMSGrid grid = new CMSGrid();
            AdministratorsGrid = grid;
            grid.ApplyStyleSheetSkin(Page);
            grid.ID = "AdministratorsGrid";
            grid.DataKeyName_ID = "ID";
            grid.DataKeyName_Name = "Name";
            grid.DataSourceID = "AdministratorsGrid_SqlDS";
            grid.MasterTableView.DataKeyNames = new string[] { "ID", "Name" };
            grid.MasterTableView.Columns.Add(BuildNameColumn());
            grid.ItemDataBound += AdministratorsGrid_ItemDataBound;
            return grid;
        }

        private Telerik.Web.UI.GridTemplateColumn BuildNameColumn() {
            Telerik.Web.UI.GridTemplateColumn column = new Telerik.Web.UI.GridTemplateColumn();
            column.ItemTemplate = new CompiledBindableTemplateBuilder(BuildNameTemplate, null);
            column.UniqueName = "Name";
            column.SortExpression = "Name";
            column.HeaderText = Convert.ToString(GetLocalResourceObject("NameColumnText"), CultureInfo.CurrentCulture);
            return column;
        }

        private void BuildNameTemplate(Control container) {
            HtmlGenericControl item = new HtmlGenericControl("div");
            item.TemplateControl = this;
            item.Attributes["class"] = "RadGrid_CMS_Item";
            System.Web.UI.WebControls.Image icon = new System.Web.UI.WebControls.Image();
            icon.ApplyStyleSheetSkin(Page);
            icon.ID = "icon";
            AddChild(item, icon);
            Literal itemLabel = new Literal();
            itemLabel.ID = "itemLabel";
            itemLabel.DataBinding += ItemLabel_DataBinding;
            AddChild(item, itemLabel);
            AddChild(container, item);
        }

        protected void ItemLabel_DataBinding(object sender, EventArgs e) {
            Literal itemLabel = (Literal)sender;
            itemLabel.Text = Convert.ToString(Eval("Name"), CultureInfo.CurrentCulture);
        }

        private CMSSqlDataSource BuildAdministratorsGridDataSource() {
            CMSSqlDataSource dataSource = new CMSSqlDataSource();
            AdministratorsGrid_SqlDS = dataSource;
            dataSource.ID = "AdministratorsGrid_SqlDS";
            // The Forms administrators; AdministratorsGrid_SqlDS_Selecting sets the query of the current
            // authentication mode.
            dataSource.SelectCommand = "SELECT [UserId] as [ID], [UserName] as [Name] FROM [aspnet_Users] ORDER BY [UserName]";
            dataSource.Selecting += AdministratorsGrid_SqlDS_Selecting;
            return dataSource;
        }
    }
}
