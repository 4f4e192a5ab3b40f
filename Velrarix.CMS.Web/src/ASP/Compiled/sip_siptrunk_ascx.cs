/*
 * Builds the SIP trunk screen as a user control: a splitter whose left pane holds a PBX navigation
 * bar, a toolbar, the trunk grid and its SQL data source, and whose right pane holds a tab strip
 * over one page view that hosts a nested data-entry user control. The whole tree is built once in
 * FrameworkInitialize, with each named control created by a Create* method, skinned, and stored in
 * an inherited field so the base class can reach it. The grid gets the trunk rows for one PBX
 * through its DataSourceID. Its template columns fill literals, a link and check boxes from row
 * values during data binding. Toolbar clicks, the grid's ItemDataBound event and the data source's
 * Selecting event are wired to handlers inherited from the base class.
 */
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
    public class sip_siptrunk_ascx : Velrarix.CMS.Web.SIP.SipTrunk
    {
        /// <summary>
        /// Line break plus indentation placed before each grid cell's content, so the rendered
        /// markup keeps the same layout in every column.
        /// </summary>
        private const string CellIndent = "\r\n                                ";

        /// <summary>
        /// Two-column CASE expressions choose where destination details come from: for a trunk
        /// whose DestinationType equals dbo.PbxTypeVelrarix(), the name, address and port are read
        /// from the joined PBX row, otherwise from the trunk's own columns. The address of such a
        /// trunk follows UseIp6Address, taking RegistrarIP6Address when it is 1 and
        /// RegistrarAddress otherwise.
        /// </summary>
        private const string SipTrunkSelectCommand =
            "SELECT\r\n" +
            "\t\tst.[Id] AS ID\r\n" +
            "        ,st.[Label]\r\n" +
            "\t\t,(CASE\r\n" +
            "\t\t\tWHEN DestinationType = dbo.[PbxTypeVelrarix]() THEN pbx.Name \r\n" +
            "\t\t\tELSE ''\r\n" +
            "\t\t\tEND) as [DestinationPbxName]\r\n" +
            "\t\t\t,DestinationPbxId\r\n" +
            " \t\t,(CASE\r\n" +
            "\t\t\tWHEN DestinationType = dbo.[PbxTypeVelrarix]() THEN \r\n" +
            "                (CASE WHEN st.[UseIp6Address] = 1 THEN pbx.RegistrarIP6Address ELSE pbx.RegistrarAddress END)\r\n" +
            "\t\t\tELSE [DestinationAddress] END)\r\n" +
            "            AS DestinationAddress\r\n" +
            "\t\t,(CASE\r\n" +
            "\t\t\tWHEN DestinationType = dbo.[PbxTypeVelrarix]() THEN pbx.SipTrunkPort\r\n" +
            "\t\t\tELSE [DestinationPort] END) AS [DestinationPort]\r\n" +
            "\t\t,[dbo].[PbxTypeName]([DestinationType]) AS [DestinationTypeName]\r\n" +
            "\t\t,[DestinationType]\r\n" +
            "\t\t,(CASE\r\n" +
            "\t\t\tWHEN sp.SipTrunkProtocol = 0 THEN 'UDP'\r\n" +
            "\t\t\tWHEN sp.SipTrunkProtocol = 1 THEN 'TCP'\r\n" +
            "\t\t\tEND) AS Protocol\r\n" +
            "\t\t,[Priority]\r\n" +
            "\t\t,[PbxId]\r\n" +
            "\t\t,CAST((CASE WHEN ((sp.[SipTrunkCallType] & 1) = 1) THEN 1 ELSE 0 END) AS BIT) AS [GroupCallsSupported]\r\n" +
            "\t\t,CAST((CASE WHEN ((sp.[SipTrunkCallType] & 2) = 2) THEN 1 ELSE 0 END) AS BIT) AS [IntercomCallsSupported]\r\n" +
            "\t\t,CAST((CASE WHEN ((sp.[SipTrunkCallType] & 4) = 4) THEN 1 ELSE 0 END) AS BIT) AS [TelephonyCallsSupported]\r\n" +
            "\t\t,CAST((CASE WHEN ((sp.[SipTrunkCallType] & 8) = 8) THEN 1 ELSE 0 END) AS BIT) AS [VoiceServicesSupported]\r\n" +
            "\t\t,sp.[Name]\r\n" +
            "\t\t,st.[rv] as [RowVersion]\r\n" +
            "\tFROM\r\n" +
            "\t\t[dbo].[SipTrunk] st\r\n" +
            "        LEFT JOIN [dbo].[SipPolicy_SipTrunk] sp ON  sp.ID = st.SipTrunkPolicyId\r\n" +
            "\t\tLEFT OUTER JOIN [dbo].[PBX] pbx ON DestinationPbxId = pbx.ID\r\n" +
            "\r\n" +
            "\tWHERE\r\n" +
            "\t\t[PbxId] = @pbxId\r\n" +
            "\tORDER BY [Priority]\r\n" +
            "            ";

        /// <summary>
        /// Static, so it is shared by every instance in the application domain and set on the first
        /// construction only.
        /// </summary>
        private static bool __initialized;

        public sip_siptrunk_ascx()
        {
            // Local resources are looked up relative to this virtual path, so LocalText depends on
            // it being set before any resource is read.
            AppRelativeVirtualPath = "~/SIP/SipTrunk.ascx";
            if (!__initialized)
            {
                __initialized = true;
            }
        }

        protected System.Web.Profile.DefaultProfile Profile
        {
            get { return (System.Web.Profile.DefaultProfile)Context.Profile; }
        }

        protected global_asax ApplicationInstance
        {
            get { return (global_asax)Context.ApplicationInstance; }
        }

        /// <summary>
        /// Calls the base first, then builds the child tree, so every control exists before the
        /// later lifecycle stages run.
        /// </summary>
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            BuildControlTree(this);
        }

        private void BuildControlTree(sip_siptrunk_ascx control)
        {
            // The trailing whitespace is added after the splitter so the rendered output ends with
            // the same blank lines as the markup layout.
            AddParsed(control, CreateSipTrunkSplitter());
            AddParsed(control, Whitespace("\r\n\r\n\r\n"));
        }

        /// <summary>
        /// The children must be added in this order: grid pane, split bar, form pane. The split bar
        /// sits between the two panes and divides them.
        /// </summary>
        private RadSplitter CreateSipTrunkSplitter()
        {
            RadSplitter splitter = Skinned<RadSplitter>("SipTrunkSplitter");
            SipTrunkSplitter = splitter;
            AddParsed(splitter, Whitespace("\r\n    "));
            AddParsed(splitter, CreateSipTrunkGridPane());
            AddParsed(splitter, Whitespace("\r\n    "));
            RadSplitBar splitBar = Skinned<RadSplitBar>("SipTrunkSplitBar");
            SipTrunkSplitBar = splitBar;
            AddParsed(splitter, splitBar);
            AddParsed(splitter, Whitespace("\r\n    "));
            AddParsed(splitter, CreateSipTrunkFormPane());
            AddParsed(splitter, Whitespace("\r\n"));
            return splitter;
        }

        /// <summary>
        /// The data source is added to the same pane as the grid, so the grid can find it by ID
        /// when it binds.
        /// </summary>
        private RadPane CreateSipTrunkGridPane()
        {
            RadPane pane = Skinned<RadPane>("SipTrunkGridPane");
            SipTrunkGridPane = pane;
            AddParsed(pane, Whitespace("\r\n        "));
            AddParsed(pane, CreatePbxsNavigationBar());
            AddParsed(pane, Whitespace("\r\n        "));
            AddParsed(pane, CreateSipTrunkToolbar());
            AddParsed(pane, Whitespace("\r\n        "));
            AddParsed(pane, CreateSipTrunkGrid());
            AddParsed(pane, Whitespace("\r\n        "));
            AddParsed(pane, CreateSipTrunkDataSource());
            AddParsed(pane, Whitespace("\r\n    "));
            return pane;
        }

        private sip_pbxsnavigationbar_ascx CreatePbxsNavigationBar()
        {
            sip_pbxsnavigationbar_ascx navigationBar = Create<sip_pbxsnavigationbar_ascx>();
            PBXsNavBar = navigationBar;
            // A user control created in code needs InitializeAsUserControl to run its own
            // initialization and build its children before it is used here.
            navigationBar.InitializeAsUserControl(Page);
            navigationBar.ID = "PBXsNavBar";
            // Marks the SIP trunk button as the active one in the shared navigation bar.
            navigationBar.ActiveButton = Velrarix.CMS.Web.SIP.PBXsNavigationBar.ButtonType.SipTrunk;
            return navigationBar;
        }

        private ToolbarControl CreateSipTrunkToolbar()
        {
            ToolbarControl toolbar = Skinned<ToolbarControl>("SipTrunkToolbar");
            SipTrunkToolbar = toolbar;
            // The list order fixes the order in which the toolbar shows its components, with the
            // separator between Cancel and Bulk Create.
            toolbar.ToolbarComponents = new List<Control>
            {
                CreateNewButton(),
                CreateDeleteButton(),
                CreateApplyButton(),
                CreateOKButton(),
                CreateCancelButton(),
                CreateToolbarSeparator(),
                CreateBulkCreateButton()
            };
            return toolbar;
        }

        private ToolbarButton CreateNewButton()
        {
            ToolbarButton button = Skinned<ToolbarButton>("NewButton");
            NewButton = button;
            // CausesValidation is false so that starting a new record is not blocked by invalid
            // values in the form.
            button.CausesValidation = false;
            button.Text = ToolbarText("NewButtonText");
            button.Click += NewButton_Click;
            return button;
        }

        private ToolbarButton CreateDeleteButton()
        {
            ToolbarButton button = Skinned<ToolbarButton>("DeleteButton");
            DeleteButton = button;
            // Starts disabled; nothing in this class enables it.
            button.Enabled = false;
            button.CausesValidation = false;
            button.Text = ToolbarText("DeleteButtonText");
            button.Click += DeleteButton_Click;
            return button;
        }

        private ToolbarButton CreateApplyButton()
        {
            ToolbarButton button = Skinned<ToolbarButton>("ApplyButton");
            ApplyButton = button;
            // Starts disabled. The AmendOnly write permission sets the least write access needed
            // for this button.
            button.Enabled = false;
            button.MinimumRequiredWritePermission = Velrarix.CMS.Web.Security.eWritePermission.AmendOnly;
            button.Text = ToolbarText("ApplyButtonText");
            button.Click += ApplyButton_Click;
            return button;
        }

        private ToolbarButton CreateOKButton()
        {
            // Unlike New, Delete and Cancel, OK keeps the default validation, so an invalid form
            // stops the postback before OKButton_Click runs.
            ToolbarButton button = Skinned<ToolbarButton>("OKButton");
            OKButton = button;
            button.Text = ToolbarText("OKButtonText");
            button.Click += OKButton_Click;
            return button;
        }

        private ToolbarButton CreateCancelButton()
        {
            ToolbarButton button = Skinned<ToolbarButton>("CancelButton");
            CancelButton = button;
            button.CausesValidation = false;
            // A write permission of None lets users with no write access still leave the form.
            button.MinimumRequiredWritePermission = Velrarix.CMS.Web.Security.eWritePermission.None;
            button.Text = ToolbarText("CancelButtonText");
            button.Click += CancelButton_Click;
            return button;
        }

        private ToolbarSeparator CreateToolbarSeparator()
        {
            ToolbarSeparator separator = Skinned<ToolbarSeparator>("ToolbarSeparator1");
            ToolbarSeparator1 = separator;
            return separator;
        }

        private ToolbarButton CreateBulkCreateButton()
        {
            ToolbarButton button = Skinned<ToolbarButton>("BulkCreateButton");
            BulkCreateButton = button;
            button.Enabled = true;
            button.CausesValidation = false;
            button.Text = LocalText("BulkCreateText");
            return button;
        }

        private CMSGrid CreateSipTrunkGrid()
        {
            CMSGrid grid = Skinned<CMSGrid>("SipTrunkGrid");
            SipTrunkGrid = grid;
            grid.RowType = Velrarix.CMS.Common.CMSRecordType.SipTrunk;
            // This string must match the ID given in CreateSipTrunkDataSource, because the grid
            // finds its data source by ID at binding time.
            grid.DataSourceID = "SipTrunkGrid_SqlDS";
            // Each name must match a column alias in the select query (for example ID and
            // RowVersion). The grid keeps these values for each row so handlers can read them
            // without showing them in a column.
            grid.MasterTableView.DataKeyNames = new string[] { "ID", "DestinationAddress", "DestinationPort", "DestinationType", "DestinationPbxId", "DestinationPbxName", "Protocol", "PbxId", "RowVersion" };
            AddGridColumns(grid.MasterTableView.Columns);
            // SipTrunkGrid_ItemDataBound runs for each row after the template controls below have
            // bound.
            grid.ItemDataBound += SipTrunkGrid_ItemDataBound;
            return grid;
        }

        private void AddGridColumns(GridColumnCollection columns)
        {
            // Shows an icon next to the type name. The icon gets no image here, so anything it
            // displays must come from its skin or from code that runs later.
            columns.Add(CreateTemplateColumn("DestinationTypeName", "DestinationTypeColumnText", false, () => new Control[]
            {
                Whitespace(CellIndent + " "),
                Skinned<System.Web.UI.WebControls.Image>("icon"),
                Whitespace(CellIndent),
                CreateBoundLiteral("litDestinationType", "DestinationTypeName")
            }));

            GridBoundColumn labelColumn = new GridBoundColumn();
            labelColumn.UniqueName = "Label";
            labelColumn.DataField = "Label";
            labelColumn.ReadOnly = true;
            labelColumn.SortExpression = "Label";
            labelColumn.HeaderText = LocalText("LabelColumnText");
            columns.Add(labelColumn);

            columns.Add(CreateTemplateColumn("DestinationPbxName", "DestinationPbxColumnText", false, () => new Control[]
            {
                Whitespace(CellIndent),
                CreatePbxLink()
            }));

            columns.Add(CreateTemplateColumn("DestinationAddress", "DestinationAddressColumnText", false, () => new Control[]
            {
                Whitespace(CellIndent),
                CreateBoundLiteral("litDestinationAddress", "DestinationAddress")
            }));

            columns.Add(CreateTemplateColumn("DestinationPort", "DestinationPortColumnText", false, () => new Control[]
            {
                Whitespace(CellIndent),
                CreateBoundLiteral("litDestinationPort", "DestinationPort")
            }));

            // The query maps policy protocol 0 to UDP and 1 to TCP. Any other value, or a trunk
            // with no policy row through the left join, gives NULL, which the literal shows as
            // empty text.
            GridTemplateColumn protocolColumn = CreateTemplateColumn("Protocol", "ProtocolColumnText", false, () => new Control[]
            {
                Whitespace(CellIndent),
                CreateBoundLiteral("litProtocol", "Protocol")
            });
            protocolColumn.HeaderStyle.Width = System.Web.UI.WebControls.Unit.Pixel(72);
            columns.Add(protocolColumn);

            // Rows already come back sorted by Priority because of the query's ORDER BY.
            GridTemplateColumn priorityColumn = CreateTemplateColumn("Priority", "PriorityColumnText", false, () => new Control[]
            {
                Whitespace(CellIndent),
                CreateBoundLiteral("litPriority", "Priority")
            });
            priorityColumn.HeaderStyle.Width = System.Web.UI.WebControls.Unit.Pixel(66);
            columns.Add(priorityColumn);

            // Passing true centers the check box in its cell.
            columns.Add(CreateTemplateColumn("GroupCalls", "GroupCallsText", true, () => new Control[]
            {
                Whitespace(CellIndent),
                CreateCallTypeCheckBox("chkGroupCalls", "GroupCallsSupported")
            }));

            columns.Add(CreateTemplateColumn("IntercomCalls", "IntercomCallsText", true, () => new Control[]
            {
                Whitespace(CellIndent),
                CreateCallTypeCheckBox("chkIntercomCalls", "IntercomCallsSupported")
            }));

            columns.Add(CreateTemplateColumn("TelephonyCalls", "TelephonyCallsText", true, () => new Control[]
            {
                Whitespace(CellIndent),
                CreateCallTypeCheckBox("chkTelephonyCalls", "TelephonyCallsSupported")
            }));

            columns.Add(CreateTemplateColumn("VoiceServices", "VoiceServicesText", true, () => new Control[]
            {
                Whitespace(CellIndent),
                CreateCallTypeCheckBox("chkVoiceServices", "VoiceServicesSupported")
            }));
        }

        /// <summary>
        /// The cell controls come from a factory rather than a ready array. The template runs once
        /// per row, and a control can have only one parent, so each row needs new instances.
        /// </summary>
        private GridTemplateColumn CreateTemplateColumn(string name, string headerResourceKey, bool centered, Func<Control[]> createCellControls)
        {
            GridTemplateColumn column = new GridTemplateColumn();
            column.ItemTemplate = new CompiledBindableTemplateBuilder(
                container => BuildItemTemplate(container, centered, createCellControls()),
                null);
            column.UniqueName = name;
            column.SortExpression = name;
            column.HeaderText = LocalText(headerResourceKey);
            return column;
        }

        private void BuildItemTemplate(Control container, bool centered, Control[] cellControls)
        {
            // Whitespace inside the template gets TemplateControl set so it belongs to this user
            // control, as the other template content does.
            AddParsed(container, Whitespace("\r\n                            ", true));

            HtmlGenericControl cell = new HtmlGenericControl("div");
            cell.TemplateControl = this;
            IAttributeAccessor attributes = cell;
            // For example, the four call-type columns pass true and get align="center". The text
            // columns pass false and keep the default alignment.
            if (centered)
            {
                attributes.SetAttribute("align", "center");
            }
            attributes.SetAttribute("class", "RadGrid_CMS_Item");
            // The controls are added in the order the factory returned them, so the whitespace
            // literals come before the content they indent.
            foreach (Control cellControl in cellControls)
            {
                AddParsed(cell, cellControl);
            }
            AddParsed(cell, Whitespace("\r\n                            "));
            AddParsed(container, cell);

            AddParsed(container, Whitespace("\r\n                        ", true));
        }

        private Literal CreateBoundLiteral(string id, string dataField)
        {
            Literal literal = Create<Literal>();
            literal.ID = id;
            // The handler reads the field from the row being bound, so it gives a value only
            // during data binding. Convert.ToString turns a null or DBNull value into empty text.
            literal.DataBinding += (sender, e) =>
                ((Literal)sender).Text = Convert.ToString(Eval(dataField), CultureInfo.CurrentCulture);
            return literal;
        }

        private CMSGridLink CreatePbxLink()
        {
            CMSGridLink link = Skinned<CMSGridLink>("pbxLink");
            // Always visible, even when the row's destination is not the type that the query links
            // to a PBX. In that case the query returns an empty name, so the link shows no text.
            link.Visible = true;
            // Only the link text is bound here. No target is set here.
            link.DataBinding += (sender, e) =>
                ((CMSGridLink)sender).Text = Convert.ToString(Eval("DestinationPbxName"), CultureInfo.CurrentCulture);
            return link;
        }

        private CMSGridCheckBox CreateCallTypeCheckBox(string id, string supportedField)
        {
            CMSGridCheckBox checkBox = Skinned<CMSGridCheckBox>(id);
            // The check box is hidden rather than unchecked when the call type is not supported.
            // The cast relies on the query, which turns each bit of SipTrunkCallType into a
            // non-null BIT. For example, with SipTrunkCallType 5 (1 + 4), group and telephony are
            // visible and intercom and voice services are hidden. A trunk with no policy gives 0
            // for all four, so all are hidden.
            checkBox.DataBinding += (sender, e) =>
                ((Control)sender).Visible = (bool)Eval(supportedField);
            return checkBox;
        }

        private CMSSqlDataSource CreateSipTrunkDataSource()
        {
            CMSSqlDataSource dataSource = Create<CMSSqlDataSource>();
            SipTrunkGrid_SqlDS = dataSource;
            dataSource.ID = "SipTrunkGrid_SqlDS";
            // The query returns the trunks of one PBX ordered by Priority, joined to their policy
            // and to their destination PBX.
            dataSource.SelectCommand = SipTrunkSelectCommand;
            dataSource.SelectCommandType = SqlDataSourceCommandType.Text;
            // If nothing replaces the default of -1, the query returns only trunks whose PbxId is
            // -1.
            dataSource.SelectParameters.Add(new Parameter { Name = "pbxId", Type = TypeCode.Int32, DefaultValue = "-1" });
            // SqlDataSource raises Selecting before each query, which gives the inherited handler
            // a chance to change parameters or cancel the select.
            dataSource.Selecting += SipTrunkGrid_SqlDS_Selecting;
            return dataSource;
        }

        /// <summary>
        /// The form pane has the edit form for the trunk being worked on.
        /// </summary>
        private RadPane CreateSipTrunkFormPane()
        {
            RadPane pane = Skinned<RadPane>("SipTrunkFormPane");
            SipTrunkFormPane = pane;
            AddParsed(pane, Whitespace("\r\n        "));
            AddParsed(pane, CreateSipTrunkFormPanel());
            AddParsed(pane, Whitespace("\r\n    "));
            return pane;
        }

        private Panel CreateSipTrunkFormPanel()
        {
            Panel panel = Skinned<Panel>("SipTrunkFormPanel");
            SipTrunkFormPanel = panel;
            AddParsed(panel, Whitespace("\r\n            "));
            AddParsed(panel, CreateSipTrunkTabStrip());
            AddParsed(panel, Whitespace("\r\n            "));
            AddParsed(panel, CreateSipTrunkMultiPage());
            AddParsed(panel, Whitespace("\r\n        "));
            return panel;
        }

        private CMSTabStrip CreateSipTrunkTabStrip()
        {
            CMSTabStrip tabStrip = Skinned<CMSTabStrip>("SipTrunkTabStrip");
            SipTrunkTabStrip = tabStrip;
            // Links the tab strip to the multipage by ID, so clicking a tab switches the page
            // view.
            tabStrip.MultiPageID = "SipTrunkMultiPage";

            RadTab generalTab = Create<RadTab>();
            generalTab.ApplyStyleSheetSkin(Page);
            // Must match the CMSPageView ID set in CreateGeneralPage. The strip has this one tab,
            // which shows the only page view.
            generalTab.PageViewID = "GeneralPage";
            generalTab.Text = LocalText("GeneralTabText");
            tabStrip.Tabs.Add(generalTab);
            return tabStrip;
        }

        private CMSMultiPage CreateSipTrunkMultiPage()
        {
            CMSMultiPage multiPage = Skinned<CMSMultiPage>("SipTrunkMultiPage");
            SipTrunkMultiPage = multiPage;
            AddParsed(multiPage, Whitespace("\r\n                "));
            AddParsed(multiPage, CreateGeneralPage());
            AddParsed(multiPage, Whitespace("\r\n            "));
            return multiPage;
        }

        private CMSPageView CreateGeneralPage()
        {
            CMSPageView pageView = Skinned<CMSPageView>("GeneralPage");
            GeneralPage = pageView;
            AddParsed(pageView, Whitespace("       \r\n                    "));

            // The nested data-entry control gets the same code-time initialization as the
            // navigation bar before it is added.
            sip_pbxssiptrunkdataentry_ascx dataEntry = Create<sip_pbxssiptrunkdataentry_ascx>();
            GeneralDEC = dataEntry;
            dataEntry.InitializeAsUserControl(Page);
            dataEntry.ID = "GeneralDEC";
            AddParsed(pageView, dataEntry);

            AddParsed(pageView, Whitespace("\r\n                "));
            return pageView;
        }

        /// <summary>
        /// The stylesheet skin is applied right after creation, before the ID is set and before the
        /// control goes into the tree.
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
            // Uses the application's registered object activator when one is set. Otherwise it
            // creates the object with the parameterless constructor.
            if (HttpRuntime.WebObjectActivator != null)
            {
                return (T)HttpRuntime.WebObjectActivator.GetService(typeof(T));
            }
            return new T();
        }

        /// <summary>
        /// inTemplate is true only for literals placed directly in a grid item template container.
        /// </summary>
        private LiteralControl Whitespace(string text, bool inTemplate = false)
        {
            LiteralControl literal = new LiteralControl(text);
            if (inTemplate)
            {
                literal.TemplateControl = this;
            }
            return literal;
        }

        /// <summary>
        /// Goes through IParserAccessor so each container applies its own rules for parsed
        /// children, as it would for the same markup. For a plain Control, the child is added to
        /// Controls.
        /// </summary>
        private static void AddParsed(Control parent, object child)
        {
            ((IParserAccessor)parent).AddParsedSubObject(child);
        }

        /// <summary>
        /// Reads from this control's local resources. Convert.ToString turns a null result into
        /// empty text.
        /// </summary>
        private string LocalText(string resourceKey)
        {
            return Convert.ToString(GetLocalResourceObject(resourceKey), CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Reads from the global ToolBar resource class, which the toolbar buttons share. It does
        /// not depend on this control's path, which is why it can be static.
        /// </summary>
        private static string ToolbarText(string resourceKey)
        {
            return Convert.ToString(System.Web.HttpContext.GetGlobalResourceObject("ToolBar", resourceKey), CultureInfo.CurrentCulture);
        }
    }
}
