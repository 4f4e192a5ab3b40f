using System;
using System.Collections.Generic;
using System.Globalization;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Velrarix.CMS.Web.Controls;

namespace ASP {
    
    
    /// <summary>
    /// system_security_administratorroles_ascx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    public class system_security_administratorroles_ascx : Velrarix.CMS.Web.Security.AdministratorRoles {
        
        public system_security_administratorroles_ascx() {
            AppRelativeVirtualPath = "~/System/Security/AdministratorRoles.ascx";
        }
        
        /// <summary>
        /// Profile property.
        /// </summary>
        /// <remarks>
        /// Auto-generated property.
        /// </remarks>
        protected new System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// ApplicationInstance property.
        /// </summary>
        /// <remarks>
        /// Auto-generated property.
        /// </remarks>
        protected new global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            AddChild(this, BuildAdminRolesSplitter());
        }
        
        private static void AddChild(Control parent, object child) {
            ((IParserAccessor)parent).AddParsedSubObject(child);
        }
        
        private string GetGlobalText(string className, string key) {
            return Convert.ToString(GetGlobalResourceObject(className, key), CultureInfo.CurrentCulture);
        }
        
        private string GetLocalText(string key) {
            return Convert.ToString(GetLocalResourceObject(key), CultureInfo.CurrentCulture);
        }
        
        private Telerik.Web.UI.RadSplitter BuildAdminRolesSplitter() {
            Telerik.Web.UI.RadSplitter splitter = new Telerik.Web.UI.RadSplitter();
            AdminRolesSplitter = splitter;
            splitter.ApplyStyleSheetSkin(Page);
            splitter.ID = "AdminRolesSplitter";
            AddChild(splitter, BuildAdminRolesGridPane());
            return splitter;
        }
        
        private Telerik.Web.UI.RadPane BuildAdminRolesGridPane() {
            Telerik.Web.UI.RadPane pane = new Telerik.Web.UI.RadPane();
            AdminRolesGridPane = pane;
            pane.ApplyStyleSheetSkin(Page);
            pane.ID = "AdminRolesGridPane";
            AddChild(pane, BuildAdminRolesNavBar());
            AddChild(pane, BuildAdminRolesToolbar());
            AddChild(pane, BuildAdministratorRolesFilterBar());
            AddChild(pane, BuildAdminRolesGrid());
            AddChild(pane, BuildAdminRolesGridDataSource());
            return pane;
        }
        
        private system_security_administratorsnavigationbar_ascx BuildAdminRolesNavBar() {
            system_security_administratorsnavigationbar_ascx navBar = new system_security_administratorsnavigationbar_ascx();
            AdminRolesNavBar = navBar;
            navBar.InitializeAsUserControl(Page);
            navBar.ID = "AdminRolesNavBar";
            navBar.ActiveButton = Velrarix.CMS.Web.Security.AdministratorsNavigationBar.ButtonType.Roles;
            return navBar;
        }
        
        private ToolbarControl BuildAdminRolesToolbar() {
            ToolbarControl toolbar = new ToolbarControl();
            AdminRolesToolbar = toolbar;
            toolbar.ApplyStyleSheetSkin(Page);
            toolbar.ID = "AdminRolesToolbar";
            toolbar.ToolbarComponents = new List<Control> { BuildAddButton(), BuildRemoveButton() };
            return toolbar;
        }
        
        private ToolbarButton BuildAddButton() {
            ToolbarButton button = new ToolbarButton();
            AddButton = button;
            button.ApplyStyleSheetSkin(Page);
            button.ID = "AddButton";
            button.Enabled = false;
            button.Text = GetGlobalText("ToolBar", "AddToRoleText");
            button.Click += AddButton_Click;
            return button;
        }
        
        private ToolbarButton BuildRemoveButton() {
            ToolbarButton button = new ToolbarButton();
            RemoveButton = button;
            button.ApplyStyleSheetSkin(Page);
            button.ID = "RemoveButton";
            button.Enabled = false;
            button.Text = GetGlobalText("ToolBar", "RemoveFromRoleText");
            button.Click += RemoveButton_Click;
            return button;
        }
        
        private FilterBarControl BuildAdministratorRolesFilterBar() {
            FilterBarControl filterBar = new FilterBarControl();
            AdministratorRolesFilterBar = filterBar;
            filterBar.ApplyStyleSheetSkin(Page);
            filterBar.ID = "AdministratorRolesFilterBar";
            filterBar.FilterControls.Add(BuildRoleTypeFilter());
            filterBar.FilterControls.Add(BuildMembershipFilter());
            return filterBar;
        }
        
        private controls_filters_roletypefilter_ascx BuildRoleTypeFilter() {
            controls_filters_roletypefilter_ascx filter = new controls_filters_roletypefilter_ascx();
            roleTypeFilter = filter;
            filter.InitializeAsUserControl(Page);
            filter.ID = "roleTypeFilter";
            return filter;
        }
        
        private controls_filters_membershipfilter_ascx BuildMembershipFilter() {
            controls_filters_membershipfilter_ascx filter = new controls_filters_membershipfilter_ascx();
            membershipFilter = filter;
            filter.InitializeAsUserControl(Page);
            filter.ID = "membershipFilter";
            filter.FilterLabel = GetGlobalText("FilterBar", "RoleMembershipFilterText");
            return filter;
        }
        
        private CMSGrid BuildAdminRolesGrid() {
            CMSGrid grid = new CMSGrid();
            AdminRolesGrid = grid;
            grid.ApplyStyleSheetSkin(Page);
            grid.ID = "AdminRolesGrid";
            grid.RowType = Velrarix.CMS.Common.CMSRecordType.None;
            grid.DataKeyName_ID = "RoleId";
            grid.DataKeyName_Name = "RoleName";
            grid.DataSourceID = "AdminRolesGrid_SqlDS";
            grid.MasterTableView.DataKeyNames = new string[] { "RoleId", "RoleName", "RoleType", "IsInRole" };
            grid.MasterTableView.Columns.Add(BuildNameColumn());
            grid.MasterTableView.Columns.Add(BuildRoleTypeColumn());
            grid.MasterTableView.Columns.Add(BuildIsInRoleColumn());
            grid.ItemDataBound += AdminRolesGrid_ItemDataBound;
            return grid;
        }
        
        private HtmlGenericControl NewItemDiv() {
            HtmlGenericControl div = new HtmlGenericControl("div");
            div.TemplateControl = this;
            div.Attributes["class"] = "RadGrid_CMS_Item";
            return div;
        }
        
        private Telerik.Web.UI.GridTemplateColumn BuildNameColumn() {
            Telerik.Web.UI.GridTemplateColumn column = new Telerik.Web.UI.GridTemplateColumn();
            column.ItemTemplate = new CompiledBindableTemplateBuilder(BuildNameTemplate, null);
            column.UniqueName = "DisplayName";
            column.SortExpression = "DisplayName";
            column.HeaderText = GetLocalText("NameColumnText");
            return column;
        }
        
        private void BuildNameTemplate(Control container) {
            HtmlGenericControl item = NewItemDiv();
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
            itemLabel.Text = Convert.ToString(Eval("DisplayName"), CultureInfo.CurrentCulture);
        }
        
        private Telerik.Web.UI.GridTemplateColumn BuildRoleTypeColumn() {
            Telerik.Web.UI.GridTemplateColumn column = new Telerik.Web.UI.GridTemplateColumn();
            column.ItemTemplate = new CompiledBindableTemplateBuilder(BuildRoleTypeTemplate, null);
            column.HeaderStyle.Width = Unit.Pixel(120);
            column.UniqueName = "RoleType";
            column.SortExpression = "RoleType";
            column.HeaderText = GetLocalText("TypeColumnText");
            return column;
        }
        
        private void BuildRoleTypeTemplate(Control container) {
            HtmlGenericControl item = NewItemDiv();
            item.ID = "Div1";
            Literal roleTypeLabel = new Literal();
            roleTypeLabel.ID = "lblRoleType";
            AddChild(item, roleTypeLabel);
            AddChild(container, item);
        }
        
        private Telerik.Web.UI.GridTemplateColumn BuildIsInRoleColumn() {
            Telerik.Web.UI.GridTemplateColumn column = new Telerik.Web.UI.GridTemplateColumn();
            column.ItemTemplate = new CompiledBindableTemplateBuilder(BuildIsInRoleTemplate, null);
            column.HeaderStyle.Width = Unit.Pixel(120);
            column.UniqueName = "IsInRole";
            column.SortExpression = "IsInRole";
            column.HeaderText = GetLocalText("InRoleColumnText");
            return column;
        }
        
        private void BuildIsInRoleTemplate(Control container) {
            HtmlGenericControl item = NewItemDiv();
            item.Attributes["align"] = "center";
            CMSGridCheckBox isInRoleCheckBox = new CMSGridCheckBox();
            isInRoleCheckBox.ApplyStyleSheetSkin(Page);
            isInRoleCheckBox.ID = "chkIsInRole";
            isInRoleCheckBox.DataBinding += IsInRoleCheckBox_DataBinding;
            AddChild(item, isInRoleCheckBox);
            AddChild(container, item);
        }
        
        protected void IsInRoleCheckBox_DataBinding(object sender, EventArgs e) {
            CMSGridCheckBox isInRoleCheckBox = (CMSGridCheckBox)sender;
            isInRoleCheckBox.Visible = (bool)Eval("IsInRole");
        }
        
        private CMSSqlDataSource BuildAdminRolesGridDataSource() {
            CMSSqlDataSource dataSource = new CMSSqlDataSource();
            AdminRolesGrid_SqlDS = dataSource;
            dataSource.ID = "AdminRolesGrid_SqlDS";
            dataSource.SelectCommand = "\r\n                SELECT r.[RoleId], r.[RoleName],\r\n"
                + "                    CONVERT(BIT, CASE(SELECT count(*) FROM {0} WHERE r.[RoleId] = [RoleId] AND [UserId] = @AdminId) WHEN 0 THEN 0 ELSE 1 END) as [IsInRole],\r\n"
                + "                    (CASE WHEN r.[RoleName] LIKE N'SiteRole%' THEN s.[Name] ELSE r.[RoleName] END) AS [DisplayName],\r\n"
                + "                    (CASE WHEN r.[RoleName] LIKE N'SiteRole%' THEN @SiteRoleRecordType ELSE @SystemRoleRecordType END) AS [RoleType]\r\n"
                + "                FROM [aspnet_Roles] r\r\n"
                + "                    LEFT OUTER JOIN [Site] s ON r.[RoleId] = s.[AssociatedRoleId]\r\n"
                + "                ORDER BY [RoleType], [DisplayName]";
            dataSource.FilterExpression = "([IsInRole]={0} OR {0}={1}) AND ([RoleType]={2} OR {2}={3})";
            dataSource.SelectParameters.Add(new Parameter { Name = "AdminId", Type = TypeCode.String });
            dataSource.SelectParameters.Add(new Parameter { Name = "SiteRoleRecordType", Type = TypeCode.Int32 });
            dataSource.SelectParameters.Add(new Parameter { Name = "SystemRoleRecordType", Type = TypeCode.Int32 });
            dataSource.FilterParameters.Add(new ControlParameter { ControlID = "AdministratorRolesFilterBar$membershipFilter", PropertyName = "SelectedValue" });
            dataSource.FilterParameters.Add(new ControlParameter { ControlID = "AdministratorRolesFilterBar$membershipFilter", PropertyName = "NoFilterValue" });
            dataSource.FilterParameters.Add(new ControlParameter { ControlID = "AdministratorRolesFilterBar$roleTypeFilter", PropertyName = "SelectedValue" });
            dataSource.FilterParameters.Add(new ControlParameter { ControlID = "AdministratorRolesFilterBar$roleTypeFilter", PropertyName = "NoFilterValue" });
            dataSource.Selecting += AdminRolesGrid_SqlDS_Selecting;
            return dataSource;
        }
    }
}
