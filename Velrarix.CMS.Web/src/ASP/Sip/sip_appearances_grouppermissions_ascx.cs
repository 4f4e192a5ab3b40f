// Compiled form of ~/SIP/Appearances/GroupPermissions.ascx, written from its code-behind (GroupPermissions) in the form of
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
    public class sip_appearances_grouppermissions_ascx : Velrarix.CMS.Web.Appearances.GroupPermissions
    {
        private const string SelectCommand =
            "SELECT g.[ID], g.[Name], (CASE WHEN gp.[Permission] IS NULL THEN @DenyPermission ELSE gp.[Permission] END) AS [Permission], gp.[rv] AS [RowVersion]\r\n" +
            "FROM [Group] g\r\n" +
            "    LEFT OUTER JOIN [GroupPBXAppPermission] gp ON gp.[GroupID] = g.[ID] AND gp.[PBXAppearanceID] = @AppearanceId\r\n" +
            "ORDER BY g.[Name]";

        public sip_appearances_grouppermissions_ascx()
        {
            AppRelativeVirtualPath = "~/SIP/Appearances/GroupPermissions.ascx";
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

            sip_appearances_appearancesnavigationbar_ascx navigationBar = Create<sip_appearances_appearancesnavigationbar_ascx>();
            AppearancesNavBar = navigationBar;
            navigationBar.InitializeAsUserControl(Page);
            navigationBar.ID = "AppearancesNavBar";
            navigationBar.ActiveButton = Velrarix.CMS.Web.Appearances.AppearancesNavigationBar.ButtonType.GroupPermissions;
            AddParsed(pane, navigationBar);

            ToolbarControl toolbar = Skinned<ToolbarControl>("GroupPermissionsToolbar");
            GroupPermissionsToolbar = toolbar;
            ToolbarButton applyButton = Skinned<ToolbarButton>("ApplyButton");
            ApplyButton = applyButton;
            applyButton.Enabled = false;
            applyButton.MinimumRequiredWritePermission = Velrarix.CMS.Web.Security.eWritePermission.AmendOnly;
            applyButton.Text = ToolbarText("ApplyButtonText");
            applyButton.Click += ApplyButton_Click;
            toolbar.ToolbarComponents = new List<Control> { applyButton };
            AddParsed(pane, toolbar);

            FilterBarControl filterBar = Skinned<FilterBarControl>("GroupPermissionsFilterBar");
            GroupPermissionsFilterBar = filterBar;
            controls_filters_pbxappearancepermissionfilter_ascx permissionFilter_ = Create<controls_filters_pbxappearancepermissionfilter_ascx>();
            permissionFilter = permissionFilter_;
            permissionFilter_.InitializeAsUserControl(Page);
            permissionFilter_.ID = "permissionFilter";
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
            grid.DataSourceID = "GroupPermissionsGrid_SqlDS";
            grid.MasterTableView.DataKeyNames = new string[] { "ID", "Name", "Permission", "RowVersion" };
            grid.MasterTableView.Columns.Add(CreateTemplateColumn("Name", "NameColumnText", () =>
                new Control[] { Skinned<Image>("icon"), CreateBoundLink("groupLink", "Name") }));
            grid.MasterTableView.Columns.Add(CreateTemplateColumn("Permission", "PermissionColumnText", () =>
                new Control[] { CreateLiteral("itemPermissionLabel") }));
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
            dataSource.SelectParameters.Add(new Parameter { Name = "AppearanceId", Type = TypeCode.Int32, DefaultValue = "0" });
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
