// Compiled form of ~/Users/Users/Permissions/CloudBaseCollectionPermissions.ascx, written from its code-behind in the form of
// the group page (part 057, Users/Groups/CloudBaseCollectionPermissions.ascx); the user and group permissions are read as
// the user voice service permissions page (part 096) reads them: the user's own row, else the highest of its groups' rows.
namespace ASP {
    using System;
    using System.Web.UI;

    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class users_users_permissions_cloudbasecollectionpermissions_ascx : Velrarix.CMS.Web.Users.CloudBaseCollectionPermissions {

        public users_users_permissions_cloudbasecollectionpermissions_ascx() {
            this.AppRelativeVirtualPath = "~/Users/Users/Permissions/CloudBaseCollectionPermissions.ascx";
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
            @__ctrl.ActiveButton = Velrarix.CMS.Web.Users.PermissionsNavigationBar.ButtonType.CloudBaseCollections;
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

        private global::Velrarix.CMS.Web.Controls.ToolbarControl @__BuildControlCloudBaseCollectionPermissionsToolbar() {
            global::Velrarix.CMS.Web.Controls.ToolbarControl @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarControl();
            this.CloudBaseCollectionPermissionsToolbar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "CloudBaseCollectionPermissionsToolbar";
            System.Collections.Generic.List<System.Web.UI.Control> @__list = new System.Collections.Generic.List<System.Web.UI.Control>();
            @__list.Add(this.@__BuildControlApplyButton());
            @__ctrl.ToolbarComponents = @__list;
            return @__ctrl;
        }

        private global::ASP.controls_filters_cloudbasecollectionpermissionfilter_ascx @__BuildControlpermissionFilter() {
            global::ASP.controls_filters_cloudbasecollectionpermissionfilter_ascx @__ctrl = new global::ASP.controls_filters_cloudbasecollectionpermissionfilter_ascx();
            this.permissionFilter = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "permissionFilter";
            @__ctrl.PermissionFilterType = Velrarix.CMS.Web.Controls.Filters.CloudBaseCollectionPermissionFilter.PermissionType.User;
            return @__ctrl;
        }

        private global::Velrarix.CMS.Web.Controls.FilterBarControl @__BuildControlCloudBaseCollectionPermissionsFilterBar() {
            global::Velrarix.CMS.Web.Controls.FilterBarControl @__ctrl = new global::Velrarix.CMS.Web.Controls.FilterBarControl();
            this.CloudBaseCollectionPermissionsFilterBar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "CloudBaseCollectionPermissionsFilterBar";
            @__ctrl.FilterControls.Add(this.@__BuildControlpermissionFilter());
            return @__ctrl;
        }

        private System.Web.UI.WebControls.Image @__BuildControl__control3() {
            System.Web.UI.WebControls.Image @__ctrl = new System.Web.UI.WebControls.Image();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "icon";
            return @__ctrl;
        }

        public void @__DataBinding__control4(object sender, System.EventArgs e) {
            global::Velrarix.CMS.Web.Controls.CMSGridLink target = ((global::Velrarix.CMS.Web.Controls.CMSGridLink)(sender));
            target.Text = System.Convert.ToString(this.Eval("Name"), System.Globalization.CultureInfo.CurrentCulture);
        }

        private global::Velrarix.CMS.Web.Controls.CMSGridLink @__BuildControl__control4() {
            global::Velrarix.CMS.Web.Controls.CMSGridLink @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSGridLink();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "collectionLink";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control4);
            return @__ctrl;
        }

        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Attributes["class"] = "RadGrid_CMS_Item";
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.@__BuildControl__control3());
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.@__BuildControl__control4());
            return @__ctrl;
        }

        private void @__BuildTemplate1(System.Web.UI.Control @__container) {
            ((System.Web.UI.IParserAccessor)(@__container)).AddParsedSubObject(this.@__BuildControl__control2());
        }

        private Telerik.Web.UI.GridTemplateColumn @__BuildColumn1() {
            Telerik.Web.UI.GridTemplateColumn @__col = new Telerik.Web.UI.GridTemplateColumn();
            @__col.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildTemplate1), null);
            @__col.UniqueName = "Name";
            @__col.SortExpression = "Name";
            @__col.HeaderText = System.Convert.ToString(base.GetLocalResourceObject("NameColumnText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__col;
        }

        public void @__DataBinding__control7(object sender, System.EventArgs e) {
            global::Velrarix.CMS.Web.Controls.CMSGridLink target = ((global::Velrarix.CMS.Web.Controls.CMSGridLink)(sender));
            target.Text = System.Convert.ToString(this.Eval("Site"), System.Globalization.CultureInfo.CurrentCulture);
        }

        private global::Velrarix.CMS.Web.Controls.CMSGridLink @__BuildControl__control7() {
            global::Velrarix.CMS.Web.Controls.CMSGridLink @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSGridLink();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "siteLink";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control7);
            return @__ctrl;
        }

        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControl__control6() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Attributes["class"] = "RadGrid_CMS_Item";
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.@__BuildControl__control7());
            return @__ctrl;
        }

        private void @__BuildTemplate5(System.Web.UI.Control @__container) {
            ((System.Web.UI.IParserAccessor)(@__container)).AddParsedSubObject(this.@__BuildControl__control6());
        }

        private Telerik.Web.UI.GridTemplateColumn @__BuildColumn5() {
            Telerik.Web.UI.GridTemplateColumn @__col = new Telerik.Web.UI.GridTemplateColumn();
            @__col.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildTemplate5), null);
            @__col.UniqueName = "Site";
            @__col.SortExpression = "Site";
            @__col.HeaderText = System.Convert.ToString(base.GetLocalResourceObject("SiteColumnText"), System.Globalization.CultureInfo.CurrentCulture);
            @__col.HeaderStyle.Width = System.Web.UI.WebControls.Unit.Pixel(140);
            return @__col;
        }

        public void @__DataBinding__control10(object sender, System.EventArgs e) {
            global::Velrarix.CMS.Web.Controls.CMSGridLink target = ((global::Velrarix.CMS.Web.Controls.CMSGridLink)(sender));
            target.Text = System.Convert.ToString(this.Eval("Region"), System.Globalization.CultureInfo.CurrentCulture);
        }

        private global::Velrarix.CMS.Web.Controls.CMSGridLink @__BuildControl__control10() {
            global::Velrarix.CMS.Web.Controls.CMSGridLink @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSGridLink();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "regionLink";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control10);
            return @__ctrl;
        }

        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControl__control9() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Attributes["class"] = "RadGrid_CMS_Item";
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.@__BuildControl__control10());
            return @__ctrl;
        }

        private void @__BuildTemplate8(System.Web.UI.Control @__container) {
            ((System.Web.UI.IParserAccessor)(@__container)).AddParsedSubObject(this.@__BuildControl__control9());
        }

        private Telerik.Web.UI.GridTemplateColumn @__BuildColumn8() {
            Telerik.Web.UI.GridTemplateColumn @__col = new Telerik.Web.UI.GridTemplateColumn();
            @__col.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildTemplate8), null);
            @__col.UniqueName = "Region";
            @__col.SortExpression = "Region";
            @__col.HeaderText = System.Convert.ToString(base.GetLocalResourceObject("RegionColumnText"), System.Globalization.CultureInfo.CurrentCulture);
            @__col.HeaderStyle.Width = System.Web.UI.WebControls.Unit.Pixel(140);
            return @__col;
        }

        private System.Web.UI.WebControls.Literal @__BuildControl__control13() {
            System.Web.UI.WebControls.Literal @__ctrl = new System.Web.UI.WebControls.Literal();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "itemPermissionLabel";
            return @__ctrl;
        }

        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControl__control12() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Attributes["class"] = "RadGrid_CMS_Item";
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.@__BuildControl__control13());
            return @__ctrl;
        }

        private void @__BuildTemplate11(System.Web.UI.Control @__container) {
            ((System.Web.UI.IParserAccessor)(@__container)).AddParsedSubObject(this.@__BuildControl__control12());
        }

        private Telerik.Web.UI.GridTemplateColumn @__BuildColumn11() {
            Telerik.Web.UI.GridTemplateColumn @__col = new Telerik.Web.UI.GridTemplateColumn();
            @__col.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildTemplate11), null);
            @__col.UniqueName = "Permission";
            @__col.SortExpression = "TotalPermission";
            @__col.HeaderText = System.Convert.ToString(base.GetLocalResourceObject("PermissionColumnText"), System.Globalization.CultureInfo.CurrentCulture);
            @__col.HeaderStyle.Width = System.Web.UI.WebControls.Unit.Pixel(90);
            return @__col;
        }

        private System.Web.UI.WebControls.Literal @__BuildControl__control16() {
            System.Web.UI.WebControls.Literal @__ctrl = new System.Web.UI.WebControls.Literal();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "itemGroupPermissionLabel";
            return @__ctrl;
        }

        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControl__control15() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Attributes["class"] = "RadGrid_CMS_Item";
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.@__BuildControl__control16());
            return @__ctrl;
        }

        private void @__BuildTemplate14(System.Web.UI.Control @__container) {
            ((System.Web.UI.IParserAccessor)(@__container)).AddParsedSubObject(this.@__BuildControl__control15());
        }

        private Telerik.Web.UI.GridTemplateColumn @__BuildColumn14() {
            Telerik.Web.UI.GridTemplateColumn @__col = new Telerik.Web.UI.GridTemplateColumn();
            @__col.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildTemplate14), null);
            @__col.UniqueName = "GroupPermission";
            @__col.SortExpression = "GroupPermission";
            @__col.HeaderText = System.Convert.ToString(base.GetLocalResourceObject("GroupPermissionColumnText"), System.Globalization.CultureInfo.CurrentCulture);
            @__col.HeaderStyle.Width = System.Web.UI.WebControls.Unit.Pixel(90);
            return @__col;
        }

        private global::Velrarix.CMS.Web.Controls.CMSGrid @__BuildControlCloudBaseCollectionPermissionsGrid() {
            global::Velrarix.CMS.Web.Controls.CMSGrid @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSGrid();
            this.CloudBaseCollectionPermissionsGrid = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "CloudBaseCollectionPermissionsGrid";
            @__ctrl.RowType = Velrarix.CMS.Common.CMSRecordType.CloudBaseCollection;
            @__ctrl.DataSourceID = "CloudBaseCollectionPermissionsGrid_SqlDS";
            @__ctrl.MasterTableView.DataKeyNames = new string[] { "ID", "Name", "Permission", "RowVersion" };
            @__ctrl.MasterTableView.Columns.Add(this.@__BuildColumn1());
            @__ctrl.MasterTableView.Columns.Add(this.@__BuildColumn5());
            @__ctrl.MasterTableView.Columns.Add(this.@__BuildColumn8());
            @__ctrl.MasterTableView.Columns.Add(this.@__BuildColumn11());
            @__ctrl.MasterTableView.Columns.Add(this.@__BuildColumn14());
            @__ctrl.ItemDataBound -= new Telerik.Web.UI.GridItemEventHandler(this.CloudBaseCollectionPermissionsGrid_ItemDataBound);
            @__ctrl.ItemDataBound += new Telerik.Web.UI.GridItemEventHandler(this.CloudBaseCollectionPermissionsGrid_ItemDataBound);
            return @__ctrl;
        }

        private global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__BuildControlCloudBaseCollectionPermissionsGrid_SqlDS() {
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            this.CloudBaseCollectionPermissionsGrid_SqlDS = @__ctrl;
            @__ctrl.ID = "CloudBaseCollectionPermissionsGrid_SqlDS";
            @__ctrl.SelectCommand = "WITH [UserPermission] AS (SELECT cbc.[ID], cbc.[Name], cbc.[RegionID], cbc.[SiteID], up.[Permission], up.[rv] AS [RowVersion] FROM [CloudBaseCollection] cbc LEFT OUTER JOIN [UserCloudBaseCollectionPermission] up ON cbc.[ID] = up.[CloudBaseCollectionID] AND up.[UserID] = @UserId), [MaxGroupPermission] AS (SELECT gp.[CloudBaseCollectionID] AS [ID], MAX(gp.[Permission]) AS [GroupPermission] FROM [GroupCloudBaseCollectionPermission] gp WHERE gp.[GroupID] IN (SELECT gm.[GroupID] FROM [GroupMembers] gm WHERE gm.[UserID] = @UserId) GROUP BY gp.[CloudBaseCollectionID]) SELECT up.[ID], up.[Name], up.[RegionID], up.[SiteID], up.[Permission], mgp.[GroupPermission], up.[RowVersion], COALESCE(up.[Permission], mgp.[GroupPermission], @DenyPermission) AS [TotalPermission], r.[Name] AS [Region], s.[Name] AS [Site] FROM [UserPermission] up LEFT OUTER JOIN [MaxGroupPermission] mgp ON up.[ID] = mgp.[ID] LEFT OUTER JOIN [Site] s ON s.[ID] = up.[SiteID] LEFT OUTER JOIN [Region] r ON r.[ID] = up.[RegionID] ORDER BY up.[Name]";
            @__ctrl.FilterExpression = "([TotalPermission]={0} OR {0}={1})";
            @__ctrl.FilterParameters.Add(new System.Web.UI.WebControls.ControlParameter("p0", "CloudBaseCollectionPermissionsFilterBar$permissionFilter", "SelectedValue"));
            @__ctrl.FilterParameters.Add(new System.Web.UI.WebControls.ControlParameter("p1", "CloudBaseCollectionPermissionsFilterBar$permissionFilter", "NoFilterValue"));
            @__ctrl.SelectParameters.Add(new System.Web.UI.WebControls.Parameter("UserId", System.TypeCode.Int32));
            @__ctrl.SelectParameters.Add(new System.Web.UI.WebControls.Parameter("DenyPermission", System.TypeCode.Int32));
            @__ctrl.Selecting -= new System.Web.UI.WebControls.SqlDataSourceSelectingEventHandler(this.CloudBaseCollectionPermissionsGrid_SqlDS_Selecting);
            @__ctrl.Selecting += new System.Web.UI.WebControls.SqlDataSourceSelectingEventHandler(this.CloudBaseCollectionPermissionsGrid_SqlDS_Selecting);
            return @__ctrl;
        }

        private Telerik.Web.UI.RadPane @__BuildControlCloudBaseCollectionPermissionsGridPane() {
            Telerik.Web.UI.RadPane @__ctrl = new Telerik.Web.UI.RadPane();
            this.CloudBaseCollectionPermissionsGridPane = @__ctrl;
            @__ctrl.ID = "CloudBaseCollectionPermissionsGridPane";
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.@__BuildControlUsersNavBar());
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.@__BuildControlPermissionsNavBar());
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.@__BuildControlCloudBaseCollectionPermissionsToolbar());
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.@__BuildControlCloudBaseCollectionPermissionsFilterBar());
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.@__BuildControlCloudBaseCollectionPermissionsGrid());
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.@__BuildControlCloudBaseCollectionPermissionsGrid_SqlDS());
            return @__ctrl;
        }

        private Telerik.Web.UI.RadSplitBar @__BuildControlCloudBaseCollectionPermissionsSplitBar() {
            Telerik.Web.UI.RadSplitBar @__ctrl = new Telerik.Web.UI.RadSplitBar();
            this.CloudBaseCollectionPermissionsSplitBar = @__ctrl;
            @__ctrl.ID = "CloudBaseCollectionPermissionsSplitBar";
            return @__ctrl;
        }

        private global::Velrarix.CMS.Web.Controls.CMSTabStrip @__BuildControlCloudBaseCollectionPermissionsTabStrip() {
            global::Velrarix.CMS.Web.Controls.CMSTabStrip @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSTabStrip();
            this.CloudBaseCollectionPermissionsTabStrip = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "CloudBaseCollectionPermissionsTabStrip";
            @__ctrl.MultiPageID = "CloudBaseCollectionPermissionsMultiPage";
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

        private global::Velrarix.CMS.Web.Controls.CMSMultiPage @__BuildControlCloudBaseCollectionPermissionsMultiPage() {
            global::Velrarix.CMS.Web.Controls.CMSMultiPage @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSMultiPage();
            this.CloudBaseCollectionPermissionsMultiPage = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "CloudBaseCollectionPermissionsMultiPage";
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.@__BuildControlGeneralPage());
            return @__ctrl;
        }

        private System.Web.UI.WebControls.Panel @__BuildControlCloudBaseCollectionPermissionsFormPanel() {
            System.Web.UI.WebControls.Panel @__ctrl = new System.Web.UI.WebControls.Panel();
            this.CloudBaseCollectionPermissionsFormPanel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "CloudBaseCollectionPermissionsFormPanel";
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.@__BuildControlCloudBaseCollectionPermissionsTabStrip());
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.@__BuildControlCloudBaseCollectionPermissionsMultiPage());
            return @__ctrl;
        }

        private Telerik.Web.UI.RadPane @__BuildControlCloudBaseCollectionPermissionsFormPane() {
            Telerik.Web.UI.RadPane @__ctrl = new Telerik.Web.UI.RadPane();
            this.CloudBaseCollectionPermissionsFormPane = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "CloudBaseCollectionPermissionsFormPane";
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.@__BuildControlCloudBaseCollectionPermissionsFormPanel());
            return @__ctrl;
        }

        private Telerik.Web.UI.RadSplitter @__BuildControlCloudBaseCollectionPermissionsSplitter() {
            Telerik.Web.UI.RadSplitter @__ctrl = new Telerik.Web.UI.RadSplitter();
            this.CloudBaseCollectionPermissionsSplitter = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "CloudBaseCollectionPermissionsSplitter";
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.@__BuildControlCloudBaseCollectionPermissionsGridPane());
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.@__BuildControlCloudBaseCollectionPermissionsSplitBar());
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.@__BuildControlCloudBaseCollectionPermissionsFormPane());
            return @__ctrl;
        }

        private void @__BuildControlTree(global::ASP.users_users_permissions_cloudbasecollectionpermissions_ascx @__ctrl) {
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.@__BuildControlCloudBaseCollectionPermissionsSplitter());
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
