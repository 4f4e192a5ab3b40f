// Compiled form of ~/DevicePolicies/DevicePolicies.ascx, written from its code-behind
// (Velrarix.CMS.Web.DevicePolicies.DevicePolicies and its designer fields) in the layout of the other
// policy screens (the SIP policies markup in 049, the user policies compiled form in 079).
namespace ASP {
    using System;
    using System.Web.UI;
    using System.Web.UI.WebControls;

    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class devicepolicies_devicepolicies_ascx : global::Velrarix.CMS.Web.DevicePolicies.DevicePolicies {

        public devicepolicies_devicepolicies_ascx() {
            this.AppRelativeVirtualPath = "~/DevicePolicies/DevicePolicies.ascx";
        }

        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }

        private global::Velrarix.CMS.Web.Controls.ToolbarButton @__BuildButton(string id, string textKey, bool causesValidation, bool enabled, EventHandler click) {
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarButton();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.CausesValidation = causesValidation;
            @__ctrl.Enabled = enabled;
            @__ctrl.Text = global::System.Convert.ToString(GetGlobalResourceObject("ToolBar", textKey), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click -= click;
            @__ctrl.Click += click;
            return @__ctrl;
        }

        private global::Velrarix.CMS.Web.Controls.ToolbarControl @__BuildControldpToolbar() {
            global::Velrarix.CMS.Web.Controls.ToolbarControl @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarControl();
            this.dpToolbar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dpToolbar";
            global::System.Collections.Generic.List<global::System.Web.UI.Control> @__buttons = new global::System.Collections.Generic.List<global::System.Web.UI.Control>();
            this.NewButton = this.@__BuildButton("NewButton", "NewButtonText", false, true, new EventHandler(this.NewButton_Click));
            @__buttons.Add(this.NewButton);
            this.DeleteButton = this.@__BuildButton("DeleteButton", "DeleteButtonText", false, false, new EventHandler(this.DeleteButton_Click));
            @__buttons.Add(this.DeleteButton);
            this.ApplyButton = this.@__BuildButton("ApplyButton", "ApplyButtonText", true, false, new EventHandler(this.ApplyButton_Click));
            @__buttons.Add(this.ApplyButton);
            this.OKButton = this.@__BuildButton("OKButton", "OKButtonText", true, true, new EventHandler(this.OKButton_Click));
            @__buttons.Add(this.OKButton);
            this.CopyButton = this.@__BuildButton("CopyButton", "CopyButtonText", false, false, new EventHandler(this.CopyButton_Click));
            @__buttons.Add(this.CopyButton);
            this.CancelButton = this.@__BuildButton("CancelButton", "CancelButtonText", false, true, new EventHandler(this.CancelButton_Click));
            @__buttons.Add(this.CancelButton);
            @__ctrl.ToolbarComponents = @__buttons;
            return @__ctrl;
        }

        private global::Velrarix.CMS.Web.Controls.FilterBarControl @__BuildControldpFilterBar() {
            global::Velrarix.CMS.Web.Controls.FilterBarControl @__ctrl = new global::Velrarix.CMS.Web.Controls.FilterBarControl();
            this.dpFilterBar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dpFilterBar";
            global::ASP.controls_filters_devicepolicytypefilter_ascx @__filter = new global::ASP.controls_filters_devicepolicytypefilter_ascx();
            this.dpTypeFilter = @__filter;
            @__filter.InitializeAsUserControl(this.Page);
            @__filter.ID = "dpTypeFilter";
            @__ctrl.FilterControls.Add(@__filter);
            return @__ctrl;
        }

        // Name column: the policy's icon and name.
        private void @__BuildNameTemplate(global::System.Web.UI.Control @__container) {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__div = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            @__div.TemplateControl = this;
            @__div.ID = "Div1";
            ((global::System.Web.UI.IAttributeAccessor)(@__div)).SetAttribute("class", "RadGrid_CMS_Item");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__div));
            global::System.Web.UI.WebControls.Image @__icon = new global::System.Web.UI.WebControls.Image();
            @__icon.ApplyStyleSheetSkin(this.Page);
            @__icon.ID = "icon";
            @__parser.AddParsedSubObject(@__icon);
            global::System.Web.UI.WebControls.Literal @__label = new global::System.Web.UI.WebControls.Literal();
            @__label.ID = "itemLabel";
            @__label.DataBinding += new global::System.EventHandler(this.@__DataBindingitemLabel);
            @__parser.AddParsedSubObject(@__label);
            ((global::System.Web.UI.IParserAccessor)(@__container)).AddParsedSubObject(@__div);
        }

        public void @__DataBindingitemLabel(object sender, global::System.EventArgs e) {
            global::System.Web.UI.WebControls.Literal target = ((global::System.Web.UI.WebControls.Literal)(sender));
            target.Text = global::System.Web.HttpUtility.HtmlEncode(global::System.Convert.ToString(this.Eval("Name"), global::System.Globalization.CultureInfo.CurrentCulture));
        }

        // Type column: filled by DevicePoliciesGrid_ItemDataBound from the row's Type.
        private void @__BuildTypeTemplate(global::System.Web.UI.Control @__container) {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__div = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            @__div.TemplateControl = this;
            @__div.ID = "Div2";
            ((global::System.Web.UI.IAttributeAccessor)(@__div)).SetAttribute("class", "RadGrid_CMS_Item");
            global::System.Web.UI.WebControls.Literal @__label = new global::System.Web.UI.WebControls.Literal();
            @__label.ID = "itemTypeLabel";
            ((global::System.Web.UI.IParserAccessor)(@__div)).AddParsedSubObject(@__label);
            ((global::System.Web.UI.IParserAccessor)(@__container)).AddParsedSubObject(@__div);
        }

        private global::Velrarix.CMS.Web.Controls.CMSGrid @__BuildControlDevicePoliciesGrid() {
            global::Velrarix.CMS.Web.Controls.CMSGrid @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSGrid();
            this.DevicePoliciesGrid = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DevicePoliciesGrid";
            @__ctrl.RowType = global::Velrarix.CMS.Common.CMSRecordType.DevicePolicy;
            @__ctrl.DataKeyName_RealID = "RealID";
            @__ctrl.DataSourceID = "DevicePoliciesGrid_SqlDS";
            @__ctrl.MasterTableView.DataKeyNames = new string[] { "ID", "RealID", "Type", "Name", "RowVersion" };

            global::Telerik.Web.UI.GridTemplateColumn @__name = new global::Telerik.Web.UI.GridTemplateColumn();
            @__name.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildNameTemplate), null);
            @__name.UniqueName = "Name";
            @__name.SortExpression = "Name";
            @__name.HeaderText = global::System.Convert.ToString(GetLocalResourceObject("NameColumnText"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.MasterTableView.Columns.Add(@__name);

            global::Telerik.Web.UI.GridTemplateColumn @__type = new global::Telerik.Web.UI.GridTemplateColumn();
            @__type.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildTypeTemplate), null);
            @__type.HeaderStyle.Width = new global::System.Web.UI.WebControls.Unit(200, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__type.UniqueName = "Type";
            @__type.SortExpression = "Type";
            @__type.HeaderText = global::System.Convert.ToString(GetLocalResourceObject("TypeColumnText"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.MasterTableView.Columns.Add(@__type);

            @__ctrl.ItemDataBound -= new global::Telerik.Web.UI.GridItemEventHandler(this.DevicePoliciesGrid_ItemDataBound);
            @__ctrl.ItemDataBound += new global::Telerik.Web.UI.GridItemEventHandler(this.DevicePoliciesGrid_ItemDataBound);
            return @__ctrl;
        }

        private global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__BuildControlDevicePoliciesGrid_SqlDS() {
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            this.DevicePoliciesGrid_SqlDS = @__ctrl;
            @__ctrl.ID = "DevicePoliciesGrid_SqlDS";
            // One row per policy of every kind. The grid ID is the DevicePolicyType as two digits
            // followed by the record ID (DevicePoliciesContentHelper.GetGridIdForDevicePolicy); the
            // tables are those the policy record types name (CMSRecordType SQLTable).
            @__ctrl.SelectCommand = @"
                SELECT '01' + CAST(p.[ID] AS VARCHAR(MAX)) AS [ID], p.[ID] AS [RealID], p.[Name], (1) AS [Type], p.[rv] AS [RowVersion] FROM [MediaSbRTP] p
                UNION
                SELECT '02' + CAST(p.[ID] AS VARCHAR(MAX)) AS [ID], p.[ID] AS [RealID], p.[Name], (2) AS [Type], p.[rv] AS [RowVersion] FROM [MediaRTPSIP] p
                UNION
                SELECT '03' + CAST(p.[ID] AS VARCHAR(MAX)) AS [ID], p.[ID] AS [RealID], p.[Name], (3) AS [Type], p.[rv] AS [RowVersion] FROM [MediaRTPGateway] p
                UNION
                SELECT '04' + CAST(p.[ID] AS VARCHAR(MAX)) AS [ID], p.[ID] AS [RealID], p.[Name], (4) AS [Type], p.[rv] AS [RowVersion] FROM [CMSConnection] p
                UNION
                SELECT '05' + CAST(p.[ID] AS VARCHAR(MAX)) AS [ID], p.[ID] AS [RealID], p.[Name], (5) AS [Type], p.[rv] AS [RowVersion] FROM [Ethernet] p WHERE p.[Type] = @TurretEthernetPortsType
                UNION
                SELECT '07' + CAST(p.[ID] AS VARCHAR(MAX)) AS [ID], p.[ID] AS [RealID], p.[Name], (7) AS [Type], p.[rv] AS [RowVersion] FROM [VLAN] p
                UNION
                SELECT '08' + CAST(p.[ID] AS VARCHAR(MAX)) AS [ID], p.[ID] AS [RealID], p.[Name], (8) AS [Type], p.[rv] AS [RowVersion] FROM [Ethernet] p WHERE p.[Type] = @SinglePortEthernetPortsType
                UNION
                SELECT '10' + CAST(p.[ID] AS VARCHAR(MAX)) AS [ID], p.[ID] AS [RealID], p.[Name], (10) AS [Type], p.[rv] AS [RowVersion] FROM [T1_Trunk] p
                UNION
                SELECT '11' + CAST(p.[ID] AS VARCHAR(MAX)) AS [ID], p.[ID] AS [RealID], p.[Name], (11) AS [Type], p.[rv] AS [RowVersion] FROM [E1_Trunk] p
                UNION
                SELECT '12' + CAST(p.[ID] AS VARCHAR(MAX)) AS [ID], p.[ID] AS [RealID], p.[Name], (12) AS [Type], p.[rv] AS [RowVersion] FROM [CAS_Signalling] p
                UNION
                SELECT '13' + CAST(p.[ID] AS VARCHAR(MAX)) AS [ID], p.[ID] AS [RealID], p.[Name], (13) AS [Type], p.[rv] AS [RowVersion] FROM [CallLogging] p
                UNION
                SELECT '16' + CAST(p.[ID] AS VARCHAR(MAX)) AS [ID], p.[ID] AS [RealID], p.[Name], (16) AS [Type], p.[rv] AS [RowVersion] FROM [CustomTurretAudio] p
                UNION
                SELECT '17' + CAST(p.[ID] AS VARCHAR(MAX)) AS [ID], p.[ID] AS [RealID], p.[Name], (17) AS [Type], p.[rv] AS [RowVersion] FROM [Snmp] p WHERE p.[PolicyType] = @DevicePolicySnmpType
                UNION
                SELECT '18' + CAST(p.[ID] AS VARCHAR(MAX)) AS [ID], p.[ID] AS [RealID], p.[Name], (18) AS [Type], p.[rv] AS [RowVersion] FROM [CustomID712Audio] p
                UNION
                SELECT '19' + CAST(p.[ID] AS VARCHAR(MAX)) AS [ID], p.[ID] AS [RealID], p.[Name], (19) AS [Type], p.[rv] AS [RowVersion] FROM [Recording] p
                UNION
                SELECT '20' + CAST(p.[ID] AS VARCHAR(MAX)) AS [ID], p.[ID] AS [RealID], p.[Name], (20) AS [Type], p.[rv] AS [RowVersion] FROM [LogoffSchedule] p
                UNION
                SELECT '21' + CAST(p.[ID] AS VARCHAR(MAX)) AS [ID], p.[ID] AS [RealID], p.[Name], (21) AS [Type], p.[rv] AS [RowVersion] FROM [MACAddressRange] p
                UNION
                SELECT '22' + CAST(p.[ID] AS VARCHAR(MAX)) AS [ID], p.[ID] AS [RealID], p.[Name], (22) AS [Type], p.[rv] AS [RowVersion] FROM [Ethernet] p WHERE p.[Type] = @CascadeEthernetPortsType
                ORDER BY [Name], [Type]";
            @__ctrl.SelectParameters.Add(new global::System.Web.UI.WebControls.Parameter("TurretEthernetPortsType", global::System.TypeCode.Int32,
                ((int)global::Velrarix.CMS.BusinessModel.DevicePolicies.EthernetPortsPolicyType.Turret).ToString()));
            @__ctrl.SelectParameters.Add(new global::System.Web.UI.WebControls.Parameter("SinglePortEthernetPortsType", global::System.TypeCode.Int32,
                ((int)global::Velrarix.CMS.BusinessModel.DevicePolicies.EthernetPortsPolicyType.SinglePort).ToString()));
            @__ctrl.SelectParameters.Add(new global::System.Web.UI.WebControls.Parameter("CascadeEthernetPortsType", global::System.TypeCode.Int32,
                ((int)global::Velrarix.CMS.BusinessModel.DevicePolicies.EthernetPortsPolicyType.Ethernet_Cascade).ToString()));
            @__ctrl.SelectParameters.Add(new global::System.Web.UI.WebControls.Parameter("DevicePolicySnmpType", global::System.TypeCode.Int32,
                ((int)global::Velrarix.CMS.BusinessModel.PolicyType.DevicePolicy).ToString()));
            @__ctrl.FilterExpression = "([Type]={0} OR {0}={1})";
            global::System.Web.UI.WebControls.ControlParameter @__selected = new global::System.Web.UI.WebControls.ControlParameter();
            @__selected.ControlID = "dpFilterBar$dpTypeFilter";
            @__selected.PropertyName = "SelectedValue";
            @__ctrl.FilterParameters.Add(@__selected);
            global::System.Web.UI.WebControls.ControlParameter @__noFilter = new global::System.Web.UI.WebControls.ControlParameter();
            @__noFilter.ControlID = "dpFilterBar$dpTypeFilter";
            @__noFilter.PropertyName = "NoFilterValue";
            @__ctrl.FilterParameters.Add(@__noFilter);
            return @__ctrl;
        }

        private global::Telerik.Web.UI.RadPane @__BuildControldpGridPane() {
            global::Telerik.Web.UI.RadPane @__ctrl = new global::Telerik.Web.UI.RadPane();
            this.dpGridPane = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dpGridPane";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::ASP.devicepolicies_devicepoliciesnavigationbar_ascx @__navBar = new global::ASP.devicepolicies_devicepoliciesnavigationbar_ascx();
            this.DPNavBar = @__navBar;
            @__navBar.InitializeAsUserControl(this.Page);
            @__navBar.ID = "DPNavBar";
            @__navBar.ActiveButton = global::Velrarix.CMS.Web.DevicePolicies.DevicePoliciesNavigationBar.ButtonType.Policies;
            @__parser.AddParsedSubObject(@__navBar);
            @__parser.AddParsedSubObject(this.@__BuildControldpToolbar());
            @__parser.AddParsedSubObject(this.@__BuildControldpFilterBar());
            @__parser.AddParsedSubObject(this.@__BuildControlDevicePoliciesGrid());
            @__parser.AddParsedSubObject(this.@__BuildControlDevicePoliciesGrid_SqlDS());
            return @__ctrl;
        }

        private global::Telerik.Web.UI.RadPane @__BuildControldpFormPane() {
            global::Telerik.Web.UI.RadPane @__ctrl = new global::Telerik.Web.UI.RadPane();
            this.dpFormPane = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dpFormPane";

            global::System.Web.UI.WebControls.Panel @__panel = new global::System.Web.UI.WebControls.Panel();
            this.dpFormPanel = @__panel;
            @__panel.ApplyStyleSheetSkin(this.Page);
            @__panel.ID = "dpFormPanel";

            global::Velrarix.CMS.Web.Controls.CMSTabStrip @__tabStrip = new global::Velrarix.CMS.Web.Controls.CMSTabStrip();
            this.dpTabStrip = @__tabStrip;
            @__tabStrip.ApplyStyleSheetSkin(this.Page);
            @__tabStrip.ID = "dpTabStrip";
            @__tabStrip.MultiPageID = "dpMultiPage";
            global::Telerik.Web.UI.RadTab @__tab = new global::Telerik.Web.UI.RadTab();
            @__tab.PageViewID = "GeneralPage";
            @__tab.Text = global::System.Convert.ToString(GetLocalResourceObject("GeneralTabText"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__tabStrip.Tabs.Add(@__tab);
            ((global::System.Web.UI.IParserAccessor)(@__panel)).AddParsedSubObject(@__tabStrip);

            global::Velrarix.CMS.Web.Controls.CMSMultiPage @__multiPage = new global::Velrarix.CMS.Web.Controls.CMSMultiPage();
            this.dpMultiPage = @__multiPage;
            @__multiPage.ApplyStyleSheetSkin(this.Page);
            @__multiPage.ID = "dpMultiPage";
            global::Velrarix.CMS.Web.Controls.CMSPageView @__pageView = new global::Velrarix.CMS.Web.Controls.CMSPageView();
            this.GeneralPage = @__pageView;
            @__pageView.ApplyStyleSheetSkin(this.Page);
            @__pageView.ID = "GeneralPage";
            global::ASP.devicepolicies_devicepoliciesdataentry_ascx @__dataEntry = new global::ASP.devicepolicies_devicepoliciesdataentry_ascx();
            this.GeneralDEC = @__dataEntry;
            @__dataEntry.InitializeAsUserControl(this.Page);
            @__dataEntry.ID = "GeneralDEC";
            ((global::System.Web.UI.IParserAccessor)(@__pageView)).AddParsedSubObject(@__dataEntry);
            ((global::System.Web.UI.IParserAccessor)(@__multiPage)).AddParsedSubObject(@__pageView);
            ((global::System.Web.UI.IParserAccessor)(@__panel)).AddParsedSubObject(@__multiPage);

            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__panel);
            return @__ctrl;
        }

        private global::Telerik.Web.UI.RadSplitter @__BuildControldpSplitter() {
            global::Telerik.Web.UI.RadSplitter @__ctrl = new global::Telerik.Web.UI.RadSplitter();
            this.dpSplitter = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dpSplitter";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.@__BuildControldpGridPane());
            global::Telerik.Web.UI.RadSplitBar @__splitBar = new global::Telerik.Web.UI.RadSplitBar();
            this.dpSplitBar = @__splitBar;
            @__splitBar.ApplyStyleSheetSkin(this.Page);
            @__splitBar.ID = "dpSplitBar";
            @__parser.AddParsedSubObject(@__splitBar);
            @__parser.AddParsedSubObject(this.@__BuildControldpFormPane());
            return @__ctrl;
        }

        private void @__BuildControlTree(global::ASP.devicepolicies_devicepolicies_ascx @__ctrl) {
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.@__BuildControldpSplitter());
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
