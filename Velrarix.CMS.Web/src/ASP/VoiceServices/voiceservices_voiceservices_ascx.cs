// Compiled form of ~/VoiceServices/VoiceServices.ascx, written from its markup in part 094
// (Velrarix/VoiceServices/Velrarix/CMS/Web/VoiceServices/VoiceServices.ascx).
namespace ASP {
    using System;
    using System.Diagnostics;
    using System.Web.UI;
    using System.Web.UI.WebControls;

    public class voiceservices_voiceservices_ascx : global::Velrarix.CMS.Web.VoiceServices.VoiceServices {

        [DebuggerNonUserCodeAttribute()]
        public voiceservices_voiceservices_ascx() {
            this.AppRelativeVirtualPath = "~/VoiceServices/VoiceServices.ascx";
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.ToolbarButton @__BuildToolbarButton(string id, string textKey, EventHandler click) {
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarButton();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("ToolBar", textKey));
            @__ctrl.Click += click;
            return @__ctrl;
        }

        /// <summary>
        /// Builds the toolbar and its New, Delete, Apply, OK and Cancel buttons.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.ToolbarControl @__BuildControlVSToolbar() {
            global::Velrarix.CMS.Web.Controls.ToolbarControl @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarControl();
            this.VSToolbar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "VSToolbar";
            this.NewButton = this.@__BuildToolbarButton("NewButton", "NewButtonText", this.NewButton_Click);
            this.NewButton.CausesValidation = false;
            this.DeleteButton = this.@__BuildToolbarButton("DeleteButton", "DeleteButtonText", this.DeleteButton_Click);
            this.DeleteButton.CausesValidation = false;
            this.DeleteButton.Enabled = false;
            this.ApplyButton = this.@__BuildToolbarButton("ApplyButton", "ApplyButtonText", this.ApplyButton_Click);
            this.ApplyButton.Enabled = false;
            this.ApplyButton.MinimumRequiredWritePermission = global::Velrarix.CMS.Web.Security.eWritePermission.AmendOnly;
            this.OKButton = this.@__BuildToolbarButton("OKButton", "OKButtonText", this.OKButton_Click);
            this.CancelButton = this.@__BuildToolbarButton("CancelButton", "CancelButtonText", this.CancelButton_Click);
            this.CancelButton.CausesValidation = false;
            this.CancelButton.MinimumRequiredWritePermission = global::Velrarix.CMS.Web.Security.eWritePermission.None;
            @__ctrl.ToolbarComponents = new System.Collections.Generic.List<Control> { this.NewButton, this.DeleteButton, this.ApplyButton, this.OKButton, this.CancelButton };
            return @__ctrl;
        }

        /// <summary>
        /// Builds the filter bar with its voice service mode filter.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.FilterBarControl @__BuildControlVSFilterBar() {
            global::Velrarix.CMS.Web.Controls.FilterBarControl @__ctrl = new global::Velrarix.CMS.Web.Controls.FilterBarControl();
            this.VSFilterBar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "VSFilterBar";
            global::ASP.controls_filters_voiceservicemodefilter_ascx @__filter = new global::ASP.controls_filters_voiceservicemodefilter_ascx();
            this.vsModeFilter = @__filter;
            @__filter.InitializeAsUserControl(this.Page);
            @__filter.ID = "vsModeFilter";
            @__ctrl.FilterControls.Add(@__filter);
            return @__ctrl;
        }

        /// <summary>
        /// The Name column's item: the mode icon and the voice service's name.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private void @__BuildNameTemplate(Control @__container) {
            System.Web.UI.HtmlControls.HtmlGenericControl @__div = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            @__div.Attributes["class"] = "RadGrid_CMS_Item";
            Image @__icon = new Image();
            @__icon.ID = "icon";
            @__div.Controls.Add(@__icon);
            Literal @__label = new Literal();
            @__label.ID = "itemLabel";
            @__label.DataBinding += new EventHandler(this.@__DataBindingitemLabel);
            @__div.Controls.Add(@__label);
            ((IParserAccessor)(@__container)).AddParsedSubObject(@__div);
        }

        public void @__DataBindingitemLabel(object sender, EventArgs e) {
            Literal @__ctrl = (Literal)sender;
            @__ctrl.Text = System.Convert.ToString(this.Eval("Name"), System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// The Mode column's item: a label that VSGrid_ItemDataBound fills in.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private void @__BuildModeTemplate(Control @__container) {
            System.Web.UI.HtmlControls.HtmlGenericControl @__div = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            @__div.Attributes["class"] = "RadGrid_CMS_Item";
            Literal @__label = new Literal();
            @__label.ID = "itemModeLabel";
            @__div.Controls.Add(@__label);
            ((IParserAccessor)(@__container)).AddParsedSubObject(@__div);
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridTemplateColumn @__BuildTemplateColumn(string uniqueName, string headerKey, BuildTemplateMethod build, string width) {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new CompiledBindableTemplateBuilder(build, null);
            @__ctrl.UniqueName = uniqueName;
            @__ctrl.SortExpression = uniqueName;
            @__ctrl.HeaderText = System.Convert.ToString(base.GetGlobalResourceObject("VoiceService", headerKey));
            if (width != null)
                @__ctrl.HeaderStyle.Width = Unit.Parse(width, System.Globalization.CultureInfo.InvariantCulture);
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridBoundColumn @__BuildBoundColumn(string uniqueName, string dataField, string sortExpression, string headerKey, string width) {
            global::Telerik.Web.UI.GridBoundColumn @__ctrl = new global::Telerik.Web.UI.GridBoundColumn();
            @__ctrl.UniqueName = uniqueName;
            @__ctrl.DataField = dataField;
            @__ctrl.ReadOnly = true;
            @__ctrl.SortExpression = sortExpression;
            @__ctrl.HeaderText = System.Convert.ToString(base.GetGlobalResourceObject("VoiceService", headerKey));
            @__ctrl.HeaderStyle.Width = Unit.Parse(width, System.Globalization.CultureInfo.InvariantCulture);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the voice service grid: its data keys and its columns.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSGrid @__BuildControlVSGrid() {
            global::Velrarix.CMS.Web.Controls.CMSGrid @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSGrid();
            this.VSGrid = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "VSGrid";
            @__ctrl.RowType = global::Velrarix.CMS.Common.CMSRecordType.None;
            @__ctrl.DataSourceID = "VSGrid_SqlDS";
            @__ctrl.MasterTableView.DataKeyNames = new string[] { "ID", "Name", "Mode", "RowVersion" };
            global::Telerik.Web.UI.GridColumnCollection @__columns = @__ctrl.MasterTableView.Columns;
            @__columns.Add(this.@__BuildTemplateColumn("Name", "VoiceServicesGridNameColumnText", new BuildTemplateMethod(this.@__BuildNameTemplate), null));
            @__columns.Add(this.@__BuildTemplateColumn("Mode", "VoiceServicesGridModeColumnText", new BuildTemplateMethod(this.@__BuildModeTemplate), "95px"));
            @__columns.Add(this.@__BuildBoundColumn("DialNumber", "DialNumber", "DialNumber", "VoiceServicesGridDialNumberColumnText", "95px"));
            @__columns.Add(this.@__BuildBoundColumn("Precedence", "GroupCallPrecedence", "PrecedenceSort", "VoiceServicesGridPrecedenceColumnText", "95px"));
            @__columns.Add(this.@__BuildBoundColumn("ShortLabel", "ShortLabel", "ShortLabel", "VoiceServicesGridShortLabelColumnText", "110px"));
            @__columns.Add(this.@__BuildBoundColumn("LongLabel", "DefaultLabel", "DefaultLabel", "VoiceServicesGridLongLabelColumnText", "150px"));
            @__columns.Add(this.@__BuildBoundColumn("Mnemonic", "DefaultMnemonic", "DefaultMnemonic", "VoiceServicesGridMnemonicColumnText", "82px"));
            @__ctrl.ItemDataBound += new global::Telerik.Web.UI.GridItemEventHandler(this.VSGrid_ItemDataBound);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the grid's data source; the mode filter narrows its rows.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__BuildControlVSGrid_SqlDS() {
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            this.VSGrid_SqlDS = @__ctrl;
            @__ctrl.ID = "VSGrid_SqlDS";
            @__ctrl.SelectCommand = "\r\n                SELECT [ID], [Name], [Mode], [DialNumber], [GroupCallPrecedence], COALESCE([GroupCallPrecedence], @NullPrecedenceSortValue) AS [PrecedenceSort], \r\n" +
                "                    [ShortLabel], [DefaultLabel], [DefaultMnemonic], [rv] as [RowVersion] \r\n                FROM [VoiceService] \r\n                ORDER BY [Name]";
            @__ctrl.FilterExpression = "[Mode]={0} OR {0}={1}";
            @__ctrl.SelectParameters.Add(new Parameter("NullPrecedenceSortValue", TypeCode.Int32));
            @__ctrl.FilterParameters.Add(new ControlParameter { ControlID = "VSFilterBar$vsModeFilter", PropertyName = "SelectedValue" });
            @__ctrl.FilterParameters.Add(new ControlParameter { ControlID = "VSFilterBar$vsModeFilter", PropertyName = "NoFilterValue" });
            @__ctrl.Selecting += new SqlDataSourceSelectingEventHandler(this.VSGrid_SqlDS_Selecting);
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadPane @__BuildControlVSGridPane() {
            global::Telerik.Web.UI.RadPane @__ctrl = new global::Telerik.Web.UI.RadPane();
            this.VSGridPane = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "VSGridPane";
            @__ctrl.Scrolling = global::Telerik.Web.UI.SplitterPaneScrolling.None;
            global::ASP.voiceservices_voiceservicesnavigationbar_ascx @__navBar = new global::ASP.voiceservices_voiceservicesnavigationbar_ascx();
            this.VSNavBar = @__navBar;
            @__navBar.InitializeAsUserControl(this.Page);
            @__navBar.ID = "VSNavBar";
            @__navBar.ActiveButton = global::Velrarix.CMS.Web.VoiceServices.VoiceServicesNavigationBar.ButtonType.VoiceServices;
            IParserAccessor @__parser = (IParserAccessor)@__ctrl;
            @__parser.AddParsedSubObject(@__navBar);
            @__parser.AddParsedSubObject(this.@__BuildControlVSToolbar());
            @__parser.AddParsedSubObject(this.@__BuildControlVSFilterBar());
            @__parser.AddParsedSubObject(this.@__BuildControlVSGrid());
            @__parser.AddParsedSubObject(this.@__BuildControlVSGrid_SqlDS());
            return @__ctrl;
        }

        /// <summary>
        /// Builds the form pane: a tab strip with the General tab and its page, which holds the
        /// voice service data entry.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadPane @__BuildControlVSFormPane() {
            global::Telerik.Web.UI.RadPane @__ctrl = new global::Telerik.Web.UI.RadPane();
            this.VSFormPane = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "VSFormPane";
            Panel @__panel = new Panel();
            this.VSFormPanel = @__panel;
            @__panel.ApplyStyleSheetSkin(this.Page);
            @__panel.ID = "VSFormPanel";
            global::Velrarix.CMS.Web.Controls.CMSTabStrip @__tabStrip = new global::Velrarix.CMS.Web.Controls.CMSTabStrip();
            this.VSTabStrip = @__tabStrip;
            @__tabStrip.ApplyStyleSheetSkin(this.Page);
            @__tabStrip.ID = "VSTabStrip";
            @__tabStrip.MultiPageID = "VSMultiPage";
            global::Telerik.Web.UI.RadTab @__tab = new global::Telerik.Web.UI.RadTab();
            @__tab.PageViewID = "GeneralPage";
            @__tab.Text = System.Convert.ToString(base.GetGlobalResourceObject("VoiceService", "VoiceServicesGeneralTabText"));
            @__tabStrip.Tabs.Add(@__tab);
            global::Velrarix.CMS.Web.Controls.CMSMultiPage @__multiPage = new global::Velrarix.CMS.Web.Controls.CMSMultiPage();
            this.VSMultiPage = @__multiPage;
            @__multiPage.ApplyStyleSheetSkin(this.Page);
            @__multiPage.ID = "VSMultiPage";
            global::Velrarix.CMS.Web.Controls.CMSPageView @__pageView = new global::Velrarix.CMS.Web.Controls.CMSPageView();
            this.GeneralPage = @__pageView;
            @__pageView.ApplyStyleSheetSkin(this.Page);
            @__pageView.ID = "GeneralPage";
            global::ASP.voiceservices_voiceservicesdataentry_ascx @__dataEntry = new global::ASP.voiceservices_voiceservicesdataentry_ascx();
            this.GeneralDEC = @__dataEntry;
            @__dataEntry.InitializeAsUserControl(this.Page);
            @__dataEntry.ID = "GeneralDEC";
            ((IParserAccessor)@__pageView).AddParsedSubObject(@__dataEntry);
            ((IParserAccessor)@__multiPage).AddParsedSubObject(@__pageView);
            ((IParserAccessor)@__panel).AddParsedSubObject(@__tabStrip);
            ((IParserAccessor)@__panel).AddParsedSubObject(@__multiPage);
            ((IParserAccessor)@__ctrl).AddParsedSubObject(@__panel);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the splitter: the grid pane, the split bar and the form pane.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadSplitter @__BuildControlVSSplitter() {
            global::Telerik.Web.UI.RadSplitter @__ctrl = new global::Telerik.Web.UI.RadSplitter();
            this.VSSplitter = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "VSSplitter";
            IParserAccessor @__parser = (IParserAccessor)@__ctrl;
            @__parser.AddParsedSubObject(this.@__BuildControlVSGridPane());
            global::Telerik.Web.UI.RadSplitBar @__splitBar = new global::Telerik.Web.UI.RadSplitBar();
            this.VSSplitBar = @__splitBar;
            @__splitBar.ApplyStyleSheetSkin(this.Page);
            @__splitBar.ID = "VSSplitBar";
            @__parser.AddParsedSubObject(@__splitBar);
            @__parser.AddParsedSubObject(this.@__BuildControlVSFormPane());
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(voiceservices_voiceservices_ascx @__ctrl) {
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(this.@__BuildControlVSSplitter());
        }

        [DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
