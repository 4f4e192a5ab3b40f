// Compiled form of ~/System/SystemServices/Services.ascx, written from its markup in
// part 084 (src/Services.ascx): the services grid pane (toolbar, type and status filters,
// grid and its data source) and the form pane with the service data entry control.
// The markup's RowType="Unknown" names no CMSRecordType member: the grid keeps CMSRecordType.None (no entity
// type), the grid's own default, since its rows are of several service types. Its write permissions
// "ReadWrite" / "ReadOnly" are eWritePermission.AmendOnly / None, as the Apply and Cancel buttons of the
// other screens have them.
namespace ASP {
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using Velrarix.CMS.Web.Controls;

    public class system_systemservices_services_ascx : global::Velrarix.CMS.Web.SystemServices.Services {

        public system_systemservices_services_ascx() {
            this.AppRelativeVirtualPath = "~/System/SystemServices/Services.ascx";
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            ServicesSplitter = Skinned(new Telerik.Web.UI.RadSplitter(), "ServicesSplitter");
            ServicesSplitBar = Skinned(new Telerik.Web.UI.RadSplitBar(), "ServicesSplitBar");
            AddChildren(ServicesSplitter, BuildGridPane(), ServicesSplitBar, BuildFormPane());
            AddChildren(this, ServicesSplitter);
        }

        private static void AddChildren(Control parent, params Control[] children) {
            foreach (Control child in children) {
                ((IParserAccessor)parent).AddParsedSubObject(child);
            }
        }

        private string LocalText(string key) {
            return Convert.ToString(GetLocalResourceObject(key), CultureInfo.CurrentCulture);
        }

        private string GlobalText(string classKey, string key) {
            return Convert.ToString(GetGlobalResourceObject(classKey, key), CultureInfo.CurrentCulture);
        }

        private T Skinned<T>(T control, string id) where T : Control {
            control.ApplyStyleSheetSkin(Page);
            control.ID = id;
            return control;
        }

        private Telerik.Web.UI.RadPane BuildGridPane() {
            ServicesGridPane = Skinned(new Telerik.Web.UI.RadPane(), "ServicesGridPane");
            AddChildren(ServicesGridPane, BuildToolbar(), BuildFilterBar(), BuildGrid(), BuildGridDataSource());
            return ServicesGridPane;
        }

        private ToolbarButton NewButton(string id, string textKey, EventHandler click) {
            ToolbarButton button = Skinned(new ToolbarButton(), id);
            button.Text = GlobalText("ToolBar", textKey);
            button.Click += click;
            return button;
        }

        private ToolbarControl BuildToolbar() {
            ServicesToolbar = Skinned(new ToolbarControl(), "ServicesToolbar");
            DeleteButton = NewButton("DeleteButton", "DeleteButtonText", DeleteButton_Click);
            DeleteButton.CausesValidation = false;
            DeleteButton.Enabled = false;
            ApplyButton = NewButton("ApplyButton", "ApplyButtonText", ApplyButton_Click);
            ApplyButton.Enabled = false;
            ApplyButton.MinimumRequiredWritePermission = global::Velrarix.CMS.Web.Security.eWritePermission.AmendOnly;
            OKButton = NewButton("OKButton", "OKButtonText", OKButton_Click);
            CancelButton = NewButton("CancelButton", "CancelButtonText", CancelButton_Click);
            CancelButton.CausesValidation = false;
            CancelButton.MinimumRequiredWritePermission = global::Velrarix.CMS.Web.Security.eWritePermission.None;
            ServicesToolbar.ToolbarComponents = new List<Control> { DeleteButton, ApplyButton, OKButton, CancelButton };
            return ServicesToolbar;
        }

        private FilterBarControl BuildFilterBar() {
            ServiceFilterBar = Skinned(new FilterBarControl(), "ServiceFilterBar");
            controls_filters_systemservicetypefilter_ascx typeFilter = new controls_filters_systemservicetypefilter_ascx();
            ServiceTypeFilter = typeFilter;
            typeFilter.InitializeAsUserControl(Page);
            typeFilter.ID = "ServiceTypeFilter";
            ServiceFilterBar.FilterControls.Add(typeFilter);
            controls_filters_systemservicestatusfilter_ascx statusFilter = new controls_filters_systemservicestatusfilter_ascx();
            ServiceStatusFilter = statusFilter;
            statusFilter.InitializeAsUserControl(Page);
            statusFilter.ID = "ServiceStatusFilter";
            ServiceFilterBar.FilterControls.Add(statusFilter);
            return ServiceFilterBar;
        }

        private CMSGrid BuildGrid() {
            ServicesGrid = Skinned(new CMSGrid(), "ServicesGrid");
            ServicesGrid.DataSourceID = "ServicesGrid_SqlDS";
            ServicesGrid.RowType = global::Velrarix.CMS.Common.CMSRecordType.None;
            ServicesGrid.DataKeyName_RealID = "RealID";
            ServicesGrid.MasterTableView.DataKeyNames = new string[] { "ID", "RealID", "Type", "Name", "RowVersion" };
            ServicesGrid.MasterTableView.Columns.Add(NewColumn("Name", "Name", "NameColumnText", null, BuildNameTemplate));
            ServicesGrid.MasterTableView.Columns.Add(NewColumn("Type", "Type", "TypeColumnText", 180, BuildTypeTemplate));
            ServicesGrid.MasterTableView.Columns.Add(NewColumn("Hostname", "Hostname", "HostnameColumnText", 140, BuildHostnameTemplate));
            ServicesGrid.MasterTableView.Columns.Add(NewColumn("Status", "Sort Expression for Status column added in the code!", "StatusColumnText", 100, BuildStatusTemplate));
            ServicesGrid.ItemDataBound += ServicesGrid_ItemDataBound;
            return ServicesGrid;
        }

        private Telerik.Web.UI.GridTemplateColumn NewColumn(string uniqueName, string sortExpression, string headerKey, int? width, BuildTemplateMethod template) {
            Telerik.Web.UI.GridTemplateColumn column = new Telerik.Web.UI.GridTemplateColumn();
            column.ItemTemplate = new CompiledBindableTemplateBuilder(template, null);
            if (width.HasValue) {
                column.HeaderStyle.Width = new Unit(width.Value, UnitType.Pixel);
            }
            column.UniqueName = uniqueName;
            column.SortExpression = sortExpression;
            column.HeaderText = LocalText(headerKey);
            return column;
        }

        private HtmlGenericControl NewItemDiv(string id) {
            HtmlGenericControl item = new HtmlGenericControl("div");
            item.TemplateControl = this;
            if (id != null) {
                item.ID = id;
            }
            item.Attributes["class"] = "RadGrid_CMS_Item";
            return item;
        }

        private void BuildNameTemplate(Control container) {
            HtmlGenericControl item = NewItemDiv("Div1");
            Image icon = Skinned(new Image(), "icon");
            Literal itemLabel = new Literal();
            itemLabel.ID = "itemLabel";
            itemLabel.DataBinding += delegate (object sender, EventArgs e) {
                itemLabel.Text = Convert.ToString(DataBinder.Eval(((Control)sender).BindingContainer, "DataItem.Name"), CultureInfo.CurrentCulture);
            };
            AddChildren(item, icon, itemLabel);
            AddChildren(container, item);
        }

        private void BuildTypeTemplate(Control container) {
            HtmlGenericControl item = NewItemDiv("Div2");
            Literal itemTypeLabel = new Literal();
            itemTypeLabel.ID = "itemTypeLabel";
            AddChildren(item, itemTypeLabel);
            AddChildren(container, item);
        }

        private void BuildHostnameTemplate(Control container) {
            HtmlGenericControl item = NewItemDiv(null);
            CMSGridLink hostnameLink = Skinned(new CMSGridLink(), "hostnameLink");
            hostnameLink.DataBinding += delegate (object sender, EventArgs e) {
                hostnameLink.Text = Convert.ToString(DataBinder.Eval(((Control)sender).BindingContainer, "DataItem.Hostname"), CultureInfo.CurrentCulture);
            };
            AddChildren(item, hostnameLink);
            AddChildren(container, item);
        }

        private Image NewStatusImage(string id, string column, string imageUrlKey, string toolTipKey) {
            Image image = Skinned(new Image(), id);
            if (imageUrlKey != null) {
                image.ImageUrl = GlobalText("Grid", imageUrlKey);
            }
            image.ToolTip = GlobalText("iManager", toolTipKey);
            image.DataBinding += delegate (object sender, EventArgs e) {
                image.Visible = Convert.ToBoolean(DataBinder.Eval(((Control)sender).BindingContainer, "DataItem." + column), CultureInfo.CurrentCulture);
            };
            return image;
        }

        private void BuildStatusTemplate(Control container) {
            HtmlGenericControl item = NewItemDiv(null);
            AddChildren(item,
                NewStatusImage("imgOutOfContact", "OutOfContact", null, "SystemServiceStatus_CmsServer_OutOfContact"),
                NewStatusImage("imgLastICSSyncDurationWarning", "LastICSSyncWarning", "CMSCommunicationsServerLastICSSyncDurationImgUrl", "SystemServiceStatus_CmsCommunicationsServer_LastICSSyncDuration"),
                NewStatusImage("imgLastCloudBaseSyncDurationWarning", "LastCloudBaseSyncWarning", "CMSCommunicationsServerLastCloudBaseSyncDurationImgUrl", "SystemServiceStatus_CmsCommunicationsServer_LastCloudBaseSyncDuration"));
            AddChildren(container, item);
        }

        private CMSSqlDataSource BuildGridDataSource() {
            ServicesGrid_SqlDS = new CMSSqlDataSource();
            ServicesGrid_SqlDS.ID = "ServicesGrid_SqlDS";
            ServicesGrid_SqlDS.SelectCommand = @"
                WITH {0}
                SELECT '02' + CAST([CMSServer].[ID] AS VARCHAR(MAX)) AS [ID], [CMSServer].[ID] AS [RealID], [Name], (2) AS [Type], [CMSServer].[rv] as [RowVersion], [CMSServer].[Hostname],
					CONVERT(BIT, (CASE WHEN DATEDIFF(second, cmss.[LastContacted], CURRENT_TIMESTAMP) < 60 THEN 0 ELSE 1 END)) AS [OutOfContact],
					dbo.CMSServerStatusLastSyncDurationWarning(autosync.[ICSEnabled], autosync.[ICSInterval], cmss.[LastICSSyncDuration]) AS [LastICSSyncWarning],
					dbo.CMSServerStatusLastSyncDurationWarning(autosync.[CloudBaseEnabled], autosync.[CloudBaseInterval], cmss.[LastCloudbaseSyncDuration]) AS [LastCloudBaseSyncWarning]
	                FROM [CMSServer]
                    INNER JOIN [CMSServerStatus] cmss ON cmss.[CMSServerID]=[CMSServer].[ID]
                    LEFT OUTER JOIN AutoSyncConfig autosync ON 1=1 -- use an expression that is true to always join the AutoSyncConfig row
                UNION
                SELECT '17' + CAST([ID] AS VARCHAR(MAX)) AS [ID], [ID] AS [RealID], [Name], (17) AS [Type], [rv] as [RowVersion], [Hostname], 
					CONVERT(BIT, (CASE WHEN DATEDIFF(second, [LastContacted], CURRENT_TIMESTAMP) < 60 THEN 0 ELSE 1 END)) AS [OutOfContact],
					CONVERT(BIT, 0) AS [LastICSSyncWarning],
					CONVERT(BIT, 0) AS [LastCloudBaseSyncWarning]
	                FROM [SchedulerServer] ss
                    JOIN [SchedulerServerStatus] sss ON sss.[SchedulerServerID] = ss.[ID]
                UNION
                     SELECT '20' + CAST([ID] AS VARCHAR(MAX)) AS [ID], [ID] AS [RealID], [PCName] as [Name], (20) AS [Type], [rv] as [RowVersion],
                    [PCName] AS [Hostname],
                    CONVERT(BIT, (CASE WHEN DATEDIFF(second, [LastContacted], CURRENT_TIMESTAMP) < 60 THEN 0 ELSE 1 END)) AS [OutOfContact],
                    CONVERT(BIT, 0) AS [LastICSSyncWarning],
                    CONVERT(BIT, 0) AS [LastCloudBaseSyncWarning]
                    FROM [IntegrationServer] ins
               UNION
                     SELECT '21' + CAST([ID] AS VARCHAR(MAX)) AS [ID], [ID] AS [RealID], [PCName] as [Name], (21) AS [Type], [rv] as [RowVersion],
                    [PCName] AS [Hostname], 
                    CONVERT(BIT, (CASE WHEN DATEDIFF(second, [LastContacted], CURRENT_TIMESTAMP) < 60 THEN 0 ELSE 1 END)) AS [OutOfContact],
                    CONVERT(BIT, 0) AS [LastICSSyncWarning],
                    CONVERT(BIT, 0) AS [LastCloudBaseSyncWarning]
                    FROM [MaintenanceServer] mas
            ORDER BY [Name], [Type]";
            ServicesGrid_SqlDS.Selecting += ServicesGrid_SqlDS_Selecting;
            ServicesGrid_SqlDS.FilterExpression = @"
                    ([Type]={0} OR {0}={1})
                    AND
                    ({2}={3} OR ({2}={4} AND [OutOfContact]=1) OR ({2}={5} AND [LastICSSyncWarning]=1) OR ({2}={6} AND [LastCloudBaseSyncWarning]=1))
                ";
            ParameterCollection filterParameters = ServicesGrid_SqlDS.FilterParameters;
            filterParameters.Add(new ControlParameter { ControlID = "ServiceFilterBar$ServiceTypeFilter", PropertyName = "SelectedValue" });
            filterParameters.Add(new ControlParameter { ControlID = "ServiceFilterBar$ServiceTypeFilter", PropertyName = "NoFilterValue" });
            filterParameters.Add(new ControlParameter { ControlID = "ServiceFilterBar$ServiceStatusFilter", PropertyName = "SelectedValue" });
            filterParameters.Add(new ControlParameter { ControlID = "ServiceFilterBar$ServiceStatusFilter", PropertyName = "NoFilterValue" });
            filterParameters.Add(new Parameter { Name = "OutOfContact", Type = TypeCode.Int32 });
            filterParameters.Add(new Parameter { Name = "LastICSSyncDuration", Type = TypeCode.Int32 });
            filterParameters.Add(new Parameter { Name = "LastCloudBaseSyncDuration", Type = TypeCode.Int32 });
            return ServicesGrid_SqlDS;
        }

        private Telerik.Web.UI.RadPane BuildFormPane() {
            ServicesFormPane = Skinned(new Telerik.Web.UI.RadPane(), "ServicesFormPane");
            ServicesFormPanel = Skinned(new Panel(), "ServicesFormPanel");

            ServicesTabStrip = Skinned(new CMSTabStrip(), "ServicesTabStrip");
            ServicesTabStrip.MultiPageID = "ServicesMultiPage";
            Telerik.Web.UI.RadTab generalTab = new Telerik.Web.UI.RadTab();
            generalTab.ApplyStyleSheetSkin(Page);
            generalTab.PageViewID = "GeneralPage";
            generalTab.Text = LocalText("GeneralTabText");
            ServicesTabStrip.Tabs.Add(generalTab);

            ServicesMultiPage = Skinned(new CMSMultiPage(), "ServicesMultiPage");
            GeneralPage = Skinned(new CMSPageView(), "GeneralPage");
            system_systemservices_servicesdataentry_ascx dataEntry = new system_systemservices_servicesdataentry_ascx();
            GeneralDEC = dataEntry;
            dataEntry.InitializeAsUserControl(Page);
            dataEntry.ID = "GeneralDEC";
            AddChildren(GeneralPage, dataEntry);
            AddChildren(ServicesMultiPage, GeneralPage);

            AddChildren(ServicesFormPanel, ServicesTabStrip, ServicesMultiPage);
            AddChildren(ServicesFormPane, ServicesFormPanel);
            return ServicesFormPane;
        }
    }
}
