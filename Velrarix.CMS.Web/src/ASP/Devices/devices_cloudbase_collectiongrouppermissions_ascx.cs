// Compiled form of ~/Devices/CloudBase/CollectionGroupPermissions.ascx, written from its markup in part 077
// (code-behind Velrarix.CMS.Web.Devices.CloudBase.CollectionGroupPermissions) in the form of the other permission screens.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Telerik.Web.UI;
using Velrarix.CMS.Web.Controls;

namespace ASP
{
    [System.Runtime.CompilerServices.CompilerGlobalScope]
    public class devices_cloudbase_collectiongrouppermissions_ascx : Velrarix.CMS.Web.Devices.CloudBase.CollectionGroupPermissions
    {
        private const string SelectCommand = @"
                SELECT grp.[ID], grp.[Name], perm.[rv] AS RowVersion,
                    (CASE WHEN perm.[Permission] IS NULL THEN @DenyPermission ELSE perm.[Permission] END) AS [Permission] 
                FROM [Group] grp
                    LEFT OUTER JOIN [GroupCloudBaseCollectionPermission] perm ON grp.[id] = perm.[GroupID] AND perm.[CloudBaseCollectionID] = @CollectionId
                ORDER BY grp.[Name]";

        public devices_cloudbase_collectiongrouppermissions_ascx()
        {
            AppRelativeVirtualPath = "~/Devices/CloudBase/CollectionGroupPermissions.ascx";
        }

        protected global_asax ApplicationInstance
        {
            get { return (global_asax)Context.ApplicationInstance; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            RadSplitter splitter = Skinned<RadSplitter>("GroupPermissionsSplitter");
            GroupPermissionsSplitter = splitter;
            AddParsed(splitter, CreateGridPane());
            RadSplitBar splitBar = Skinned<RadSplitBar>("GroupPermissionsSplitBar");
            GroupPermissionsSplitBar = splitBar;
            AddParsed(splitter, splitBar);
            AddParsed(splitter, CreateFormPane());
            AddParsed(this, splitter);
        }

        private RadPane CreateGridPane()
        {
            RadPane pane = Skinned<RadPane>("GroupPermissionsGridPane");
            GroupPermissionsGridPane = pane;

            devices_cloudbase_cloudbasenavigationbar_ascx cloudBaseNavBar = Create<devices_cloudbase_cloudbasenavigationbar_ascx>();
            CloudBaseNavBar = cloudBaseNavBar;
            cloudBaseNavBar.InitializeAsUserControl(Page);
            cloudBaseNavBar.ID = "CloudBaseNavBar";
            cloudBaseNavBar.ActiveButton = Velrarix.CMS.Web.Devices.CloudBase.CloudBaseNavigationBar.ButtonType.Collections;
            AddParsed(pane, cloudBaseNavBar);

            devices_cloudbase_collectionsnavigationbar_ascx collectionsNavBar = Create<devices_cloudbase_collectionsnavigationbar_ascx>();
            CollectionsNavBar = collectionsNavBar;
            collectionsNavBar.InitializeAsUserControl(Page);
            collectionsNavBar.ID = "CollectionsNavBar";
            collectionsNavBar.ActiveButton = Velrarix.CMS.Web.Devices.CloudBase.CollectionsNavigationBar.ButtonType.CollectionGroupPermissions;
            AddParsed(pane, collectionsNavBar);

            ToolbarControl toolbar = Skinned<ToolbarControl>("GroupPermissionsToolbar");
            GroupPermissionsToolbar = toolbar;
            ToolbarButton applyButton = Skinned<ToolbarButton>("ApplyButton");
            ApplyButton = applyButton;
            applyButton.Enabled = false;
            // The markup names "Update", which eWritePermission does not have; AmendOnly is the level that updates.
            applyButton.MinimumRequiredWritePermission = Velrarix.CMS.Web.Security.eWritePermission.AmendOnly;
            applyButton.Text = ToolbarText("ApplyButtonText");
            applyButton.Click += ApplyButton_Click;
            toolbar.ToolbarComponents = new List<Control> { applyButton };
            AddParsed(pane, toolbar);

            FilterBarControl filterBar = Skinned<FilterBarControl>("GroupPermissionsFilterBar");
            GroupPermissionsFilterBar = filterBar;
            controls_filters_cloudbasecollectionpermissionfilter_ascx permissionFilter_ = Create<controls_filters_cloudbasecollectionpermissionfilter_ascx>();
            permissionFilter = permissionFilter_;
            permissionFilter_.InitializeAsUserControl(Page);
            permissionFilter_.ID = "permissionFilter";
            permissionFilter_.PermissionFilterType = Velrarix.CMS.Web.Controls.Filters.CloudBaseCollectionPermissionFilter.PermissionType.Group;
            filterBar.FilterControls.Add(permissionFilter_);
            AddParsed(pane, filterBar);

            AddParsed(pane, CreateGrid());
            AddParsed(pane, CreateDataSource());
            return pane;
        }

        private CMSGrid CreateGrid()
        {
            CMSGrid grid = Skinned<CMSGrid>("GroupPermissionsGrid");
            GroupPermissionsGrid = grid;
            grid.RowType = Velrarix.CMS.Common.CMSRecordType.Group;
            grid.DataSourceID = "GroupPermissionsGrid_SqlDS";
            grid.MasterTableView.DataKeyNames = new string[] { "ID", "Name", "Permission", "RowVersion" };
            grid.MasterTableView.Columns.Add(CreateTemplateColumn("Name", "GridNameColumnText", () =>
                new Control[] { Skinned<Image>("icon"), CreateBoundLink("groupLink", "Name") }));
            GridTemplateColumn permissionColumn = CreateTemplateColumn("Permission", "GridPermissionColumnText", () =>
                new Control[] { CreateLiteral("itemPermissionLabel") });
            permissionColumn.HeaderStyle.Width = new Unit(90D, UnitType.Pixel);
            grid.MasterTableView.Columns.Add(permissionColumn);
            grid.ItemDataBound += GroupPermissionsGrid_ItemDataBound;
            return grid;
        }

        private GridTemplateColumn CreateTemplateColumn(string name, string headerResourceKey, Func<Control[]> createCellControls)
        {
            GridTemplateColumn column = new GridTemplateColumn();
            column.ItemTemplate = new CompiledBindableTemplateBuilder(
                container =>
                {
                    HtmlGenericControl cell = new HtmlGenericControl("div");
                    cell.TemplateControl = this;
                    ((IAttributeAccessor)cell).SetAttribute("class", "RadGrid_CMS_Item");
                    foreach (Control cellControl in createCellControls())
                    {
                        AddParsed(cell, cellControl);
                    }
                    AddParsed(container, cell);
                },
                null);
            column.UniqueName = name;
            column.SortExpression = name;
            column.HeaderText = LocalText(headerResourceKey);
            return column;
        }

        private CMSGridLink CreateBoundLink(string id, string dataField)
        {
            CMSGridLink link = Skinned<CMSGridLink>(id);
            link.DataBinding += (sender, e) =>
                ((CMSGridLink)sender).Text = Convert.ToString(Eval(dataField), CultureInfo.CurrentCulture);
            return link;
        }

        private Literal CreateLiteral(string id)
        {
            Literal literal = Create<Literal>();
            literal.ID = id;
            return literal;
        }

        private CMSSqlDataSource CreateDataSource()
        {
            CMSSqlDataSource dataSource = Create<CMSSqlDataSource>();
            GroupPermissionsGrid_SqlDS = dataSource;
            dataSource.ID = "GroupPermissionsGrid_SqlDS";
            dataSource.SelectCommand = SelectCommand;
            dataSource.FilterExpression = "([Permission]={0} OR {0}={1})";
            dataSource.FilterParameters.Add(new ControlParameter { ControlID = "GroupPermissionsFilterBar$permissionFilter", PropertyName = "SelectedValue" });
            dataSource.FilterParameters.Add(new ControlParameter { ControlID = "GroupPermissionsFilterBar$permissionFilter", PropertyName = "NoFilterValue" });
            dataSource.SelectParameters.Add(new Parameter { Name = "CollectionId", Type = TypeCode.Int32, DefaultValue = "0" });
            dataSource.SelectParameters.Add(new Parameter { Name = "DenyPermission", Type = TypeCode.Int32, DefaultValue = "0" });
            dataSource.Selecting += GroupPermissionsGrid_SqlDS_Selecting;
            return dataSource;
        }

        private RadPane CreateFormPane()
        {
            RadPane pane = Skinned<RadPane>("GroupPermissionsFormPane");
            GroupPermissionsFormPane = pane;
            Panel panel = Skinned<Panel>("GroupPermissionsFormPanel");
            GroupPermissionsFormPanel = panel;

            CMSTabStrip tabStrip = Skinned<CMSTabStrip>("GroupPermissionsTabStrip");
            GroupPermissionsTabStrip = tabStrip;
            tabStrip.MultiPageID = "GroupPermissionsMultiPage";
            RadTab generalTab = Create<RadTab>();
            generalTab.ApplyStyleSheetSkin(Page);
            generalTab.PageViewID = "GeneralPage";
            generalTab.Text = LocalText("GeneralTabText");
            tabStrip.Tabs.Add(generalTab);
            AddParsed(panel, tabStrip);

            CMSMultiPage multiPage = Skinned<CMSMultiPage>("GroupPermissionsMultiPage");
            GroupPermissionsMultiPage = multiPage;
            CMSPageView pageView = Skinned<CMSPageView>("GeneralPage");
            GeneralPage = pageView;
            controls_permissionsdataentry_ascx dataEntry = Create<controls_permissionsdataentry_ascx>();
            PermissionsDEC = dataEntry;
            dataEntry.InitializeAsUserControl(Page);
            dataEntry.ID = "PermissionsDEC";
            AddParsed(pageView, dataEntry);
            AddParsed(multiPage, pageView);
            AddParsed(panel, multiPage);

            AddParsed(pane, panel);
            return pane;
        }

        /// <summary>
        /// Applies the page theme's skin before setting the ID, the same order as controls declared
        /// in markup.
        /// </summary>
        private T Skinned<T>(string id) where T : Control, new()
        {
            T control = Create<T>();
            control.ApplyStyleSheetSkin(Page);
            control.ID = id;
            return control;
        }

        private static T Create<T>() where T : new()
        {
            // When a web object activator is registered, controls come from it so dependency
            // injection can supply them; otherwise a plain constructor is used.
            if (HttpRuntime.WebObjectActivator != null)
            {
                return (T)HttpRuntime.WebObjectActivator.GetService(typeof(T));
            }
            return new T();
        }

        private static void AddParsed(Control parent, object child)
        {
            ((IParserAccessor)parent).AddParsedSubObject(child);
        }

        /// <summary>
        /// Reads from this control's local resource file; a missing key gives an empty string,
        /// because Convert.ToString turns null into empty.
        /// </summary>
        private string LocalText(string resourceKey)
        {
            return Convert.ToString(GetLocalResourceObject(resourceKey), CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Toolbar captions come from the shared global ToolBar resource so every page uses the
        /// same wording.
        /// </summary>
        private static string ToolbarText(string resourceKey)
        {
            return Convert.ToString(System.Web.HttpContext.GetGlobalResourceObject("ToolBar", resourceKey), CultureInfo.CurrentCulture);
        }
    }
}
