/*
 * Builds the connections screen entirely in code: a splitter whose left pane holds the devices
 * navigation bar, a toolbar, a grid of channels and the SQL data source feeding it, and whose
 * right pane holds a tab strip with a single page hosting the connection data-entry control. The
 * whole tree is created in FrameworkInitialize, so every child exists before state and postback
 * events are handled. Grid cells come from delegates wrapped in GridItemTemplate, and each cell
 * control fills itself during data binding by reading a column of the row's data item through
 * EvalText. The select query yields one row per channel number up to a maximum, whether or not a
 * link is configured on it.
 */
using System;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Collections.Generic;
using System.Globalization;

using Velrarix.CMS.Business;
using Velrarix.CMS.Common;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.Controls.NavigationBar;
using Velrarix.CMS.Web.Devices;
using Velrarix.CMS.Web.MasterPages;
using Velrarix.CMS.Web.Security;

using Telerik.Web.UI;

namespace Velrarix.CMS.Web.Devices
{
    public partial class Connections : System.Web.UI.UserControl
    {
        /// <summary>
        /// CSS class set on the div that CreateItemContainer wraps around each templated grid cell.
        /// </summary>
        private const string ItemCssClass = "RadGrid_CMS_Item";

        private const string ConnectionsSelectCommand =
            "WITH\r\n" +
            "                AllChannels(ChannelNumber) AS \r\n" +
            "                (\r\n" +
            "                    SELECT 1\r\n" +
            "                    UNION ALL\r\n" +
            "                    SELECT ([ChannelNumber] + 1) AS [ChannelNumber]\r\n" +
            "                    FROM [AllChannels]\r\n" +
            "                    WHERE [ChannelNumber] < @MaxConnections\r\n" +
            "                ),{0}\r\n" +
            "                SELECT ac.[ChannelNumber] AS [ID], (@NameColText + CAST(ac.[ChannelNumber] AS VARCHAR)) AS [Name],\r\n" +
            "                    cl.[VoiceServiceID], cl.[VoiceServiceName],\r\n" +
            "                    cl.[WanLinkID], cl.[RowVersion], cl.[Port],\r\n" +
            "                    COALESCE(rca.[Address], d.[UnitName], cl.[RelayAddress]) AS [DestinationSort],\r\n" +
            "                    rca.[Address] AS [ConnectionAddress], rca.[ID] AS [ConnectionAddressID], cl.[RelayAddress],\r\n" +
            "                    cl.[DestinationID], d.[UnitName] AS [DestinationName], d.[Type] AS [DestinationType],\r\n" +
            "                    d.[SiteID] AS [DestinationSiteID], s.[Name] AS [DestinationSiteName],\r\n" +
            "                    d.[RegionID] AS [DestinationRegionID], r.[Name] AS [DestinationRegionName]\r\n" +
            "                FROM [AllChannels] ac\r\n" +
            "                    LEFT OUTER JOIN [ConfiguredLinks] cl ON cl.[ChannelNumber] = ac.[ChannelNumber]\r\n" +
            "                    LEFT OUTER JOIN [RTPConnectionAddress] rca ON rca.[ID] = cl.[AddressID]\r\n" +
            "                    LEFT OUTER JOIN [Device] d ON d.[ID] = cl.[DestinationID]\r\n" +
            "                    LEFT OUTER JOIN [Site] s ON s.[ID] = d.[SiteID]\r\n" +
            "                    LEFT OUTER JOIN [Region] r ON r.[ID] = d.[RegionID]";

        /// <summary>
        /// Fields for the controls built below; the builder methods assign them so that other
        /// members can reach the controls after FrameworkInitialize.
        /// </summary>
        protected RadSplitter ConnectionsSplitter;
        protected RadPane ConnectionsGridPane;
        protected DevicesNavigationBar DevicesNavBar;
        protected ToolbarControl ConnectionsToolbar;
        protected ToolbarButton DeleteButton;
        protected ToolbarButton ApplyButton;
        protected ToolbarButton OKButton;
        protected ToolbarButton CancelButton;
        protected CMSGrid ConnectionsGrid;
        protected CMSSqlDataSource ConnectionsGrid_SqlDS;
        protected RadSplitBar ConnectionsSplitBar;
        protected RadPane ConnectionsFormPane;
        protected System.Web.UI.WebControls.Panel ConnectionsFormPanel;
        protected CMSTabStrip ConnectionsTabStrip;
        protected CMSMultiPage ConnectionsMultiPage;
        protected CMSPageView GeneralPage;
        protected ConnectionDataEntry ConnectionDEC;

        /// <summary>
        /// Building the tree here, before Init, means the buttons, grid and data source exist
        /// before view state is loaded and before postback events are routed to their handlers.
        /// </summary>
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            // The splitter is the control's only direct child; every other control sits beneath
            // it.
            Controls.Add(BuildConnectionsSplitter());
        }

        private RadSplitter BuildConnectionsSplitter()
        {
            ConnectionsSplitter = new RadSplitter();
            ConnectionsSplitter.ApplyStyleSheetSkin(Page);
            ConnectionsSplitter.ID = "ConnectionsSplitter";
            // Order sets the layout: grid pane on one side, then the split bar, then the form
            // pane.
            ConnectionsSplitter.Controls.Add(BuildConnectionsGridPane());
            ConnectionsSplitter.Controls.Add(BuildConnectionsSplitBar());
            ConnectionsSplitter.Controls.Add(BuildConnectionsFormPane());
            return ConnectionsSplitter;
        }

        private RadPane BuildConnectionsGridPane()
        {
            ConnectionsGridPane = new RadPane();
            ConnectionsGridPane.ApplyStyleSheetSkin(Page);
            ConnectionsGridPane.ID = "ConnectionsGridPane";

            // LoadControl is used because the navigation bar is a user control with its own
            // markup. Marking Connections as active lets the bar highlight this screen.
            DevicesNavBar = (DevicesNavigationBar)LoadControl("~/Devices/DevicesNavigationBar.ascx");
            DevicesNavBar.ID = "DevicesNavBar";
            DevicesNavBar.ActiveButton = DevicesNavigationBar.ButtonType.Connections;
            ConnectionsGridPane.Controls.Add(DevicesNavBar);

            ConnectionsGridPane.Controls.Add(BuildConnectionsToolbar());
            ConnectionsGridPane.Controls.Add(BuildConnectionsGrid());
            // The data source must sit in the same naming container as the grid, because the grid
            // finds it by the ID string set in BuildConnectionsGrid.
            ConnectionsGridPane.Controls.Add(BuildConnectionsDataSource());
            return ConnectionsGridPane;
        }

        private ToolbarControl BuildConnectionsToolbar()
        {
            // Delete starts disabled and skips validation, so it can post back even while the form
            // holds invalid input.
            DeleteButton = CreateToolbarButton("DeleteButton", "DeleteButtonText", DeleteButton_Click);
            DeleteButton.Enabled = false;
            DeleteButton.CausesValidation = false;

            // Apply starts disabled and requires Write permission.
            ApplyButton = CreateToolbarButton("ApplyButton", "ApplyButtonText", ApplyButton_Click);
            ApplyButton.Enabled = false;
            ApplyButton.MinimumRequiredWritePermission = eWritePermission.Write;

            OKButton = CreateToolbarButton("OKButton", "OKButtonText", OKButton_Click);

            // Cancel skips validation and requires no write permission, so a read-only user can
            // still leave the form.
            CancelButton = CreateToolbarButton("CancelButton", "CancelButtonText", CancelButton_Click);
            CancelButton.CausesValidation = false;
            CancelButton.MinimumRequiredWritePermission = eWritePermission.None;

            ConnectionsToolbar = new ToolbarControl();
            ConnectionsToolbar.ApplyStyleSheetSkin(Page);
            ConnectionsToolbar.ID = "ConnectionsToolbar";
            // The list order is the order the buttons are given to the toolbar.
            ConnectionsToolbar.ToolbarComponents = new List<Control> { DeleteButton, ApplyButton, OKButton, CancelButton };
            return ConnectionsToolbar;
        }

        /// <summary>
        /// Creates a skinned button whose caption comes from the global "ToolBar" resources.
        /// Convert.ToString turns a missing resource into an empty string, so a missing key yields
        /// a blank caption rather than an exception.
        /// </summary>
        private ToolbarButton CreateToolbarButton(string id, string textKey, EventHandler click)
        {
            ToolbarButton button = new ToolbarButton();
            button.ApplyStyleSheetSkin(Page);
            button.ID = id;
            button.Text = Convert.ToString(GetGlobalResourceObject("ToolBar", textKey), CultureInfo.CurrentCulture);
            button.Click += click;
            return button;
        }

        private CMSGrid BuildConnectionsGrid()
        {
            ConnectionsGrid = new CMSGrid();
            ConnectionsGrid.ApplyStyleSheetSkin(Page);
            ConnectionsGrid.ID = "ConnectionsGrid";
            ConnectionsGrid.RowType = CMSRecordType.Connection;
            // This must match the ID given in BuildConnectionsDataSource.
            ConnectionsGrid.DataSourceID = "ConnectionsGrid_SqlDS";
            // The data keys keep each row's ID, Name, RowVersion and WanLinkID available after
            // binding.
            ConnectionsGrid.MasterTableView.DataKeyNames = new string[] { "ID", "Name", "RowVersion", "WanLinkID" };

            GridColumnCollection columns = ConnectionsGrid.MasterTableView.Columns;
            // Each template column is sorted by the expression given here, which may differ from
            // what it shows; Destination sorts by DestinationSort. Voice Service gets Unit.Empty,
            // so it has no fixed header width.
            columns.Add(CreateTemplateColumn("ChannelNumber", "ID", "ChannelColumnText", Unit.Pixel(74), BuildChannelTemplate));
            columns.Add(CreateTemplateColumn("VoiceService", "VoiceServiceName", "VoiceServiceColumnText", Unit.Empty,
                container => BuildLinkTemplate(container, "vsLink", "VoiceServiceName")));
            columns.Add(CreatePortColumn());
            columns.Add(CreateTemplateColumn("Destination", "DestinationSort", "DestinationColumnText", Unit.Pixel(360), BuildDestinationTemplate));
            columns.Add(CreateTemplateColumn("DestinationSite", "DestinationSiteName", "SiteColumnText", Unit.Pixel(160),
                container => BuildLinkTemplate(container, "siteLink", "DestinationSiteName")));
            columns.Add(CreateTemplateColumn("DestinationRegion", "DestinationRegionName", "RegionColumnText", Unit.Pixel(160),
                container => BuildLinkTemplate(container, "regionLink", "DestinationRegionName")));

            ConnectionsGrid.ItemDataBound += ConnectionsGrid_ItemDataBound;
            return ConnectionsGrid;
        }

        /// <summary>
        /// Wraps buildItem in a GridItemTemplate so the grid runs it once for each row's cell. The
        /// header width is set only when one is given, and the header caption comes from the local
        /// resources.
        /// </summary>
        private GridTemplateColumn CreateTemplateColumn(string uniqueName, string sortExpression, string headerKey, Unit width, Action<Control> buildItem)
        {
            GridTemplateColumn column = new GridTemplateColumn();
            column.ItemTemplate = new GridItemTemplate(buildItem);
            if (!width.IsEmpty)
            {
                column.HeaderStyle.Width = width;
            }
            column.UniqueName = uniqueName;
            column.SortExpression = sortExpression;
            column.HeaderText = LocalText(headerKey);
            return column;
        }

        /// <summary>
        /// Port is a plain bound column, read-only and sorted by its own field.
        /// </summary>
        private GridBoundColumn CreatePortColumn()
        {
            GridBoundColumn column = new GridBoundColumn();
            column.HeaderStyle.Width = Unit.Pixel(50);
            column.UniqueName = "Port";
            column.DataField = "Port";
            column.ReadOnly = true;
            column.SortExpression = "Port";
            column.HeaderText = LocalText("PortColumnText");
            return column;
        }

        /// <summary>
        /// The icon is added unbound; the label shows the channel number, which the query returns
        /// as ID.
        /// </summary>
        private void BuildChannelTemplate(Control container)
        {
            HtmlGenericControl item = CreateItemContainer(container);

            System.Web.UI.WebControls.Image icon = new System.Web.UI.WebControls.Image();
            icon.ApplyStyleSheetSkin(Page);
            icon.ID = "icon";
            item.Controls.Add(icon);

            System.Web.UI.WebControls.Literal itemLabel = new System.Web.UI.WebControls.Literal();
            itemLabel.ID = "itemLabel";
            itemLabel.DataBinding += (sender, e) =>
            {
                System.Web.UI.WebControls.Literal label = (System.Web.UI.WebControls.Literal)sender;
                label.Text = EvalText(label, "ID");
            };
            item.Controls.Add(itemLabel);
        }

        /// <summary>
        /// A destination cell can show a device link, an address link and a relay address. Because
        /// of the LEFT JOINs, any of these can be NULL on a row, and a NULL renders as empty text.
        /// The icon starts hidden.
        /// </summary>
        private void BuildDestinationTemplate(Control container)
        {
            HtmlGenericControl item = CreateItemContainer(container);

            System.Web.UI.WebControls.Image destinationIcon = new System.Web.UI.WebControls.Image();
            destinationIcon.ApplyStyleSheetSkin(Page);
            destinationIcon.ID = "destinationIcon";
            destinationIcon.Visible = false;
            item.Controls.Add(destinationIcon);

            item.Controls.Add(CreateGridLink("deviceLink", "DestinationName"));
            item.Controls.Add(CreateGridLink("addressLink", "ConnectionAddress"));

            System.Web.UI.WebControls.Label relayAddressLabel = new System.Web.UI.WebControls.Label();
            relayAddressLabel.ApplyStyleSheetSkin(Page);
            relayAddressLabel.ID = "relayAddressLabel";
            relayAddressLabel.DataBinding += (sender, e) =>
            {
                System.Web.UI.WebControls.Label label = (System.Web.UI.WebControls.Label)sender;
                // A Label renders its Text unescaped, so the relay address is HTML-encoded before
                // it is shown.
                label.Text = System.Web.HttpUtility.HtmlEncode(EvalText(label, "RelayAddress"));
            };
            item.Controls.Add(relayAddressLabel);
        }

        /// <summary>
        /// Builds the cells that show one linked value each: voice service, site and region.
        /// </summary>
        private void BuildLinkTemplate(Control container, string linkId, string field)
        {
            HtmlGenericControl item = CreateItemContainer(container);
            item.Controls.Add(CreateGridLink(linkId, field));
        }

        /// <summary>
        /// Each templated cell puts its controls inside a div carrying ItemCssClass.
        /// </summary>
        private HtmlGenericControl CreateItemContainer(Control container)
        {
            HtmlGenericControl item = new HtmlGenericControl("div");
            item.TemplateControl = this;
            item.Attributes["class"] = ItemCssClass;
            container.Controls.Add(item);
            return item;
        }

        /// <summary>
        /// The handler captures field and reads it only when the row binds, so the same builder
        /// serves any column.
        /// </summary>
        private CMSGridLink CreateGridLink(string id, string field)
        {
            CMSGridLink link = new CMSGridLink();
            link.ApplyStyleSheetSkin(Page);
            link.ID = id;
            link.DataBinding += (sender, e) =>
            {
                CMSGridLink boundLink = (CMSGridLink)sender;
                boundLink.Text = EvalText(boundLink, field);
            };
            return link;
        }

        /// <summary>
        /// Only works for controls placed in a grid item template. The cast throws if the binding
        /// container is not a GridItem. A NULL column comes back as DBNull, which converts to an
        /// empty string.
        /// </summary>
        private static string EvalText(Control control, string field)
        {
            GridItem item = (GridItem)control.BindingContainer;
            return Convert.ToString(DataBinder.Eval(item.DataItem, field), CultureInfo.CurrentCulture);
        }

        private CMSSqlDataSource BuildConnectionsDataSource()
        {
            ConnectionsGrid_SqlDS = new CMSSqlDataSource();
            ConnectionsGrid_SqlDS.ID = "ConnectionsGrid_SqlDS";
            ConnectionsGrid_SqlDS.SelectCommand = ConnectionsSelectCommand;
            // DeviceId defaults to -1.
            ConnectionsGrid_SqlDS.SelectParameters.Add(new System.Web.UI.WebControls.Parameter { Name = "DeviceId", Type = TypeCode.Int32, DefaultValue = "-1" });
            // NameColText supplies the localized prefix that the query prepends to each channel
            // number.
            ConnectionsGrid_SqlDS.SelectParameters.Add(new System.Web.UI.WebControls.Parameter { Name = "NameColText", Type = TypeCode.String, DefaultValue = LocalText("GridNameDataText") });
            // MaxConnections has no default value and sets how many channel rows AllChannels
            // generates.
            ConnectionsGrid_SqlDS.SelectParameters.Add(new System.Web.UI.WebControls.Parameter { Name = "MaxConnections", Type = TypeCode.Int32 });
            // The Selecting event is raised before each query runs, letting the handler adjust the
            // command or its parameters.
            ConnectionsGrid_SqlDS.Selecting += ConnectionsGrid_SqlDS_Selecting;
            return ConnectionsGrid_SqlDS;
        }

        private RadSplitBar BuildConnectionsSplitBar()
        {
            ConnectionsSplitBar = new RadSplitBar();
            ConnectionsSplitBar.ApplyStyleSheetSkin(Page);
            ConnectionsSplitBar.ID = "ConnectionsSplitBar";
            // Forward collapse makes the split bar collapse the pane that follows it, which is the
            // form pane.
            ConnectionsSplitBar.CollapseMode = SplitBarCollapseMode.Forward;
            ConnectionsSplitBar.EnableResize = true;
            return ConnectionsSplitBar;
        }

        private RadPane BuildConnectionsFormPane()
        {
            ConnectionsFormPane = new RadPane();
            ConnectionsFormPane.ApplyStyleSheetSkin(Page);
            ConnectionsFormPane.ID = "ConnectionsFormPane";

            ConnectionsFormPanel = new System.Web.UI.WebControls.Panel();
            ConnectionsFormPanel.ApplyStyleSheetSkin(Page);
            ConnectionsFormPanel.ID = "ConnectionsFormPanel";
            ConnectionsFormPanel.Controls.Add(BuildConnectionsTabStrip());
            ConnectionsFormPanel.Controls.Add(BuildConnectionsMultiPage());

            ConnectionsFormPane.Controls.Add(ConnectionsFormPanel);
            return ConnectionsFormPane;
        }

        private CMSTabStrip BuildConnectionsTabStrip()
        {
            ConnectionsTabStrip = new CMSTabStrip();
            ConnectionsTabStrip.ApplyStyleSheetSkin(Page);
            ConnectionsTabStrip.ID = "ConnectionsTabStrip";
            // Links the tabs to the multipage by its ID, which must match the one set in
            // BuildConnectionsMultiPage.
            ConnectionsTabStrip.MultiPageID = "ConnectionsMultiPage";

            RadTab generalTab = new RadTab();
            generalTab.ApplyStyleSheetSkin(Page);
            // Points at the page view ID set in BuildConnectionsMultiPage.
            generalTab.PageViewID = "GeneralPage";
            generalTab.Text = LocalText("GeneralTabText");
            ConnectionsTabStrip.Tabs.Add(generalTab);

            return ConnectionsTabStrip;
        }

        private CMSMultiPage BuildConnectionsMultiPage()
        {
            ConnectionsMultiPage = new CMSMultiPage();
            ConnectionsMultiPage.ApplyStyleSheetSkin(Page);
            ConnectionsMultiPage.ID = "ConnectionsMultiPage";

            GeneralPage = new CMSPageView();
            GeneralPage.ApplyStyleSheetSkin(Page);
            GeneralPage.ID = "GeneralPage";

            // The data-entry form is a separate user control loaded from its own markup.
            ConnectionDEC = (ConnectionDataEntry)LoadControl("~/Devices/Connections/ConnectionDataEntry.ascx");
            ConnectionDEC.ID = "ConnectionDEC";
            GeneralPage.Controls.Add(ConnectionDEC);

            ConnectionsMultiPage.PageViews.Add(GeneralPage);
            return ConnectionsMultiPage;
        }

        /// <summary>
        /// Reads a string from this control's local resources. A missing key gives an empty string.
        /// </summary>
        private string LocalText(string key)
        {
            return Convert.ToString(GetLocalResourceObject(key), CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Adapts a delegate to the ITemplate that grid columns expect. InstantiateIn receives the
        /// cell container of each row and runs the builder on it.
        /// </summary>
        private sealed class GridItemTemplate : ITemplate
        {
            private readonly Action<Control> _buildItem;

            public GridItemTemplate(Action<Control> buildItem)
            {
                _buildItem = buildItem;
            }

            public void InstantiateIn(Control container)
            {
                _buildItem(container);
            }
        }
    }
}
