// Compiled form of ~/NetworkServices/NetworkServices.ascx, written from its code-behind and from the
// sibling screens' compiled classes (~/VoiceServices/VoiceServices.ascx, ~/NetworkServices/Regions.ascx).
// No markup of this page survives, so the grid's query is written from the tables of the business
// layer's network services data set (a guess at the original).
namespace ASP {
    using System;
    using System.Diagnostics;
    using System.Web.UI;
    using System.Web.UI.WebControls;

    public class networkservices_networkservices_ascx : global::Velrarix.CMS.Web.NetworkServices.NetworkServices {

        [DebuggerNonUserCodeAttribute()]
        public networkservices_networkservices_ascx() {
            this.AppRelativeVirtualPath = "~/NetworkServices/NetworkServices.ascx";
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.ToolbarButton @__BuildToolbarButton(string id, string textKey, EventHandler click) {
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarButton();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("ToolBar", textKey));
            if (click != null)
                @__ctrl.Click += click;
            return @__ctrl;
        }

        /// <summary>
        /// Builds the toolbar: New, Delete, Apply, OK and Cancel, a separator, then Test LDAP and the
        /// voice recorder's port override buttons (which of them show is chosen in OnPreRender).
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.ToolbarControl @__BuildControlnsToolbar() {
            global::Velrarix.CMS.Web.Controls.ToolbarControl @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarControl();
            this.nsToolbar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "nsToolbar";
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
            global::Velrarix.CMS.Web.Controls.ToolbarSeparator @__separator = new global::Velrarix.CMS.Web.Controls.ToolbarSeparator();
            this.ToolbarSeparator1 = @__separator;
            @__separator.ID = "ToolbarSeparator1";
            this.TestLDAPButton = this.@__BuildToolbarButton("TestLDAPButton", "TestLDAPButtonText", null);
            this.TestLDAPButton.CausesValidation = false;
            this.TestLDAPButton.MinimumRequiredWritePermission = global::Velrarix.CMS.Web.Security.eWritePermission.None;
            this.ReallocatePortsButton = this.@__BuildToolbarButton("ReallocatePortsButton", "ReallocatePortsButtonText", this.ReallocatePortsButton_Click);
            this.ReallocatePortsButton.CausesValidation = false;
            this.ReallocatePortsButton.Enabled = false;
            this.ReallocatePortsButton.MinimumRequiredWritePermission = global::Velrarix.CMS.Web.Security.eWritePermission.AmendOnly;
            this.DeallocatePortsButton = this.@__BuildToolbarButton("DeallocatePortsButton", "DeallocatePortsButtonText", this.DeallocatePortsButton_Click);
            this.DeallocatePortsButton.CausesValidation = false;
            this.DeallocatePortsButton.Enabled = false;
            this.DeallocatePortsButton.MinimumRequiredWritePermission = global::Velrarix.CMS.Web.Security.eWritePermission.AmendOnly;
            @__ctrl.ToolbarComponents = new System.Collections.Generic.List<Control> { this.NewButton, this.DeleteButton, this.ApplyButton, this.OKButton, this.CancelButton, @__separator, this.TestLDAPButton, this.ReallocatePortsButton, this.DeallocatePortsButton };
            return @__ctrl;
        }

        /// <summary>
        /// Builds the filter bar with its network service type filter.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.FilterBarControl @__BuildControlnsFilterBar() {
            global::Velrarix.CMS.Web.Controls.FilterBarControl @__ctrl = new global::Velrarix.CMS.Web.Controls.FilterBarControl();
            this.nsFilterBar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "nsFilterBar";
            global::ASP.controls_filters_networkservicetypefilter_ascx @__filter = new global::ASP.controls_filters_networkservicetypefilter_ascx();
            this.nsTypeFilter = @__filter;
            @__filter.InitializeAsUserControl(this.Page);
            @__filter.ID = "nsTypeFilter";
            @__ctrl.FilterControls.Add(@__filter);
            return @__ctrl;
        }

        /// <summary>
        /// The Name column's item: the type icon and the service's name.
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
        /// The Type column's item: a label that NetworkServicesGrid_ItemDataBound fills in.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private void @__BuildTypeTemplate(Control @__container) {
            System.Web.UI.HtmlControls.HtmlGenericControl @__div = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            @__div.Attributes["class"] = "RadGrid_CMS_Item";
            Literal @__label = new Literal();
            @__label.ID = "itemTypeLabel";
            @__div.Controls.Add(@__label);
            ((IParserAccessor)(@__container)).AddParsedSubObject(@__div);
        }

        /// <summary>
        /// An address column's item: a link that NetworkServicesGrid_ItemDataBound configures.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private void @__BuildLinkTemplate(Control @__container, string linkId) {
            System.Web.UI.HtmlControls.HtmlGenericControl @__div = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            @__div.Attributes["class"] = "RadGrid_CMS_Item";
            global::Velrarix.CMS.Web.Controls.CMSGridLink @__link = new global::Velrarix.CMS.Web.Controls.CMSGridLink();
            @__link.ID = linkId;
            @__div.Controls.Add(@__link);
            ((IParserAccessor)(@__container)).AddParsedSubObject(@__div);
        }

        [DebuggerNonUserCodeAttribute()]
        private void @__BuildPrivateAddressTemplate(Control @__container) {
            this.@__BuildLinkTemplate(@__container, "privateAddressLink");
        }

        [DebuggerNonUserCodeAttribute()]
        private void @__BuildPublicAddressTemplate(Control @__container) {
            this.@__BuildLinkTemplate(@__container, "publicAddressLink");
        }

        [DebuggerNonUserCodeAttribute()]
        private void @__BuildIP6AddressTemplate(Control @__container) {
            this.@__BuildLinkTemplate(@__container, "IP6AddressLink");
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridTemplateColumn @__BuildTemplateColumn(string uniqueName, string headerKey, BuildTemplateMethod build, string width) {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new CompiledBindableTemplateBuilder(build, null);
            @__ctrl.UniqueName = uniqueName;
            @__ctrl.SortExpression = uniqueName;
            @__ctrl.HeaderText = System.Convert.ToString(base.GetLocalResourceObject(headerKey));
            if (width != null)
                @__ctrl.HeaderStyle.Width = Unit.Parse(width, System.Globalization.CultureInfo.InvariantCulture);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the network services grid: name, type and the private, public and IPv6 addresses.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSGrid @__BuildControlNetworkServicesGrid() {
            global::Velrarix.CMS.Web.Controls.CMSGrid @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSGrid();
            this.NetworkServicesGrid = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "NetworkServicesGrid";
            @__ctrl.RowType = global::Velrarix.CMS.Common.CMSRecordType.None;
            @__ctrl.DataSourceID = "NetworkServicesGrid_SqlDS";
            @__ctrl.MasterTableView.DataKeyNames = new string[] { "ID", "Name", "Type", "RowVersion" };
            global::Telerik.Web.UI.GridColumnCollection @__columns = @__ctrl.MasterTableView.Columns;
            @__columns.Add(this.@__BuildTemplateColumn("Name", "NameColumnText", new BuildTemplateMethod(this.@__BuildNameTemplate), null));
            @__columns.Add(this.@__BuildTemplateColumn("Type", "TypeColumnText", new BuildTemplateMethod(this.@__BuildTypeTemplate), "150px"));
            @__columns.Add(this.@__BuildTemplateColumn("PrivateAddress", "PrivateAddressColumnText", new BuildTemplateMethod(this.@__BuildPrivateAddressTemplate), "150px"));
            @__columns.Add(this.@__BuildTemplateColumn("PublicAddress", "PublicAddressColumnText", new BuildTemplateMethod(this.@__BuildPublicAddressTemplate), "150px"));
            @__columns.Add(this.@__BuildTemplateColumn("IP6Address", "IP6AddressColumnText", new BuildTemplateMethod(this.@__BuildIP6AddressTemplate), "250px"));
            @__ctrl.ItemDataBound += new global::Telerik.Web.UI.GridItemEventHandler(this.NetworkServicesGrid_ItemDataBound);
            return @__ctrl;
        }

        /// <summary>
        /// One network service type's rows for the grid query: the grid ID is the two-digit type
        /// followed by the record ID (NetworkServicesContentHelper.GetGridIdForNetworkService), and
        /// each address comes from the service's address table by address type.
        /// </summary>
        private static string @__NetworkServiceSelect(string type, string table, string idColumn, string addressTable, string foreignKeyColumn, string addressColumn) {
            string address = "(SELECT a." + addressColumn + " FROM " + addressTable + " a WHERE a." + foreignKeyColumn + " = s." + idColumn + " AND a.[Type] = {0})";
            return "\r\n                SELECT '" + type + "' + CAST(s." + idColumn + " AS VARCHAR(10)) AS [ID], s.[Name], CONVERT(INT, " + type + ") AS [Type], s.[rv] AS [RowVersion], " +
                string.Format(address, "@PrivateType") + " AS [PrivateAddress], " +
                string.Format(address, "@PublicType") + " AS [PublicAddress], " +
                string.Format(address, "@IPv6Type") + " AS [IP6Address]\r\n                FROM " + table + " s";
        }

        /// <summary>
        /// Builds the grid's data source: every network service of the types the form can edit,
        /// one UNION ALL part per service table; the type filter narrows its rows.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__BuildControlNetworkServicesGrid_SqlDS() {
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            this.NetworkServicesGrid_SqlDS = @__ctrl;
            @__ctrl.ID = "NetworkServicesGrid_SqlDS";
            @__ctrl.SelectCommand =
                @__NetworkServiceSelect("01", "[CDSServer]", "[ID]", "[CDSServerAddress]", "[CDSServerID]", "[Address]") + "\r\n                UNION ALL" +
                @__NetworkServiceSelect("02", "[CMSServer]", "[ID]", "[CMSServerAddress]", "[CMSServerID]", "[IPAddress]") + "\r\n                UNION ALL" +
                "\r\n                SELECT '03' + CAST(s.[ID] AS VARCHAR(10)) AS [ID], s.[Name], CONVERT(INT, 03) AS [Type], s.[rv] AS [RowVersion], s.[IPAddress] AS [PrivateAddress], NULL AS [PublicAddress], NULL AS [IP6Address]\r\n                FROM [DefaultGateway] s" + "\r\n                UNION ALL" +
                @__NetworkServiceSelect("04", "[DNSServer]", "[ID]", "[DNSServerAddress]", "[DNSServerID]", "[IPAddress]") + "\r\n                UNION ALL" +
                @__NetworkServiceSelect("05", "[NTPServer]", "[ID]", "[NTPServerAddress]", "[NTPServerID]", "[Address]") + "\r\n                UNION ALL" +
                @__NetworkServiceSelect("06", "[SNMPManager]", "[ID]", "[SNMPManagerAddress]", "[SNMPManagerID]", "[IPAddress]") + "\r\n                UNION ALL" +
                @__NetworkServiceSelect("07", "[FileServer]", "[ID]", "[FileServerAddress]", "[FileServerID]", "[Address]") + " WHERE s.[Type] = @TFTPProtocol\r\n                UNION ALL" +
                @__NetworkServiceSelect("08", "[VoiceRecorder]", "[ID]", "[VoiceRecorderAddress]", "[VoiceRecorderID]", "[Address]") + "\r\n                UNION ALL" +
                @__NetworkServiceSelect("09", "[TranslationService]", "[ID]", "[TranslationServiceAddress]", "[TranslationServiceID]", "[Address]") + "\r\n                UNION ALL" +
                @__NetworkServiceSelect("10", "[RTPConnection]", "[ID]", "[RTPConnectionAddress]", "[RTPConnectionID]", "[Address]") + "\r\n                UNION ALL" +
                "\r\n                SELECT '11' + CAST(s.[ID] AS VARCHAR(10)) AS [ID], s.[Name], CONVERT(INT, 11) AS [Type], s.[rv] AS [RowVersion], s.[Address] AS [PrivateAddress], NULL AS [PublicAddress], NULL AS [IP6Address]\r\n                FROM [SMTPServer] s" + "\r\n                UNION ALL" +
                @__NetworkServiceSelect("12", "[LDAPDirectory]", "[ID]", "[LDAPServer]", "[LDAPDirectoryID]", "[Address]") + "\r\n                UNION ALL" +
                @__NetworkServiceSelect("13", "[SystemLogServer]", "[ID]", "[SystemLogServerAddress]", "[SystemLogServerID]", "[Address]") + "\r\n                UNION ALL" +
                @__NetworkServiceSelect("14", "[SNMPRelay]", "[ID]", "[SNMPRelayAddress]", "[SNMPRelayID]", "[IPAddress]") + "\r\n                UNION ALL" +
                "\r\n                SELECT '15' + CAST(s.[ID] AS VARCHAR(10)) AS [ID], s.[Name], CONVERT(INT, 15) AS [Type], s.[rv] AS [RowVersion], s.[PrimaryDomainName] AS [PrivateAddress], NULL AS [PublicAddress], NULL AS [IP6Address]\r\n                FROM [ComITServer] s" + "\r\n                UNION ALL" +
                @__NetworkServiceSelect("16", "[WebRTCGateway]", "[ID]", "[WebRTCGatewayAddress]", "[WebRTCGatewayID]", "[Address]") + "\r\n                UNION ALL" +
                @__NetworkServiceSelect("18", "[SoftClientWebServer]", "[Id]", "[SoftClientWebServerAddress]", "[SoftClientWebServerId]", "[Address]") + "\r\n                UNION ALL" +
                @__NetworkServiceSelect("19", "[FileServer]", "[ID]", "[FileServerAddress]", "[FileServerID]", "[Address]") + " WHERE s.[Type] = @SFTPProtocol" +
                "\r\n                ORDER BY [Name]";
            @__ctrl.FilterExpression = "[Type]={0} OR {0}={1}";
            @__ctrl.SelectParameters.Add(new Parameter("PrivateType", TypeCode.Int32));
            @__ctrl.SelectParameters.Add(new Parameter("PublicType", TypeCode.Int32));
            @__ctrl.SelectParameters.Add(new Parameter("IPv6Type", TypeCode.Int32));
            @__ctrl.SelectParameters.Add(new Parameter("TFTPProtocol", TypeCode.Int32, ((int)global::Velrarix.CMS.BusinessModel.DeviceFileTransferProtocol.TFTP).ToString()));
            @__ctrl.SelectParameters.Add(new Parameter("SFTPProtocol", TypeCode.Int32, ((int)global::Velrarix.CMS.BusinessModel.DeviceFileTransferProtocol.SFTP).ToString()));
            @__ctrl.FilterParameters.Add(new ControlParameter { ControlID = "nsFilterBar$nsTypeFilter", PropertyName = "SelectedValue" });
            @__ctrl.FilterParameters.Add(new ControlParameter { ControlID = "nsFilterBar$nsTypeFilter", PropertyName = "NoFilterValue" });
            @__ctrl.Selecting += new SqlDataSourceSelectingEventHandler(this.NetworkServicesGrid_SqlDS_Selecting);
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadPane @__BuildControlnsGridPane() {
            global::Telerik.Web.UI.RadPane @__ctrl = new global::Telerik.Web.UI.RadPane();
            this.nsGridPane = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "nsGridPane";
            @__ctrl.Scrolling = global::Telerik.Web.UI.SplitterPaneScrolling.None;
            global::ASP.networkservices_networkservicesnavigationbar_ascx @__navBar = new global::ASP.networkservices_networkservicesnavigationbar_ascx();
            this.NSNavBar = @__navBar;
            @__navBar.InitializeAsUserControl(this.Page);
            @__navBar.ID = "NSNavBar";
            @__navBar.ActiveButton = global::Velrarix.CMS.Web.NetworkServices.NetworkServicesNavigationBar.ButtonType.NetworkServices;
            IParserAccessor @__parser = (IParserAccessor)@__ctrl;
            @__parser.AddParsedSubObject(@__navBar);
            @__parser.AddParsedSubObject(this.@__BuildControlnsToolbar());
            @__parser.AddParsedSubObject(this.@__BuildControlnsFilterBar());
            @__parser.AddParsedSubObject(this.@__BuildControlNetworkServicesGrid());
            @__parser.AddParsedSubObject(this.@__BuildControlNetworkServicesGrid_SqlDS());
            return @__ctrl;
        }

        /// <summary>
        /// Builds the form pane: the General tab (name, type and the type's settings) and the LDAP
        /// mappings tab, each with its page.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadPane @__BuildControlnsFormPane() {
            global::Telerik.Web.UI.RadPane @__ctrl = new global::Telerik.Web.UI.RadPane();
            this.nsFormPane = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "nsFormPane";
            Panel @__panel = new Panel();
            this.nsFormPanel = @__panel;
            @__panel.ApplyStyleSheetSkin(this.Page);
            @__panel.ID = "nsFormPanel";
            global::Velrarix.CMS.Web.Controls.CMSTabStrip @__tabStrip = new global::Velrarix.CMS.Web.Controls.CMSTabStrip();
            this.nsTabStrip = @__tabStrip;
            @__tabStrip.ApplyStyleSheetSkin(this.Page);
            @__tabStrip.ID = "nsTabStrip";
            @__tabStrip.MultiPageID = "nsMultiPage";
            global::Telerik.Web.UI.RadTab @__generalTab = new global::Telerik.Web.UI.RadTab();
            @__generalTab.PageViewID = "GeneralPage";
            @__generalTab.Text = System.Convert.ToString(base.GetLocalResourceObject("GeneralTabText"));
            @__tabStrip.Tabs.Add(@__generalTab);
            global::Telerik.Web.UI.RadTab @__mappingsTab = new global::Telerik.Web.UI.RadTab();
            @__mappingsTab.PageViewID = "MappingsPage";
            @__mappingsTab.Text = System.Convert.ToString(base.GetLocalResourceObject("MappingsTabText"));
            @__tabStrip.Tabs.Add(@__mappingsTab);
            global::Velrarix.CMS.Web.Controls.CMSMultiPage @__multiPage = new global::Velrarix.CMS.Web.Controls.CMSMultiPage();
            this.nsMultiPage = @__multiPage;
            @__multiPage.ApplyStyleSheetSkin(this.Page);
            @__multiPage.ID = "nsMultiPage";
            global::Velrarix.CMS.Web.Controls.CMSPageView @__generalPage = new global::Velrarix.CMS.Web.Controls.CMSPageView();
            this.GeneralPage = @__generalPage;
            @__generalPage.ApplyStyleSheetSkin(this.Page);
            @__generalPage.ID = "GeneralPage";
            global::ASP.networkservices_networkservicesdataentry_ascx @__general = new global::ASP.networkservices_networkservicesdataentry_ascx();
            this.GeneralDEC = @__general;
            @__general.InitializeAsUserControl(this.Page);
            @__general.ID = "GeneralDEC";
            @__general.SelectedIndexChanged += new EventHandler(this.ddlType_SelectedIndexChanged);
            ((IParserAccessor)@__generalPage).AddParsedSubObject(@__general);
            global::Velrarix.CMS.Web.Controls.CMSPageView @__mappingsPage = new global::Velrarix.CMS.Web.Controls.CMSPageView();
            this.MappingsPage = @__mappingsPage;
            @__mappingsPage.ApplyStyleSheetSkin(this.Page);
            @__mappingsPage.ID = "MappingsPage";
            global::ASP.networkservices_ldapdirectorymappingsdataentry_ascx @__mappings = new global::ASP.networkservices_ldapdirectorymappingsdataentry_ascx();
            this.MappingsDEC = @__mappings;
            @__mappings.InitializeAsUserControl(this.Page);
            @__mappings.ID = "MappingsDEC";
            ((IParserAccessor)@__mappingsPage).AddParsedSubObject(@__mappings);
            ((IParserAccessor)@__multiPage).AddParsedSubObject(@__generalPage);
            ((IParserAccessor)@__multiPage).AddParsedSubObject(@__mappingsPage);
            ((IParserAccessor)@__panel).AddParsedSubObject(@__tabStrip);
            ((IParserAccessor)@__panel).AddParsedSubObject(@__multiPage);
            ((IParserAccessor)@__ctrl).AddParsedSubObject(@__panel);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the splitter: the grid pane, the split bar and the form pane.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadSplitter @__BuildControlnsSplitter() {
            global::Telerik.Web.UI.RadSplitter @__ctrl = new global::Telerik.Web.UI.RadSplitter();
            this.nsSplitter = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "nsSplitter";
            IParserAccessor @__parser = (IParserAccessor)@__ctrl;
            @__parser.AddParsedSubObject(this.@__BuildControlnsGridPane());
            global::Telerik.Web.UI.RadSplitBar @__splitBar = new global::Telerik.Web.UI.RadSplitBar();
            this.nsSplitBar = @__splitBar;
            @__splitBar.ApplyStyleSheetSkin(this.Page);
            @__splitBar.ID = "nsSplitBar";
            @__parser.AddParsedSubObject(@__splitBar);
            @__parser.AddParsedSubObject(this.@__BuildControlnsFormPane());
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(networkservices_networkservices_ascx @__ctrl) {
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(this.@__BuildControlnsSplitter());
        }

        [DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
