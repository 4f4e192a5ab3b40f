// Compiled form of ~/Users/Groups/AppearancePermissions.ascx, written from its code-behind in the form of
// the compiled group voice service permissions screen (part 057): the splitter with the grid pane
// (navigation bar, toolbar, filters, grid of PBX appearances with the group's permission and its data
// source) and the form pane (permission data entry). The grid's query joins the appearances to the
// group's GroupPBXAppPermission rows; an appearance with no row shows @DenyPermission.
namespace ASP {
    using System;
    using System.Diagnostics;
    using System.Web.UI;

    public class users_groups_appearancepermissions_ascx : global::Velrarix.CMS.Web.UserGroups.AppearancePermissions {

        [DebuggerNonUserCodeAttribute()]
        public users_groups_appearancepermissions_ascx() {
            this.AppRelativeVirtualPath = "~/Users/Groups/AppearancePermissions.ascx";
        }

        [DebuggerNonUserCodeAttribute()]
        private global::ASP.users_groups_usergroupsnavigationbar_ascx @__BuildControlUserGroupsNavBar() {
            global::ASP.users_groups_usergroupsnavigationbar_ascx @__ctrl = new global::ASP.users_groups_usergroupsnavigationbar_ascx();
            this.UserGroupsNavBar = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "UserGroupsNavBar";
            @__ctrl.ActiveButton = global::Velrarix.CMS.Web.UserGroups.UserGroupsNavigationBar.ButtonType.PBXAppearancePermissions;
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
        private global::Velrarix.CMS.Web.Controls.ToolbarControl @__BuildControlAppPermissionsToolbar() {
            global::Velrarix.CMS.Web.Controls.ToolbarControl @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarControl();
            this.AppPermissionsToolbar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "AppPermissionsToolbar";
            @__ctrl.ToolbarComponents.Add(this.@__BuildControlApplyButton());
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::ASP.controls_filters_pbxfilter_ascx @__BuildControlpbxFilter() {
            global::ASP.controls_filters_pbxfilter_ascx @__ctrl = new global::ASP.controls_filters_pbxfilter_ascx();
            this.pbxFilter = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "pbxFilter";
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::ASP.controls_filters_pbxappearancetypefilter_ascx @__BuildControlappearanceTypeFilter() {
            global::ASP.controls_filters_pbxappearancetypefilter_ascx @__ctrl = new global::ASP.controls_filters_pbxappearancetypefilter_ascx();
            this.appearanceTypeFilter = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "appearanceTypeFilter";
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::ASP.controls_filters_pbxappearancepermissionfilter_ascx @__BuildControlpermissionFilter() {
            global::ASP.controls_filters_pbxappearancepermissionfilter_ascx @__ctrl = new global::ASP.controls_filters_pbxappearancepermissionfilter_ascx();
            this.permissionFilter = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "permissionFilter";
            @__ctrl.PermissionFilterType = global::Velrarix.CMS.Web.Controls.Filters.PBXAppearancePermissionFilter.PermissionType.Group;
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.FilterBarControl @__BuildControlAppPermissionsFilterBar() {
            global::Velrarix.CMS.Web.Controls.FilterBarControl @__ctrl = new global::Velrarix.CMS.Web.Controls.FilterBarControl();
            this.AppPermissionsFilterBar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "AppPermissionsFilterBar";
            @__ctrl.FilterControls.Add(this.@__BuildControlpbxFilter());
            @__ctrl.FilterControls.Add(this.@__BuildControlappearanceTypeFilter());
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
            @__ctrl.ID = "appearanceLink";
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
            @__ctrl.HeaderText = System.Convert.ToString(base.GetLocalResourceObject("GridShortLabelColumnText"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildTemplate__control3), null);
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal @__BuildControl__control9() {
            global::System.Web.UI.WebControls.Literal @__ctrl = new global::System.Web.UI.WebControls.Literal();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "appearanceType";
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
            @__ctrl.UniqueName = "Type";
            @__ctrl.SortExpression = "Type";
            @__ctrl.HeaderText = System.Convert.ToString(base.GetLocalResourceObject("GridTypeColumnText"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildTemplate__control8), null);
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridBoundColumn @__BuildControl__control10() {
            global::Telerik.Web.UI.GridBoundColumn @__ctrl = new global::Telerik.Web.UI.GridBoundColumn();
            @__ctrl.UniqueName = "Address";
            @__ctrl.DataField = "Address";
            @__ctrl.SortExpression = "Address";
            @__ctrl.HeaderText = System.Convert.ToString(base.GetLocalResourceObject("GridAddressColumnText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        public void @__DataBinding__control14(object sender, global::System.EventArgs e) {
            global::Velrarix.CMS.Web.Controls.CMSGridLink @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSGridLink)(sender));
            @__ctrl.Text = global::System.Convert.ToString(this.Eval("PBXName"), global::System.Globalization.CultureInfo.CurrentCulture);
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSGridLink @__BuildControl__control13() {
            global::Velrarix.CMS.Web.Controls.CMSGridLink @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSGridLink();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pbxLink";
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
            @__ctrl.UniqueName = "PBX";
            @__ctrl.SortExpression = "PBXName";
            @__ctrl.HeaderText = System.Convert.ToString(base.GetLocalResourceObject("GridPBXColumnText"), global::System.Globalization.CultureInfo.CurrentCulture);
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
            @__ctrl.DataField = "Permission";
            @__ctrl.SortExpression = "Permission";
            @__ctrl.HeaderText = System.Convert.ToString(base.GetLocalResourceObject("GridPermissionColumnText"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.HeaderStyle.Width = global::System.Web.UI.WebControls.Unit.Parse("100px", global::System.Globalization.CultureInfo.InvariantCulture);
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildTemplate__control16), null);
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSGrid @__BuildControlAppPermissionsGrid() {
            global::Velrarix.CMS.Web.Controls.CMSGrid @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSGrid();
            this.AppPermissionsGrid = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "AppPermissionsGrid";
            @__ctrl.RowType = global::Velrarix.CMS.Common.CMSRecordType.PBXAppearance;
            @__ctrl.DataSourceID = "AppPermissionsGrid_SqlDS";
            @__ctrl.ItemDataBound += new global::Telerik.Web.UI.GridItemEventHandler(this.AppPermissionsGrid_ItemDataBound);
            @__ctrl.MasterTableView.DataKeyNames = new string[] {"ID", "Name", "Permission", "RowVersion"};
            @__ctrl.MasterTableView.Columns.Add(this.@__BuildControl__control2());
            @__ctrl.MasterTableView.Columns.Add(this.@__BuildControl__control7());
            @__ctrl.MasterTableView.Columns.Add(this.@__BuildControl__control10());
            @__ctrl.MasterTableView.Columns.Add(this.@__BuildControl__control11());
            @__ctrl.MasterTableView.Columns.Add(this.@__BuildControl__control15());
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ControlParameter @__BuildControl__control18() {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "AppPermissionsFilterBar$pbxFilter";
            @__ctrl.PropertyName = "SelectedValue";
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ControlParameter @__BuildControl__control19() {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "AppPermissionsFilterBar$pbxFilter";
            @__ctrl.PropertyName = "NoFilterValue";
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ControlParameter @__BuildControl__control20() {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "AppPermissionsFilterBar$appearanceTypeFilter";
            @__ctrl.PropertyName = "SelectedValue";
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ControlParameter @__BuildControl__control21() {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "AppPermissionsFilterBar$appearanceTypeFilter";
            @__ctrl.PropertyName = "NoFilterValue";
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ControlParameter @__BuildControl__control22() {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "AppPermissionsFilterBar$permissionFilter";
            @__ctrl.PropertyName = "SelectedValue";
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ControlParameter @__BuildControl__control23() {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "AppPermissionsFilterBar$permissionFilter";
            @__ctrl.PropertyName = "NoFilterValue";
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control24() {
            global::System.Web.UI.WebControls.Parameter @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "GroupId";
            @__ctrl.Type = global::System.TypeCode.Int32;
            @__ctrl.DefaultValue = "0";
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control25() {
            global::System.Web.UI.WebControls.Parameter @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "DenyPermission";
            @__ctrl.Type = global::System.TypeCode.Int32;
            @__ctrl.DefaultValue = "0";
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__BuildControlAppPermissionsGrid_SqlDS() {
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            this.AppPermissionsGrid_SqlDS = @__ctrl;
            @__ctrl.ID = "AppPermissionsGrid_SqlDS";
            @__ctrl.Selecting += new global::System.Web.UI.WebControls.SqlDataSourceSelectingEventHandler(this.AppPermissionsGrid_SqlDS_Selecting);
            @__ctrl.SelectCommand = "\r\n                SELECT app.[ID], app.[ShortLabel] AS [Name], app.[Type], app.[Address], app.[PBX_ID] AS [PBXId], pbx.[Name] AS [PBXName],\r\n                    (CASE WHEN gp.[Permission] IS NULL THEN @DenyPermission ELSE gp.[Permission] END) AS [Permission], gp.[rv] AS [RowVersion]\r\n                FROM [PBXAppearance] app\r\n                    JOIN [PBX] pbx ON pbx.[ID] = app.[PBX_ID]\r\n                    LEFT OUTER JOIN [GroupPBXAppPermission] gp ON gp.[PBXAppearanceID] = app.[ID] AND gp.[GroupID] = @GroupId\r\n                ORDER BY app.[ShortLabel]";
            @__ctrl.FilterExpression = "([PBXId]={0} OR {0}={1}) AND ([Type]={2} OR {2}={3}) AND ([Permission]={4} OR {4}={5})";
            @__ctrl.FilterParameters.Add(this.@__BuildControl__control18());
            @__ctrl.FilterParameters.Add(this.@__BuildControl__control19());
            @__ctrl.FilterParameters.Add(this.@__BuildControl__control20());
            @__ctrl.FilterParameters.Add(this.@__BuildControl__control21());
            @__ctrl.FilterParameters.Add(this.@__BuildControl__control22());
            @__ctrl.FilterParameters.Add(this.@__BuildControl__control23());
            @__ctrl.SelectParameters.Add(this.@__BuildControl__control24());
            @__ctrl.SelectParameters.Add(this.@__BuildControl__control25());
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadPane @__BuildControlAppPermissionsGridPane() {
            global::Telerik.Web.UI.RadPane @__ctrl = new global::Telerik.Web.UI.RadPane();
            this.AppPermissionsGridPane = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "AppPermissionsGridPane";
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            @__parser.AddParsedSubObject(this.@__BuildControlUserGroupsNavBar());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            @__parser.AddParsedSubObject(this.@__BuildControlAppPermissionsToolbar());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            @__parser.AddParsedSubObject(this.@__BuildControlAppPermissionsFilterBar());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            @__parser.AddParsedSubObject(this.@__BuildControlAppPermissionsGrid());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            @__parser.AddParsedSubObject(this.@__BuildControlAppPermissionsGrid_SqlDS());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadSplitBar @__BuildControlAppPermissionsSplitBar() {
            global::Telerik.Web.UI.RadSplitBar @__ctrl = new global::Telerik.Web.UI.RadSplitBar();
            this.AppPermissionsSplitBar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "AppPermissionsSplitBar";
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadTab @__BuildControl__control26() {
            global::Telerik.Web.UI.RadTab @__ctrl = new global::Telerik.Web.UI.RadTab();
            @__ctrl.PageViewID = "GeneralPage";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("GeneralTabText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSTabStrip @__BuildControlAppPermissionsTabStrip() {
            global::Velrarix.CMS.Web.Controls.CMSTabStrip @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSTabStrip();
            this.AppPermissionsTabStrip = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "AppPermissionsTabStrip";
            @__ctrl.MultiPageID = "AppPermissionsMultiPage";
            @__ctrl.Tabs.Add(this.@__BuildControl__control26());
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
        private global::Velrarix.CMS.Web.Controls.CMSMultiPage @__BuildControlAppPermissionsMultiPage() {
            global::Velrarix.CMS.Web.Controls.CMSMultiPage @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSMultiPage();
            this.AppPermissionsMultiPage = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "AppPermissionsMultiPage";
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
            @__parser.AddParsedSubObject(this.@__BuildControlGeneralPage());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlAppPermissionsFormPanel() {
            global::System.Web.UI.WebControls.Panel @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.AppPermissionsFormPanel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "AppPermissionsFormPanel";
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
            @__parser.AddParsedSubObject(this.@__BuildControlAppPermissionsTabStrip());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
            @__parser.AddParsedSubObject(this.@__BuildControlAppPermissionsMultiPage());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadPane @__BuildControlAppPermissionsFormPane() {
            global::Telerik.Web.UI.RadPane @__ctrl = new global::Telerik.Web.UI.RadPane();
            this.AppPermissionsFormPane = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "AppPermissionsFormPane";
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            @__parser.AddParsedSubObject(this.@__BuildControlAppPermissionsFormPanel());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadSplitter @__BuildControlAppPermissionsSplitter() {
            global::Telerik.Web.UI.RadSplitter @__ctrl = new global::Telerik.Web.UI.RadSplitter();
            this.AppPermissionsSplitter = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "AppPermissionsSplitter";
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            @__parser.AddParsedSubObject(this.@__BuildControlAppPermissionsGridPane());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            @__parser.AddParsedSubObject(this.@__BuildControlAppPermissionsSplitBar());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            @__parser.AddParsedSubObject(this.@__BuildControlAppPermissionsFormPane());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(users_groups_appearancepermissions_ascx @__ctrl) {
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.@__BuildControlAppPermissionsSplitter());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }

        [DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
