// Compiled form of ~/SIP/RTPConnections.ascx, written from its markup in part 095
// (Velrarix/CMS/Web/SIP/RTPConnections.ascx).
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
    public class sip_rtpconnections_ascx : Velrarix.CMS.Web.SIP.RTPConnections
    {
        private const string RTPConnectionsSelectCommand =
            "SELECT link.[ID], [PBXID], vs.[Mode],\r\n" +
            "        link.[VoiceServiceID], vs.[Name] AS [VoiceServiceName],\r\n" +
            "        [RTPConnectionAddressID], (rtp.[Name] + ' (' + rtpadd.[Address] + ')') AS [RTPConnectionName],\r\n" +
            "        [Port],\r\n" +
            "        (CASE\r\n" +
            "            WHEN link.[Codec] = 1 THEN 'G.711 A-Law'\r\n" +
            "            WHEN link.[Codec] = 2 THEN 'G.711 \u00b5-Law'\r\n" +
            "            END) AS [Codec],\r\n" +
            "        link.[rv] AS [RowVersion]\r\n" +
            "        , [dbo].[ICSRTPConnectionStatusVoiceServiceWarning] (@pbxId, icsmap.[RegionID], svs.[PrimarySubVoiceServiceID] , vs.[Mode], rsvs.[ID], rsvs.[ExternalConnection]) AS [VoiceServiceWarning]\r\n" +
            "    FROM [PBX_RTPConnectionLink] link\r\n" +
            "    INNER JOIN [VoiceService] vs ON link.[VoiceServiceID] = vs.[ID]\r\n" +
            "    INNER JOIN [RTPConnectionAddress] rtpadd ON link.[RTPConnectionAddressID] = rtpadd.[ID]\r\n" +
            "    INNER JOIN [RTPConnection] rtp ON rtpadd.[RTPConnectionID] = rtp.[ID]\r\n" +
            "    INNER JOIN [dbo].[PrimarySubVoiceServiceList]() svs ON svs.[VoiceServiceID] = vs.[ID]\r\n" +
            "    LEFT JOIN [RegionICSControllerMap] icsmap on icsmap.[ICSID] = @pbxId\r\n" +
            "    LEFT JOIN [RegionSubVoiceService] rsvs ON rsvs.[SubVoiceServiceID] = svs.[PrimarySubVoiceServiceID]\r\n" +
            "         AND rsvs.[RegionID] = icsmap.[RegionID]\r\n" +
            "    WHERE [PbxId] = @pbxId\r\n" +
            "    ORDER BY vs.[Name], rtp.[Name], rtpadd.[Address], link.[Port]";

        public sip_rtpconnections_ascx()
        {
            AppRelativeVirtualPath = "~/SIP/RTPConnections.ascx";
        }

        protected global_asax ApplicationInstance
        {
            get { return (global_asax)Context.ApplicationInstance; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            RadSplitter splitter = Skinned<RadSplitter>("RTPConnectionsSplitter");
            RTPConnectionsSplitter = splitter;
            AddParsed(splitter, CreateGridPane());
            RadSplitBar splitBar = Skinned<RadSplitBar>("RTPConnectionsSplitBar");
            RTPConnectionsSplitBar = splitBar;
            AddParsed(splitter, splitBar);
            AddParsed(splitter, CreateFormPane());
            AddParsed(this, splitter);
        }

        private RadPane CreateGridPane()
        {
            RadPane pane = Skinned<RadPane>("RTPConnectionsGridPane");
            RTPConnectionsGridPane = pane;

            sip_pbxsnavigationbar_ascx navigationBar = Create<sip_pbxsnavigationbar_ascx>();
            PBXsNavBar = navigationBar;
            navigationBar.InitializeAsUserControl(Page);
            navigationBar.ID = "PBXsNavBar";
            navigationBar.ActiveButton = Velrarix.CMS.Web.SIP.PBXsNavigationBar.ButtonType.RTPConnections;
            AddParsed(pane, navigationBar);

            ToolbarControl toolbar = Skinned<ToolbarControl>("RTPConnectionsToolbar");
            RTPConnectionsToolbar = toolbar;
            toolbar.ToolbarComponents = new List<Control>
            {
                (NewButton = CreateButton("NewButton", "NewButtonText", false, true, null, NewButton_Click)),
                (DeleteButton = CreateButton("DeleteButton", "DeleteButtonText", false, false, null, DeleteButton_Click)),
                (ApplyButton = CreateButton("ApplyButton", "ApplyButtonText", true, false, Velrarix.CMS.Web.Security.eWritePermission.AmendOnly, ApplyButton_Click)),
                (OKButton = CreateButton("OKButton", "OKButtonText", true, true, null, OKButton_Click)),
                (CancelButton = CreateButton("CancelButton", "CancelButtonText", false, true, Velrarix.CMS.Web.Security.eWritePermission.None, CancelButton_Click))
            };
            AddParsed(pane, toolbar);

            FilterBarControl filterBar = Skinned<FilterBarControl>("RTPConnectionsFilterBar");
            RTPConnectionsFilterBar = filterBar;
            controls_filters_voiceservicemodefilter_ascx modeFilter = Create<controls_filters_voiceservicemodefilter_ascx>();
            vsModeFilter = modeFilter;
            modeFilter.InitializeAsUserControl(Page);
            modeFilter.ID = "vsModeFilter";
            filterBar.FilterControls.Add(modeFilter);
            AddParsed(pane, filterBar);

            AddParsed(pane, CreateGrid());
            AddParsed(pane, CreateDataSource());
            return pane;
        }

        private ToolbarButton CreateButton(string id, string textKey, bool causesValidation, bool enabled,
            Velrarix.CMS.Web.Security.eWritePermission? permission, EventHandler click)
        {
            ToolbarButton button = Skinned<ToolbarButton>(id);
            button.CausesValidation = causesValidation;
            button.Enabled = enabled;
            if (permission.HasValue)
            {
                button.MinimumRequiredWritePermission = permission.Value;
            }
            button.Text = ToolbarText(textKey);
            button.Click += click;
            return button;
        }

        private CMSGrid CreateGrid()
        {
            CMSGrid grid = Skinned<CMSGrid>("RTPConnectionsGrid");
            RTPConnectionsGrid = grid;
            grid.RowType = Velrarix.CMS.Common.CMSRecordType.PBX_RTPConnectionLink;
            grid.DataSourceID = "RTPConnectionsGrid_SqlDS";
            grid.MasterTableView.DataKeyNames = new string[] { "ID", "PBXID", "VoiceServiceID", "VoiceServiceName", "RTPConnectionAddressID", "RTPConnectionName", "Port", "Codec", "RowVersion" };

            grid.MasterTableView.Columns.Add(CreateTemplateColumn("VoiceServiceName", "VoiceServiceColumnText", () =>
                new Control[] { Skinned<Image>("vsIcon"), CreateBoundLink("linkVoiceService", "VoiceServiceName") }));
            grid.MasterTableView.Columns.Add(CreateTemplateColumn("RTPConnectionName", "RTPConnectionColumnText", () =>
                new Control[] { Skinned<Image>("rtpIcon"), CreateBoundLink("linkRTPConnection", "RTPConnectionName") }));
            grid.MasterTableView.Columns.Add(CreateTemplateColumn("Port", "PortColumnText", () =>
                new Control[] { CreateBoundLiteral("litPort", "Port") }));
            grid.MasterTableView.Columns.Add(CreateTemplateColumn("Codec", "CodecColumnText", () =>
                new Control[] { CreateBoundLiteral("litCodec", "Codec") }));

            GridTemplateColumn statusColumn = CreateTemplateColumn(null, "StatusColumnText", () =>
            {
                Image warning = Skinned<Image>("imgVoiceServiceWarning");
                warning.ToolTip = Convert.ToString(HttpContext.GetGlobalResourceObject("Grid", "RTPConnectionIncompleteConfigurationText"), CultureInfo.CurrentCulture);
                warning.ImageUrl = Convert.ToString(HttpContext.GetGlobalResourceObject("Grid", "RTPConnectionIncompleteConfigurationImgUrl"), CultureInfo.CurrentCulture);
                warning.DataBinding += (sender, e) => ((Control)sender).Visible = (bool)Eval("VoiceServiceWarning");
                return new Control[] { warning };
            });
            statusColumn.HeaderStyle.Width = new Unit(100d, UnitType.Pixel);
            grid.MasterTableView.Columns.Add(statusColumn);

            grid.ItemDataBound += RTPConnectionsGrid_ItemDataBound;
            return grid;
        }

        private CMSGridLink CreateBoundLink(string id, string dataField)
        {
            CMSGridLink link = Skinned<CMSGridLink>(id);
            link.DataBinding += (sender, e) =>
                ((CMSGridLink)sender).Text = Convert.ToString(Eval(dataField), CultureInfo.CurrentCulture);
            return link;
        }

        private Literal CreateBoundLiteral(string id, string dataField)
        {
            Literal literal = Create<Literal>();
            literal.ID = id;
            literal.DataBinding += (sender, e) =>
                ((Literal)sender).Text = Convert.ToString(Eval(dataField), CultureInfo.CurrentCulture);
            return literal;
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
            if (name != null)
            {
                column.UniqueName = name;
                column.SortExpression = name;
            }
            column.HeaderText = LocalText(headerResourceKey);
            return column;
        }

        private CMSSqlDataSource CreateDataSource()
        {
            CMSSqlDataSource dataSource = Create<CMSSqlDataSource>();
            RTPConnectionsGrid_SqlDS = dataSource;
            dataSource.ID = "RTPConnectionsGrid_SqlDS";
            dataSource.SelectCommand = RTPConnectionsSelectCommand;
            dataSource.SelectCommandType = SqlDataSourceCommandType.Text;
            dataSource.FilterExpression = "[Mode]={0} OR {0}={1}";
            dataSource.SelectParameters.Add(new Parameter { Name = "pbxId", Type = TypeCode.Int32, DefaultValue = "-1" });
            dataSource.FilterParameters.Add(new ControlParameter { ControlID = "RTPConnectionsFilterBar$vsModeFilter", PropertyName = "SelectedValue" });
            dataSource.FilterParameters.Add(new ControlParameter { ControlID = "RTPConnectionsFilterBar$vsModeFilter", PropertyName = "NoFilterValue" });
            dataSource.Selecting += RTPConnectionsGrid_SqlDS_Selecting;
            return dataSource;
        }

        private RadPane CreateFormPane()
        {
            RadPane pane = Skinned<RadPane>("RTPConnectionsFormPane");
            RTPConnectionsFormPane = pane;
            Panel panel = Skinned<Panel>("RTPConnectionsFormPanel");
            RTPConnectionsFormPanel = panel;

            CMSTabStrip tabStrip = Skinned<CMSTabStrip>("RTPConnectionsTabStrip");
            RTPConnectionsTabStrip = tabStrip;
            tabStrip.MultiPageID = "RTPConnectionsMultiPage";
            RadTab generalTab = Create<RadTab>();
            generalTab.ApplyStyleSheetSkin(Page);
            generalTab.PageViewID = "GeneralPage";
            generalTab.Text = LocalText("GeneralTabText");
            tabStrip.Tabs.Add(generalTab);
            AddParsed(panel, tabStrip);

            CMSMultiPage multiPage = Skinned<CMSMultiPage>("RTPConnectionsMultiPage");
            RTPConnectionsMultiPage = multiPage;
            CMSPageView pageView = Skinned<CMSPageView>("GeneralPage");
            GeneralPage = pageView;
            sip_rtpconnectionsdataentry_ascx dataEntry = Create<sip_rtpconnectionsdataentry_ascx>();
            GeneralDEC = dataEntry;
            dataEntry.InitializeAsUserControl(Page);
            dataEntry.ID = "GeneralDEC";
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
