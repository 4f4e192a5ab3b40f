// Compiled form of ~/Users/Users/Permissions/AppearancePermissions.ascx, written from its code-behind in the form of the
// group page (part 057, UserGroups/AppearancePermissions.ascx); the user and group permissions are read as the user voice
// service permissions page (part 096) reads them: the user's own row, else the highest of its groups' rows.
namespace ASP {
    using System;
    using System.Web.UI;

    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class users_users_permissions_appearancepermissions_ascx : Velrarix.CMS.Web.Users.AppearancePermissions {

        public users_users_permissions_appearancepermissions_ascx() {
            this.AppRelativeVirtualPath = "~/Users/Users/Permissions/AppearancePermissions.ascx";
        }

        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }

        private System.Web.UI.HtmlControls.HtmlTable @__BuildControlTable() {
            System.Web.UI.HtmlControls.HtmlTable @__table = new System.Web.UI.HtmlControls.HtmlTable();
            return @__table;
        }

        private global::ASP.users_users_usersnavigationbar_ascx @__BuildControlUsersNavBar() {
            global::ASP.users_users_usersnavigationbar_ascx @__ctrl = new global::ASP.users_users_usersnavigationbar_ascx();
            this.UsersNavBar = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "UsersNavBar";
            @__ctrl.ActiveButton = Velrarix.CMS.Web.Users.UsersNavigationBar.ButtonType.Permissions;
            return @__ctrl;
        }

        private global::ASP.users_users_permissions_permissionsnavigationbar_ascx @__BuildControlPermissionsNavBar() {
            global::ASP.users_users_permissions_permissionsnavigationbar_ascx @__ctrl = new global::ASP.users_users_permissions_permissionsnavigationbar_ascx();
            this.PermissionsNavBar = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "PermissionsNavBar";
            @__ctrl.ActiveButton = Velrarix.CMS.Web.Users.PermissionsNavigationBar.ButtonType.PBXAppearances;
            return @__ctrl;
        }

        private global::Velrarix.CMS.Web.Controls.ToolbarButton @__BuildControlApplyButton() {
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarButton();
            this.ApplyButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ApplyButton";
            @__ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("ToolBar", "ApplyButtonText"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Enabled = false;
            @__ctrl.MinimumRequiredWritePermission = Velrarix.CMS.Web.Security.eWritePermission.AmendOnly;
            @__ctrl.Click -= new System.EventHandler(this.ApplyButton_Click);
            @__ctrl.Click += new System.EventHandler(this.ApplyButton_Click);
            return @__ctrl;
        }

        private global::Velrarix.CMS.Web.Controls.ToolbarControl @__BuildControlAppPermissionsToolbar() {
            global::Velrarix.CMS.Web.Controls.ToolbarControl @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarControl();
            this.AppPermissionsToolbar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "AppPermissionsToolbar";
            System.Collections.Generic.List<System.Web.UI.Control> @__list = new System.Collections.Generic.List<System.Web.UI.Control>();
            @__list.Add(this.@__BuildControlApplyButton());
            @__ctrl.ToolbarComponents = @__list;
            return @__ctrl;
        }

        private global::ASP.controls_filters_pbxfilter_ascx @__BuildControl__control1() {
            global::ASP.controls_filters_pbxfilter_ascx @__ctrl = new global::ASP.controls_filters_pbxfilter_ascx();
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "pbxFilter";
            return @__ctrl;
        }

        private global::ASP.controls_filters_pbxappearancetypefilter_ascx @__BuildControl__control2() {
            global::ASP.controls_filters_pbxappearancetypefilter_ascx @__ctrl = new global::ASP.controls_filters_pbxappearancetypefilter_ascx();
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "appearanceTypeFilter";
            return @__ctrl;
        }

        private global::ASP.controls_filters_pbxappearancepermissionfilter_ascx @__BuildControl__control3() {
            global::ASP.controls_filters_pbxappearancepermissionfilter_ascx @__ctrl = new global::ASP.controls_filters_pbxappearancepermissionfilter_ascx();
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "permissionFilter";
            @__ctrl.PermissionFilterType = Velrarix.CMS.Web.Controls.Filters.PBXAppearancePermissionFilter.PermissionType.User;
            return @__ctrl;
        }

        private global::Velrarix.CMS.Web.Controls.FilterBarControl @__BuildControlAppPermissionsFilterBar() {
            global::Velrarix.CMS.Web.Controls.FilterBarControl @__ctrl = new global::Velrarix.CMS.Web.Controls.FilterBarControl();
            this.AppPermissionsFilterBar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "AppPermissionsFilterBar";
            @__ctrl.FilterControls.Add(this.@__BuildControl__control1());
            @__ctrl.FilterControls.Add(this.@__BuildControl__control2());
            @__ctrl.FilterControls.Add(this.@__BuildControl__control3());
            return @__ctrl;
        }

        private System.Web.UI.WebControls.Image @__BuildControl__control6() {
            System.Web.UI.WebControls.Image @__ctrl = new System.Web.UI.WebControls.Image();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "icon";
            return @__ctrl;
        }

        public void @__DataBinding__control7(object sender, System.EventArgs e) {
            global::Velrarix.CMS.Web.Controls.CMSGridLink target = ((global::Velrarix.CMS.Web.Controls.CMSGridLink)(sender));
            target.Text = System.Convert.ToString(this.Eval("Name"), System.Globalization.CultureInfo.CurrentCulture);
        }

        private global::Velrarix.CMS.Web.Controls.CMSGridLink @__BuildControl__control7() {
            global::Velrarix.CMS.Web.Controls.CMSGridLink @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSGridLink();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "appearanceLink";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control7);
            return @__ctrl;
        }

        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControl__control5() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Attributes["class"] = "RadGrid_CMS_Item";
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.@__BuildControl__control6());
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.@__BuildControl__control7());
            return @__ctrl;
        }

        private void @__BuildTemplate4(System.Web.UI.Control @__container) {
            ((System.Web.UI.IParserAccessor)(@__container)).AddParsedSubObject(this.@__BuildControl__control5());
        }

        private Telerik.Web.UI.GridTemplateColumn @__BuildColumn4() {
            Telerik.Web.UI.GridTemplateColumn @__col = new Telerik.Web.UI.GridTemplateColumn();
            @__col.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildTemplate4), null);
            @__col.UniqueName = "ShortLabel";
            @__col.SortExpression = "Name";
            @__col.HeaderText = System.Convert.ToString(base.GetLocalResourceObject("GridShortLabelColumnText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__col;
        }

        private Telerik.Web.UI.GridBoundColumn @__BuildColumn8() {
            Telerik.Web.UI.GridBoundColumn @__col = new Telerik.Web.UI.GridBoundColumn();
            @__col.UniqueName = "Address";
            @__col.DataField = "Address";
            @__col.ReadOnly = true;
            @__col.SortExpression = "Address";
            @__col.HeaderText = System.Convert.ToString(base.GetLocalResourceObject("GridAddressColumnText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__col;
        }

        public void @__DataBinding__control11(object sender, System.EventArgs e) {
            global::Velrarix.CMS.Web.Controls.CMSGridLink target = ((global::Velrarix.CMS.Web.Controls.CMSGridLink)(sender));
            target.Text = System.Convert.ToString(this.Eval("PBXName"), System.Globalization.CultureInfo.CurrentCulture);
        }

        private global::Velrarix.CMS.Web.Controls.CMSGridLink @__BuildControl__control11() {
            global::Velrarix.CMS.Web.Controls.CMSGridLink @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSGridLink();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pbxLink";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control11);
            return @__ctrl;
        }

        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControl__control10() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Attributes["class"] = "RadGrid_CMS_Item";
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.@__BuildControl__control11());
            return @__ctrl;
        }

        private void @__BuildTemplate9(System.Web.UI.Control @__container) {
            ((System.Web.UI.IParserAccessor)(@__container)).AddParsedSubObject(this.@__BuildControl__control10());
        }

        private Telerik.Web.UI.GridTemplateColumn @__BuildColumn9() {
            Telerik.Web.UI.GridTemplateColumn @__col = new Telerik.Web.UI.GridTemplateColumn();
            @__col.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildTemplate9), null);
            @__col.UniqueName = "PBX";
            @__col.SortExpression = "PBXName";
            @__col.HeaderText = System.Convert.ToString(base.GetLocalResourceObject("GridPBXColumnText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__col;
        }

        private System.Web.UI.WebControls.Literal @__BuildControl__control14() {
            System.Web.UI.WebControls.Literal @__ctrl = new System.Web.UI.WebControls.Literal();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "appearanceType";
            return @__ctrl;
        }

        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControl__control13() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Attributes["class"] = "RadGrid_CMS_Item";
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.@__BuildControl__control14());
            return @__ctrl;
        }

        private void @__BuildTemplate12(System.Web.UI.Control @__container) {
            ((System.Web.UI.IParserAccessor)(@__container)).AddParsedSubObject(this.@__BuildControl__control13());
        }

        private Telerik.Web.UI.GridTemplateColumn @__BuildColumn12() {
            Telerik.Web.UI.GridTemplateColumn @__col = new Telerik.Web.UI.GridTemplateColumn();
            @__col.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildTemplate12), null);
            @__col.UniqueName = "Type";
            @__col.SortExpression = "Type";
            @__col.HeaderText = System.Convert.ToString(base.GetLocalResourceObject("GridTypeColumnText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__col;
        }

        private System.Web.UI.WebControls.Literal @__BuildControl__control17() {
            System.Web.UI.WebControls.Literal @__ctrl = new System.Web.UI.WebControls.Literal();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "itemPermissionLabel";
            return @__ctrl;
        }

        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControl__control16() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Attributes["class"] = "RadGrid_CMS_Item";
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.@__BuildControl__control17());
            return @__ctrl;
        }

        private void @__BuildTemplate15(System.Web.UI.Control @__container) {
            ((System.Web.UI.IParserAccessor)(@__container)).AddParsedSubObject(this.@__BuildControl__control16());
        }

        private Telerik.Web.UI.GridTemplateColumn @__BuildColumn15() {
            Telerik.Web.UI.GridTemplateColumn @__col = new Telerik.Web.UI.GridTemplateColumn();
            @__col.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildTemplate15), null);
            @__col.UniqueName = "Permission";
            @__col.SortExpression = "TotalPermission";
            @__col.HeaderText = System.Convert.ToString(base.GetLocalResourceObject("GridPermissionColumnText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__col;
        }

        private System.Web.UI.WebControls.Literal @__BuildControl__control20() {
            System.Web.UI.WebControls.Literal @__ctrl = new System.Web.UI.WebControls.Literal();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "itemGroupPermissionLabel";
            return @__ctrl;
        }

        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControl__control19() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Attributes["class"] = "RadGrid_CMS_Item";
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.@__BuildControl__control20());
            return @__ctrl;
        }

        private void @__BuildTemplate18(System.Web.UI.Control @__container) {
            ((System.Web.UI.IParserAccessor)(@__container)).AddParsedSubObject(this.@__BuildControl__control19());
        }

        private Telerik.Web.UI.GridTemplateColumn @__BuildColumn18() {
            Telerik.Web.UI.GridTemplateColumn @__col = new Telerik.Web.UI.GridTemplateColumn();
            @__col.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildTemplate18), null);
            @__col.UniqueName = "GroupPermission";
            @__col.SortExpression = "GroupPermission";
            @__col.HeaderText = System.Convert.ToString(base.GetLocalResourceObject("GridGroupPermissionColumnText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__col;
        }

        private global::Velrarix.CMS.Web.Controls.CMSGrid @__BuildControlAppPermissionsGrid() {
            global::Velrarix.CMS.Web.Controls.CMSGrid @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSGrid();
            this.AppPermissionsGrid = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "AppPermissionsGrid";
            @__ctrl.RowType = Velrarix.CMS.Common.CMSRecordType.PBXAppearance;
            @__ctrl.DataSourceID = "AppPermissionsGrid_SqlDS";
            @__ctrl.MasterTableView.DataKeyNames = new string[] { "ID", "Name", "Permission", "RowVersion" };
            @__ctrl.MasterTableView.Columns.Add(this.@__BuildColumn4());
            @__ctrl.MasterTableView.Columns.Add(this.@__BuildColumn8());
            @__ctrl.MasterTableView.Columns.Add(this.@__BuildColumn9());
            @__ctrl.MasterTableView.Columns.Add(this.@__BuildColumn12());
            @__ctrl.MasterTableView.Columns.Add(this.@__BuildColumn15());
            @__ctrl.MasterTableView.Columns.Add(this.@__BuildColumn18());
            @__ctrl.ItemDataBound -= new Telerik.Web.UI.GridItemEventHandler(this.AppPermissionsGrid_ItemDataBound);
            @__ctrl.ItemDataBound += new Telerik.Web.UI.GridItemEventHandler(this.AppPermissionsGrid_ItemDataBound);
            return @__ctrl;
        }

        private global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__BuildControlAppPermissionsGrid_SqlDS() {
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            this.AppPermissionsGrid_SqlDS = @__ctrl;
            @__ctrl.ID = "AppPermissionsGrid_SqlDS";
            @__ctrl.SelectCommand = "WITH [UserPermission] AS (SELECT app.[ID], pbx.[Name] AS [PBXName], pbx.[ID] AS [PBXId], app.[Type], app.[ShortLabel] AS [Name], app.[Address], up.[Permission], up.[rv] AS [RowVersion] FROM [PbxAppearance] app JOIN [PBX] pbx ON app.[PBX_ID] = pbx.[ID] LEFT OUTER JOIN [UserPBXAppPermission] up ON app.[ID] = up.[PBXAppearanceID] AND up.[UserID] = @UserId), [MaxGroupPermission] AS (SELECT gp.[PBXAppearanceID] AS [ID], MAX(gp.[Permission]) AS [GroupPermission] FROM [GroupPBXAppPermission] gp WHERE gp.[GroupID] IN (SELECT gm.[GroupID] FROM [GroupMembers] gm WHERE gm.[UserID] = @UserId) GROUP BY gp.[PBXAppearanceID]) SELECT up.[ID], up.[PBXName], up.[PBXId], up.[Type], up.[Name], up.[Address], up.[Permission], mgp.[GroupPermission], up.[RowVersion], COALESCE(up.[Permission], mgp.[GroupPermission], @DenyPermission) AS [TotalPermission] FROM [UserPermission] up LEFT OUTER JOIN [MaxGroupPermission] mgp ON up.[ID] = mgp.[ID] ORDER BY up.[PBXName], up.[Name]";
            @__ctrl.FilterExpression = "([PBXId]={0} OR {0}={1}) AND ([Type]={2} OR {2}={3}) AND ([TotalPermission]={4} OR {4}={5})";
            @__ctrl.FilterParameters.Add(new System.Web.UI.WebControls.ControlParameter("p0", "AppPermissionsFilterBar$pbxFilter", "SelectedValue"));
            @__ctrl.FilterParameters.Add(new System.Web.UI.WebControls.ControlParameter("p1", "AppPermissionsFilterBar$pbxFilter", "NoFilterValue"));
            @__ctrl.FilterParameters.Add(new System.Web.UI.WebControls.ControlParameter("p2", "AppPermissionsFilterBar$appearanceTypeFilter", "SelectedValue"));
            @__ctrl.FilterParameters.Add(new System.Web.UI.WebControls.ControlParameter("p3", "AppPermissionsFilterBar$appearanceTypeFilter", "NoFilterValue"));
            @__ctrl.FilterParameters.Add(new System.Web.UI.WebControls.ControlParameter("p4", "AppPermissionsFilterBar$permissionFilter", "SelectedValue"));
            @__ctrl.FilterParameters.Add(new System.Web.UI.WebControls.ControlParameter("p5", "AppPermissionsFilterBar$permissionFilter", "NoFilterValue"));
            @__ctrl.SelectParameters.Add(new System.Web.UI.WebControls.Parameter("UserId", System.TypeCode.Int32));
            @__ctrl.SelectParameters.Add(new System.Web.UI.WebControls.Parameter("DenyPermission", System.TypeCode.Int32));
            @__ctrl.Selecting -= new System.Web.UI.WebControls.SqlDataSourceSelectingEventHandler(this.AppPermissionsGrid_SqlDS_Selecting);
            @__ctrl.Selecting += new System.Web.UI.WebControls.SqlDataSourceSelectingEventHandler(this.AppPermissionsGrid_SqlDS_Selecting);
            return @__ctrl;
        }

        private Telerik.Web.UI.RadPane @__BuildControlAppPermissionsGridPane() {
            Telerik.Web.UI.RadPane @__ctrl = new Telerik.Web.UI.RadPane();
            this.AppPermissionsGridPane = @__ctrl;
            @__ctrl.ID = "AppPermissionsGridPane";
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.@__BuildControlUsersNavBar());
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.@__BuildControlPermissionsNavBar());
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.@__BuildControlAppPermissionsToolbar());
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.@__BuildControlAppPermissionsFilterBar());
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.@__BuildControlAppPermissionsGrid());
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.@__BuildControlAppPermissionsGrid_SqlDS());
            return @__ctrl;
        }

        private Telerik.Web.UI.RadSplitBar @__BuildControlAppPermissionsSplitBar() {
            Telerik.Web.UI.RadSplitBar @__ctrl = new Telerik.Web.UI.RadSplitBar();
            this.AppPermissionsSplitBar = @__ctrl;
            @__ctrl.ID = "AppPermissionsSplitBar";
            return @__ctrl;
        }

        private global::Velrarix.CMS.Web.Controls.CMSTabStrip @__BuildControlAppPermissionsTabStrip() {
            global::Velrarix.CMS.Web.Controls.CMSTabStrip @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSTabStrip();
            this.AppPermissionsTabStrip = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "AppPermissionsTabStrip";
            @__ctrl.MultiPageID = "AppPermissionsMultiPage";
            {{ Telerik.Web.UI.RadTab @__tab = new Telerik.Web.UI.RadTab(); @__tab.PageViewID = "GeneralPage"; @__tab.Text = System.Convert.ToString(base.GetLocalResourceObject("GeneralTabText"), System.Globalization.CultureInfo.CurrentCulture); @__ctrl.Tabs.Add(@__tab); }}
            return @__ctrl;
        }

        private global::ASP.controls_permissionsdataentry_ascx @__BuildControlPermissionsDEC() {
            global::ASP.controls_permissionsdataentry_ascx @__ctrl = new global::ASP.controls_permissionsdataentry_ascx();
            this.PermissionsDEC = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "PermissionsDEC";
            return @__ctrl;
        }

        private global::Velrarix.CMS.Web.Controls.CMSPageView @__BuildControlGeneralPage() {
            global::Velrarix.CMS.Web.Controls.CMSPageView @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSPageView();
            this.GeneralPage = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "GeneralPage";
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.@__BuildControlPermissionsDEC());
            return @__ctrl;
        }

        private global::Velrarix.CMS.Web.Controls.CMSMultiPage @__BuildControlAppPermissionsMultiPage() {
            global::Velrarix.CMS.Web.Controls.CMSMultiPage @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSMultiPage();
            this.AppPermissionsMultiPage = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "AppPermissionsMultiPage";
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.@__BuildControlGeneralPage());
            return @__ctrl;
        }

        private System.Web.UI.WebControls.Panel @__BuildControlAppPermissionsFormPanel() {
            System.Web.UI.WebControls.Panel @__ctrl = new System.Web.UI.WebControls.Panel();
            this.AppPermissionsFormPanel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "AppPermissionsFormPanel";
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.@__BuildControlAppPermissionsTabStrip());
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.@__BuildControlAppPermissionsMultiPage());
            return @__ctrl;
        }

        private Telerik.Web.UI.RadPane @__BuildControlAppPermissionsFormPane() {
            Telerik.Web.UI.RadPane @__ctrl = new Telerik.Web.UI.RadPane();
            this.AppPermissionsFormPane = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "AppPermissionsFormPane";
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.@__BuildControlAppPermissionsFormPanel());
            return @__ctrl;
        }

        private Telerik.Web.UI.RadSplitter @__BuildControlAppPermissionsSplitter() {
            Telerik.Web.UI.RadSplitter @__ctrl = new Telerik.Web.UI.RadSplitter();
            this.AppPermissionsSplitter = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "AppPermissionsSplitter";
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.@__BuildControlAppPermissionsGridPane());
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.@__BuildControlAppPermissionsSplitBar());
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.@__BuildControlAppPermissionsFormPane());
            return @__ctrl;
        }

        private void @__BuildControlTree(global::ASP.users_users_permissions_appearancepermissions_ascx @__ctrl) {
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.@__BuildControlAppPermissionsSplitter());
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
