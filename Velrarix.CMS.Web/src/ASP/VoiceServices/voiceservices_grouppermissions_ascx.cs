// Compiled form of ~/VoiceServices/GroupPermissions.ascx, written from its markup in part 094
// (Velrarix/CMS/Web/VoiceServices/GroupPermissions.ascx).
namespace ASP {
    using System;
    using System.Diagnostics;
    using System.Web.UI;
    using System.Web.UI.WebControls;

    public class voiceservices_grouppermissions_ascx : global::Velrarix.CMS.Web.VoiceServices.GroupPermissions {

        [DebuggerNonUserCodeAttribute()]
        public voiceservices_grouppermissions_ascx() {
            this.AppRelativeVirtualPath = "~/VoiceServices/GroupPermissions.ascx";
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.ToolbarControl @__BuildControlGroupPermissionsToolbar() {
            global::Velrarix.CMS.Web.Controls.ToolbarControl @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarControl();
            this.GroupPermissionsToolbar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "GroupPermissionsToolbar";
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__button = new global::Velrarix.CMS.Web.Controls.ToolbarButton();
            this.ApplyButton = @__button;
            @__button.ApplyStyleSheetSkin(this.Page);
            @__button.ID = "ApplyButton";
            @__button.Enabled = false;
            @__button.CausesValidation = true;
            @__button.MinimumRequiredWritePermission = global::Velrarix.CMS.Web.Security.eWritePermission.AmendOnly;
            @__button.Text = System.Convert.ToString(base.GetGlobalResourceObject("ToolBar", "ApplyButtonText"));
            @__button.Click += new EventHandler(this.ApplyButton_Click);
            @__ctrl.ToolbarComponents = new System.Collections.Generic.List<Control> { @__button };
            return @__ctrl;
        }

        /// <summary>
        /// Builds the filter bar with its permission filter.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.FilterBarControl @__BuildControlGroupPermissionsFilterBar() {
            global::Velrarix.CMS.Web.Controls.FilterBarControl @__ctrl = new global::Velrarix.CMS.Web.Controls.FilterBarControl();
            this.GroupPermissionsFilterBar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "GroupPermissionsFilterBar";
            global::ASP.controls_filters_voiceservicepermissionfilter_ascx @__filter = new global::ASP.controls_filters_voiceservicepermissionfilter_ascx();
            this.permissionFilter = @__filter;
            @__filter.InitializeAsUserControl(this.Page);
            @__filter.ID = "permissionFilter";
            @__ctrl.FilterControls.Add(@__filter);
            return @__ctrl;
        }

        /// <summary>
        /// The Name column's item: the group's icon and a link to the group.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private void @__BuildNameTemplate(Control @__container) {
            System.Web.UI.HtmlControls.HtmlGenericControl @__div = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            @__div.Attributes["class"] = "RadGrid_CMS_Item";
            Image @__icon = new Image();
            @__icon.ID = "icon";
            @__div.Controls.Add(@__icon);
            global::Velrarix.CMS.Web.Controls.CMSGridLink @__link = new global::Velrarix.CMS.Web.Controls.CMSGridLink();
            @__link.ID = "groupLink";
            @__link.DataBinding += new EventHandler(this.@__DataBindinggroupLink);
            @__div.Controls.Add(@__link);
            ((IParserAccessor)(@__container)).AddParsedSubObject(@__div);
        }

        public void @__DataBindinggroupLink(object sender, EventArgs e) {
            global::Velrarix.CMS.Web.Controls.CMSGridLink @__ctrl = (global::Velrarix.CMS.Web.Controls.CMSGridLink)sender;
            @__ctrl.Text = System.Convert.ToString(this.Eval("Name"), System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// The Permissions column's item: a label that GroupPermissionsGrid_ItemDataBound fills in.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private void @__BuildPermissionsTemplate(Control @__container) {
            System.Web.UI.HtmlControls.HtmlGenericControl @__div = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            @__div.Attributes["class"] = "RadGrid_CMS_Item";
            Literal @__label = new Literal();
            @__label.ID = "itemPermissionLabel";
            @__div.Controls.Add(@__label);
            ((IParserAccessor)(@__container)).AddParsedSubObject(@__div);
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSGrid @__BuildControlGroupPermissionsGrid() {
            global::Velrarix.CMS.Web.Controls.CMSGrid @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSGrid();
            this.GroupPermissionsGrid = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "GroupPermissionsGrid";
            @__ctrl.RowType = global::Velrarix.CMS.Common.CMSRecordType.Group;
            @__ctrl.DataSourceID = "GroupPermissionsGrid_SqlDS";
            @__ctrl.MasterTableView.DataKeyNames = new string[] { "ID", "Name", "Permission", "Mode", "RowVersion" };
            global::Telerik.Web.UI.GridTemplateColumn @__name = new global::Telerik.Web.UI.GridTemplateColumn();
            @__name.ItemTemplate = new CompiledBindableTemplateBuilder(new BuildTemplateMethod(this.@__BuildNameTemplate), null);
            @__name.UniqueName = "Name";
            @__name.SortExpression = "Name";
            @__name.HeaderText = System.Convert.ToString(base.GetLocalResourceObject("GroupsGridNameColumnText"));
            @__ctrl.MasterTableView.Columns.Add(@__name);
            global::Telerik.Web.UI.GridTemplateColumn @__permissions = new global::Telerik.Web.UI.GridTemplateColumn();
            @__permissions.ItemTemplate = new CompiledBindableTemplateBuilder(new BuildTemplateMethod(this.@__BuildPermissionsTemplate), null);
            @__permissions.UniqueName = "Permissions";
            @__permissions.DataField = "Permission";
            @__permissions.SortExpression = "Permission";
            @__permissions.HeaderText = System.Convert.ToString(base.GetLocalResourceObject("GroupsGridPermissionsColumnText"));
            @__permissions.HeaderStyle.Width = Unit.Parse("90px", System.Globalization.CultureInfo.InvariantCulture);
            @__ctrl.MasterTableView.Columns.Add(@__permissions);
            @__ctrl.ItemDataBound += new global::Telerik.Web.UI.GridItemEventHandler(this.GroupPermissionsGrid_ItemDataBound);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the grid's data source: every group with its permission on the voice service, if
        /// any; the permission filter narrows its rows.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__BuildControlGroupPermissionsGrid_SqlDS() {
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            this.GroupPermissionsGrid_SqlDS = @__ctrl;
            @__ctrl.ID = "GroupPermissionsGrid_SqlDS";
            @__ctrl.SelectCommand = "\r\n                SELECT grp.[ID], grp.[Name], vsp.[Permission], vs.[Mode], vsp.[rv] AS RowVersion,\r\n" +
                "                    (CASE WHEN vsp.[Permission] IS NULL THEN 0 ELSE 1 END) AS [HasPermission] \r\n" +
                "                FROM [Group] grp\r\n" +
                "                    LEFT OUTER JOIN [GroupVoiceServicePermission] vsp on grp.[id] = vsp.[GroupId] and vsp.[VoiceServiceId] = @voiceServiceId\r\n" +
                "                    LEFT OUTER JOIN [VoiceService] vs on @voiceServiceId = vs.[Id]\r\n" +
                "                ORDER BY grp.[Name]";
            @__ctrl.FilterExpression = "\r\n                ({0}={1} OR \r\n                ({0}={2} AND [HasPermission]=1) OR \r\n" +
                "                ({0}={5} AND [HasPermission]=0) OR\r\n" +
                "                ({0}={3} AND ([Permission]={6} OR [Permission]={8})) OR\r\n" +
                "                ({0}={4} AND ([Permission]={7} OR [Permission]={8})))";
            foreach (string propertyName in new string[] { "SelectedValue", "NoFilterValue", "AnyPermissionValue", "CanListenValue", "CanTalkValue",
                                                           "NoPermissionValue", "ListenOnlyValue", "TalkOnlyValue", "TalkListenValue" })
                @__ctrl.FilterParameters.Add(new ControlParameter { ControlID = "GroupPermissionsFilterBar$permissionFilter", PropertyName = propertyName });
            @__ctrl.SelectParameters.Add(new Parameter("voiceServiceId", TypeCode.Int32, "0"));
            @__ctrl.Selecting += new SqlDataSourceSelectingEventHandler(this.GroupPermissionsGrid_SqlDS_Selecting);
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadPane @__BuildControlGroupPermissionsGridPane() {
            global::Telerik.Web.UI.RadPane @__ctrl = new global::Telerik.Web.UI.RadPane();
            this.GroupPermissionsGridPane = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "GroupPermissionsGridPane";
            @__ctrl.Scrolling = global::Telerik.Web.UI.SplitterPaneScrolling.None;
            global::ASP.voiceservices_voiceservicesnavigationbar_ascx @__navBar = new global::ASP.voiceservices_voiceservicesnavigationbar_ascx();
            this.VSNavBar = @__navBar;
            @__navBar.InitializeAsUserControl(this.Page);
            @__navBar.ID = "VSNavBar";
            @__navBar.ActiveButton = global::Velrarix.CMS.Web.VoiceServices.VoiceServicesNavigationBar.ButtonType.GroupPermissions;
            IParserAccessor @__parser = (IParserAccessor)@__ctrl;
            @__parser.AddParsedSubObject(@__navBar);
            @__parser.AddParsedSubObject(this.@__BuildControlGroupPermissionsToolbar());
            @__parser.AddParsedSubObject(this.@__BuildControlGroupPermissionsFilterBar());
            @__parser.AddParsedSubObject(this.@__BuildControlGroupPermissionsGrid());
            @__parser.AddParsedSubObject(this.@__BuildControlGroupPermissionsGrid_SqlDS());
            return @__ctrl;
        }

        /// <summary>
        /// Builds the form pane: a tab strip with the General tab and its page, which holds the
        /// permissions data entry.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadPane @__BuildControlGroupPermissionsFormPane() {
            global::Telerik.Web.UI.RadPane @__ctrl = new global::Telerik.Web.UI.RadPane();
            this.GroupPermissionsFormPane = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "GroupPermissionsFormPane";
            Panel @__panel = new Panel();
            this.GroupPermissionsFormPanel = @__panel;
            @__panel.ApplyStyleSheetSkin(this.Page);
            @__panel.ID = "GroupPermissionsFormPanel";
            global::Velrarix.CMS.Web.Controls.CMSTabStrip @__tabStrip = new global::Velrarix.CMS.Web.Controls.CMSTabStrip();
            this.GroupPermissionsTabStrip = @__tabStrip;
            @__tabStrip.ApplyStyleSheetSkin(this.Page);
            @__tabStrip.ID = "GroupPermissionsTabStrip";
            @__tabStrip.MultiPageID = "GroupPermissionsMultiPage";
            global::Telerik.Web.UI.RadTab @__tab = new global::Telerik.Web.UI.RadTab();
            @__tab.PageViewID = "GeneralPage";
            @__tab.Text = System.Convert.ToString(base.GetLocalResourceObject("VoiceServicesPermissionsGeneralTabText"));
            @__tabStrip.Tabs.Add(@__tab);
            global::Velrarix.CMS.Web.Controls.CMSMultiPage @__multiPage = new global::Velrarix.CMS.Web.Controls.CMSMultiPage();
            this.GroupPermissionsMultiPage = @__multiPage;
            @__multiPage.ApplyStyleSheetSkin(this.Page);
            @__multiPage.ID = "GroupPermissionsMultiPage";
            global::Velrarix.CMS.Web.Controls.CMSPageView @__pageView = new global::Velrarix.CMS.Web.Controls.CMSPageView();
            this.GeneralPage = @__pageView;
            @__pageView.ApplyStyleSheetSkin(this.Page);
            @__pageView.ID = "GeneralPage";
            global::ASP.controls_permissionsdataentry_ascx @__dataEntry = new global::ASP.controls_permissionsdataentry_ascx();
            this.PermissionsDEC = @__dataEntry;
            @__dataEntry.InitializeAsUserControl(this.Page);
            @__dataEntry.ID = "PermissionsDEC";
            ((IParserAccessor)@__pageView).AddParsedSubObject(@__dataEntry);
            ((IParserAccessor)@__multiPage).AddParsedSubObject(@__pageView);
            ((IParserAccessor)@__panel).AddParsedSubObject(@__tabStrip);
            ((IParserAccessor)@__panel).AddParsedSubObject(@__multiPage);
            ((IParserAccessor)@__ctrl).AddParsedSubObject(@__panel);
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadSplitter @__BuildControlGroupPermissionsSplitter() {
            global::Telerik.Web.UI.RadSplitter @__ctrl = new global::Telerik.Web.UI.RadSplitter();
            this.GroupPermissionsSplitter = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "GroupPermissionsSplitter";
            IParserAccessor @__parser = (IParserAccessor)@__ctrl;
            @__parser.AddParsedSubObject(this.@__BuildControlGroupPermissionsGridPane());
            global::Telerik.Web.UI.RadSplitBar @__splitBar = new global::Telerik.Web.UI.RadSplitBar();
            this.GroupPermissionsSplitBar = @__splitBar;
            @__splitBar.ApplyStyleSheetSkin(this.Page);
            @__splitBar.ID = "GroupPermissionsSplitBar";
            @__parser.AddParsedSubObject(@__splitBar);
            @__parser.AddParsedSubObject(this.@__BuildControlGroupPermissionsFormPane());
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(voiceservices_grouppermissions_ascx @__ctrl) {
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(this.@__BuildControlGroupPermissionsSplitter());
        }

        [DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
