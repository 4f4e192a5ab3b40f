namespace ASP
{
    using System;
    
    
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class networkservices_devices_ascx : Velrarix.CMS.Web.NetworkServices.Devices
    {
        private static bool @__initialized;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public networkservices_devices_ascx() : 
                base()
        {
            this.AppRelativeVirtualPath = "~/NetworkServices/Devices.ascx";
            if ((global::ASP.networkservices_devices_ascx.@__initialized == false))
            {
                global::ASP.networkservices_devices_ascx.@__initialized = true;
            }
        }
        
        protected global::System.Web.Profile.DefaultProfile Profile
        {
            get
            {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        protected global::ASP.global_asax ApplicationInstance
        {
            get
            {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control2()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        784,
                        6,
                        true});
            return @__ctrl;
        }
        
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName)
        {
            global::System.Type @__t;
            @__t = global::System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if ((@__t != null))
            {
                return @__t.GetMethod(helperName);
            }
            return null;
        }
        
        private void __PageInspector_SetTraceData(params object[] parameters)
        {
            if ((global::ASP.networkservices_devices_ascx.@__PageInspector_SetTraceDataMethod != null))
            {
                global::ASP.networkservices_devices_ascx.@__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control3()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        843,
                        10,
                        true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.networkservices_networkservicesnavigationbar_ascx @__BuildControlNSNavBar()
        {
            global::ASP.networkservices_networkservicesnavigationbar_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null))
            {
                @__ctrl = ((global::ASP.networkservices_networkservicesnavigationbar_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.networkservices_networkservicesnavigationbar_ascx))));
            }
            else
            {
                @__ctrl = new global::ASP.networkservices_networkservicesnavigationbar_ascx();
            }
            this.NSNavBar = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "NSNavBar";
            @__ctrl.ActiveButton = Velrarix.CMS.Web.NetworkServices.NetworkServicesNavigationBar.ButtonType.Devices;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        853,
                        95,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control4()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        948,
                        10,
                        true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.ToolbarButton @__BuildControlAssignButton()
        {
            Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null))
            {
                @__ctrl = ((Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else
            {
                @__ctrl = new Velrarix.CMS.Web.Controls.ToolbarButton();
            }
            this.AssignButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "AssignButton";
            @__ctrl.CausesValidation = false;
            @__ctrl.Enabled = false;
            @__ctrl.MinimumRequiredWritePermission = Velrarix.CMS.Web.Security.eWritePermission.AmendOnly;
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("ToolBar", "AssignButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click -= new System.EventHandler(this.AssignPrivateAddressButton_Click);
            @__ctrl.Click += new System.EventHandler(this.AssignPrivateAddressButton_Click);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1072,
                        325,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.ToolbarButton @__BuildControlAssignPrivateAddressButton()
        {
            Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null))
            {
                @__ctrl = ((Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else
            {
                @__ctrl = new Velrarix.CMS.Web.Controls.ToolbarButton();
            }
            this.AssignPrivateAddressButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "AssignPrivateAddressButton";
            @__ctrl.CausesValidation = false;
            @__ctrl.Enabled = false;
            @__ctrl.MinimumRequiredWritePermission = Velrarix.CMS.Web.Security.eWritePermission.AmendOnly;
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("ToolBar", "AssignPrivateAddressButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click -= new System.EventHandler(this.AssignPrivateAddressButton_Click);
            @__ctrl.Click += new System.EventHandler(this.AssignPrivateAddressButton_Click);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1415,
                        354,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.ToolbarButton @__BuildControlAssignPublicAddressButton()
        {
            Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null))
            {
                @__ctrl = ((Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else
            {
                @__ctrl = new Velrarix.CMS.Web.Controls.ToolbarButton();
            }
            this.AssignPublicAddressButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "AssignPublicAddressButton";
            @__ctrl.CausesValidation = false;
            @__ctrl.Enabled = false;
            @__ctrl.MinimumRequiredWritePermission = Velrarix.CMS.Web.Security.eWritePermission.AmendOnly;
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("ToolBar", "AssignPublicAddressButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click -= new System.EventHandler(this.AssignPublicAddressButton_Click);
            @__ctrl.Click += new System.EventHandler(this.AssignPublicAddressButton_Click);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1787,
                        351,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.ToolbarButton @__BuildControlAssignIP6AddressButton()
        {
            Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null))
            {
                @__ctrl = ((Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else
            {
                @__ctrl = new Velrarix.CMS.Web.Controls.ToolbarButton();
            }
            this.AssignIP6AddressButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "AssignIP6AddressButton";
            @__ctrl.CausesValidation = false;
            @__ctrl.Enabled = false;
            @__ctrl.MinimumRequiredWritePermission = Velrarix.CMS.Web.Security.eWritePermission.AmendOnly;
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("ToolBar", "AssignIP6AddressButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click -= new System.EventHandler(this.AssignIP6AddressButton_Click);
            @__ctrl.Click += new System.EventHandler(this.AssignIP6AddressButton_Click);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2156,
                        342,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.ToolbarButton @__BuildControlAssignPrivateAddressToBackupButton()
        {
            Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null))
            {
                @__ctrl = ((Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else
            {
                @__ctrl = new Velrarix.CMS.Web.Controls.ToolbarButton();
            }
            this.AssignPrivateAddressToBackupButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "AssignPrivateAddressToBackupButton";
            @__ctrl.CausesValidation = false;
            @__ctrl.Enabled = false;
            @__ctrl.MinimumRequiredWritePermission = Velrarix.CMS.Web.Security.eWritePermission.AmendOnly;
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("ToolBar", "AssignPrivateAddressToBackupButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click -= new System.EventHandler(this.AssignPrivateAddressToBackupButton_Click);
            @__ctrl.Click += new System.EventHandler(this.AssignPrivateAddressToBackupButton_Click);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2516,
                        378,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.ToolbarButton @__BuildControlAssignPublicAddressToBackupButton()
        {
            Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null))
            {
                @__ctrl = ((Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else
            {
                @__ctrl = new Velrarix.CMS.Web.Controls.ToolbarButton();
            }
            this.AssignPublicAddressToBackupButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "AssignPublicAddressToBackupButton";
            @__ctrl.CausesValidation = false;
            @__ctrl.Enabled = false;
            @__ctrl.MinimumRequiredWritePermission = Velrarix.CMS.Web.Security.eWritePermission.AmendOnly;
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("ToolBar", "AssignPublicAddressToBackupButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click -= new System.EventHandler(this.AssignPublicAddressToBackupButton_Click);
            @__ctrl.Click += new System.EventHandler(this.AssignPublicAddressToBackupButton_Click);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2912,
                        375,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.ToolbarButton @__BuildControlAssignIP6AddressToBackupButton()
        {
            Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null))
            {
                @__ctrl = ((Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else
            {
                @__ctrl = new Velrarix.CMS.Web.Controls.ToolbarButton();
            }
            this.AssignIP6AddressToBackupButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "AssignIP6AddressToBackupButton";
            @__ctrl.CausesValidation = false;
            @__ctrl.Enabled = false;
            @__ctrl.MinimumRequiredWritePermission = Velrarix.CMS.Web.Security.eWritePermission.AmendOnly;
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("ToolBar", "AssignIP6AddressToBackupButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click -= new System.EventHandler(this.AssignIP6AddressToBackupButton_Click);
            @__ctrl.Click += new System.EventHandler(this.AssignIP6AddressToBackupButton_Click);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3305,
                        366,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Collections.Generic.List<System.Web.UI.Control> @__BuildControl__control5()
        {
            System.Collections.Generic.List<System.Web.UI.Control> @__ctrl;
            @__ctrl = new System.Collections.Generic.List<System.Web.UI.Control>();
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl1;
            @__ctrl1 = this.__BuildControlAssignButton();
            @__ctrl.Add(@__ctrl1);
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl2;
            @__ctrl2 = this.__BuildControlAssignPrivateAddressButton();
            @__ctrl.Add(@__ctrl2);
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl3;
            @__ctrl3 = this.__BuildControlAssignPublicAddressButton();
            @__ctrl.Add(@__ctrl3);
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl4;
            @__ctrl4 = this.__BuildControlAssignIP6AddressButton();
            @__ctrl.Add(@__ctrl4);
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl5;
            @__ctrl5 = this.__BuildControlAssignPrivateAddressToBackupButton();
            @__ctrl.Add(@__ctrl5);
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl6;
            @__ctrl6 = this.__BuildControlAssignPublicAddressToBackupButton();
            @__ctrl.Add(@__ctrl6);
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl7;
            @__ctrl7 = this.__BuildControlAssignIP6AddressToBackupButton();
            @__ctrl.Add(@__ctrl7);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.ToolbarControl @__BuildControlDevicesToolbar()
        {
            Velrarix.CMS.Web.Controls.ToolbarControl @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null))
            {
                @__ctrl = ((Velrarix.CMS.Web.Controls.ToolbarControl)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.ToolbarControl))));
            }
            else
            {
                @__ctrl = new Velrarix.CMS.Web.Controls.ToolbarControl();
            }
            this.DevicesToolbar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DevicesToolbar";
            System.Collections.Generic.List<System.Web.UI.Control> @__ctrl8;
            @__ctrl8 = this.__BuildControl__control5();
            @__ctrl.ToolbarComponents = @__ctrl8;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        958,
                        2785,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control6()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3743,
                        10,
                        true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.controls_filters_sitefilter_ascx @__BuildControlsiteFilter()
        {
            global::ASP.controls_filters_sitefilter_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null))
            {
                @__ctrl = ((global::ASP.controls_filters_sitefilter_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.controls_filters_sitefilter_ascx))));
            }
            else
            {
                @__ctrl = new global::ASP.controls_filters_sitefilter_ascx();
            }
            this.siteFilter = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "siteFilter";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(150, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.FilterSelectCommand = "SELECT [ID], [Name] FROM [Site] WHERE [SB534N_SystemController] = 0 ORDER BY [Name" +
                "]";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3868,
                        176,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.controls_filters_regionfilter_ascx @__BuildControlregionFilter()
        {
            global::ASP.controls_filters_regionfilter_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null))
            {
                @__ctrl = ((global::ASP.controls_filters_regionfilter_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.controls_filters_regionfilter_ascx))));
            }
            else
            {
                @__ctrl = new global::ASP.controls_filters_regionfilter_ascx();
            }
            this.regionFilter = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "regionFilter";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(150, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.FilterSelectCommand = "SELECT [ID], [Name] FROM [Region] WHERE [SB534N_SystemController] = 0 ORDER BY [Na" +
                "me]";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4062,
                        182,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.controls_filters_devicetypefilter_ascx @__BuildControldeviceTypeFilter()
        {
            global::ASP.controls_filters_devicetypefilter_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null))
            {
                @__ctrl = ((global::ASP.controls_filters_devicetypefilter_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.controls_filters_devicetypefilter_ascx))));
            }
            else
            {
                @__ctrl = new global::ASP.controls_filters_devicetypefilter_ascx();
            }
            this.deviceTypeFilter = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "deviceTypeFilter";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(120, System.Web.UI.WebControls.UnitType.Pixel);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4262,
                        81,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.controls_filters_membershipfilter_ascx @__BuildControlmembershipFilter()
        {
            global::ASP.controls_filters_membershipfilter_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null))
            {
                @__ctrl = ((global::ASP.controls_filters_membershipfilter_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.controls_filters_membershipfilter_ascx))));
            }
            else
            {
                @__ctrl = new global::ASP.controls_filters_membershipfilter_ascx();
            }
            this.membershipFilter = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "membershipFilter";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(120, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.FilterLabel = global::System.Convert.ToString(this.GetLocalResourceObject("IsMemberColumnText"), global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4361,
                        135,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.controls_filters_membershipfilter_ascx @__BuildControlbackupMembershipFilter()
        {
            global::ASP.controls_filters_membershipfilter_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null))
            {
                @__ctrl = ((global::ASP.controls_filters_membershipfilter_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.controls_filters_membershipfilter_ascx))));
            }
            else
            {
                @__ctrl = new global::ASP.controls_filters_membershipfilter_ascx();
            }
            this.backupMembershipFilter = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "backupMembershipFilter";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(120, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.FilterLabel = global::System.Convert.ToString(this.GetLocalResourceObject("IsBackupMemberColumnText"), global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4514,
                        147,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control7(System.Collections.Generic.List<Velrarix.CMS.Web.Controls.FilterControl> @__ctrl)
        {
            global::ASP.controls_filters_sitefilter_ascx @__ctrl1;
            @__ctrl1 = this.__BuildControlsiteFilter();
            @__ctrl.Add(@__ctrl1);
            global::ASP.controls_filters_regionfilter_ascx @__ctrl2;
            @__ctrl2 = this.__BuildControlregionFilter();
            @__ctrl.Add(@__ctrl2);
            global::ASP.controls_filters_devicetypefilter_ascx @__ctrl3;
            @__ctrl3 = this.__BuildControldeviceTypeFilter();
            @__ctrl.Add(@__ctrl3);
            global::ASP.controls_filters_membershipfilter_ascx @__ctrl4;
            @__ctrl4 = this.__BuildControlmembershipFilter();
            @__ctrl.Add(@__ctrl4);
            global::ASP.controls_filters_membershipfilter_ascx @__ctrl5;
            @__ctrl5 = this.__BuildControlbackupMembershipFilter();
            @__ctrl.Add(@__ctrl5);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.FilterBarControl @__BuildControlDevicesFilterBar()
        {
            Velrarix.CMS.Web.Controls.FilterBarControl @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null))
            {
                @__ctrl = ((Velrarix.CMS.Web.Controls.FilterBarControl)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.FilterBarControl))));
            }
            else
            {
                @__ctrl = new Velrarix.CMS.Web.Controls.FilterBarControl();
            }
            this.DevicesFilterBar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DevicesFilterBar";
            this.__BuildControl__control7(@__ctrl.FilterControls);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3753,
                        979,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control8()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4732,
                        10,
                        true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control13()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5266,
                        30,
                        true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control15()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5351,
                        34,
                        true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Image @__BuildControl__control16()
        {
            global::System.Web.UI.WebControls.Image @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null))
            {
                @__ctrl = ((global::System.Web.UI.WebControls.Image)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Image))));
            }
            else
            {
                @__ctrl = new global::System.Web.UI.WebControls.Image();
            }
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "icon";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5385,
                        38,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control17()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5423,
                        34,
                        true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSGridLink @__BuildControl__control18()
        {
            global::Velrarix.CMS.Web.Controls.CMSGridLink @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null))
            {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSGridLink)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSGridLink))));
            }
            else
            {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSGridLink();
            }
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "deviceLink";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control18);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5457,
                        84,
                        false});
            return @__ctrl;
        }
        
        public void @__DataBinding__control18(object sender, System.EventArgs e)
        {
            global::Velrarix.CMS.Web.Controls.CMSGridLink Target;
            Target = ((global::Velrarix.CMS.Web.Controls.CMSGridLink)(sender));
            global::Telerik.Web.UI.GridItem Container;
            Container = ((global::Telerik.Web.UI.GridItem)(Target.BindingContainer));
            Target.Text = global::System.Convert.ToString(this.Eval("Name"), global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control19()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5541,
                        30,
                        true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControl__control14()
        {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "Div1";
            @__ctrl.Attributes.Add("class", "RadGrid_CMS_Item");
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control15();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.Image @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control16();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control17();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            global::Velrarix.CMS.Web.Controls.CMSGridLink @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control18();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control19();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl5);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5296,
                        281,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control20()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5577,
                        26,
                        true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control12(System.Web.UI.Control @__ctrl)
        {
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control13();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control14();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control20();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.GridTemplateColumn @__BuildControl__control11()
        {
            Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.UniqueName = "Name";
            @__ctrl.SortExpression = "Name";
            @__ctrl.HeaderText = global::System.Convert.ToString(this.GetLocalResourceObject("NameColumnText"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control12), null);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control23()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5897,
                        30,
                        true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control25()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5982,
                        34,
                        true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSGridLink @__BuildControl__control26()
        {
            global::Velrarix.CMS.Web.Controls.CMSGridLink @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null))
            {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSGridLink)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSGridLink))));
            }
            else
            {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSGridLink();
            }
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "siteLink";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control26);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6016,
                        82,
                        false});
            return @__ctrl;
        }
        
        public void @__DataBinding__control26(object sender, System.EventArgs e)
        {
            global::Velrarix.CMS.Web.Controls.CMSGridLink Target;
            Target = ((global::Velrarix.CMS.Web.Controls.CMSGridLink)(sender));
            global::Telerik.Web.UI.GridItem Container;
            Container = ((global::Telerik.Web.UI.GridItem)(Target.BindingContainer));
            Target.Text = global::System.Convert.ToString(this.Eval("Site"), global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control27()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6098,
                        30,
                        true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControl__control24()
        {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "Div2";
            @__ctrl.Attributes.Add("class", "RadGrid_CMS_Item");
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control25();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            global::Velrarix.CMS.Web.Controls.CMSGridLink @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control26();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control27();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5927,
                        207,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control28()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6134,
                        26,
                        true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control22(System.Web.UI.Control @__ctrl)
        {
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control23();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control24();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control28();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.GridTemplateColumn @__BuildControl__control21()
        {
            Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.HeaderStyle.Width = new System.Web.UI.WebControls.Unit(140, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.UniqueName = "Site";
            @__ctrl.SortExpression = "Site";
            @__ctrl.HeaderText = global::System.Convert.ToString(this.GetLocalResourceObject("SiteColumnText"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control22), null);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control31()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6460,
                        30,
                        true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control33()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6545,
                        34,
                        true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSGridLink @__BuildControl__control34()
        {
            global::Velrarix.CMS.Web.Controls.CMSGridLink @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null))
            {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSGridLink)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSGridLink))));
            }
            else
            {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSGridLink();
            }
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "regionLink";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control34);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6579,
                        86,
                        false});
            return @__ctrl;
        }
        
        public void @__DataBinding__control34(object sender, System.EventArgs e)
        {
            global::Velrarix.CMS.Web.Controls.CMSGridLink Target;
            Target = ((global::Velrarix.CMS.Web.Controls.CMSGridLink)(sender));
            global::Telerik.Web.UI.GridItem Container;
            Container = ((global::Telerik.Web.UI.GridItem)(Target.BindingContainer));
            Target.Text = global::System.Convert.ToString(this.Eval("Region"), global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control35()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6665,
                        30,
                        true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControl__control32()
        {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "Div3";
            @__ctrl.Attributes.Add("class", "RadGrid_CMS_Item");
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control33();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            global::Velrarix.CMS.Web.Controls.CMSGridLink @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control34();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control35();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6490,
                        211,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control36()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6701,
                        26,
                        true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control30(System.Web.UI.Control @__ctrl)
        {
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control31();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control32();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control36();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.GridTemplateColumn @__BuildControl__control29()
        {
            Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.HeaderStyle.Width = new System.Web.UI.WebControls.Unit(140, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.UniqueName = "Region";
            @__ctrl.SortExpression = "Region";
            @__ctrl.HeaderText = global::System.Convert.ToString(this.GetLocalResourceObject("RegionColumnText"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control30), null);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control39()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        7020,
                        30,
                        true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control41()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        7105,
                        34,
                        true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal @__BuildControl__control42()
        {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null))
            {
                @__ctrl = ((global::System.Web.UI.WebControls.Literal)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Literal))));
            }
            else
            {
                @__ctrl = new global::System.Web.UI.WebControls.Literal();
            }
            @__ctrl.ID = "itemTypeText";
            @__ctrl.Text = "";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        7139,
                        56,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control43()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        7195,
                        30,
                        true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControl__control40()
        {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "Div4";
            @__ctrl.Attributes.Add("class", "RadGrid_CMS_Item");
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control41();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.Literal @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control42();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control43();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        7050,
                        181,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control44()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        7231,
                        26,
                        true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control38(System.Web.UI.Control @__ctrl)
        {
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control39();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control40();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control44();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.GridTemplateColumn @__BuildControl__control37()
        {
            Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.HeaderStyle.Width = new System.Web.UI.WebControls.Unit(60, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.UniqueName = "Type";
            @__ctrl.SortExpression = "Type";
            @__ctrl.HeaderText = global::System.Convert.ToString(this.GetLocalResourceObject("TypeColumnText"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control38), null);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control47()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            <div align=\"center\" class=\"RadGrid_CMS_Item\" style=\"ver" +
                    "tical-align: middle;\">\r\n                                ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        7562,
                        141,
                        true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSGridCheckBox @__BuildControl__control48()
        {
            global::Velrarix.CMS.Web.Controls.CMSGridCheckBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null))
            {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSGridCheckBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSGridCheckBox))));
            }
            else
            {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSGridCheckBox();
            }
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkIsMember";
            @__ctrl.ImageAlign = System.Web.UI.WebControls.ImageAlign.Top;
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control48);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        7703,
                        113,
                        false});
            return @__ctrl;
        }
        
        public void @__DataBinding__control48(object sender, System.EventArgs e)
        {
            global::Velrarix.CMS.Web.Controls.CMSGridCheckBox Target;
            Target = ((global::Velrarix.CMS.Web.Controls.CMSGridCheckBox)(sender));
            global::Telerik.Web.UI.GridItem Container;
            Container = ((global::Telerik.Web.UI.GridItem)(Target.BindingContainer));
            Target.Visible = ((bool)(this.Eval("IsMember")));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control49()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        7816,
                        34,
                        true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal @__BuildControl__control50()
        {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null))
            {
                @__ctrl = ((global::System.Web.UI.WebControls.Literal)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Literal))));
            }
            else
            {
                @__ctrl = new global::System.Web.UI.WebControls.Literal();
            }
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "lblMemberType";
            @__ctrl.Text = "";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        7850,
                        57,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control51()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            </div>\r\n                        ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        7907,
                        62,
                        true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control46(System.Web.UI.Control @__ctrl)
        {
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control47();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            global::Velrarix.CMS.Web.Controls.CMSGridCheckBox @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control48();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control49();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.WebControls.Literal @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control50();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control51();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl5);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.GridTemplateColumn @__BuildControl__control45()
        {
            Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.HeaderStyle.Width = new System.Web.UI.WebControls.Unit(94, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.UniqueName = "IsMember";
            @__ctrl.SortExpression = "IsMember";
            @__ctrl.HeaderText = global::System.Convert.ToString(this.GetLocalResourceObject("IsMemberColumnText"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control46), null);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control54()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            <div align=\"center\" class=\"RadGrid_CMS_Item\" style=\"ver" +
                    "tical-align: middle;\">\r\n                                ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        8293,
                        141,
                        true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSGridCheckBox @__BuildControl__control55()
        {
            global::Velrarix.CMS.Web.Controls.CMSGridCheckBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null))
            {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSGridCheckBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSGridCheckBox))));
            }
            else
            {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSGridCheckBox();
            }
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkIsBackupMember";
            @__ctrl.ImageAlign = System.Web.UI.WebControls.ImageAlign.Top;
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control55);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        8434,
                        125,
                        false});
            return @__ctrl;
        }
        
        public void @__DataBinding__control55(object sender, System.EventArgs e)
        {
            global::Velrarix.CMS.Web.Controls.CMSGridCheckBox Target;
            Target = ((global::Velrarix.CMS.Web.Controls.CMSGridCheckBox)(sender));
            global::Telerik.Web.UI.GridItem Container;
            Container = ((global::Telerik.Web.UI.GridItem)(Target.BindingContainer));
            Target.Visible = ((bool)(this.Eval("IsBackupMember")));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control56()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        8559,
                        34,
                        true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal @__BuildControl__control57()
        {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null))
            {
                @__ctrl = ((global::System.Web.UI.WebControls.Literal)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Literal))));
            }
            else
            {
                @__ctrl = new global::System.Web.UI.WebControls.Literal();
            }
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "lblBackupMemberType";
            @__ctrl.Text = "";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        8593,
                        62,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control58()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            </div>\r\n                        ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        8655,
                        62,
                        true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control53(System.Web.UI.Control @__ctrl)
        {
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control54();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            global::Velrarix.CMS.Web.Controls.CMSGridCheckBox @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control55();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control56();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.WebControls.Literal @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control57();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control58();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl5);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.GridTemplateColumn @__BuildControl__control52()
        {
            Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.HeaderStyle.Width = new System.Web.UI.WebControls.Unit(160, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.UniqueName = "IsBackupMember";
            @__ctrl.SortExpression = "IsBackupMember";
            @__ctrl.HeaderText = global::System.Convert.ToString(this.GetLocalResourceObject("IsBackupMemberColumnText"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control53), null);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control10(Telerik.Web.UI.GridColumnCollection @__ctrl)
        {
            Telerik.Web.UI.GridTemplateColumn @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control11();
            @__ctrl.Add(@__ctrl1);
            Telerik.Web.UI.GridTemplateColumn @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control21();
            @__ctrl.Add(@__ctrl2);
            Telerik.Web.UI.GridTemplateColumn @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control29();
            @__ctrl.Add(@__ctrl3);
            Telerik.Web.UI.GridTemplateColumn @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control37();
            @__ctrl.Add(@__ctrl4);
            Telerik.Web.UI.GridTemplateColumn @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control45();
            @__ctrl.Add(@__ctrl5);
            Telerik.Web.UI.GridTemplateColumn @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control52();
            @__ctrl.Add(@__ctrl6);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control9(Telerik.Web.UI.GridTableView @__ctrl)
        {
            @__ctrl.DataKeyNames = new string[] {
                    "ID",
                    "Name",
                    "SiteID",
                    "RegionID",
                    "Type",
                    "IsMember",
                    "IsBackupMember",
                    "MemberType",
                    "BackupMemberType"};
            this.@__BuildControl__control10(@__ctrl.Columns);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSGrid @__BuildControlDevicesGrid()
        {
            Velrarix.CMS.Web.Controls.CMSGrid @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null))
            {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSGrid)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSGrid))));
            }
            else
            {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSGrid();
            }
            this.DevicesGrid = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DevicesGrid";
            @__ctrl.RowType = Velrarix.CMS.Common.CMSRecordType.Device;
            @__ctrl.DataSourceID = "DevicesGrid_SqlDS";
            this.@__BuildControl__control9(@__ctrl.MasterTableView);
            @__ctrl.ItemDataBound -= new Telerik.Web.UI.GridItemEventHandler(this.DevicesGrid_ItemDataBound);
            @__ctrl.ItemDataBound += new Telerik.Web.UI.GridItemEventHandler(this.DevicesGrid_ItemDataBound);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4742,
                        4132,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control59()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        8874,
                        10,
                        true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ControlParameter @__BuildControl__control61()
        {
            System.Web.UI.WebControls.ControlParameter @__parameter;
            @__parameter = new System.Web.UI.WebControls.ControlParameter();
            @__parameter.ControlID = "DevicesFilterBar$siteFilter";
            @__parameter.PropertyName = "SelectedValue";
            return @__parameter;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ControlParameter @__BuildControl__control62()
        {
            System.Web.UI.WebControls.ControlParameter @__parameter;
            @__parameter = new System.Web.UI.WebControls.ControlParameter();
            @__parameter.ControlID = "DevicesFilterBar$siteFilter";
            @__parameter.PropertyName = "NoFilterValue";
            return @__parameter;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ControlParameter @__BuildControl__control63()
        {
            System.Web.UI.WebControls.ControlParameter @__parameter;
            @__parameter = new System.Web.UI.WebControls.ControlParameter();
            @__parameter.ControlID = "DevicesFilterBar$regionFilter";
            @__parameter.PropertyName = "SelectedValue";
            return @__parameter;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ControlParameter @__BuildControl__control64()
        {
            System.Web.UI.WebControls.ControlParameter @__parameter;
            @__parameter = new System.Web.UI.WebControls.ControlParameter();
            @__parameter.ControlID = "DevicesFilterBar$regionFilter";
            @__parameter.PropertyName = "NoFilterValue";
            return @__parameter;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ControlParameter @__BuildControl__control65()
        {
            System.Web.UI.WebControls.ControlParameter @__parameter;
            @__parameter = new System.Web.UI.WebControls.ControlParameter();
            @__parameter.ControlID = "DevicesFilterBar$deviceTypeFilter";
            @__parameter.PropertyName = "SelectedValue";
            return @__parameter;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ControlParameter @__BuildControl__control66()
        {
            System.Web.UI.WebControls.ControlParameter @__parameter;
            @__parameter = new System.Web.UI.WebControls.ControlParameter();
            @__parameter.ControlID = "DevicesFilterBar$deviceTypeFilter";
            @__parameter.PropertyName = "NoFilterValue";
            return @__parameter;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ControlParameter @__BuildControl__control67()
        {
            System.Web.UI.WebControls.ControlParameter @__parameter;
            @__parameter = new System.Web.UI.WebControls.ControlParameter();
            @__parameter.ControlID = "DevicesFilterBar$membershipFilter";
            @__parameter.PropertyName = "SelectedValue";
            return @__parameter;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ControlParameter @__BuildControl__control68()
        {
            System.Web.UI.WebControls.ControlParameter @__parameter;
            @__parameter = new System.Web.UI.WebControls.ControlParameter();
            @__parameter.ControlID = "DevicesFilterBar$membershipFilter";
            @__parameter.PropertyName = "NoFilterValue";
            return @__parameter;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ControlParameter @__BuildControl__control69()
        {
            System.Web.UI.WebControls.ControlParameter @__parameter;
            @__parameter = new System.Web.UI.WebControls.ControlParameter();
            @__parameter.ControlID = "DevicesFilterBar$backupMembershipFilter";
            @__parameter.PropertyName = "SelectedValue";
            return @__parameter;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ControlParameter @__BuildControl__control70()
        {
            System.Web.UI.WebControls.ControlParameter @__parameter;
            @__parameter = new System.Web.UI.WebControls.ControlParameter();
            @__parameter.ControlID = "DevicesFilterBar$backupMembershipFilter";
            @__parameter.PropertyName = "NoFilterValue";
            return @__parameter;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control60(System.Web.UI.WebControls.ParameterCollection @__ctrl)
        {
            global::System.Web.UI.WebControls.ControlParameter @__parameter1;
            @__parameter1 = this.@__BuildControl__control61();
            @__ctrl.Add(@__parameter1);
            global::System.Web.UI.WebControls.ControlParameter @__parameter2;
            @__parameter2 = this.@__BuildControl__control62();
            @__ctrl.Add(@__parameter2);
            global::System.Web.UI.WebControls.ControlParameter @__parameter3;
            @__parameter3 = this.@__BuildControl__control63();
            @__ctrl.Add(@__parameter3);
            global::System.Web.UI.WebControls.ControlParameter @__parameter4;
            @__parameter4 = this.@__BuildControl__control64();
            @__ctrl.Add(@__parameter4);
            global::System.Web.UI.WebControls.ControlParameter @__parameter5;
            @__parameter5 = this.@__BuildControl__control65();
            @__ctrl.Add(@__parameter5);
            global::System.Web.UI.WebControls.ControlParameter @__parameter6;
            @__parameter6 = this.@__BuildControl__control66();
            @__ctrl.Add(@__parameter6);
            global::System.Web.UI.WebControls.ControlParameter @__parameter7;
            @__parameter7 = this.@__BuildControl__control67();
            @__ctrl.Add(@__parameter7);
            global::System.Web.UI.WebControls.ControlParameter @__parameter8;
            @__parameter8 = this.@__BuildControl__control68();
            @__ctrl.Add(@__parameter8);
            global::System.Web.UI.WebControls.ControlParameter @__parameter9;
            @__parameter9 = this.@__BuildControl__control69();
            @__ctrl.Add(@__parameter9);
            global::System.Web.UI.WebControls.ControlParameter @__parameter10;
            @__parameter10 = this.@__BuildControl__control70();
            @__ctrl.Add(@__parameter10);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control72()
        {
            System.Web.UI.WebControls.Parameter @__parameter;
            @__parameter = new System.Web.UI.WebControls.Parameter();
            @__parameter.Name = "networkServiceId";
            @__parameter.Type = System.TypeCode.Int32;
            @__parameter.DefaultValue = "0";
            return @__parameter;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control71(System.Web.UI.WebControls.ParameterCollection @__ctrl)
        {
            System.Web.UI.WebControls.Parameter @__parameter1;
            @__parameter1 = this.@__BuildControl__control72();
            @__ctrl.Add(@__parameter1);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSSqlDataSource @__BuildControlDevicesGrid_SqlDS()
        {
            Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null))
            {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSSqlDataSource)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSSqlDataSource))));
            }
            else
            {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            }
            this.DevicesGrid_SqlDS = @__ctrl;
            @__ctrl.ID = "DevicesGrid_SqlDS";
            @__ctrl.SelectCommand = "\r\n                SELECT d.[ID], d.[UnitName] as [Name], d.[Type], d.[RegionID], d.[SiteID], " +
                "\r\n                    r.[Name] AS Region, s.[Name] AS Site,\r\n                    " +
                "CONVERT(BIT, (CASE WHEN ns1.[ID] = @networkServiceId THEN 1 ELSE 0 END)) AS [Is" +
                "Member],\r\n                    CONVERT(BIT, (CASE WHEN ns2.[ID] = @networkServiceI" +
                "d THEN 1 ELSE 0 END)) AS [IsBackupMember]\r\n                    {6} \r\n        " +
                "        FROM [Device] d\r\n\t\t\t\t    LEFT OUTER JOIN [NGenDeskstationDevice] ngen " +
                "ON ngen.[DeskstationDeviceID] = d.[ID]        \r\n                    LEFT OUTER JO" +
                "IN [GatewayDevice] gwd ON gwd.[DeviceID] = d.[ID]\r\n                    LEFT OUTER J" +
                "OIN [Site] s ON s.[ID] = d.[SiteID]\r\n                    LEFT OUTER JOIN [Region]" +
                " r ON r.[ID] = d.[RegionID]\r\n                    LEFT OUTER JOIN {0} nsa1 ON ns" +
                "a1.[ID] = {1}\r\n                    LEFT OUTER JOIN {0} nsa2 ON nsa2.[ID] = {2}\r\n" +
                "                    LEFT OUTER JOIN {3} ns1 ON ns1.[ID] = nsa1.{4}\r\n              " +
                "      LEFT OUTER JOIN {3} ns2 ON ns2.[ID] = nsa2.{4}\r\n                WHERE ((d.[T" +
                "oBeDeleted] = 0) AND (gwd.[ConfigurationMode] IS NULL OR gwd.[ConfigurationMode]=d" +
                "bo.IG330ConfigurationModeCMS()) {5})\r\n                ORDER BY d.[UnitName]";
            @__ctrl.FilterExpression = "([SiteID]={0} OR {0}={1}) AND ([RegionID]={2} OR {2}={3}) AND ([Type]={4} OR {4}=" +
                "{5}) AND ([IsMember]={6} OR {6}={7}) AND ([IsBackupMember]={8} OR {8}={9})";
            this.@__BuildControl__control60(@__ctrl.FilterParameters);
            this.@__BuildControl__control71(@__ctrl.SelectParameters);
            @__ctrl.Selecting -= new System.Web.UI.WebControls.SqlDataSourceSelectingEventHandler(this.DevicesGrid_SqlDS_Selecting);
            @__ctrl.Selecting += new System.Web.UI.WebControls.SqlDataSourceSelectingEventHandler(this.DevicesGrid_SqlDS_Selecting);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        8884,
                        2962,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control73()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        11846,
                        6,
                        true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadPane @__BuildControlDevicesGridPane()
        {
            Telerik.Web.UI.RadPane @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null))
            {
                @__ctrl = ((Telerik.Web.UI.RadPane)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Telerik.Web.UI.RadPane))));
            }
            else
            {
                @__ctrl = new Telerik.Web.UI.RadPane();
            }
            this.DevicesGridPane = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DevicesGridPane";
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control3();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            global::ASP.networkservices_networkservicesnavigationbar_ascx @__ctrl2;
            @__ctrl2 = this.@__BuildControlNSNavBar();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control4();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            global::Velrarix.CMS.Web.Controls.ToolbarControl @__ctrl4;
            @__ctrl4 = this.@__BuildControlDevicesToolbar();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control6();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl5);
            global::Velrarix.CMS.Web.Controls.FilterBarControl @__ctrl6;
            @__ctrl6 = this.@__BuildControlDevicesFilterBar();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control8();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl7);
            global::Velrarix.CMS.Web.Controls.CMSGrid @__ctrl8;
            @__ctrl8 = this.@__BuildControlDevicesGrid();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl8);
            global::System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control59();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl9);
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl10;
            @__ctrl10 = this.@__BuildControlDevicesGrid_SqlDS();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl10);
            global::System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control73();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl11);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        790,
                        11080,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control74()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        11870,
                        2,
                        true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadSplitter @__BuildControlDevicesSplitter()
        {
            Telerik.Web.UI.RadSplitter @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null))
            {
                @__ctrl = ((Telerik.Web.UI.RadSplitter)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Telerik.Web.UI.RadSplitter))));
            }
            else
            {
                @__ctrl = new Telerik.Web.UI.RadSplitter();
            }
            this.DevicesSplitter = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DevicesSplitter";
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            global::Telerik.Web.UI.RadPane @__ctrl2;
            @__ctrl2 = this.@__BuildControlDevicesGridPane();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control74();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        727,
                        11167,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(networkservices_devices_ascx @__ctrl)
        {
            global::Telerik.Web.UI.RadSplitter @__ctrl1;
            @__ctrl1 = this.@__BuildControlDevicesSplitter();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
        
        private static System.Reflection.MethodInfo @__PageInspector_SetTraceDataMethod = global::ASP.networkservices_devices_ascx.@__PageInspector_LoadHelper("SetTraceData");
    }
}
