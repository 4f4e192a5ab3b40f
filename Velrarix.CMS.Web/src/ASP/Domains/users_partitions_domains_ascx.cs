// Compiled form of ~/Users/Partitions/Domains.ascx, written from its code-behind in the form of the
// compiled user groups list (part 057, ~/Users/Groups/UserGroups.ascx): the grid pane with the
// partitions navigation bar, the toolbar, the grid of partitions and its data source, and the form pane
// with the partition data entry.
namespace ASP {
    using System;
    using System.Diagnostics;
    using System.Web.UI;

    public class users_partitions_domains_ascx : global::Velrarix.CMS.Web.Domains.Domains {

        [DebuggerNonUserCodeAttribute()]
        public users_partitions_domains_ascx() {
            this.AppRelativeVirtualPath = "~/Users/Partitions/Domains.ascx";
        }

        [DebuggerNonUserCodeAttribute()]
        private global::ASP.users_partitions_domainsnavigationbar_ascx @__BuildControlDomainsNavBar() {
            global::ASP.users_partitions_domainsnavigationbar_ascx @__ctrl = new global::ASP.users_partitions_domainsnavigationbar_ascx();
            this.DomainsNavBar = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "DomainsNavBar";
            @__ctrl.ActiveButton = global::Velrarix.CMS.Web.Domains.DomainsNavigationBar.ButtonType.Domains;
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.ToolbarButton @__BuildControlNewButton() {
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarButton();
            this.NewButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "NewButton";
            @__ctrl.CausesValidation = false;
            @__ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("ToolBar", "NewButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click += new global::System.EventHandler(this.NewButton_Click);
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.ToolbarButton @__BuildControlDeleteButton() {
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarButton();
            this.DeleteButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DeleteButton";
            @__ctrl.Enabled = false;
            @__ctrl.CausesValidation = false;
            @__ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("ToolBar", "DeleteButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click += new global::System.EventHandler(this.DeleteButton_Click);
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.ToolbarButton @__BuildControlApplyButton() {
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarButton();
            this.ApplyButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ApplyButton";
            @__ctrl.Enabled = false;
            @__ctrl.MinimumRequiredWritePermission = global::Velrarix.CMS.Web.Security.eWritePermission.AmendOnly;
            @__ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("ToolBar", "ApplyButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click += new global::System.EventHandler(this.ApplyButton_Click);
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.ToolbarButton @__BuildControlOKButton() {
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarButton();
            this.OKButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "OKButton";
            @__ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("ToolBar", "OKButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click += new global::System.EventHandler(this.OKButton_Click);
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.ToolbarButton @__BuildControlCancelButton() {
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarButton();
            this.CancelButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "CancelButton";
            @__ctrl.CausesValidation = false;
            @__ctrl.MinimumRequiredWritePermission = global::Velrarix.CMS.Web.Security.eWritePermission.None;
            @__ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("ToolBar", "CancelButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click += new global::System.EventHandler(this.CancelButton_Click);
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.ToolbarControl @__BuildControlDomainsToolbar() {
            global::Velrarix.CMS.Web.Controls.ToolbarControl @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarControl();
            this.DomainsToolbar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DomainsToolbar";
            @__ctrl.ToolbarComponents.Add(this.@__BuildControlNewButton());
            @__ctrl.ToolbarComponents.Add(this.@__BuildControlDeleteButton());
            @__ctrl.ToolbarComponents.Add(this.@__BuildControlApplyButton());
            @__ctrl.ToolbarComponents.Add(this.@__BuildControlOKButton());
            @__ctrl.ToolbarComponents.Add(this.@__BuildControlCancelButton());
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
            global::System.Web.UI.WebControls.Literal @__ctrl = ((global::System.Web.UI.WebControls.Literal)(sender));
            @__ctrl.Text = global::System.Convert.ToString(this.Eval("Name"), global::System.Globalization.CultureInfo.CurrentCulture);
        }

        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal @__BuildControl__control5() {
            global::System.Web.UI.WebControls.Literal @__ctrl = new global::System.Web.UI.WebControls.Literal();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "itemLabel";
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

        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSGrid @__BuildControlDomainsGrid() {
            global::Velrarix.CMS.Web.Controls.CMSGrid @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSGrid();
            this.DomainsGrid = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DomainsGrid";
            @__ctrl.RowType = global::Velrarix.CMS.Common.CMSRecordType.Domain;
            @__ctrl.DataSourceID = "DomainsGrid_SqlDS";
            @__ctrl.ItemDataBound += new global::Telerik.Web.UI.GridItemEventHandler(this.DomainsGrid_ItemDataBound);
            @__ctrl.MasterTableView.DataKeyNames = new string[] {"ID", "Name", "RowVersion"};
            @__ctrl.MasterTableView.Columns.Add(this.@__BuildControl__control2());
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__BuildControlDomainsGrid_SqlDS() {
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            this.DomainsGrid_SqlDS = @__ctrl;
            @__ctrl.ID = "DomainsGrid_SqlDS";
            @__ctrl.SelectCommand = "SELECT [ID], [Name], [rv] AS [RowVersion] FROM [Domain] ORDER BY [Name]";
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadPane @__BuildControlDomainsGridPane() {
            global::Telerik.Web.UI.RadPane @__ctrl = new global::Telerik.Web.UI.RadPane();
            this.DomainsGridPane = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DomainsGridPane";
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            @__parser.AddParsedSubObject(this.@__BuildControlDomainsNavBar());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            @__parser.AddParsedSubObject(this.@__BuildControlDomainsToolbar());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            @__parser.AddParsedSubObject(this.@__BuildControlDomainsGrid());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            @__parser.AddParsedSubObject(this.@__BuildControlDomainsGrid_SqlDS());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadSplitBar @__BuildControlDomainsSplitBar() {
            global::Telerik.Web.UI.RadSplitBar @__ctrl = new global::Telerik.Web.UI.RadSplitBar();
            this.DomainsSplitBar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DomainsSplitBar";
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadTab @__BuildControl__control7() {
            global::Telerik.Web.UI.RadTab @__ctrl = new global::Telerik.Web.UI.RadTab();
            @__ctrl.PageViewID = "GeneralPage";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("GeneralTabText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSTabStrip @__BuildControlDomainsTabStrip() {
            global::Velrarix.CMS.Web.Controls.CMSTabStrip @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSTabStrip();
            this.DomainsTabStrip = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DomainsTabStrip";
            @__ctrl.MultiPageID = "DomainsMultiPage";
            @__ctrl.Tabs.Add(this.@__BuildControl__control7());
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::ASP.users_partitions_domainsdataentry_ascx @__BuildControlGeneralDEC() {
            global::ASP.users_partitions_domainsdataentry_ascx @__ctrl = new global::ASP.users_partitions_domainsdataentry_ascx();
            this.GeneralDEC = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "GeneralDEC";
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
            @__parser.AddParsedSubObject(this.@__BuildControlGeneralDEC());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSMultiPage @__BuildControlDomainsMultiPage() {
            global::Velrarix.CMS.Web.Controls.CMSMultiPage @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSMultiPage();
            this.DomainsMultiPage = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DomainsMultiPage";
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
            @__parser.AddParsedSubObject(this.@__BuildControlGeneralPage());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlDomainsFormPanel() {
            global::System.Web.UI.WebControls.Panel @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.DomainsFormPanel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DomainsFormPanel";
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
            @__parser.AddParsedSubObject(this.@__BuildControlDomainsTabStrip());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
            @__parser.AddParsedSubObject(this.@__BuildControlDomainsMultiPage());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadPane @__BuildControlDomainsFormPane() {
            global::Telerik.Web.UI.RadPane @__ctrl = new global::Telerik.Web.UI.RadPane();
            this.DomainsFormPane = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DomainsFormPane";
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            @__parser.AddParsedSubObject(this.@__BuildControlDomainsFormPanel());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadSplitter @__BuildControlDomainsSplitter() {
            global::Telerik.Web.UI.RadSplitter @__ctrl = new global::Telerik.Web.UI.RadSplitter();
            this.DomainsSplitter = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DomainsSplitter";
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            @__parser.AddParsedSubObject(this.@__BuildControlDomainsGridPane());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            @__parser.AddParsedSubObject(this.@__BuildControlDomainsSplitBar());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            @__parser.AddParsedSubObject(this.@__BuildControlDomainsFormPane());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(users_partitions_domains_ascx @__ctrl) {
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.@__BuildControlDomainsSplitter());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }

        [DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
