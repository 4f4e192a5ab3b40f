// Compiled form of ~/Users/Users/Turret/PersonalDirectory/PersonalDirectory.ascx, written from its code-behind and its
// web-folder designer (part 021) in the form of the corporate directory screen (part 012); the grid reads the
// [PersonalDirectory] columns of the business layer's data set, filtered by the user the code-behind passes.
namespace ASP {
    using System;
    using System.Web.UI;

    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class users_users_turret_personaldirectory_personaldirectory_ascx : Velrarix.CMS.Web.Users.PersonalDirectory {

        public users_users_turret_personaldirectory_personaldirectory_ascx() {
            this.AppRelativeVirtualPath = "~/Users/Users/Turret/PersonalDirectory/PersonalDirectory.ascx";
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
            @__ctrl.ActiveButton = Velrarix.CMS.Web.Users.TurretNavigationBar.ButtonType.PersonalDirectory;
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

        private global::Velrarix.CMS.Web.Controls.ToolbarButton @__BuildControlImportButton() {
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarButton();
            this.ImportButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ImportButton";
            @__ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("ToolBar", "ImportButtonText"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.CausesValidation = false;
            return @__ctrl;
        }

        private global::Velrarix.CMS.Web.Controls.ToolbarButton @__BuildControlExportButton() {
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarButton();
            this.ExportButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ExportButton";
            @__ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("ToolBar", "ExportButtonText"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.CausesValidation = false;
            return @__ctrl;
        }

        private global::Velrarix.CMS.Web.Controls.ToolbarControl @__BuildControlPersonalDirectoryToolbar() {
            global::Velrarix.CMS.Web.Controls.ToolbarControl @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarControl();
            this.PersonalDirectoryToolbar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "PersonalDirectoryToolbar";
            System.Collections.Generic.List<System.Web.UI.Control> @__list = new System.Collections.Generic.List<System.Web.UI.Control>();
            @__list.Add(this.@__BuildControlNewButton());
            @__list.Add(this.@__BuildControlDeleteButton());
            @__list.Add(this.@__BuildControlApplyButton());
            @__list.Add(this.@__BuildControlOKButton());
            @__list.Add(this.@__BuildControlCancelButton());
            @__list.Add(this.@__BuildControlToolbarSeparator1());
            @__list.Add(this.@__BuildControlImportButton());
            @__list.Add(this.@__BuildControlExportButton());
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
            System.Web.UI.WebControls.Literal target = ((System.Web.UI.WebControls.Literal)(sender));
            target.Text = System.Convert.ToString(this.Eval("Name"), System.Globalization.CultureInfo.CurrentCulture);
        }

        private System.Web.UI.WebControls.Literal @__BuildControl__control4() {
            System.Web.UI.WebControls.Literal @__ctrl = new System.Web.UI.WebControls.Literal();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "itemLabel";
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

        private Telerik.Web.UI.GridBoundColumn @__BuildColumn5() {
            Telerik.Web.UI.GridBoundColumn @__col = new Telerik.Web.UI.GridBoundColumn();
            @__col.UniqueName = "LongLabel";
            @__col.DataField = "LongLabel";
            @__col.ReadOnly = true;
            @__col.SortExpression = "LongLabel";
            @__col.HeaderText = System.Convert.ToString(base.GetLocalResourceObject("LongLabelColumnText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__col;
        }

        private Telerik.Web.UI.GridBoundColumn @__BuildColumn6() {
            Telerik.Web.UI.GridBoundColumn @__col = new Telerik.Web.UI.GridBoundColumn();
            @__col.UniqueName = "ExternalID";
            @__col.DataField = "ExternalID";
            @__col.ReadOnly = true;
            @__col.SortExpression = "ExternalID";
            @__col.HeaderText = System.Convert.ToString(base.GetLocalResourceObject("ExternalIdColumnText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__col;
        }

        private global::Velrarix.CMS.Web.Controls.CMSGrid @__BuildControlPersonalDirectoryGrid() {
            global::Velrarix.CMS.Web.Controls.CMSGrid @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSGrid();
            this.PersonalDirectoryGrid = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "PersonalDirectoryGrid";
            @__ctrl.RowType = Velrarix.CMS.Common.CMSRecordType.PersonalDirectory;
            @__ctrl.DataSourceID = "PersonalDirectoryGrid_SqlDS";
            @__ctrl.MasterTableView.DataKeyNames = new string[] { "ID", "Name", "RowVersion", "DefaultSubEntryID" };
            @__ctrl.MasterTableView.Columns.Add(this.@__BuildColumn1());
            @__ctrl.MasterTableView.Columns.Add(this.@__BuildColumn5());
            @__ctrl.MasterTableView.Columns.Add(this.@__BuildColumn6());
            @__ctrl.ItemDataBound -= new Telerik.Web.UI.GridItemEventHandler(this.PersonalDirectoryGrid_ItemDataBound);
            @__ctrl.ItemDataBound += new Telerik.Web.UI.GridItemEventHandler(this.PersonalDirectoryGrid_ItemDataBound);
            return @__ctrl;
        }

        private global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__BuildControlPersonalDirectoryGrid_SqlDS() {
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            this.PersonalDirectoryGrid_SqlDS = @__ctrl;
            @__ctrl.ID = "PersonalDirectoryGrid_SqlDS";
            @__ctrl.SelectCommand = "SELECT [ID], [DefaultSubEntryID], [LongLabel], [ShortLabel] as [Name], [rv] as [RowVersion], [ExternalID] FROM [PersonalDirectory] WHERE [UserID] = @UserId ORDER BY [ShortLabel]";
            @__ctrl.SelectParameters.Add(new System.Web.UI.WebControls.Parameter("UserId", System.TypeCode.Int32));
            @__ctrl.Selecting -= new System.Web.UI.WebControls.SqlDataSourceSelectingEventHandler(this.PersonalDirectoryGrid_SqlDS_Selecting);
            @__ctrl.Selecting += new System.Web.UI.WebControls.SqlDataSourceSelectingEventHandler(this.PersonalDirectoryGrid_SqlDS_Selecting);
            return @__ctrl;
        }

        private Telerik.Web.UI.RadPane @__BuildControlPersonalDirectoryGridPane() {
            Telerik.Web.UI.RadPane @__ctrl = new Telerik.Web.UI.RadPane();
            this.PersonalDirectoryGridPane = @__ctrl;
            @__ctrl.ID = "PersonalDirectoryGridPane";
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.@__BuildControlUsersNavBar());
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.@__BuildControlTurretNavBar());
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.@__BuildControlPersonalDirectoryToolbar());
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.@__BuildControlPersonalDirectoryGrid());
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.@__BuildControlPersonalDirectoryGrid_SqlDS());
            return @__ctrl;
        }

        private Telerik.Web.UI.RadSplitBar @__BuildControlPersonalDirectorySplitBar() {
            Telerik.Web.UI.RadSplitBar @__ctrl = new Telerik.Web.UI.RadSplitBar();
            this.PersonalDirectorySplitBar = @__ctrl;
            @__ctrl.ID = "PersonalDirectorySplitBar";
            return @__ctrl;
        }

        private global::Velrarix.CMS.Web.Controls.CMSTabStrip @__BuildControlPersonalDirectoryTabStrip() {
            global::Velrarix.CMS.Web.Controls.CMSTabStrip @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSTabStrip();
            this.PersonalDirectoryTabStrip = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "PersonalDirectoryTabStrip";
            @__ctrl.MultiPageID = "PersonalDirectoryMultiPage";
            {{ Telerik.Web.UI.RadTab @__tab = new Telerik.Web.UI.RadTab(); @__tab.PageViewID = "GeneralPage"; @__tab.Text = System.Convert.ToString(base.GetLocalResourceObject("GeneralTabText"), System.Globalization.CultureInfo.CurrentCulture); @__ctrl.Tabs.Add(@__tab); }}
            {{ Telerik.Web.UI.RadTab @__tab = new Telerik.Web.UI.RadTab(); @__tab.PageViewID = "SubEntriesPage"; @__tab.Text = System.Convert.ToString(base.GetLocalResourceObject("SubEntriesTabText"), System.Globalization.CultureInfo.CurrentCulture); @__ctrl.Tabs.Add(@__tab); }}
            return @__ctrl;
        }

        private global::ASP.users_users_turret_personaldirectory_personaldirectorydataentry_ascx @__BuildControlGeneralDEC() {
            global::ASP.users_users_turret_personaldirectory_personaldirectorydataentry_ascx @__ctrl = new global::ASP.users_users_turret_personaldirectory_personaldirectorydataentry_ascx();
            this.GeneralDEC = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "GeneralDEC";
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

        private global::ASP.users_users_turret_personaldirectory_personaldirectorysubentriesdataentry_ascx @__BuildControlSubEntriesDEC() {
            global::ASP.users_users_turret_personaldirectory_personaldirectorysubentriesdataentry_ascx @__ctrl = new global::ASP.users_users_turret_personaldirectory_personaldirectorysubentriesdataentry_ascx();
            this.SubEntriesDEC = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "SubEntriesDEC";
            return @__ctrl;
        }

        private global::Velrarix.CMS.Web.Controls.CMSPageView @__BuildControlSubEntriesPage() {
            global::Velrarix.CMS.Web.Controls.CMSPageView @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSPageView();
            this.SubEntriesPage = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "SubEntriesPage";
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.@__BuildControlSubEntriesDEC());
            return @__ctrl;
        }

        private global::Velrarix.CMS.Web.Controls.CMSMultiPage @__BuildControlPersonalDirectoryMultiPage() {
            global::Velrarix.CMS.Web.Controls.CMSMultiPage @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSMultiPage();
            this.PersonalDirectoryMultiPage = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "PersonalDirectoryMultiPage";
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.@__BuildControlGeneralPage());
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.@__BuildControlSubEntriesPage());
            return @__ctrl;
        }

        private System.Web.UI.WebControls.Panel @__BuildControlPersonalDirectoryFormPanel() {
            System.Web.UI.WebControls.Panel @__ctrl = new System.Web.UI.WebControls.Panel();
            this.PersonalDirectoryFormPanel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "PersonalDirectoryFormPanel";
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.@__BuildControlPersonalDirectoryTabStrip());
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.@__BuildControlPersonalDirectoryMultiPage());
            return @__ctrl;
        }

        private Telerik.Web.UI.RadPane @__BuildControlPersonalDirectoryFormPane() {
            Telerik.Web.UI.RadPane @__ctrl = new Telerik.Web.UI.RadPane();
            this.PersonalDirectoryFormPane = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "PersonalDirectoryFormPane";
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.@__BuildControlPersonalDirectoryFormPanel());
            return @__ctrl;
        }

        private Telerik.Web.UI.RadSplitter @__BuildControlPersonalDirectorySplitter() {
            Telerik.Web.UI.RadSplitter @__ctrl = new Telerik.Web.UI.RadSplitter();
            this.PersonalDirectorySplitter = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "PersonalDirectorySplitter";
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.@__BuildControlPersonalDirectoryGridPane());
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.@__BuildControlPersonalDirectorySplitBar());
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.@__BuildControlPersonalDirectoryFormPane());
            return @__ctrl;
        }

        private void @__BuildControlTree(global::ASP.users_users_turret_personaldirectory_personaldirectory_ascx @__ctrl) {
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.@__BuildControlPersonalDirectorySplitter());
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
