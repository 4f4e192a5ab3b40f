// Compiled form of ~/SIP/Appearances/UserPermissions.ascx, written from its code-behind (UserPermissions) in the form of
// the other permission screens.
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
    public class sip_appearances_userpermissions_ascx : Velrarix.CMS.Web.Appearances.UserPermissions
    {
        private const string SelectCommand =
            "WITH [UserGroupPermission] AS\r\n" +
            "(\r\n" +
            "    SELECT gm.[UserID], MAX(gp.[Permission]) AS [GroupPermission]\r\n" +
            "    FROM [GroupMembers] gm\r\n" +
            "    JOIN [GroupPBXAppPermission] gp ON gp.[GroupID] = gm.[GroupID] AND gp.[PBXAppearanceID] = @AppearanceId\r\n" +
            "    GROUP BY gm.[UserID]\r\n" +
            "),\r\n" +
            "[AppearanceKeys] AS\r\n" +
            "(\r\n" +
            "    SELECT ke.[UserID]\r\n" +
            "    FROM [PBXAppearanceKeyEntry] ake\r\n" +
            "    JOIN [KeyEntry] ke ON ke.[ID] = ake.[KeyEntryID]\r\n" +
            "    WHERE ake.[PBXAppearanceID] = @AppearanceId\r\n" +
            "    GROUP BY ke.[UserID]\r\n" +
            ")\r\n" +
            "SELECT usr.[ID], usr.[Name], usr.[IsTemplate],\r\n" +
            "    (CASE WHEN up.[Permission] IS NULL THEN @DenyPermission ELSE up.[Permission] END) AS [Permission], ugp.[GroupPermission], up.[rv] AS [RowVersion],\r\n" +
            "    (CASE WHEN dbo.[IsSeatedAtCMS](usr.[ID]) = 1 THEN s.[Name] ELSE (CASE WHEN dbo.[IsSeatedAt534N](usr.[ID]) = 1 THEN sb534s.[Name] ELSE NULL END) END) AS [Site],\r\n" +
            "    (CASE WHEN dbo.[IsSeatedAtCMS](usr.[ID]) = 1 THEN s.[ID] ELSE (CASE WHEN dbo.[IsSeatedAt534N](usr.[ID]) = 1 THEN sb534s.[ID] ELSE NULL END) END) AS [SiteID],\r\n" +
            "    (CASE WHEN dbo.[IsSeatedAtCMS](usr.[ID]) = 1 THEN r.[Name] ELSE (CASE WHEN dbo.[IsSeatedAt534N](usr.[ID]) = 1 THEN sb534r.[Name] ELSE NULL END) END) AS [Region],\r\n" +
            "    (CASE WHEN dbo.[IsSeatedAtCMS](usr.[ID]) = 1 THEN r.[ID] ELSE (CASE WHEN dbo.[IsSeatedAt534N](usr.[ID]) = 1 THEN sb534r.[ID] ELSE NULL END) END) AS [RegionID],\r\n" +
            "    (CASE WHEN dbo.[IsSeatedAt534N](usr.[ID]) = 1 THEN '{1}' ELSE (CASE WHEN dbo.[IsSeatedAtCMS](usr.[ID]) = 1 THEN d.[UnitName] ELSE NULL END) END) AS [UnitName],\r\n" +
            "    d.[ID] AS [DeviceID], d.[Type] AS [DeviceType],\r\n" +
            "    CAST((CASE WHEN ak.[UserID] IS NULL THEN 0 ELSE 1 END) AS BIT) AS [InUseOnTurretKey]\r\n" +
            "FROM [User] usr\r\n" +
            "    LEFT OUTER JOIN [UserGroupPermission] ugp ON ugp.[UserID] = usr.[ID]\r\n" +
            "    LEFT OUTER JOIN [UserPBXAppPermission] up ON up.[UserID] = usr.[ID] AND up.[PBXAppearanceID] = @AppearanceId\r\n" +
            "    LEFT OUTER JOIN [AppearanceKeys] ak ON ak.[UserID] = usr.[ID]\r\n" +
            "    LEFT OUTER JOIN [UserDeviceSeatMap] map ON usr.[ID] = map.[UserID]\r\n" +
            "    LEFT OUTER JOIN [Device] d ON d.[ID] = map.[DeskstationDeviceID]\r\n" +
            "    LEFT OUTER JOIN [Region] r ON d.[RegionID] = r.[ID]\r\n" +
            "    LEFT OUTER JOIN [Site] s ON s.[ID] = d.[SiteID]\r\n" +
            "    LEFT OUTER JOIN [Region] sb534r ON usr.[SB534N_SiteID] = sb534r.[SB534N_ID]\r\n" +
            "    LEFT OUTER JOIN [Site] sb534s ON usr.[SB534N_SiteID] = sb534s.[SB534N_ID]\r\n" +
            "WHERE 1 = 1 {0}\r\n" +
            "ORDER BY usr.[Name]";

        public sip_appearances_userpermissions_ascx()
        {
            AppRelativeVirtualPath = "~/SIP/Appearances/UserPermissions.ascx";
        }

        protected global_asax ApplicationInstance
        {
            get { return (global_asax)Context.ApplicationInstance; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            RadSplitter splitter = Skinned<RadSplitter>("UserPermissionsSplitter");
            UserPermissionsSplitter = splitter;
            AddParsed(splitter, CreateGridPane());
            RadSplitBar splitBar = Skinned<RadSplitBar>("UserPermissionsSplitBar");
            UserPermissionsSplitBar = splitBar;
            AddParsed(splitter, splitBar);
            AddParsed(splitter, CreateFormPane());
            AddParsed(this, splitter);
        }

        private RadPane CreateGridPane()
        {
            RadPane pane = Skinned<RadPane>("UserPermissionsGridPane");
            UserPermissionsGridPane = pane;

            sip_appearances_appearancesnavigationbar_ascx navigationBar = Create<sip_appearances_appearancesnavigationbar_ascx>();
            AppearancesNavBar = navigationBar;
            navigationBar.InitializeAsUserControl(Page);
            navigationBar.ID = "AppearancesNavBar";
            navigationBar.ActiveButton = Velrarix.CMS.Web.Appearances.AppearancesNavigationBar.ButtonType.UserPermissions;
            AddParsed(pane, navigationBar);

            ToolbarControl toolbar = Skinned<ToolbarControl>("UserPermissionsToolbar");
            UserPermissionsToolbar = toolbar;
            ToolbarButton applyButton = Skinned<ToolbarButton>("ApplyButton");
            ApplyButton = applyButton;
            applyButton.Enabled = false;
            applyButton.MinimumRequiredWritePermission = Velrarix.CMS.Web.Security.eWritePermission.AmendOnly;
            applyButton.Text = ToolbarText("ApplyButtonText");
            applyButton.Click += ApplyButton_Click;
            toolbar.ToolbarComponents = new List<Control> { applyButton };
            AddParsed(pane, toolbar);

            FilterBarControl filterBar = Skinned<FilterBarControl>("UserPermissionsFilterBar");
            UserPermissionsFilterBar = filterBar;
            controls_filters_groupfilter_ascx groupFilter_ = Create<controls_filters_groupfilter_ascx>();
            groupFilter = groupFilter_;
            groupFilter_.InitializeAsUserControl(Page);
            groupFilter_.ID = "groupFilter";
            filterBar.FilterControls.Add(groupFilter_);
            controls_filters_domainfilter_ascx domainFilter_ = Create<controls_filters_domainfilter_ascx>();
            domainFilter = domainFilter_;
            domainFilter_.InitializeAsUserControl(Page);
            domainFilter_.ID = "domainFilter";
            filterBar.FilterControls.Add(domainFilter_);
            controls_filters_sitefilter_ascx siteFilter_ = Create<controls_filters_sitefilter_ascx>();
            siteFilter = siteFilter_;
            siteFilter_.InitializeAsUserControl(Page);
            siteFilter_.ID = "siteFilter";
            siteFilter_.FilterValueChanged += SiteFilter_FilterValueChanged;
            filterBar.FilterControls.Add(siteFilter_);
            controls_filters_regionfilter_ascx regionFilter_ = Create<controls_filters_regionfilter_ascx>();
            regionFilter = regionFilter_;
            regionFilter_.InitializeAsUserControl(Page);
            regionFilter_.ID = "regionFilter";
            regionFilter_.FilterValueChanged += RegionFilter_FilterValueChanged;
            filterBar.FilterControls.Add(regionFilter_);
            controls_filters_pbxappearancepermissionfilter_ascx permissionFilter_ = Create<controls_filters_pbxappearancepermissionfilter_ascx>();
            permissionFilter = permissionFilter_;
            permissionFilter_.InitializeAsUserControl(Page);
            permissionFilter_.ID = "permissionFilter";
            filterBar.FilterControls.Add(permissionFilter_);
            controls_filters_usertypefilter_ascx typeFilter_ = Create<controls_filters_usertypefilter_ascx>();
            typeFilter = typeFilter_;
            typeFilter_.InitializeAsUserControl(Page);
            typeFilter_.ID = "typeFilter";
            typeFilter_.FilterValueChanged += TypeFilter_FilterValueChanged;
            filterBar.FilterControls.Add(typeFilter_);
            AddParsed(pane, filterBar);

            AddParsed(pane, CreateGrid());
            AddParsed(pane, CreateDataSource());
            return pane;
        }

        private CMSGrid CreateGrid()
        {
            CMSGrid grid = Skinned<CMSGrid>("UserPermissionsGrid");
            UserPermissionsGrid = grid;
            grid.DataSourceID = "UserPermissionsGrid_SqlDS";
            grid.MasterTableView.DataKeyNames = new string[] { "ID", "Name", "IsTemplate", "Permission", "GroupPermission", "RowVersion", "SiteID", "RegionID", "DeviceID", "DeviceType" };
            grid.MasterTableView.Columns.Add(CreateTemplateColumn("Name", "NameColumnText", () =>
                new Control[] { Skinned<Image>("icon"), CreateBoundLink("userLink", "Name") }));
            grid.MasterTableView.Columns.Add(CreateTemplateColumn("Permission", "PermissionColumnText", () =>
                new Control[] { CreateLiteral("itemPermissionLabel") }));
            grid.MasterTableView.Columns.Add(CreateTemplateColumn("GroupPermission", "GroupPermissionColumnText", () =>
                new Control[] { CreateLiteral("itemGroupPermissionLabel") }));
            grid.MasterTableView.Columns.Add(CreateTemplateColumn("Site", "SiteColumnText", () =>
                new Control[] { CreateBoundLink("siteLink", "Site") }));
            grid.MasterTableView.Columns.Add(CreateTemplateColumn("Region", "RegionColumnText", () =>
                new Control[] { CreateBoundLink("regionLink", "Region") }));
            grid.MasterTableView.Columns.Add(CreateTemplateColumn("UnitName", "DeviceColumnText", () =>
                new Control[] { Skinned<Image>("deviceIcon"), CreateBoundLink("deviceLink", "UnitName") }));
            // OnInit gives this column its natural sort expression (InUseOnTurretKey, then name).
            grid.MasterTableView.Columns.Add(CreateTemplateColumn("InUseOnTurretKey", "InUseColumnText", () =>
            {
                CMSGridCheckBox checkBox = Skinned<CMSGridCheckBox>("chkInUse");
                checkBox.DataBinding += (sender, e) => ((Control)sender).Visible = (bool)Eval("InUseOnTurretKey");
                return new Control[] { checkBox };
            }));
            grid.ItemDataBound += UserPermissionsGrid_ItemDataBound;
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
            UserPermissionsGrid_SqlDS = dataSource;
            dataSource.ID = "UserPermissionsGrid_SqlDS";
            dataSource.SelectCommand = SelectCommand;
            dataSource.FilterExpression = "([Permission]={0} OR {0}={1}) AND ([IsTemplate]={2} OR {2}={3})";
            dataSource.FilterParameters.Add(new ControlParameter { ControlID = "UserPermissionsFilterBar$permissionFilter", PropertyName = "SelectedValue" });
            dataSource.FilterParameters.Add(new ControlParameter { ControlID = "UserPermissionsFilterBar$permissionFilter", PropertyName = "NoFilterValue" });
            dataSource.FilterParameters.Add(new ControlParameter { ControlID = "UserPermissionsFilterBar$typeFilter", PropertyName = "SelectedValue" });
            dataSource.FilterParameters.Add(new ControlParameter { ControlID = "UserPermissionsFilterBar$typeFilter", PropertyName = "NoFilterValue" });
            dataSource.SelectParameters.Add(new Parameter { Name = "AppearanceId", Type = TypeCode.Int32, DefaultValue = "0" });
            dataSource.SelectParameters.Add(new Parameter { Name = "DenyPermission", Type = TypeCode.Int32, DefaultValue = "0" });
            dataSource.Selecting += UserPermissionsGrid_SqlDS_Selecting;
            return dataSource;
        }

        private RadPane CreateFormPane()
        {
            RadPane pane = Skinned<RadPane>("UserPermissionsFormPane");
            UserPermissionsFormPane = pane;
            Panel panel = Skinned<Panel>("UserPermissionsFormPanel");
            UserPermissionsFormPanel = panel;

            CMSTabStrip tabStrip = Skinned<CMSTabStrip>("UserPermissionsTabStrip");
            UserPermissionsTabStrip = tabStrip;
            tabStrip.MultiPageID = "UserPermissionsMultiPage";
            RadTab generalTab = Create<RadTab>();
            generalTab.ApplyStyleSheetSkin(Page);
            generalTab.PageViewID = "GeneralPage";
            generalTab.Text = LocalText("GeneralTabText");
            tabStrip.Tabs.Add(generalTab);
            AddParsed(panel, tabStrip);

            CMSMultiPage multiPage = Skinned<CMSMultiPage>("UserPermissionsMultiPage");
            UserPermissionsMultiPage = multiPage;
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

        private LiteralControl Whitespace(string text, bool inTemplate = false)
        {
            LiteralControl literal = new LiteralControl(text);
            if (inTemplate)
            {
                literal.TemplateControl = this;
            }
            return literal;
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
