// Compiled form of ~/Users/Users/Turret/OwnedPBXAppearances/OwnedPBXAppearances.ascx, written from its markup in
// part 070 (ownedpbxappearances.ascx): the owned appearances grid and the appearance form.
namespace ASP {
    using System;
    using System.Web.UI;

    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class users_users_turret_ownedpbxappearances_ownedpbxappearances_ascx : Velrarix.CMS.Web.Users.OwnedPBXAppearances {

        public users_users_turret_ownedpbxappearances_ownedpbxappearances_ascx() {
            this.AppRelativeVirtualPath = "~/Users/Users/Turret/OwnedPBXAppearances/OwnedPBXAppearances.ascx";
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
            @__ctrl.ActiveButton = Velrarix.CMS.Web.Users.UsersNavigationBar.ButtonType.Turret;
            return @__ctrl;
        }

        private global::ASP.users_users_turret_turretnavigationbar_ascx @__BuildControlTurretNavBar() {
            global::ASP.users_users_turret_turretnavigationbar_ascx @__ctrl = new global::ASP.users_users_turret_turretnavigationbar_ascx();
            this.TurretNavBar = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "TurretNavBar";
            @__ctrl.ActiveButton = Velrarix.CMS.Web.Users.TurretNavigationBar.ButtonType.OwnedPBXAppearances;
            return @__ctrl;
        }

        private global::Velrarix.CMS.Web.Controls.ToolbarButton @__BuildControlNewButton() {
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarButton();
            this.NewButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "NewButton";
            @__ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("ToolBar", "NewButtonText"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.CausesValidation = false;
            @__ctrl.Click -= new System.EventHandler(this.NewButton_Click);
            @__ctrl.Click += new System.EventHandler(this.NewButton_Click);
            return @__ctrl;
        }

        private global::Velrarix.CMS.Web.Controls.ToolbarButton @__BuildControlDeleteButton() {
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarButton();
            this.DeleteButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DeleteButton";
            @__ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("ToolBar", "DeleteButtonText"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Enabled = false;
            @__ctrl.CausesValidation = false;
            @__ctrl.Click -= new System.EventHandler(this.DeleteButton_Click);
            @__ctrl.Click += new System.EventHandler(this.DeleteButton_Click);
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

        private global::Velrarix.CMS.Web.Controls.ToolbarButton @__BuildControlOKButton() {
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarButton();
            this.OKButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "OKButton";
            @__ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("ToolBar", "OKButtonText"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click -= new System.EventHandler(this.OKButton_Click);
            @__ctrl.Click += new System.EventHandler(this.OKButton_Click);
            return @__ctrl;
        }

        private global::Velrarix.CMS.Web.Controls.ToolbarButton @__BuildControlCancelButton() {
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarButton();
            this.CancelButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "CancelButton";
            @__ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("ToolBar", "CancelButtonText"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.CausesValidation = false;
            @__ctrl.MinimumRequiredWritePermission = Velrarix.CMS.Web.Security.eWritePermission.None;
            @__ctrl.Click -= new System.EventHandler(this.CancelButton_Click);
            @__ctrl.Click += new System.EventHandler(this.CancelButton_Click);
            return @__ctrl;
        }

        private global::Velrarix.CMS.Web.Controls.ToolbarSeparator @__BuildControlToolbarSeparator1() {
            global::Velrarix.CMS.Web.Controls.ToolbarSeparator @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarSeparator();
            this.ToolbarSeparator1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ToolbarSeparator1";
            return @__ctrl;
        }

        private global::Velrarix.CMS.Web.Controls.ToolbarButton @__BuildControlRelinquishOwnershipButton() {
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarButton();
            this.RelinquishOwnershipButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RelinquishOwnershipButton";
            @__ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("ToolBar", "RelinquishOwnershipButtonText"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Enabled = false;
            {{ global::Velrarix.CMS.Web.Controls.RoleAccessConfiguration @__role = new global::Velrarix.CMS.Web.Controls.RoleAccessConfiguration(); @__role.RoleName = "System Administrator"; @__ctrl.AccessConfiguration.Add(@__role); }}
            @__ctrl.Click -= new System.EventHandler(this.RelinquishOwnershipButton_Click);
            @__ctrl.Click += new System.EventHandler(this.RelinquishOwnershipButton_Click);
            return @__ctrl;
        }

        private global::Velrarix.CMS.Web.Controls.ToolbarControl @__BuildControlOwnedAppearancesToolbar() {
            global::Velrarix.CMS.Web.Controls.ToolbarControl @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarControl();
            this.OwnedAppearancesToolbar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "OwnedAppearancesToolbar";
            System.Collections.Generic.List<System.Web.UI.Control> @__list = new System.Collections.Generic.List<System.Web.UI.Control>();
            @__list.Add(this.@__BuildControlNewButton());
            @__list.Add(this.@__BuildControlDeleteButton());
            @__list.Add(this.@__BuildControlApplyButton());
            @__list.Add(this.@__BuildControlOKButton());
            @__list.Add(this.@__BuildControlCancelButton());
            @__list.Add(this.@__BuildControlToolbarSeparator1());
            @__list.Add(this.@__BuildControlRelinquishOwnershipButton());
            @__ctrl.ToolbarComponents = @__list;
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
            @__ctrl.ID = "appearanceLink";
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
            @__col.UniqueName = "ShortLabel";
            @__col.SortExpression = "Name";
            @__col.HeaderText = System.Convert.ToString(base.GetLocalResourceObject("GridShortLabelColumnText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__col;
        }

        private Telerik.Web.UI.GridBoundColumn @__BuildColumn5() {
            Telerik.Web.UI.GridBoundColumn @__col = new Telerik.Web.UI.GridBoundColumn();
            @__col.UniqueName = "Address";
            @__col.DataField = "Address";
            @__col.ReadOnly = true;
            @__col.SortExpression = "Address";
            @__col.HeaderText = System.Convert.ToString(base.GetLocalResourceObject("GridAddressColumnText"), System.Globalization.CultureInfo.CurrentCulture);
            @__col.HeaderStyle.Width = System.Web.UI.WebControls.Unit.Pixel(100);
            return @__col;
        }

        public void @__DataBinding__control8(object sender, System.EventArgs e) {
            global::Velrarix.CMS.Web.Controls.CMSGridLink target = ((global::Velrarix.CMS.Web.Controls.CMSGridLink)(sender));
            target.Text = System.Convert.ToString(this.Eval("PBXName"), System.Globalization.CultureInfo.CurrentCulture);
        }

        private global::Velrarix.CMS.Web.Controls.CMSGridLink @__BuildControl__control8() {
            global::Velrarix.CMS.Web.Controls.CMSGridLink @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSGridLink();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pbxLink";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control8);
            return @__ctrl;
        }

        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControl__control7() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Attributes["class"] = "RadGrid_CMS_Item";
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.@__BuildControl__control8());
            return @__ctrl;
        }

        private void @__BuildTemplate6(System.Web.UI.Control @__container) {
            ((System.Web.UI.IParserAccessor)(@__container)).AddParsedSubObject(this.@__BuildControl__control7());
        }

        private Telerik.Web.UI.GridTemplateColumn @__BuildColumn6() {
            Telerik.Web.UI.GridTemplateColumn @__col = new Telerik.Web.UI.GridTemplateColumn();
            @__col.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildTemplate6), null);
            @__col.UniqueName = "PBX";
            @__col.SortExpression = "PBXName";
            @__col.HeaderText = System.Convert.ToString(base.GetLocalResourceObject("GridPBXColumnText"), System.Globalization.CultureInfo.CurrentCulture);
            @__col.HeaderStyle.Width = System.Web.UI.WebControls.Unit.Pixel(120);
            return @__col;
        }

        private System.Web.UI.WebControls.Literal @__BuildControl__control11() {
            System.Web.UI.WebControls.Literal @__ctrl = new System.Web.UI.WebControls.Literal();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "appearanceType";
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
            @__col.UniqueName = "Type";
            @__col.SortExpression = "Type";
            @__col.HeaderText = System.Convert.ToString(base.GetLocalResourceObject("GridTypeColumnText"), System.Globalization.CultureInfo.CurrentCulture);
            @__col.HeaderStyle.Width = System.Web.UI.WebControls.Unit.Pixel(88);
            return @__col;
        }

        private global::Velrarix.CMS.Web.Controls.CMSGrid @__BuildControlOwnedAppearancesGrid() {
            global::Velrarix.CMS.Web.Controls.CMSGrid @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSGrid();
            this.OwnedAppearancesGrid = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "OwnedAppearancesGrid";
            @__ctrl.RowType = Velrarix.CMS.Common.CMSRecordType.PBXAppearance;
            @__ctrl.DataSourceID = "OwnedAppearancesGrid_SqlDS";
            @__ctrl.MasterTableView.DataKeyNames = new string[] { "ID", "Name", "RowVersion" };
            @__ctrl.MasterTableView.Columns.Add(this.@__BuildColumn1());
            @__ctrl.MasterTableView.Columns.Add(this.@__BuildColumn5());
            @__ctrl.MasterTableView.Columns.Add(this.@__BuildColumn6());
            @__ctrl.MasterTableView.Columns.Add(this.@__BuildColumn9());
            @__ctrl.ItemDataBound -= new Telerik.Web.UI.GridItemEventHandler(this.OwnedAppearancesGrid_ItemDataBound);
            @__ctrl.ItemDataBound += new Telerik.Web.UI.GridItemEventHandler(this.OwnedAppearancesGrid_ItemDataBound);
            return @__ctrl;
        }

        private global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__BuildControlOwnedAppearancesGrid_SqlDS() {
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            this.OwnedAppearancesGrid_SqlDS = @__ctrl;
            @__ctrl.ID = "OwnedAppearancesGrid_SqlDS";
            @__ctrl.SelectCommand = "SELECT app.[ID], app.[ShortLabel] as [Name], app.[Type], app.[Address], app.[LongLabel], app.[OwnerId], app.[rv] as [RowVersion], pbx.[Name] as [PBXName], pbx.[ID] AS [PBXId] FROM [PbxAppearance] app JOIN [PBX] pbx on app.[PBX_ID] = pbx.[ID] WHERE app.[OwnerId] = @UserId ORDER BY app.[ShortLabel]";
            @__ctrl.SelectParameters.Add(new System.Web.UI.WebControls.Parameter("UserId", System.TypeCode.Int32));
            @__ctrl.Selecting -= new System.Web.UI.WebControls.SqlDataSourceSelectingEventHandler(this.OwnedAppearancesGrid_SqlDS_Selecting);
            @__ctrl.Selecting += new System.Web.UI.WebControls.SqlDataSourceSelectingEventHandler(this.OwnedAppearancesGrid_SqlDS_Selecting);
            return @__ctrl;
        }

        private Telerik.Web.UI.RadPane @__BuildControlOwnedAppearancesGridPane() {
            Telerik.Web.UI.RadPane @__ctrl = new Telerik.Web.UI.RadPane();
            this.OwnedAppearancesGridPane = @__ctrl;
            @__ctrl.ID = "OwnedAppearancesGridPane";
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.@__BuildControlUsersNavBar());
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.@__BuildControlTurretNavBar());
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.@__BuildControlOwnedAppearancesToolbar());
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.@__BuildControlOwnedAppearancesGrid());
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.@__BuildControlOwnedAppearancesGrid_SqlDS());
            return @__ctrl;
        }

        private Telerik.Web.UI.RadSplitBar @__BuildControlOwnedAppearancesSplitBar() {
            Telerik.Web.UI.RadSplitBar @__ctrl = new Telerik.Web.UI.RadSplitBar();
            this.OwnedAppearancesSplitBar = @__ctrl;
            @__ctrl.ID = "OwnedAppearancesSplitBar";
            return @__ctrl;
        }

        private global::Velrarix.CMS.Web.Controls.CMSTabStrip @__BuildControlOwnedAppearancesTabStrip() {
            global::Velrarix.CMS.Web.Controls.CMSTabStrip @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSTabStrip();
            this.OwnedAppearancesTabStrip = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "OwnedAppearancesTabStrip";
            @__ctrl.MultiPageID = "OwnedAppearancesMultiPage";
            {{ Telerik.Web.UI.RadTab @__tab = new Telerik.Web.UI.RadTab(); @__tab.PageViewID = "GeneralPage"; @__tab.Text = System.Convert.ToString(base.GetLocalResourceObject("GeneralTabText"), System.Globalization.CultureInfo.CurrentCulture); @__ctrl.Tabs.Add(@__tab); }}
            return @__ctrl;
        }

        private global::ASP.sip_appearances_appearancesdataentry_ascx @__BuildControlGeneralDEC() {
            global::ASP.sip_appearances_appearancesdataentry_ascx @__ctrl = new global::ASP.sip_appearances_appearancesdataentry_ascx();
            this.GeneralDEC = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "GeneralDEC";
            @__ctrl.OwnershipAppearancesOnly = true;
            return @__ctrl;
        }

        private global::Velrarix.CMS.Web.Controls.CMSPageView @__BuildControlGeneralPage() {
            global::Velrarix.CMS.Web.Controls.CMSPageView @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSPageView();
            this.GeneralPage = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "GeneralPage";
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.@__BuildControlGeneralDEC());
            return @__ctrl;
        }

        private global::Velrarix.CMS.Web.Controls.CMSMultiPage @__BuildControlOwnedAppearancesMultiPage() {
            global::Velrarix.CMS.Web.Controls.CMSMultiPage @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSMultiPage();
            this.OwnedAppearancesMultiPage = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "OwnedAppearancesMultiPage";
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.@__BuildControlGeneralPage());
            return @__ctrl;
        }

        private System.Web.UI.WebControls.Panel @__BuildControlOwnedAppearancesFormPanel() {
            System.Web.UI.WebControls.Panel @__ctrl = new System.Web.UI.WebControls.Panel();
            this.OwnedAppearancesFormPanel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "OwnedAppearancesFormPanel";
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.@__BuildControlOwnedAppearancesTabStrip());
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.@__BuildControlOwnedAppearancesMultiPage());
            return @__ctrl;
        }

        private Telerik.Web.UI.RadPane @__BuildControlOwnedAppearancesFormPane() {
            Telerik.Web.UI.RadPane @__ctrl = new Telerik.Web.UI.RadPane();
            this.OwnedAppearancesFormPane = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "OwnedAppearancesFormPane";
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.@__BuildControlOwnedAppearancesFormPanel());
            return @__ctrl;
        }

        private Telerik.Web.UI.RadSplitter @__BuildControlOwnedAppearancesSplitter() {
            Telerik.Web.UI.RadSplitter @__ctrl = new Telerik.Web.UI.RadSplitter();
            this.OwnedAppearancesSplitter = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "OwnedAppearancesSplitter";
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.@__BuildControlOwnedAppearancesGridPane());
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.@__BuildControlOwnedAppearancesSplitBar());
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.@__BuildControlOwnedAppearancesFormPane());
            return @__ctrl;
        }

        private void @__BuildControlTree(global::ASP.users_users_turret_ownedpbxappearances_ownedpbxappearances_ascx @__ctrl) {
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.@__BuildControlOwnedAppearancesSplitter());
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
