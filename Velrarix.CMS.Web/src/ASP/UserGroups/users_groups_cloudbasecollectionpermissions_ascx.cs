// Compiled form of ~/Users/Groups/CloudBaseCollectionPermissions.ascx, written from its code-behind in the
// form of the compiled group voice service permissions screen (part 057): the splitter with the
// grid pane (navigation bar, toolbar, permission filter, grid of CloudBase collections with their site,
// region and the group's permission, and its data source) and the form pane (permission data entry).
// The grid's query joins the collections to the group's GroupCloudBaseCollectionPermission rows; a
// collection with no row shows @DenyPermission.
namespace ASP {
    using System;
    using System.Diagnostics;
    using System.Web.UI;

    public class users_groups_cloudbasecollectionpermissions_ascx : global::Velrarix.CMS.Web.UserGroups.CloudBaseCollectionPermissions {

        [DebuggerNonUserCodeAttribute()]
        public users_groups_cloudbasecollectionpermissions_ascx() {
            this.AppRelativeVirtualPath = "~/Users/Groups/CloudBaseCollectionPermissions.ascx";
        }

        [DebuggerNonUserCodeAttribute()]
        private global::ASP.users_groups_usergroupsnavigationbar_ascx @__BuildControlUserGroupsNavBar() {
            global::ASP.users_groups_usergroupsnavigationbar_ascx @__ctrl = new global::ASP.users_groups_usergroupsnavigationbar_ascx();
            this.UserGroupsNavBar = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "UserGroupsNavBar";
            @__ctrl.ActiveButton = global::Velrarix.CMS.Web.UserGroups.UserGroupsNavigationBar.ButtonType.CloudBaseCollectionPermissions;
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.ToolbarButton @__BuildControlApplyButton() {
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarButton();
            this.ApplyButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ApplyButton";
            @__ctrl.Enabled = false;
            @__ctrl.CausesValidation = true;
            @__ctrl.MinimumRequiredWritePermission = global::Velrarix.CMS.Web.Security.eWritePermission.AmendOnly;
            @__ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("ToolBar", "ApplyButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click += new global::System.EventHandler(this.ApplyButton_Click);
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.ToolbarControl @__BuildControlCloudBaseCollectionPermissionsToolbar() {
            global::Velrarix.CMS.Web.Controls.ToolbarControl @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarControl();
            this.CloudBaseCollectionPermissionsToolbar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "CloudBaseCollectionPermissionsToolbar";
            @__ctrl.ToolbarComponents.Add(this.@__BuildControlApplyButton());
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::ASP.controls_filters_cloudbasecollectionpermissionfilter_ascx @__BuildControlpermissionFilter() {
            global::ASP.controls_filters_cloudbasecollectionpermissionfilter_ascx @__ctrl = new global::ASP.controls_filters_cloudbasecollectionpermissionfilter_ascx();
            this.permissionFilter = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "permissionFilter";
            @__ctrl.PermissionFilterType = global::Velrarix.CMS.Web.Controls.Filters.CloudBaseCollectionPermissionFilter.PermissionType.Group;
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.FilterBarControl @__BuildControlCloudBaseCollectionPermissionsFilterBar() {
            global::Velrarix.CMS.Web.Controls.FilterBarControl @__ctrl = new global::Velrarix.CMS.Web.Controls.FilterBarControl();
            this.CloudBaseCollectionPermissionsFilterBar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "CloudBaseCollectionPermissionsFilterBar";
            @__ctrl.FilterControls.Add(this.@__BuildControlpermissionFilter());
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Image @__BuildControl__control4() {
            global::System.Web.UI.WebControls.Image @__ctrl = new global::System.Web.UI.WebControls.Image();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "icon";
            return @__ctrl;
        }

        public void @__DataBinding__control6(object sender, global::System.EventArgs e) {
            global::Velrarix.CMS.Web.Controls.CMSGridLink @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSGridLink)(sender));
            @__ctrl.Text = global::System.Convert.ToString(this.Eval("Name"), global::System.Globalization.CultureInfo.CurrentCulture);
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSGridLink @__BuildControl__control5() {
            global::Velrarix.CMS.Web.Controls.CMSGridLink @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSGridLink();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "collectionLink";
            @__ctrl.DataBinding += new global::System.EventHandler(this.@__DataBinding__control6);
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private void @__BuildTemplate__control3(Control @__ctrl) {
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            <div class=\"RadGrid_CMS_Item\">\r\n                                "));
            @__parser.AddParsedSubObject(this.@__BuildControl__control4());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
            @__parser.AddParsedSubObject(this.@__BuildControl__control5());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            </div>\r\n                        "));
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridTemplateColumn @__BuildControl__control2() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.UniqueName = "Name";
            @__ctrl.SortExpression = "Name";
            @__ctrl.HeaderText = System.Convert.ToString(base.GetLocalResourceObject("NameColumnText"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildTemplate__control3), null);
            return @__ctrl;
        }

        public void @__DataBinding__control10(object sender, global::System.EventArgs e) {
            global::Velrarix.CMS.Web.Controls.CMSGridLink @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSGridLink)(sender));
            @__ctrl.Text = global::System.Convert.ToString(this.Eval("Site"), global::System.Globalization.CultureInfo.CurrentCulture);
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSGridLink @__BuildControl__control9() {
            global::Velrarix.CMS.Web.Controls.CMSGridLink @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSGridLink();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "siteLink";
            @__ctrl.DataBinding += new global::System.EventHandler(this.@__DataBinding__control10);
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private void @__BuildTemplate__control8(Control @__ctrl) {
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            <div class=\"RadGrid_CMS_Item\">\r\n                                "));
            @__parser.AddParsedSubObject(this.@__BuildControl__control9());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            </div>\r\n                        "));
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridTemplateColumn @__BuildControl__control7() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.UniqueName = "Site";
            @__ctrl.SortExpression = "Site";
            @__ctrl.HeaderText = System.Convert.ToString(base.GetLocalResourceObject("SiteColumnText"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildTemplate__control8), null);
            return @__ctrl;
        }

        public void @__DataBinding__control14(object sender, global::System.EventArgs e) {
            global::Velrarix.CMS.Web.Controls.CMSGridLink @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSGridLink)(sender));
            @__ctrl.Text = global::System.Convert.ToString(this.Eval("Region"), global::System.Globalization.CultureInfo.CurrentCulture);
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSGridLink @__BuildControl__control13() {
            global::Velrarix.CMS.Web.Controls.CMSGridLink @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSGridLink();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "regionLink";
            @__ctrl.DataBinding += new global::System.EventHandler(this.@__DataBinding__control14);
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private void @__BuildTemplate__control12(Control @__ctrl) {
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            <div class=\"RadGrid_CMS_Item\">\r\n                                "));
            @__parser.AddParsedSubObject(this.@__BuildControl__control13());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            </div>\r\n                        "));
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridTemplateColumn @__BuildControl__control11() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.UniqueName = "Region";
            @__ctrl.SortExpression = "Region";
            @__ctrl.HeaderText = System.Convert.ToString(base.GetLocalResourceObject("RegionColumnText"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildTemplate__control12), null);
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal @__BuildControl__control17() {
            global::System.Web.UI.WebControls.Literal @__ctrl = new global::System.Web.UI.WebControls.Literal();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "itemPermissionLabel";
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private void @__BuildTemplate__control16(Control @__ctrl) {
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            <div class=\"RadGrid_CMS_Item\">\r\n                                "));
            @__parser.AddParsedSubObject(this.@__BuildControl__control17());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            </div>\r\n                        "));
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridTemplateColumn @__BuildControl__control15() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.UniqueName = "Permission";
            @__ctrl.SortExpression = "Permission";
            @__ctrl.HeaderText = System.Convert.ToString(base.GetLocalResourceObject("PermissionColumnText"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.DataField = "Permission";
            @__ctrl.HeaderStyle.Width = global::System.Web.UI.WebControls.Unit.Parse("100px", global::System.Globalization.CultureInfo.InvariantCulture);
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildTemplate__control16), null);
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSGrid @__BuildControlCloudBaseCollectionPermissionsGrid() {
            global::Velrarix.CMS.Web.Controls.CMSGrid @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSGrid();
            this.CloudBaseCollectionPermissionsGrid = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "CloudBaseCollectionPermissionsGrid";
            @__ctrl.RowType = global::Velrarix.CMS.Common.CMSRecordType.CloudBaseCollection;
            @__ctrl.DataSourceID = "CloudBaseCollectionPermissionsGrid_SqlDS";
            @__ctrl.ItemDataBound += new global::Telerik.Web.UI.GridItemEventHandler(this.CloudBaseCollectionPermissionsGrid_ItemDataBound);
            @__ctrl.MasterTableView.DataKeyNames = new string[] {"ID", "Name", "Permission", "RowVersion"};
            @__ctrl.MasterTableView.Columns.Add(this.@__BuildControl__control2());
            @__ctrl.MasterTableView.Columns.Add(this.@__BuildControl__control7());
            @__ctrl.MasterTableView.Columns.Add(this.@__BuildControl__control11());
            @__ctrl.MasterTableView.Columns.Add(this.@__BuildControl__control15());
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ControlParameter @__BuildControl__control18() {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "CloudBaseCollectionPermissionsFilterBar$permissionFilter";
            @__ctrl.PropertyName = "SelectedValue";
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ControlParameter @__BuildControl__control19() {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "CloudBaseCollectionPermissionsFilterBar$permissionFilter";
            @__ctrl.PropertyName = "NoFilterValue";
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control20() {
            global::System.Web.UI.WebControls.Parameter @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "GroupId";
            @__ctrl.Type = global::System.TypeCode.Int32;
            @__ctrl.DefaultValue = "0";
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control21() {
            global::System.Web.UI.WebControls.Parameter @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "DenyPermission";
            @__ctrl.Type = global::System.TypeCode.Int32;
            @__ctrl.DefaultValue = "0";
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__BuildControlCloudBaseCollectionPermissionsGrid_SqlDS() {
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            this.CloudBaseCollectionPermissionsGrid_SqlDS = @__ctrl;
            @__ctrl.ID = "CloudBaseCollectionPermissionsGrid_SqlDS";
            @__ctrl.Selecting += new global::System.Web.UI.WebControls.SqlDataSourceSelectingEventHandler(this.CloudBaseCollectionPermissionsGrid_SqlDS_Selecting);
            @__ctrl.SelectCommand = "\r\n                SELECT cbc.[ID], cbc.[Name], s.[ID] AS [SiteID], s.[Name] AS [Site], r.[ID] AS [RegionID], r.[Name] AS [Region],\r\n                    (CASE WHEN gp.[Permission] IS NULL THEN @DenyPermission ELSE gp.[Permission] END) AS [Permission], gp.[rv] AS [RowVersion]\r\n                FROM [CloudBaseCollection] cbc\r\n                    LEFT OUTER JOIN [Site] s ON s.[ID] = cbc.[SiteID]\r\n                    LEFT OUTER JOIN [Region] r ON r.[ID] = cbc.[RegionID]\r\n                    LEFT OUTER JOIN [GroupCloudBaseCollectionPermission] gp ON gp.[CloudBaseCollectionID] = cbc.[ID] AND gp.[GroupID] = @GroupId\r\n                ORDER BY cbc.[Name]";
            @__ctrl.FilterExpression = "([Permission]={0} OR {0}={1})";
            @__ctrl.FilterParameters.Add(this.@__BuildControl__control18());
            @__ctrl.FilterParameters.Add(this.@__BuildControl__control19());
            @__ctrl.SelectParameters.Add(this.@__BuildControl__control20());
            @__ctrl.SelectParameters.Add(this.@__BuildControl__control21());
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadPane @__BuildControlCloudBaseCollectionPermissionsGridPane() {
            global::Telerik.Web.UI.RadPane @__ctrl = new global::Telerik.Web.UI.RadPane();
            this.CloudBaseCollectionPermissionsGridPane = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "CloudBaseCollectionPermissionsGridPane";
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            @__parser.AddParsedSubObject(this.@__BuildControlUserGroupsNavBar());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            @__parser.AddParsedSubObject(this.@__BuildControlCloudBaseCollectionPermissionsToolbar());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            @__parser.AddParsedSubObject(this.@__BuildControlCloudBaseCollectionPermissionsFilterBar());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            @__parser.AddParsedSubObject(this.@__BuildControlCloudBaseCollectionPermissionsGrid());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            @__parser.AddParsedSubObject(this.@__BuildControlCloudBaseCollectionPermissionsGrid_SqlDS());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadSplitBar @__BuildControlCloudBaseCollectionPermissionsSplitBar() {
            global::Telerik.Web.UI.RadSplitBar @__ctrl = new global::Telerik.Web.UI.RadSplitBar();
            this.CloudBaseCollectionPermissionsSplitBar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "CloudBaseCollectionPermissionsSplitBar";
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadTab @__BuildControl__control22() {
            global::Telerik.Web.UI.RadTab @__ctrl = new global::Telerik.Web.UI.RadTab();
            @__ctrl.PageViewID = "GeneralPage";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("GeneralTabText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSTabStrip @__BuildControlCloudBaseCollectionPermissionsTabStrip() {
            global::Velrarix.CMS.Web.Controls.CMSTabStrip @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSTabStrip();
            this.CloudBaseCollectionPermissionsTabStrip = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "CloudBaseCollectionPermissionsTabStrip";
            @__ctrl.MultiPageID = "CloudBaseCollectionPermissionsMultiPage";
            @__ctrl.Tabs.Add(this.@__BuildControl__control22());
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::ASP.controls_permissionsdataentry_ascx @__BuildControlPermissionsDEC() {
            global::ASP.controls_permissionsdataentry_ascx @__ctrl = new global::ASP.controls_permissionsdataentry_ascx();
            this.PermissionsDEC = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "PermissionsDEC";
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSPageView @__BuildControlGeneralPage() {
            global::Velrarix.CMS.Web.Controls.CMSPageView @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSPageView();
            this.GeneralPage = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "GeneralPage";
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            @__parser.AddParsedSubObject(this.@__BuildControlPermissionsDEC());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSMultiPage @__BuildControlCloudBaseCollectionPermissionsMultiPage() {
            global::Velrarix.CMS.Web.Controls.CMSMultiPage @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSMultiPage();
            this.CloudBaseCollectionPermissionsMultiPage = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "CloudBaseCollectionPermissionsMultiPage";
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
            @__parser.AddParsedSubObject(this.@__BuildControlGeneralPage());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlCloudBaseCollectionPermissionsFormPanel() {
            global::System.Web.UI.WebControls.Panel @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.CloudBaseCollectionPermissionsFormPanel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "CloudBaseCollectionPermissionsFormPanel";
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
            @__parser.AddParsedSubObject(this.@__BuildControlCloudBaseCollectionPermissionsTabStrip());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
            @__parser.AddParsedSubObject(this.@__BuildControlCloudBaseCollectionPermissionsMultiPage());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadPane @__BuildControlCloudBaseCollectionPermissionsFormPane() {
            global::Telerik.Web.UI.RadPane @__ctrl = new global::Telerik.Web.UI.RadPane();
            this.CloudBaseCollectionPermissionsFormPane = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "CloudBaseCollectionPermissionsFormPane";
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            @__parser.AddParsedSubObject(this.@__BuildControlCloudBaseCollectionPermissionsFormPanel());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadSplitter @__BuildControlCloudBaseCollectionPermissionsSplitter() {
            global::Telerik.Web.UI.RadSplitter @__ctrl = new global::Telerik.Web.UI.RadSplitter();
            this.CloudBaseCollectionPermissionsSplitter = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "CloudBaseCollectionPermissionsSplitter";
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            @__parser.AddParsedSubObject(this.@__BuildControlCloudBaseCollectionPermissionsGridPane());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            @__parser.AddParsedSubObject(this.@__BuildControlCloudBaseCollectionPermissionsSplitBar());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            @__parser.AddParsedSubObject(this.@__BuildControlCloudBaseCollectionPermissionsFormPane());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(users_groups_cloudbasecollectionpermissions_ascx @__ctrl) {
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.@__BuildControlCloudBaseCollectionPermissionsSplitter());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }

        [DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
