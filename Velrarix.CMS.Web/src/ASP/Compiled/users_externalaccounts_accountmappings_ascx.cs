namespace ASP {
    using Velrarix.CMS.Web;
    using Velrarix.CMS.Web.Controls;
    using Telerik.Web.UI;
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class users_externalaccounts_accountmappings_ascx : Velrarix.CMS.Web.Users.ExternalAccounts.AccountMappings {
        
        private static bool @__initialized;

        [System.Diagnostics.DebuggerNonUserCode()]
        public users_externalaccounts_accountmappings_ascx() {
            this.AppRelativeVirtualPath = "~/Users/ExternalAccounts/AccountMappings.ascx";
            if ((global::ASP.users_externalaccounts_accountmappings_ascx.@__initialized == false)) {
                global::ASP.users_externalaccounts_accountmappings_ascx.@__initialized = true;
            }
        }
        
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
        
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            var loader = System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
            return ((loader == null) ? null : loader.GetMethod(helperName));
        }
        
        private void __PageInspector_SetTraceData(object[] parameters) {
            if ((global::ASP.users_externalaccounts_accountmappings_ascx.__PageInspector_SetTraceDataMethod != null)) {
                global::ASP.users_externalaccounts_accountmappings_ascx.__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control2() {
            System.Web.UI.LiteralControl __ctrl;
            #line 1 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            __ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 1291, 6, true});
            #line default
            #line hidden
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control3() {
            System.Web.UI.LiteralControl __ctrl;
            #line 1 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            __ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 1358, 10, true});
            #line default
            #line hidden
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private users_externalaccounts_externalaccountsnavigationbar_ascx __BuildControlExternalAccountsNavBar() {
            users_externalaccounts_externalaccountsnavigationbar_ascx __ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((users_externalaccounts_externalaccountsnavigationbar_ascx)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(users_externalaccounts_externalaccountsnavigationbar_ascx))));
            }
            else {
                __ctrl = new users_externalaccounts_externalaccountsnavigationbar_ascx();
            }
            #line 1 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            this.ExternalAccountsNavBar = __ctrl;
            #line default
            #line hidden
            __ctrl.InitializeAsUserControl(this.Page);
            #line 1 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.ID = "ExternalAccountsNavBar";
            #line default
            #line hidden
            #line 14 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.ActiveButton = Velrarix.CMS.Web.Users.ExternalAccounts.ExternalAccountsNavigationBar.ButtonType.AccountMappings;
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 1368, 118, false});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control4() {
            System.Web.UI.LiteralControl __ctrl;
            #line 15 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            __ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 1486, 10, true});
            #line default
            #line hidden
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Velrarix.CMS.Web.Controls.ToolbarButton __BuildControlNewButton() {
            Velrarix.CMS.Web.Controls.ToolbarButton __ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((Velrarix.CMS.Web.Controls.ToolbarButton)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else {
                __ctrl = new Velrarix.CMS.Web.Controls.ToolbarButton();
            }
            #line 1 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            this.NewButton = __ctrl;
            #line default
            #line hidden
            __ctrl.ApplyStyleSheetSkin(this.Page);
            #line 1 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.ID = "NewButton";
            #line default
            #line hidden
            #line 24 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.CausesValidation = false;
            
            #line default
            #line hidden
            #line 25 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.Text = global::System.Convert.ToString(GetGlobalResourceObject("ToolBar", "NewButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            #line 26 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.Click -= new System.EventHandler(this.NewButton_Click);
            
            #line default
            #line hidden
            #line 26 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.Click += new System.EventHandler(this.NewButton_Click);
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {__ctrl, null, ((object)(1617)), ((object)(199)), ((object)(false))});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Velrarix.CMS.Web.Controls.ToolbarButton __BuildControlDeleteButton() {
            Velrarix.CMS.Web.Controls.ToolbarButton __ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((Velrarix.CMS.Web.Controls.ToolbarButton)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else {
                __ctrl = new Velrarix.CMS.Web.Controls.ToolbarButton();
            }
            #line 1 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            this.DeleteButton = __ctrl;
            #line default
            #line hidden
            __ctrl.ApplyStyleSheetSkin(this.Page);
            #line 1 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.ID = "DeleteButton";
            #line default
            #line hidden
            #line 28 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.Enabled = false;
            
            #line default
            #line hidden
            #line 29 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.CausesValidation = false;
            
            #line default
            #line hidden
            #line 30 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.Text = global::System.Convert.ToString(GetGlobalResourceObject("ToolBar", "DeleteButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            #line 31 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.Click -= new System.EventHandler(this.DeleteButton_Click);
            
            #line default
            #line hidden
            #line 31 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.Click += new System.EventHandler(this.DeleteButton_Click);
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {__ctrl, null, ((object)(1834)), ((object)(223)), ((object)(false))});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Velrarix.CMS.Web.Controls.ToolbarButton __BuildControlApplyButton() {
            Velrarix.CMS.Web.Controls.ToolbarButton __ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((Velrarix.CMS.Web.Controls.ToolbarButton)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else {
                __ctrl = new Velrarix.CMS.Web.Controls.ToolbarButton();
            }
            #line 1 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            this.ApplyButton = __ctrl;
            #line default
            #line hidden
            __ctrl.ApplyStyleSheetSkin(this.Page);
            #line 1 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.ID = "ApplyButton";
            #line default
            #line hidden
            #line 33 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.Enabled = false;
            
            #line default
            #line hidden
            #line 34 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.MinimumRequiredWritePermission = Velrarix.CMS.Web.Security.eWritePermission.AmendOnly;
            
            #line default
            #line hidden
            #line 35 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.Text = global::System.Convert.ToString(GetGlobalResourceObject("ToolBar", "ApplyButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            #line 36 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.Click -= new System.EventHandler(this.ApplyButton_Click);
            
            #line default
            #line hidden
            #line 36 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.Click += new System.EventHandler(this.ApplyButton_Click);
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {__ctrl, null, ((object)(2075)), ((object)(261)), ((object)(false))});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Velrarix.CMS.Web.Controls.ToolbarButton __BuildControlOKButton() {
            Velrarix.CMS.Web.Controls.ToolbarButton __ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((Velrarix.CMS.Web.Controls.ToolbarButton)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else {
                __ctrl = new Velrarix.CMS.Web.Controls.ToolbarButton();
            }
            #line 1 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            this.OKButton = __ctrl;
            #line default
            #line hidden
            __ctrl.ApplyStyleSheetSkin(this.Page);
            #line 1 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.ID = "OKButton";
            #line default
            #line hidden
            #line 38 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.Text = global::System.Convert.ToString(GetGlobalResourceObject("ToolBar", "OKButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            #line 39 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.Click -= new System.EventHandler(this.OKButton_Click);
            
            #line default
            #line hidden
            #line 39 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.Click += new System.EventHandler(this.OKButton_Click);
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {__ctrl, null, ((object)(2354)), ((object)(171)), ((object)(false))});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Velrarix.CMS.Web.Controls.ToolbarButton __BuildControlCancelButton() {
            Velrarix.CMS.Web.Controls.ToolbarButton __ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((Velrarix.CMS.Web.Controls.ToolbarButton)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else {
                __ctrl = new Velrarix.CMS.Web.Controls.ToolbarButton();
            }
            #line 1 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            this.CancelButton = __ctrl;
            #line default
            #line hidden
            __ctrl.ApplyStyleSheetSkin(this.Page);
            #line 1 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.ID = "CancelButton";
            #line default
            #line hidden
            #line 41 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.CausesValidation = false;
            
            #line default
            #line hidden
            #line 42 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.MinimumRequiredWritePermission = Velrarix.CMS.Web.Security.eWritePermission.None;
            
            #line default
            #line hidden
            #line 43 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.Text = global::System.Convert.ToString(GetGlobalResourceObject("ToolBar", "CancelButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            #line 44 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.Click -= new System.EventHandler(this.CancelButton_Click);
            
            #line default
            #line hidden
            #line 44 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.Click += new System.EventHandler(this.CancelButton_Click);
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {__ctrl, null, ((object)(2543)), ((object)(268)), ((object)(false))});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Collections.Generic.List<System.Web.UI.Control> __BuildControl__control5() {
            System.Collections.Generic.List<System.Web.UI.Control> __ctrl = new System.Collections.Generic.List<System.Web.UI.Control>();
            #line 1 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            Velrarix.CMS.Web.Controls.ToolbarButton NewButton;
            
            #line default
            #line hidden
#line 1 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            NewButton = this.__BuildControlNewButton();
            
            #line default
            #line hidden
#line 1 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.Add(NewButton);
            
            #line default
            #line hidden
            #line 1 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            Velrarix.CMS.Web.Controls.ToolbarButton DeleteButton;
            
            #line default
            #line hidden
#line 1 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            DeleteButton = this.__BuildControlDeleteButton();
            
            #line default
            #line hidden
#line 1 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.Add(DeleteButton);
            
            #line default
            #line hidden
            #line 1 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            Velrarix.CMS.Web.Controls.ToolbarButton ApplyButton;
            
            #line default
            #line hidden
#line 1 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            ApplyButton = this.__BuildControlApplyButton();
            
            #line default
            #line hidden
#line 1 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.Add(ApplyButton);
            
            #line default
            #line hidden
            #line 1 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            Velrarix.CMS.Web.Controls.ToolbarButton OKButton;
            
            #line default
            #line hidden
#line 1 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            OKButton = this.__BuildControlOKButton();
            
            #line default
            #line hidden
#line 1 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.Add(OKButton);
            
            #line default
            #line hidden
            #line 1 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            Velrarix.CMS.Web.Controls.ToolbarButton CancelButton;
            
            #line default
            #line hidden
#line 1 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            CancelButton = this.__BuildControlCancelButton();
            
            #line default
            #line hidden
#line 1 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.Add(CancelButton);
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Velrarix.CMS.Web.Controls.ToolbarControl __BuildControlAccountMappingToolbar() {
            Velrarix.CMS.Web.Controls.ToolbarControl __ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((Velrarix.CMS.Web.Controls.ToolbarControl)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.ToolbarControl))));
            }
            else {
                __ctrl = new Velrarix.CMS.Web.Controls.ToolbarControl();
            }
            #line 1 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            this.AccountMappingToolbar = __ctrl;
            #line default
            #line hidden
            __ctrl.ApplyStyleSheetSkin(this.Page);
            #line 1 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.ID = "AccountMappingToolbar";
            #line default
            #line hidden
            
            #line default
            #line hidden
            #line 46 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            System.Collections.Generic.List<System.Web.UI.Control> @__tmp_ref__control5 = this.__BuildControl__control5();
            
            #line default
            #line hidden
            #line 46 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.ToolbarComponents = @__tmp_ref__control5;
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 1496, 1387, false});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control6() {
            System.Web.UI.LiteralControl __ctrl;
            #line 61 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            __ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 2883, 10, true});
            #line default
            #line hidden
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private controls_filters_externalaccounttypefilter_ascx __BuildControlaccountTypeFilter() {
            controls_filters_externalaccounttypefilter_ascx __ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((controls_filters_externalaccounttypefilter_ascx)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(controls_filters_externalaccounttypefilter_ascx))));
            }
            else {
                __ctrl = new controls_filters_externalaccounttypefilter_ascx();
            }
            #line 1 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            this.accountTypeFilter = __ctrl;
            #line default
            #line hidden
            __ctrl.InitializeAsUserControl(this.Page);
            #line 1 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.ID = "accountTypeFilter";
            #line default
            #line hidden
            #line 67 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 3015, 92, false});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private controls_filters_groupfilter_ascx __BuildControlgroupFilter() {
            controls_filters_groupfilter_ascx __ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((controls_filters_groupfilter_ascx)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(controls_filters_groupfilter_ascx))));
            }
            else {
                __ctrl = new controls_filters_groupfilter_ascx();
            }
            #line 1 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            this.groupFilter = __ctrl;
            #line default
            #line hidden
            __ctrl.InitializeAsUserControl(this.Page);
            #line 1 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.ID = "groupFilter";
            #line default
            #line hidden
            #line 68 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.Width = new System.Web.UI.WebControls.Unit(120, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 3125, 72, false});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private controls_filters_domainfilter_ascx __BuildControldomainFilter() {
            controls_filters_domainfilter_ascx __ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((controls_filters_domainfilter_ascx)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(controls_filters_domainfilter_ascx))));
            }
            else {
                __ctrl = new controls_filters_domainfilter_ascx();
            }
            #line 1 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            this.domainFilter = __ctrl;
            #line default
            #line hidden
            __ctrl.InitializeAsUserControl(this.Page);
            #line 1 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.ID = "domainFilter";
            #line default
            #line hidden
            #line 69 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.Width = new System.Web.UI.WebControls.Unit(120, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 3215, 74, false});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private controls_filters_sitefilter_ascx __BuildControlsiteFilter() {
            controls_filters_sitefilter_ascx __ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((controls_filters_sitefilter_ascx)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(controls_filters_sitefilter_ascx))));
            }
            else {
                __ctrl = new controls_filters_sitefilter_ascx();
            }
            #line 1 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            this.siteFilter = __ctrl;
            #line default
            #line hidden
            __ctrl.InitializeAsUserControl(this.Page);
            #line 1 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.ID = "siteFilter";
            #line default
            #line hidden
            #line 70 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.EnableNullValuesItem = true;
            
            #line default
            #line hidden
            #line 71 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.Width = new System.Web.UI.WebControls.Unit(120, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            #line 72 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.NullValuesItemText = global::System.Convert.ToString(GetGlobalResourceObject("iManager", "NotSeatedText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            #line 73 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.FilterValueChanged -= new System.EventHandler(this.SiteFilter_FilterValueChanged);
            
            #line default
            #line hidden
            #line 73 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.FilterValueChanged += new System.EventHandler(this.SiteFilter_FilterValueChanged);
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {__ctrl, null, ((object)(3307)), ((object)(257)), ((object)(false))});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private controls_filters_regionfilter_ascx __BuildControlregionFilter() {
            controls_filters_regionfilter_ascx __ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((controls_filters_regionfilter_ascx)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(controls_filters_regionfilter_ascx))));
            }
            else {
                __ctrl = new controls_filters_regionfilter_ascx();
            }
            #line 1 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            this.regionFilter = __ctrl;
            #line default
            #line hidden
            __ctrl.InitializeAsUserControl(this.Page);
            #line 1 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.ID = "regionFilter";
            #line default
            #line hidden
            #line 74 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.EnableNullValuesItem = true;
            
            #line default
            #line hidden
            #line 75 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.Width = new System.Web.UI.WebControls.Unit(120, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            #line 76 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.NullValuesItemText = global::System.Convert.ToString(GetGlobalResourceObject("iManager", "NotSeatedText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            #line 77 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.FilterValueChanged -= new System.EventHandler(this.RegionFilter_FilterValueChanged);
            
            #line default
            #line hidden
            #line 77 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.FilterValueChanged += new System.EventHandler(this.RegionFilter_FilterValueChanged);
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {__ctrl, null, ((object)(3582)), ((object)(263)), ((object)(false))});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private controls_filters_devicetypefilter_ascx __BuildControldeviceTypeFilter() {
            controls_filters_devicetypefilter_ascx __ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((controls_filters_devicetypefilter_ascx)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(controls_filters_devicetypefilter_ascx))));
            }
            else {
                __ctrl = new controls_filters_devicetypefilter_ascx();
            }
            #line 1 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            this.deviceTypeFilter = __ctrl;
            #line default
            #line hidden
            __ctrl.InitializeAsUserControl(this.Page);
            #line 1 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.ID = "deviceTypeFilter";
            #line default
            #line hidden
            #line 78 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            #line 79 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.EnableNullValuesItem = true;
            
            #line default
            #line hidden
            #line 80 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.FilterLabel = global::System.Convert.ToString(GetLocalResourceObject("DeviceTypeFilterText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            #line 81 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.NullValuesItemText = global::System.Convert.ToString(GetGlobalResourceObject("iManager", "NotSeatedText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            #line 82 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.FilterValueChanged -= new System.EventHandler(this.DeviceTypeFilter_FilterValueChanged);
            
            #line default
            #line hidden
            #line 82 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.FilterValueChanged += new System.EventHandler(this.DeviceTypeFilter_FilterValueChanged);
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {__ctrl, null, ((object)(3863)), ((object)(327)), ((object)(false))});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private controls_filters_activedirectorydomainfilter_ascx __BuildControlactiveDirectoryDomainFilter() {
            controls_filters_activedirectorydomainfilter_ascx __ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((controls_filters_activedirectorydomainfilter_ascx)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(controls_filters_activedirectorydomainfilter_ascx))));
            }
            else {
                __ctrl = new controls_filters_activedirectorydomainfilter_ascx();
            }
            #line 1 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            this.activeDirectoryDomainFilter = __ctrl;
            #line default
            #line hidden
            __ctrl.InitializeAsUserControl(this.Page);
            #line 1 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.ID = "activeDirectoryDomainFilter";
            #line default
            #line hidden
            #line 85 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 4208, 104, false});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control7(System.Collections.Generic.List<Velrarix.CMS.Web.Controls.FilterControl> __ctrl) {
            #line 1 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            Velrarix.CMS.Web.Controls.FilterControl accountTypeFilter;
            
            #line default
            #line hidden
#line 1 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            accountTypeFilter = this.__BuildControlaccountTypeFilter();
            
            #line default
            #line hidden
#line 1 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.Add(accountTypeFilter);
            
            #line default
            #line hidden
            #line 1 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            Velrarix.CMS.Web.Controls.FilterControl groupFilter;
            
            #line default
            #line hidden
#line 1 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            groupFilter = this.__BuildControlgroupFilter();
            
            #line default
            #line hidden
#line 1 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.Add(groupFilter);
            
            #line default
            #line hidden
            #line 1 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            Velrarix.CMS.Web.Controls.FilterControl domainFilter;
            
            #line default
            #line hidden
#line 1 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            domainFilter = this.__BuildControldomainFilter();
            
            #line default
            #line hidden
#line 1 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.Add(domainFilter);
            
            #line default
            #line hidden
            #line 1 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            Velrarix.CMS.Web.Controls.FilterControl siteFilter;
            
            #line default
            #line hidden
#line 1 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            siteFilter = this.__BuildControlsiteFilter();
            
            #line default
            #line hidden
#line 1 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.Add(siteFilter);
            
            #line default
            #line hidden
            #line 1 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            Velrarix.CMS.Web.Controls.FilterControl regionFilter;
            
            #line default
            #line hidden
#line 1 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            regionFilter = this.__BuildControlregionFilter();
            
            #line default
            #line hidden
#line 1 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.Add(regionFilter);
            
            #line default
            #line hidden
            #line 1 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            Velrarix.CMS.Web.Controls.FilterControl deviceTypeFilter;
            
            #line default
            #line hidden
#line 1 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            deviceTypeFilter = this.__BuildControldeviceTypeFilter();
            
            #line default
            #line hidden
#line 1 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.Add(deviceTypeFilter);
            
            #line default
            #line hidden
            #line 1 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            Velrarix.CMS.Web.Controls.FilterControl activeDirectoryDomainFilter;
            
            #line default
            #line hidden
#line 1 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            activeDirectoryDomainFilter = this.__BuildControlactiveDirectoryDomainFilter();
            
            #line default
            #line hidden
#line 1 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.Add(activeDirectoryDomainFilter);
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Velrarix.CMS.Web.Controls.FilterBarControl __BuildControlAccountMappingFilterBar() {
            Velrarix.CMS.Web.Controls.FilterBarControl __ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((Velrarix.CMS.Web.Controls.FilterBarControl)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.FilterBarControl))));
            }
            else {
                __ctrl = new Velrarix.CMS.Web.Controls.FilterBarControl();
            }
            #line 1 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            this.AccountMappingFilterBar = __ctrl;
            #line default
            #line hidden
            __ctrl.ApplyStyleSheetSkin(this.Page);
            #line 1 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.ID = "AccountMappingFilterBar";
            #line default
            #line hidden
            #line 60 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            this.__BuildControl__control7(__ctrl.FilterControls);
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 2893, 1490, false});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control8() {
            System.Web.UI.LiteralControl __ctrl;
            #line 89 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            __ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 4383, 10, true});
            #line default
            #line hidden
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control13() {
            System.Web.UI.LiteralControl __ctrl;
            #line 97 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            __ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            
            #line default
            #line hidden
#line 97 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {__ctrl, null, ((object)(4930)), ((object)(30)), ((object)(true))});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control15() {
            System.Web.UI.LiteralControl __ctrl;
            #line 98 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 5005, 34, true});
            #line default
            #line hidden
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Image __BuildControl__control16() {
            System.Web.UI.WebControls.Image __ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((System.Web.UI.WebControls.Image)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Image))));
            }
            else {
                __ctrl = new System.Web.UI.WebControls.Image();
            }
            #line 99 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            #line 99 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.ID = "icon";
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 5039, 38, false});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control17() {
            System.Web.UI.LiteralControl __ctrl;
            #line 102 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 5077, 34, true});
            #line default
            #line hidden
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Literal __BuildControl__control18() {
            System.Web.UI.WebControls.Literal __ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((System.Web.UI.WebControls.Literal)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Literal))));
            }
            else {
                __ctrl = new System.Web.UI.WebControls.Literal();
            }
            #line 103 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.ID = "itemLabel";
            
            #line default
            #line hidden
            #line 104 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control18);
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 5111, 72, false});
            return __ctrl;
        }
        
        public void __DataBinding__control18(object sender, System.EventArgs e) {
            #line 104 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            global::System.Web.UI.WebControls.Literal target = ((global::System.Web.UI.WebControls.Literal)(sender));
            #line default
            #line hidden
            Telerik.Web.UI.GridItem Container;
            #line 104 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            Container = ((Telerik.Web.UI.GridItem)(target.BindingContainer));
            
            #line default
            #line hidden
            
            #line 104 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            target.Text = global::System.Convert.ToString(this.Eval("Name"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control19() {
            System.Web.UI.LiteralControl __ctrl;
            #line 105 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            __ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {__ctrl, null, ((object)(5183)), ((object)(30)), ((object)(true))});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControl__control14() {
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl;
            #line 96 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            
            #line default
            #line hidden
#line 96 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.TemplateControl = this;
            
            #line default
            #line hidden
#line 96 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "RadGrid_CMS_Item");
            
            #line default
            #line hidden
            #line 97 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            System.Web.UI.LiteralControl __ctrl2;
            
            #line default
            #line hidden
#line 97 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl2 = this.__BuildControl__control15();
            
            #line default
            #line hidden
#line 97 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl2);
            
            #line default
            #line hidden
            #line 98 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            System.Web.UI.WebControls.Image __ctrl3;
            
            #line default
            #line hidden
#line 98 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl3 = this.__BuildControl__control16();
            
            #line default
            #line hidden
#line 98 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl3);
            
            #line default
            #line hidden
            #line 101 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            System.Web.UI.LiteralControl __ctrl4;
            #line default
            #line hidden
#line 101 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl4 = this.__BuildControl__control17();
            
            #line default
            #line hidden
#line 101 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl4);
            
            #line default
            #line hidden
            #line 102 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            System.Web.UI.WebControls.Literal __ctrl5;
            #line default
            #line hidden
#line 102 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl5 = this.__BuildControl__control18();
            
            #line default
            #line hidden
#line 102 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl5);
            
            #line default
            #line hidden
            #line 105 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            System.Web.UI.LiteralControl __ctrl6;
            #line default
            #line hidden
#line 105 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl6 = this.__BuildControl__control19();
            
            #line default
            #line hidden
#line 105 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl6);
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {__ctrl, null, ((object)(4960)), ((object)(259)), ((object)(false))});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control20() {
            System.Web.UI.LiteralControl __ctrl;
            #line 106 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            __ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
            
            #line default
            #line hidden
#line 106 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {__ctrl, null, ((object)(5219)), ((object)(26)), ((object)(true))});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control12(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl __ctrl2;
            #line 95 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            __ctrl2 = this.__BuildControl__control13();
            
            #line default
            #line hidden
#line 95 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl2);
            
            #line default
            #line hidden
            #line 96 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl3;
            
            #line default
            #line hidden
#line 96 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl3 = this.__BuildControl__control14();
            
            #line default
            #line hidden
#line 96 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl3);
            
            #line default
            #line hidden
            #line 106 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            System.Web.UI.LiteralControl __ctrl4;
            
            #line default
            #line hidden
#line 106 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl4 = this.__BuildControl__control20();
            
            #line default
            #line hidden
#line 106 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl4);
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.GridTemplateColumn __BuildControl__control11() {
            Telerik.Web.UI.GridTemplateColumn __ctrl;
            #line 94 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl = new Telerik.Web.UI.GridTemplateColumn();
            #line default
            #line hidden
#line 94 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control12), null);
            #line default
            #line hidden
            #line 94 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.UniqueName = "Name";
            
            #line default
            #line hidden
            #line 94 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.SortExpression = "Name";
            
            #line default
            #line hidden
            #line 94 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.HeaderText = global::System.Convert.ToString(GetLocalResourceObject("NameColumnText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control23() {
            System.Web.UI.LiteralControl __ctrl;
            #line 115 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            __ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            
            #line default
            #line hidden
#line 115 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {__ctrl, null, ((object)(5528)), ((object)(30)), ((object)(true))});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control25() {
            System.Web.UI.LiteralControl __ctrl;
            #line 116 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 5603, 34, true});
            #line default
            #line hidden
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Literal __BuildControl__control26() {
            System.Web.UI.WebControls.Literal __ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((System.Web.UI.WebControls.Literal)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Literal))));
            }
            else {
                __ctrl = new System.Web.UI.WebControls.Literal();
            }
            #line 117 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.ID = "accountTypeLabel";
            
            #line default
            #line hidden
            #line 118 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.Text = "";
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 5637, 60, false});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control27() {
            System.Web.UI.LiteralControl __ctrl;
            #line 120 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            __ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {__ctrl, null, ((object)(5697)), ((object)(30)), ((object)(true))});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControl__control24() {
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl;
            #line 114 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            
            #line default
            #line hidden
#line 114 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.TemplateControl = this;
            
            #line default
            #line hidden
#line 114 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "RadGrid_CMS_Item");
            
            #line default
            #line hidden
            #line 115 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            System.Web.UI.LiteralControl __ctrl2;
            
            #line default
            #line hidden
#line 115 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl2 = this.__BuildControl__control25();
            
            #line default
            #line hidden
#line 115 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl2);
            
            #line default
            #line hidden
            #line 116 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            System.Web.UI.WebControls.Literal __ctrl3;
            
            #line default
            #line hidden
#line 116 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl3 = this.__BuildControl__control26();
            
            #line default
            #line hidden
#line 116 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl3);
            
            #line default
            #line hidden
            #line 119 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            System.Web.UI.LiteralControl __ctrl4;
            #line default
            #line hidden
#line 119 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl4 = this.__BuildControl__control27();
            
            #line default
            #line hidden
#line 119 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl4);
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {__ctrl, null, ((object)(5558)), ((object)(175)), ((object)(false))});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control28() {
            System.Web.UI.LiteralControl __ctrl;
            #line 121 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            __ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
            
            #line default
            #line hidden
#line 121 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {__ctrl, null, ((object)(5733)), ((object)(26)), ((object)(true))});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control22(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl __ctrl2;
            #line 113 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            __ctrl2 = this.__BuildControl__control23();
            
            #line default
            #line hidden
#line 113 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl2);
            
            #line default
            #line hidden
            #line 114 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl3;
            
            #line default
            #line hidden
#line 114 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl3 = this.__BuildControl__control24();
            
            #line default
            #line hidden
#line 114 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl3);
            
            #line default
            #line hidden
            #line 121 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            System.Web.UI.LiteralControl __ctrl4;
            
            #line default
            #line hidden
#line 121 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl4 = this.__BuildControl__control28();
            
            #line default
            #line hidden
#line 121 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl4);
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.GridTemplateColumn __BuildControl__control21() {
            Telerik.Web.UI.GridTemplateColumn __ctrl;
            #line 112 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl = new Telerik.Web.UI.GridTemplateColumn();
            #line default
            #line hidden
#line 112 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control22), null);
            #line default
            #line hidden
            #line 112 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.HeaderStyle.Width = new System.Web.UI.WebControls.Unit(105, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            #line 112 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.UniqueName = "AccountType";
            
            #line default
            #line hidden
            #line 112 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.SortExpression = "AccountType";
            
            #line default
            #line hidden
            #line 112 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.HeaderText = global::System.Convert.ToString(GetLocalResourceObject("TypeColumnText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control31() {
            System.Web.UI.LiteralControl __ctrl;
            #line 134 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            __ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            
            #line default
            #line hidden
#line 134 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {__ctrl, null, ((object)(6010)), ((object)(30)), ((object)(true))});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control33() {
            System.Web.UI.LiteralControl __ctrl;
            #line 135 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            __PageInspector_SetTraceData(new object[] {__ctrl, null, ((object)(6085)), ((object)(34)), ((object)(true))});
            #line default
            #line hidden
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Velrarix.CMS.Web.Controls.CMSGridLink __BuildControl__control34() {
            Velrarix.CMS.Web.Controls.CMSGridLink __ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((Velrarix.CMS.Web.Controls.CMSGridLink)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSGridLink))));
            }
            else {
                __ctrl = new Velrarix.CMS.Web.Controls.CMSGridLink();
            }
            #line 136 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            #line 136 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.ID = "userLink";
            
            #line default
            #line hidden
            #line 137 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control34);
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {__ctrl, null, ((object)(6119)), ((object)(86)), ((object)(false))});
            return __ctrl;
        }
        
        public void __DataBinding__control34(object sender, System.EventArgs e) {
            #line 137 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            Velrarix.CMS.Web.Controls.CMSGridLink target = ((Velrarix.CMS.Web.Controls.CMSGridLink)(sender));
            #line default
            #line hidden
            Telerik.Web.UI.GridItem Container;
            #line 137 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            Container = ((Telerik.Web.UI.GridItem)(target.BindingContainer));
            
            #line default
            #line hidden
            
            #line 137 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            target.Text = global::System.Convert.ToString(this.Eval("UserName"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control35() {
            System.Web.UI.LiteralControl __ctrl;
            #line 138 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            __ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {__ctrl, null, ((object)(6205)), ((object)(30)), ((object)(true))});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControl__control32() {
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl;
            #line 133 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            
            #line default
            #line hidden
#line 133 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.TemplateControl = this;
            
            #line default
            #line hidden
#line 133 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "RadGrid_CMS_Item");
            
            #line default
            #line hidden
            #line 134 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            System.Web.UI.LiteralControl __ctrl2;
            
            #line default
            #line hidden
#line 134 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl2 = this.__BuildControl__control33();
            
            #line default
            #line hidden
#line 134 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl2);
            
            #line default
            #line hidden
            #line 136 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            Velrarix.CMS.Web.Controls.CMSGridLink __ctrl3;
            
            #line default
            #line hidden
#line 136 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl3 = this.__BuildControl__control34();
            
            #line default
            #line hidden
#line 136 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl3);
            
            #line default
            #line hidden
            #line 139 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            System.Web.UI.LiteralControl __ctrl4;
            #line default
            #line hidden
#line 139 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl4 = this.__BuildControl__control35();
            
            #line default
            #line hidden
#line 139 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl4);
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {__ctrl, null, ((object)(6040)), ((object)(201)), ((object)(false))});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control36() {
            System.Web.UI.LiteralControl __ctrl;
            #line 140 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            __ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
            
            #line default
            #line hidden
#line 140 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {__ctrl, null, ((object)(6241)), ((object)(26)), ((object)(true))});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control30(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl __ctrl2;
            #line 132 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            __ctrl2 = this.__BuildControl__control31();
            
            #line default
            #line hidden
#line 132 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl2);
            
            #line default
            #line hidden
            #line 133 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl3;
            
            #line default
            #line hidden
#line 133 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl3 = this.__BuildControl__control32();
            
            #line default
            #line hidden
#line 133 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl3);
            
            #line default
            #line hidden
            #line 140 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            System.Web.UI.LiteralControl __ctrl4;
            
            #line default
            #line hidden
#line 140 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl4 = this.__BuildControl__control36();
            
            #line default
            #line hidden
#line 140 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl4);
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.GridTemplateColumn __BuildControl__control29() {
            Telerik.Web.UI.GridTemplateColumn __ctrl;
            #line 131 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl = new Telerik.Web.UI.GridTemplateColumn();
            #line default
            #line hidden
#line 131 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control30), null);
            #line default
            #line hidden
            #line 131 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.UniqueName = "UserName";
            
            #line default
            #line hidden
            #line 131 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.SortExpression = "UserName";
            
            #line default
            #line hidden
            #line 131 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.HeaderText = global::System.Convert.ToString(GetLocalResourceObject("UserColumnText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control39() {
            System.Web.UI.LiteralControl __ctrl;
            #line 150 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            __ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            
            #line default
            #line hidden
#line 150 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {__ctrl, null, ((object)(6551)), ((object)(30)), ((object)(true))});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control41() {
            System.Web.UI.LiteralControl __ctrl;
            #line 151 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            __PageInspector_SetTraceData(new object[] {__ctrl, null, ((object)(6626)), ((object)(34)), ((object)(true))});
            #line default
            #line hidden
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control42() {
            System.Web.UI.LiteralControl __ctrl;
            #line 154 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            __PageInspector_SetTraceData(new object[] {__ctrl, null, ((object)(6878)), ((object)(34)), ((object)(true))});
            #line default
            #line hidden
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Literal __BuildControl__control43() {
            System.Web.UI.WebControls.Literal __ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((System.Web.UI.WebControls.Literal)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Literal))));
            }
            else {
                __ctrl = new System.Web.UI.WebControls.Literal();
            }
            #line 155 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.ID = "logonNameLabel";
            
            #line default
            #line hidden
            #line 156 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control43);
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {__ctrl, null, ((object)(6912)), ((object)(82)), ((object)(false))});
            return __ctrl;
        }
        
        public void __DataBinding__control43(object sender, System.EventArgs e) {
            #line 156 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            global::System.Web.UI.WebControls.Literal target = ((global::System.Web.UI.WebControls.Literal)(sender));
            #line default
            #line hidden
            Telerik.Web.UI.GridItem Container;
            #line 156 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            Container = ((Telerik.Web.UI.GridItem)(target.BindingContainer));
            
            #line default
            #line hidden
            
            #line 156 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            target.Text = global::System.Convert.ToString(this.Eval("LogonName"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control44() {
            System.Web.UI.LiteralControl __ctrl;
            #line 157 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            __ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {__ctrl, null, ((object)(6994)), ((object)(30)), ((object)(true))});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControl__control40() {
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl;
            #line 149 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            
            #line default
            #line hidden
#line 149 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.TemplateControl = this;
            
            #line default
            #line hidden
#line 149 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "RadGrid_CMS_Item");
            
            #line default
            #line hidden
            #line 150 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            System.Web.UI.LiteralControl __ctrl2;
            
            #line default
            #line hidden
#line 150 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl2 = this.__BuildControl__control41();
            
            #line default
            #line hidden
#line 150 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl2);
            
            #line default
            #line hidden
            #line 151 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            System.Web.UI.LiteralControl __ctrl3;
            
            #line default
            #line hidden
#line 151 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl3 = this.__BuildControl__control42();
            
            #line default
            #line hidden
#line 151 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl3);
            
            #line default
            #line hidden
            #line 155 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            System.Web.UI.WebControls.Literal __ctrl5;
            #line default
            #line hidden
#line 155 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl5 = this.__BuildControl__control43();
            
            #line default
            #line hidden
#line 155 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl5);
            
            #line default
            #line hidden
            #line 157 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            System.Web.UI.LiteralControl __ctrl6;
            #line default
            #line hidden
#line 157 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl6 = this.__BuildControl__control44();
            
            #line default
            #line hidden
#line 157 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl6);
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {__ctrl, null, ((object)(6581)), ((object)(449)), ((object)(false))});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control45() {
            System.Web.UI.LiteralControl __ctrl;
            #line 158 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            __ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
            
            #line default
            #line hidden
#line 158 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {__ctrl, null, ((object)(7030)), ((object)(26)), ((object)(true))});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control38(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl __ctrl2;
            #line 148 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            __ctrl2 = this.__BuildControl__control39();
            
            #line default
            #line hidden
#line 148 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl2);
            
            #line default
            #line hidden
            #line 149 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl3;
            
            #line default
            #line hidden
#line 149 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl3 = this.__BuildControl__control40();
            
            #line default
            #line hidden
#line 149 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl3);
            
            #line default
            #line hidden
            #line 158 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            System.Web.UI.LiteralControl __ctrl4;
            
            #line default
            #line hidden
#line 158 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl4 = this.__BuildControl__control45();
            
            #line default
            #line hidden
#line 158 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl4);
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.GridTemplateColumn __BuildControl__control37() {
            Telerik.Web.UI.GridTemplateColumn __ctrl;
            #line 147 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl = new Telerik.Web.UI.GridTemplateColumn();
            #line default
            #line hidden
#line 147 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control38), null);
            #line default
            #line hidden
            #line 147 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.HeaderStyle.Width = new System.Web.UI.WebControls.Unit(105, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            #line 147 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.UniqueName = "LogonName";
            
            #line default
            #line hidden
            #line 147 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.SortExpression = "LogonName";
            
            #line default
            #line hidden
            #line 147 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.HeaderText = global::System.Convert.ToString(GetLocalResourceObject("LogonNameColumnText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control48() {
            System.Web.UI.LiteralControl __ctrl;
            #line 166 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            __ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            
            #line default
            #line hidden
#line 166 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {__ctrl, null, ((object)(7333)), ((object)(30)), ((object)(true))});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control50() {
            System.Web.UI.LiteralControl __ctrl;
            #line 167 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            __PageInspector_SetTraceData(new object[] {__ctrl, null, ((object)(7408)), ((object)(34)), ((object)(true))});
            #line default
            #line hidden
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Image __BuildControl__control51() {
            System.Web.UI.WebControls.Image __ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((System.Web.UI.WebControls.Image)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Image))));
            }
            else {
                __ctrl = new System.Web.UI.WebControls.Image();
            }
            #line 168 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            #line 168 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.ID = "deviceIcon";
            
            #line default
            #line hidden
            #line 169 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control51);
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {__ctrl, null, ((object)(7442)), ((object)(78)), ((object)(false))});
            return __ctrl;
        }
        
        public void __DataBinding__control51(object sender, System.EventArgs e) {
            #line 169 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            global::System.Web.UI.WebControls.Image target = ((global::System.Web.UI.WebControls.Image)(sender));
            #line default
            #line hidden
            Telerik.Web.UI.GridItem Container;
            #line 169 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            Container = ((Telerik.Web.UI.GridItem)(target.BindingContainer));
            
            #line default
            #line hidden
            
            #line 169 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            target.Visible = ((bool)(this.Eval("IsSeated")));
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control52() {
            System.Web.UI.LiteralControl __ctrl;
            #line 170 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            __PageInspector_SetTraceData(new object[] {__ctrl, null, ((object)(7520)), ((object)(34)), ((object)(true))});
            #line default
            #line hidden
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Velrarix.CMS.Web.Controls.CMSGridLink __BuildControl__control53() {
            Velrarix.CMS.Web.Controls.CMSGridLink __ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((Velrarix.CMS.Web.Controls.CMSGridLink)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSGridLink))));
            }
            else {
                __ctrl = new Velrarix.CMS.Web.Controls.CMSGridLink();
            }
            #line 171 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            #line 171 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.ID = "deviceLink";
            
            #line default
            #line hidden
            #line 172 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control53);
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {__ctrl, null, ((object)(7554)), ((object)(122)), ((object)(false))});
            return __ctrl;
        }
        
        public void __DataBinding__control53(object sender, System.EventArgs e) {
            #line 172 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            Velrarix.CMS.Web.Controls.CMSGridLink target = ((Velrarix.CMS.Web.Controls.CMSGridLink)(sender));
            #line default
            #line hidden
            Telerik.Web.UI.GridItem Container;
            #line 172 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            Container = ((Telerik.Web.UI.GridItem)(target.BindingContainer));
            
            #line default
            #line hidden
            
            #line 172 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            target.Text = global::System.Convert.ToString(this.Eval("UnitName"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            #line 174 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            target.Visible = ((bool)(this.Eval("IsSeated")));
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control54() {
            System.Web.UI.LiteralControl __ctrl;
            #line 177 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            __PageInspector_SetTraceData(new object[] {__ctrl, null, ((object)(7676)), ((object)(34)), ((object)(true))});
            #line default
            #line hidden
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Literal __BuildControl__control55() {
            System.Web.UI.WebControls.Literal __ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((System.Web.UI.WebControls.Literal)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Literal))));
            }
            else {
                __ctrl = new System.Web.UI.WebControls.Literal();
            }
            #line 178 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.ID = "linkStart";
            
            #line default
            #line hidden
            #line 178 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.Visible = false;
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {__ctrl, null, ((object)(7710)), ((object)(61)), ((object)(false))});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control56() {
            System.Web.UI.LiteralControl __ctrl;
            #line 179 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            __PageInspector_SetTraceData(new object[] {__ctrl, null, ((object)(7771)), ((object)(34)), ((object)(true))});
            #line default
            #line hidden
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Velrarix.CMS.Web.Controls.CMSGridLink __BuildControl__control57() {
            Velrarix.CMS.Web.Controls.CMSGridLink __ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((Velrarix.CMS.Web.Controls.CMSGridLink)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSGridLink))));
            }
            else {
                __ctrl = new Velrarix.CMS.Web.Controls.CMSGridLink();
            }
            #line 181 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            #line 181 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.ID = "otherDeviceLink";
            
            #line default
            #line hidden
            #line 182 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.Visible = false;
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {__ctrl, null, ((object)(7805)), ((object)(78)), ((object)(false))});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control58() {
            System.Web.UI.LiteralControl __ctrl;
            #line 183 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            __PageInspector_SetTraceData(new object[] {__ctrl, null, ((object)(7883)), ((object)(34)), ((object)(true))});
            #line default
            #line hidden
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Literal __BuildControl__control59() {
            System.Web.UI.WebControls.Literal __ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((System.Web.UI.WebControls.Literal)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Literal))));
            }
            else {
                __ctrl = new System.Web.UI.WebControls.Literal();
            }
            #line 184 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.ID = "ariaAddressLabel";
            
            #line default
            #line hidden
            #line 185 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.Visible = false;
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {__ctrl, null, ((object)(7917)), ((object)(68)), ((object)(false))});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control60() {
            System.Web.UI.LiteralControl __ctrl;
            #line 186 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            __PageInspector_SetTraceData(new object[] {__ctrl, null, ((object)(7985)), ((object)(34)), ((object)(true))});
            #line default
            #line hidden
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Literal __BuildControl__control61() {
            System.Web.UI.WebControls.Literal __ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((System.Web.UI.WebControls.Literal)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Literal))));
            }
            else {
                __ctrl = new System.Web.UI.WebControls.Literal();
            }
            #line 187 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.ID = "linkEnd";
            
            #line default
            #line hidden
            #line 188 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.Visible = false;
            
            #line default
            #line hidden
            #line 189 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.Text = global::System.Convert.ToString(GetGlobalResourceObject("iManager", "DeviceLinkEndText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {__ctrl, null, ((object)(8019)), ((object)(111)), ((object)(false))});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control62() {
            System.Web.UI.LiteralControl __ctrl;
            #line 190 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            __PageInspector_SetTraceData(new object[] {__ctrl, null, ((object)(8130)), ((object)(34)), ((object)(true))});
            #line default
            #line hidden
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Literal __BuildControl__control63() {
            System.Web.UI.WebControls.Literal __ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((System.Web.UI.WebControls.Literal)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Literal))));
            }
            else {
                __ctrl = new System.Web.UI.WebControls.Literal();
            }
            #line 191 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.ID = "sb534DeviceLabel";
            
            #line default
            #line hidden
            #line 192 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.Text = global::System.Convert.ToString(GetGlobalResourceObject("iManager", "SB534NIntercom"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            #line 193 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control63);
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {__ctrl, null, ((object)(8164)), ((object)(140)), ((object)(false))});
            return __ctrl;
        }
        
        public void __DataBinding__control63(object sender, System.EventArgs e) {
            #line 193 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            global::System.Web.UI.WebControls.Literal target = ((global::System.Web.UI.WebControls.Literal)(sender));
            #line default
            #line hidden
            Telerik.Web.UI.GridItem Container;
            #line 193 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            Container = ((Telerik.Web.UI.GridItem)(target.BindingContainer));
            
            #line default
            #line hidden
            
            #line 193 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            target.Visible = ((bool)(this.Eval("IsSeatedAt534")));
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control64() {
            System.Web.UI.LiteralControl __ctrl;
            #line 194 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            __ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {__ctrl, null, ((object)(8304)), ((object)(30)), ((object)(true))});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControl__control49() {
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl;
            #line 165 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            
            #line default
            #line hidden
#line 165 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.TemplateControl = this;
            
            #line default
            #line hidden
#line 165 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "RadGrid_CMS_Item");
            
            #line default
            #line hidden
            #line 166 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            System.Web.UI.LiteralControl __ctrl2;
            
            #line default
            #line hidden
#line 166 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl2 = this.__BuildControl__control50();
            
            #line default
            #line hidden
#line 166 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl2);
            
            #line default
            #line hidden
            #line 168 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            System.Web.UI.WebControls.Image __ctrl3;
            
            #line default
            #line hidden
#line 168 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl3 = this.__BuildControl__control51();
            
            #line default
            #line hidden
#line 168 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl3);
            
            #line default
            #line hidden
            #line 170 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            System.Web.UI.LiteralControl __ctrl4;
            #line default
            #line hidden
#line 170 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl4 = this.__BuildControl__control52();
            
            #line default
            #line hidden
#line 170 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl4);
            
            #line default
            #line hidden
            #line 171 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            Velrarix.CMS.Web.Controls.CMSGridLink __ctrl5;
            
            #line default
            #line hidden
#line 171 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl5 = this.__BuildControl__control53();
            
            #line default
            #line hidden
#line 171 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl5);
            
            #line default
            #line hidden
            #line 175 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            System.Web.UI.LiteralControl __ctrl6;
            #line default
            #line hidden
#line 175 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl6 = this.__BuildControl__control54();
            
            #line default
            #line hidden
#line 175 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl6);
            
            #line default
            #line hidden
            #line 177 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            System.Web.UI.WebControls.Literal __ctrl7;
            #line default
            #line hidden
#line 177 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl7 = this.__BuildControl__control55();
            
            #line default
            #line hidden
#line 177 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl7);
            
            #line default
            #line hidden
            #line 180 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            System.Web.UI.LiteralControl __ctrl8;
            #line default
            #line hidden
#line 180 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl8 = this.__BuildControl__control56();
            
            #line default
            #line hidden
#line 180 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl8);
            
            #line default
            #line hidden
            #line 181 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            Velrarix.CMS.Web.Controls.CMSGridLink __ctrl9;
            
            #line default
            #line hidden
#line 181 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl9 = this.__BuildControl__control57();
            
            #line default
            #line hidden
#line 181 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl9);
            
            #line default
            #line hidden
            #line 184 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            System.Web.UI.LiteralControl __ctrl10;
            #line default
            #line hidden
#line 184 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl10 = this.__BuildControl__control58();
            
            #line default
            #line hidden
#line 184 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl10);
            
            #line default
            #line hidden
            #line 185 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            System.Web.UI.WebControls.Literal __ctrl11;
            #line default
            #line hidden
#line 185 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl11 = this.__BuildControl__control59();
            
            #line default
            #line hidden
#line 185 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl11);
            
            #line default
            #line hidden
            #line 186 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            System.Web.UI.LiteralControl __ctrl12;
            #line default
            #line hidden
#line 186 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl12 = this.__BuildControl__control60();
            
            #line default
            #line hidden
#line 186 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl12);
            
            #line default
            #line hidden
            #line 187 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            System.Web.UI.WebControls.Literal __ctrl13;
            #line default
            #line hidden
#line 187 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl13 = this.__BuildControl__control61();
            
            #line default
            #line hidden
#line 187 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl13);
            
            #line default
            #line hidden
            #line 189 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            System.Web.UI.LiteralControl __ctrl14;
            #line default
            #line hidden
#line 189 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl14 = this.__BuildControl__control62();
            
            #line default
            #line hidden
#line 189 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl14);
            
            #line default
            #line hidden
            #line 192 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            System.Web.UI.WebControls.Literal __ctrl15;
            #line default
            #line hidden
#line 192 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl15 = this.__BuildControl__control63();
            
            #line default
            #line hidden
#line 192 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl15);
            
            #line default
            #line hidden
            #line 194 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            System.Web.UI.LiteralControl __ctrl16;
            #line default
            #line hidden
#line 194 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl16 = this.__BuildControl__control64();
            
            #line default
            #line hidden
#line 194 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl16);
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {__ctrl, null, ((object)(7363)), ((object)(977)), ((object)(false))});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control65() {
            System.Web.UI.LiteralControl __ctrl;
            #line 196 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            __ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
            
            #line default
            #line hidden
#line 196 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {__ctrl, null, ((object)(8340)), ((object)(26)), ((object)(true))});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control47(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl __ctrl2;
            #line 164 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            __ctrl2 = this.__BuildControl__control48();
            
            #line default
            #line hidden
#line 164 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl2);
            
            #line default
            #line hidden
            #line 165 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl3;
            
            #line default
            #line hidden
#line 165 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl3 = this.__BuildControl__control49();
            
            #line default
            #line hidden
#line 165 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl3);
            
            #line default
            #line hidden
            #line 196 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            System.Web.UI.LiteralControl __ctrl4;
            
            #line default
            #line hidden
#line 196 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl4 = this.__BuildControl__control65();
            
            #line default
            #line hidden
#line 196 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl4);
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.GridTemplateColumn __BuildControl__control46() {
            Telerik.Web.UI.GridTemplateColumn __ctrl;
            #line 163 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl = new Telerik.Web.UI.GridTemplateColumn();
            #line default
            #line hidden
#line 163 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control47), null);
            #line default
            #line hidden
            #line 163 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.HeaderStyle.Width = new System.Web.UI.WebControls.Unit(240, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            #line 163 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.UniqueName = "Device";
            
            #line default
            #line hidden
            #line 163 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.SortExpression = "UnitName";
            
            #line default
            #line hidden
            #line 163 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.HeaderText = global::System.Convert.ToString(GetLocalResourceObject("DeviceColumnText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control10(Telerik.Web.UI.GridColumnCollection __ctrl) {
            #line 94 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            Telerik.Web.UI.GridTemplateColumn __ctrl2;
            
            #line default
            #line hidden
#line 94 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl2 = this.__BuildControl__control11();
            
            #line default
            #line hidden
#line 94 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.Add(__ctrl2);
            
            #line default
            #line hidden
            #line 112 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            Telerik.Web.UI.GridTemplateColumn __ctrl3;
            
            #line default
            #line hidden
#line 112 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl3 = this.__BuildControl__control21();
            
            #line default
            #line hidden
#line 112 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.Add(__ctrl3);
            
            #line default
            #line hidden
            #line 131 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            Telerik.Web.UI.GridTemplateColumn __ctrl4;
            
            #line default
            #line hidden
#line 131 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl4 = this.__BuildControl__control29();
            
            #line default
            #line hidden
#line 131 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.Add(__ctrl4);
            
            #line default
            #line hidden
            #line 147 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            Telerik.Web.UI.GridTemplateColumn __ctrl5;
            
            #line default
            #line hidden
#line 147 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl5 = this.__BuildControl__control37();
            
            #line default
            #line hidden
#line 147 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.Add(__ctrl5);
            
            #line default
            #line hidden
            #line 163 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            Telerik.Web.UI.GridTemplateColumn __ctrl6;
            
            #line default
            #line hidden
#line 163 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl6 = this.__BuildControl__control46();
            
            #line default
            #line hidden
#line 163 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.Add(__ctrl6);
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control9(Telerik.Web.UI.GridTableView __ctrl) {
            #line 90 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.DataKeyNames = new string[] {
                    "ID",
                    "Name",
                    "DeviceID",
                    "UnitName",
                    "UserID",
                    "DeviceType",
                    "DeskstationDeviceType",
                    "RowVersion",
                    "IsSeatedAt534"};
            
            #line default
            #line hidden
            #line 94 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            this.__BuildControl__control10(__ctrl.Columns);
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Velrarix.CMS.Web.Controls.CMSGrid __BuildControlAccountMappingGrid() {
            Velrarix.CMS.Web.Controls.CMSGrid __ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((Velrarix.CMS.Web.Controls.CMSGrid)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSGrid))));
            }
            else {
                __ctrl = new Velrarix.CMS.Web.Controls.CMSGrid();
            }
            #line 1 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            this.AccountMappingGrid = __ctrl;
            #line default
            #line hidden
            __ctrl.ApplyStyleSheetSkin(this.Page);
            #line 1 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.ID = "AccountMappingGrid";
            #line default
            #line hidden
            #line 87 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.RowType = Velrarix.CMS.Common.CMSRecordType.UserAccountMapping;
            
            #line default
            #line hidden
            #line 88 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.DataSourceID = "AccountMapping_SqlDS";
            
            #line default
            #line hidden
            #line 90 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            this.__BuildControl__control9(__ctrl.MasterTableView);
            
            #line default
            #line hidden
            #line 196 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.ItemDataBound -= new Telerik.Web.UI.GridItemEventHandler(this.AccountMappingGrid_ItemDataBound);
            
            #line default
            #line hidden
            #line 196 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.ItemDataBound += new Telerik.Web.UI.GridItemEventHandler(this.AccountMappingGrid_ItemDataBound);
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {__ctrl, null, ((object)(4393)), ((object)(4130)), ((object)(false))});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control66() {
            System.Web.UI.LiteralControl __ctrl;
            #line 197 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            __ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 8523, 10, true});
            #line default
            #line hidden
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control67() {
            System.Web.UI.LiteralControl __ctrl;
            #line 198 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            __ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 8630, 10, true});
            #line default
            #line hidden
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ControlParameter __BuildControl__control69() {
            System.Web.UI.WebControls.ControlParameter __ctrl;
            #line 200 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl = new System.Web.UI.WebControls.ControlParameter();
            #line default
            #line hidden
            #line 200 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.ControlID = "AccountMappingFilterBar$accountTypeFilter";
            #line default
            #line hidden
            #line 200 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.PropertyName = "SelectedValue";
            #line default
            #line hidden
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ControlParameter __BuildControl__control70() {
            System.Web.UI.WebControls.ControlParameter __ctrl;
            #line 201 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl = new System.Web.UI.WebControls.ControlParameter();
            #line default
            #line hidden
            #line 201 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.ControlID = "AccountMappingFilterBar$accountTypeFilter";
            #line default
            #line hidden
            #line 201 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.PropertyName = "NoFilterValue";
            #line default
            #line hidden
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ControlParameter __BuildControl__control71() {
            System.Web.UI.WebControls.ControlParameter __ctrl;
            #line 202 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl = new System.Web.UI.WebControls.ControlParameter();
            #line default
            #line hidden
            #line 202 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.ControlID = "AccountMappingFilterBar$activeDirectoryDomainFilter";
            #line default
            #line hidden
            #line 202 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.PropertyName = "SelectedValue";
            #line default
            #line hidden
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ControlParameter __BuildControl__control72() {
            System.Web.UI.WebControls.ControlParameter __ctrl;
            #line 203 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl = new System.Web.UI.WebControls.ControlParameter();
            #line default
            #line hidden
            #line 203 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.ControlID = "AccountMappingFilterBar$activeDirectoryDomainFilter";
            #line default
            #line hidden
            #line 203 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.PropertyName = "NoFilterValue";
            #line default
            #line hidden
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control68(System.Web.UI.WebControls.ParameterCollection __ctrl) {
            #line 200 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            System.Web.UI.WebControls.ControlParameter __ctrl2;
            
            #line default
            #line hidden
#line 200 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl2 = this.__BuildControl__control69();
            
            #line default
            #line hidden
#line 200 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.Add(__ctrl2);
            
            #line default
            #line hidden
            #line 201 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            System.Web.UI.WebControls.ControlParameter __ctrl3;
            
            #line default
            #line hidden
#line 201 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl3 = this.__BuildControl__control70();
            
            #line default
            #line hidden
#line 201 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.Add(__ctrl3);
            
            #line default
            #line hidden
            #line 202 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            System.Web.UI.WebControls.ControlParameter __ctrl4;
            
            #line default
            #line hidden
#line 202 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl4 = this.__BuildControl__control71();
            
            #line default
            #line hidden
#line 202 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.Add(__ctrl4);
            
            #line default
            #line hidden
            #line 203 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            System.Web.UI.WebControls.ControlParameter __ctrl5;
            
            #line default
            #line hidden
#line 203 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl5 = this.__BuildControl__control72();
            
            #line default
            #line hidden
#line 203 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.Add(__ctrl5);
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Velrarix.CMS.Web.Controls.CMSSqlDataSource __BuildControlAccountMapping_SqlDS() {
            Velrarix.CMS.Web.Controls.CMSSqlDataSource __ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((Velrarix.CMS.Web.Controls.CMSSqlDataSource)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSSqlDataSource))));
            }
            else {
                __ctrl = new Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            }
            #line 1 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            this.AccountMapping_SqlDS = __ctrl;
            #line default
            #line hidden
            #line 205 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.ID = "AccountMapping_SqlDS";
            
            #line default
            #line hidden
            #line 206 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.SelectCommand = "\r\n                SELECT \r\n                    accMap.[ID], accMap.[AccountType], \r\n\t\t\t\t\t(CASE WHEN accMap.[AccountType] = {2} THEN (CASE WHEN adDomain.[Name] IS NULL THEN \'\' ELSE adDomain.[Name] + N\'\\\' + accMap.[AccountName] END) ELSE accMap.[AccountName] END) AS [Name], \r\n\t\t\t\t\taccMap.[rv] as [RowVersion], \r\n\t\t\t\t\tadDomain.[ID] AS [ActiveDirectoryDomainID], adDomain.[Name] AS [ActiveDirectoryDomainName],\r\n                    u.[ID] AS [UserID], u.[Name] AS [UserName], sipu.[LogonName], CONVERT(BIT, (CASE WHEN sipu.[LogonName] IS NULL THEN 1 ELSE 0 END)) AS [HasNoLogonName],\r\n                    CONVERT(BIT, (CASE WHEN ur.[SB534N_SystemController] IS NULL THEN 0 ELSE ur.[SB534N_SystemController] END)) AS [IsSeatedAt534], \r\n                    (CASE WHEN ur.[SB534N_SystemController] IS NULL OR ur.[SB534N_SystemController] = 0 THEN\r\n                        (CASE WHEN td.[ID] IS NULL THEN d.[UnitName]\r\n                            ELSE td.[UnitName] END)\r\n                    ELSE \'{1}\' END) AS [UnitName],\r\n                    (CASE WHEN td.[ID] IS NULL THEN d.[ID]\r\n                        ELSE td.[ID] END) as [DeviceID],\r\n                    (CASE WHEN td.[Type] IS NULL THEN d.[Type]\r\n                        ELSE td.[Type] END) as [DeviceType], \r\n                    d.[Type] AS [DeskstationDeviceType],\r\n                    CONVERT(BIT, (CASE WHEN d.[ID] IS NULL AND td.[ID] IS NULL THEN 0 ELSE 1 END)) AS [IsSeated],\r\n                    (CASE WHEN td.[SiteID] IS NULL THEN d.[SiteID]\r\n                        ELSE td.[SiteID] END) as [SiteID],\r\n                     (CASE WHEN td.[RegionID] IS NULL THEN d.[RegionID]\r\n                        ELSE td.[RegionID] END) as [RegionID],\r\n                    CASE WHEN td.[Type] = dbo.ID924() THEN map.[DeskstationDeviceID] ELSE NULL END AS [HostDeviceID],\r\n                    CASE WHEN d.[Type] = dbo.IDUCX() THEN map.[SoftClientIPAddress] ELSE \'\' END AS [SoftClientIPAddress]\r\n                FROM [UserAccountMap] accMap\r\n                    JOIN [User] u ON u.[ID] = accMap.[UserID]\r\n                    LEFT OUTER JOIN [SipUser] sipu ON u.[ID] = sipu.[UserID] \r\n                    LEFT OUTER JOIN [UserDeviceSeatMap] map ON u.[ID] = map.[UserID] \r\n                    LEFT OUTER JOIN [Device] d ON d.[ID] = map.[DeskstationDeviceID]\r\n                    LEFT OUTER JOIN [Device] td ON td.[ID] = map.[ThinClientDeviceID]\r\n                    LEFT OUTER JOIN [Region] ur ON u.[SB534N_SiteID] = ur.[SB534N_ID]\r\n                    LEFT OUTER JOIN [Site] us ON u.[SB534N_SiteID] = us.[SB534N_ID]\r\n                    LEFT OUTER JOIN [ActiveDirectoryDomain] adDomain ON adDomain.[ID] = accMap.[ActiveDirectoryDomainID]\r\n                WHERE u.[IsTemplate] = 0 {0}\r\n                ORDER BY accMap.[AccountName]";
            
            #line default
            #line hidden
            #line 230 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.FilterExpression = "(ActiveDirectoryDomainID={2} OR {2}={3}) AND (AccountType={0} OR {0}={1})";
            
            #line default
            #line hidden
            #line 232 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            this.__BuildControl__control68(__ctrl.FilterParameters);
            
            #line default
            #line hidden
            #line 293 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.Selecting -= new System.Web.UI.WebControls.SqlDataSourceSelectingEventHandler(this.AccountMapping_SqlDS_Selecting);
            
            #line default
            #line hidden
            #line 293 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.Selecting += new System.Web.UI.WebControls.SqlDataSourceSelectingEventHandler(this.AccountMapping_SqlDS_Selecting);
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {__ctrl, null, ((object)(8640)), ((object)(3652)), ((object)(false))});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control73() {
            System.Web.UI.LiteralControl __ctrl;
            #line 297 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            __ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 12292, 6, true});
            #line default
            #line hidden
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadPane __BuildControlAccountMappingGridPane() {
            Telerik.Web.UI.RadPane __ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((Telerik.Web.UI.RadPane)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Telerik.Web.UI.RadPane))));
            }
            else {
                __ctrl = new Telerik.Web.UI.RadPane();
            }
            #line 1 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            this.AccountMappingGridPane = __ctrl;
            #line default
            #line hidden
            __ctrl.ApplyStyleSheetSkin(this.Page);
            #line 1 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.ID = "AccountMappingGridPane";
            #line default
            #line hidden
            #line 11 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            System.Web.UI.LiteralControl __ctrl2;
            
            #line default
            #line hidden
#line 11 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl2 = this.__BuildControl__control3();
            
            #line default
            #line hidden
#line 11 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl2);
            
            #line default
            #line hidden
            #line 12 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            Velrarix.CMS.Web.Users.ExternalAccounts.ExternalAccountsNavigationBar __ctrl3;
            
            #line default
            #line hidden
#line 12 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl3 = this.__BuildControlExternalAccountsNavBar();
            
            #line default
            #line hidden
#line 12 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl3);
            
            #line default
            #line hidden
            #line 15 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            System.Web.UI.LiteralControl __ctrl4;
            #line default
            #line hidden
#line 15 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl4 = this.__BuildControl__control4();
            
            #line default
            #line hidden
#line 15 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl4);
            
            #line default
            #line hidden
            #line 16 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            Velrarix.CMS.Web.Controls.ToolbarControl __ctrl5;
            
            #line default
            #line hidden
#line 16 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl5 = this.__BuildControlAccountMappingToolbar();
            
            #line default
            #line hidden
#line 16 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl5);
            
            #line default
            #line hidden
            #line 60 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            System.Web.UI.LiteralControl __ctrl6;
            
            #line default
            #line hidden
#line 60 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl6 = this.__BuildControl__control6();
            
            #line default
            #line hidden
#line 60 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl6);
            
            #line default
            #line hidden
            #line 61 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            Velrarix.CMS.Web.Controls.FilterBarControl __ctrl7;
            
            #line default
            #line hidden
#line 61 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl7 = this.__BuildControlAccountMappingFilterBar();
            
            #line default
            #line hidden
#line 61 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl7);
            
            #line default
            #line hidden
            #line 89 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            System.Web.UI.LiteralControl __ctrl8;
            
            #line default
            #line hidden
#line 89 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl8 = this.__BuildControl__control8();
            
            #line default
            #line hidden
#line 89 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl8);
            
            #line default
            #line hidden
            #line 90 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            Velrarix.CMS.Web.Controls.CMSGrid __ctrl9;
            
            #line default
            #line hidden
#line 90 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl9 = this.__BuildControlAccountMappingGrid();
            
            #line default
            #line hidden
#line 90 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl9);
            
            #line default
            #line hidden
            #line 196 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            System.Web.UI.LiteralControl __ctrl10;
            
            #line default
            #line hidden
#line 196 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl10 = this.__BuildControl__control66();
            
            #line default
            #line hidden
#line 196 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl10);
            
            #line default
            #line hidden
            #line 197 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            System.Web.UI.LiteralControl __ctrl11;
            #line default
            #line hidden
#line 197 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl11 = this.__BuildControl__control67();
            
            #line default
            #line hidden
#line 197 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl11);
            
            #line default
            #line hidden
            #line 198 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            Velrarix.CMS.Web.Controls.CMSSqlDataSource __ctrl12;
            
            #line default
            #line hidden
#line 198 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl12 = this.__BuildControlAccountMapping_SqlDS();
            
            #line default
            #line hidden
#line 198 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl12);
            
            #line default
            #line hidden
            #line 297 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            System.Web.UI.LiteralControl __ctrl13;
            
            #line default
            #line hidden
#line 297 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl13 = this.__BuildControl__control73();
            
            #line default
            #line hidden
#line 297 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl13);
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {__ctrl, null, ((object)(1297)), ((object)(11019)), ((object)(false))});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control74() {
            System.Web.UI.LiteralControl __ctrl;
            #line 298 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            __ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 12316, 6, true});
            #line default
            #line hidden
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadSplitBar __BuildControlAccountMappingSplitBar() {
            Telerik.Web.UI.RadSplitBar __ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((Telerik.Web.UI.RadSplitBar)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Telerik.Web.UI.RadSplitBar))));
            }
            else {
                __ctrl = new Telerik.Web.UI.RadSplitBar();
            }
            #line 1 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            this.AccountMappingSplitBar = __ctrl;
            #line default
            #line hidden
            __ctrl.ApplyStyleSheetSkin(this.Page);
            #line 1 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.ID = "AccountMappingSplitBar";
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {__ctrl, null, ((object)(12322)), ((object)(66)), ((object)(false))});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control75() {
            System.Web.UI.LiteralControl __ctrl;
            #line 302 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            __ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 12388, 6, true});
            #line default
            #line hidden
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control76() {
            System.Web.UI.LiteralControl __ctrl;
            #line 303 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            __ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 12454, 10, true});
            #line default
            #line hidden
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control77() {
            System.Web.UI.LiteralControl __ctrl;
            #line 304 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            __ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 12520, 14, true});
            #line default
            #line hidden
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadTab __BuildControl__control79() {
            Telerik.Web.UI.RadTab __ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((Telerik.Web.UI.RadTab)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Telerik.Web.UI.RadTab))));
            }
            else {
                __ctrl = new Telerik.Web.UI.RadTab();
            }
            #line 306 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            #line 307 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.PageViewID = "GeneralPage";
            
            #line default
            #line hidden
            #line 309 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.Text = global::System.Convert.ToString(GetLocalResourceObject("GeneralTabText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {__ctrl, null, ((object)(12686)), ((object)(99)), ((object)(false))});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control78(Telerik.Web.UI.RadTabCollection __ctrl) {
            #line 305 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            Telerik.Web.UI.RadTab __ctrl2;
            
            #line default
            #line hidden
#line 305 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl2 = this.__BuildControl__control79();
            
            #line default
            #line hidden
#line 305 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.Add(__ctrl2);
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Velrarix.CMS.Web.Controls.CMSTabStrip __BuildControlAccountMappingTabStrip() {
            Velrarix.CMS.Web.Controls.CMSTabStrip __ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((Velrarix.CMS.Web.Controls.CMSTabStrip)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSTabStrip))));
            }
            else {
                __ctrl = new Velrarix.CMS.Web.Controls.CMSTabStrip();
            }
            #line 1 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            this.AccountMappingTabStrip = __ctrl;
            #line default
            #line hidden
            __ctrl.ApplyStyleSheetSkin(this.Page);
            #line 1 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.ID = "AccountMappingTabStrip";
            #line default
            #line hidden
            #line 305 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.MultiPageID = "AccountMappingMultiPage";
            
            #line default
            #line hidden
            #line 305 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            this.__BuildControl__control78(__ctrl.Tabs);
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {__ctrl, null, ((object)(12534)), ((object)(315)), ((object)(false))});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control80() {
            System.Web.UI.LiteralControl __ctrl;
            #line 311 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            __ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 12849, 14, true});
            #line default
            #line hidden
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control81() {
            System.Web.UI.LiteralControl __ctrl;
            #line 316 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            __ctrl = new System.Web.UI.LiteralControl("\r\n                ");
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 12933, 18, true});
            #line default
            #line hidden
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control82() {
            System.Web.UI.LiteralControl __ctrl;
            #line 317 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            __ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 13008, 22, true});
            #line default
            #line hidden
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private users_externalaccounts_accountmappingsdataentry_ascx __BuildControlGeneralDEC() {
            users_externalaccounts_accountmappingsdataentry_ascx __ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((users_externalaccounts_accountmappingsdataentry_ascx)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(users_externalaccounts_accountmappingsdataentry_ascx))));
            }
            else {
                __ctrl = new users_externalaccounts_accountmappingsdataentry_ascx();
            }
            #line 1 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            this.GeneralDEC = __ctrl;
            #line default
            #line hidden
            __ctrl.InitializeAsUserControl(this.Page);
            #line 1 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.ID = "GeneralDEC";
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {__ctrl, null, ((object)(13030)), ((object)(70)), ((object)(false))});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control83() {
            System.Web.UI.LiteralControl __ctrl;
            #line 319 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            __ctrl = new System.Web.UI.LiteralControl("\r\n                ");
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 13100, 18, true});
            #line default
            #line hidden
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Velrarix.CMS.Web.Controls.CMSPageView __BuildControlGeneralPage() {
            Velrarix.CMS.Web.Controls.CMSPageView __ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((Velrarix.CMS.Web.Controls.CMSPageView)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSPageView))));
            }
            else {
                __ctrl = new Velrarix.CMS.Web.Controls.CMSPageView();
            }
            #line 1 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            this.GeneralPage = __ctrl;
            #line default
            #line hidden
            __ctrl.ApplyStyleSheetSkin(this.Page);
            #line 1 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.ID = "GeneralPage";
            #line default
            #line hidden
            #line 317 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            System.Web.UI.LiteralControl __ctrl2;
            
            #line default
            #line hidden
#line 317 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl2 = this.__BuildControl__control82();
            
            #line default
            #line hidden
#line 317 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl2);
            
            #line default
            #line hidden
            #line 318 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            users_externalaccounts_accountmappingsdataentry_ascx __ctrl3;
            
            #line default
            #line hidden
#line 318 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl3 = this.__BuildControlGeneralDEC();
            
            #line default
            #line hidden
#line 318 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl3);
            
            #line default
            #line hidden
            #line 319 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            System.Web.UI.LiteralControl __ctrl4;
            #line default
            #line hidden
#line 319 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl4 = this.__BuildControl__control83();
            
            #line default
            #line hidden
#line 319 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl4);
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {__ctrl, null, ((object)(12951)), ((object)(192)), ((object)(false))});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control84() {
            System.Web.UI.LiteralControl __ctrl;
            #line 322 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            __ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 13143, 14, true});
            #line default
            #line hidden
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Velrarix.CMS.Web.Controls.CMSMultiPage __BuildControlAccountMappingMultiPage() {
            Velrarix.CMS.Web.Controls.CMSMultiPage __ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((Velrarix.CMS.Web.Controls.CMSMultiPage)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSMultiPage))));
            }
            else {
                __ctrl = new Velrarix.CMS.Web.Controls.CMSMultiPage();
            }
            #line 1 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            this.AccountMappingMultiPage = __ctrl;
            #line default
            #line hidden
            __ctrl.ApplyStyleSheetSkin(this.Page);
            #line 1 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.ID = "AccountMappingMultiPage";
            #line default
            #line hidden
            #line 321 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            System.Web.UI.LiteralControl __ctrl2;
            
            #line default
            #line hidden
#line 321 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl2 = this.__BuildControl__control81();
            
            #line default
            #line hidden
#line 321 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl2);
            
            #line default
            #line hidden
            #line 321 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            Velrarix.CMS.Web.Controls.CMSPageView __ctrl3;
            
            #line default
            #line hidden
#line 321 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl3 = this.__BuildControlGeneralPage();
            
            #line default
            #line hidden
#line 321 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl3);
            
            #line default
            #line hidden
            #line 322 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            System.Web.UI.LiteralControl __ctrl4;
            #line default
            #line hidden
#line 322 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl4 = this.__BuildControl__control84();
            
            #line default
            #line hidden
#line 322 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl4);
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {__ctrl, null, ((object)(12863)), ((object)(320)), ((object)(false))});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control85() {
            System.Web.UI.LiteralControl __ctrl;
            #line 324 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            __ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 13183, 10, true});
            #line default
            #line hidden
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel __BuildControlAccountMappingFormPanel() {
            System.Web.UI.WebControls.Panel __ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((System.Web.UI.WebControls.Panel)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Panel))));
            }
            else {
                __ctrl = new System.Web.UI.WebControls.Panel();
            }
            #line 1 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            this.AccountMappingFormPanel = __ctrl;
            #line default
            #line hidden
            __ctrl.ApplyStyleSheetSkin(this.Page);
            #line 1 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.ID = "AccountMappingFormPanel";
            #line default
            #line hidden
            #line 312 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            System.Web.UI.LiteralControl __ctrl2;
            
            #line default
            #line hidden
#line 312 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl2 = this.__BuildControl__control77();
            
            #line default
            #line hidden
#line 312 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl2);
            
            #line default
            #line hidden
            #line 313 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            Velrarix.CMS.Web.Controls.CMSTabStrip __ctrl3;
            
            #line default
            #line hidden
#line 313 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl3 = this.__BuildControlAccountMappingTabStrip();
            
            #line default
            #line hidden
#line 313 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl3);
            
            #line default
            #line hidden
            #line 311 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            System.Web.UI.LiteralControl __ctrl4;
            #line default
            #line hidden
#line 311 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl4 = this.__BuildControl__control80();
            
            #line default
            #line hidden
#line 311 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl4);
            
            #line default
            #line hidden
            #line 323 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            Velrarix.CMS.Web.Controls.CMSMultiPage __ctrl5;
            #line default
            #line hidden
#line 323 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl5 = this.__BuildControlAccountMappingMultiPage();
            
            #line default
            #line hidden
#line 323 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl5);
            
            #line default
            #line hidden
            #line 324 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            System.Web.UI.LiteralControl __ctrl6;
            
            #line default
            #line hidden
#line 324 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl6 = this.__BuildControl__control85();
            
            #line default
            #line hidden
#line 324 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl6);
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {__ctrl, null, ((object)(12464)), ((object)(741)), ((object)(false))});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control86() {
            System.Web.UI.LiteralControl __ctrl;
            #line 326 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            __ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 13205, 6, true});
            #line default
            #line hidden
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadPane __BuildControlAccountMappingFormPane() {
            Telerik.Web.UI.RadPane __ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((Telerik.Web.UI.RadPane)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Telerik.Web.UI.RadPane))));
            }
            else {
                __ctrl = new Telerik.Web.UI.RadPane();
            }
            #line 1 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            this.AccountMappingFormPane = __ctrl;
            #line default
            #line hidden
            __ctrl.ApplyStyleSheetSkin(this.Page);
            #line 1 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.ID = "AccountMappingFormPane";
            #line default
            #line hidden
            #line 301 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            System.Web.UI.LiteralControl __ctrl2;
            
            #line default
            #line hidden
#line 301 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl2 = this.__BuildControl__control76();
            
            #line default
            #line hidden
#line 301 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl2);
            
            #line default
            #line hidden
            #line 302 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            System.Web.UI.WebControls.Panel __ctrl3;
            
            #line default
            #line hidden
#line 302 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl3 = this.__BuildControlAccountMappingFormPanel();
            
            #line default
            #line hidden
#line 302 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl3);
            
            #line default
            #line hidden
            #line 326 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            System.Web.UI.LiteralControl __ctrl4;
            #line default
            #line hidden
#line 326 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl4 = this.__BuildControl__control86();
            
            #line default
            #line hidden
#line 326 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl4);
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {__ctrl, null, ((object)(12394)), ((object)(835)), ((object)(false))});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control87() {
            System.Web.UI.LiteralControl __ctrl;
            #line 327 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            __ctrl = new System.Web.UI.LiteralControl("\r\n");
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 13229, 2, true});
            #line default
            #line hidden
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadSplitter __BuildControlAccountMappingSplitter() {
            Telerik.Web.UI.RadSplitter __ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((Telerik.Web.UI.RadSplitter)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Telerik.Web.UI.RadSplitter))));
            }
            else {
                __ctrl = new Telerik.Web.UI.RadSplitter();
            }
            #line 1 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            this.AccountMappingSplitter = __ctrl;
            #line default
            #line hidden
            __ctrl.ApplyStyleSheetSkin(this.Page);
            #line 1 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl.ID = "AccountMappingSplitter";
            #line default
            #line hidden
            #line 2 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            System.Web.UI.LiteralControl __ctrl2;
            
            #line default
            #line hidden
#line 2 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl2 = this.__BuildControl__control2();
            
            #line default
            #line hidden
#line 2 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl2);
            
            #line default
            #line hidden
            #line 10 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            Telerik.Web.UI.RadPane __ctrl3;
            
            #line default
            #line hidden
#line 10 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl3 = this.__BuildControlAccountMappingGridPane();
            
            #line default
            #line hidden
#line 10 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl3);
            
            #line default
            #line hidden
            #line 298 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            System.Web.UI.LiteralControl __ctrl4;
            
            #line default
            #line hidden
#line 298 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl4 = this.__BuildControl__control74();
            
            #line default
            #line hidden
#line 298 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl4);
            
            #line default
            #line hidden
            #line 301 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            Telerik.Web.UI.RadSplitBar __ctrl5;
            
            #line default
            #line hidden
#line 301 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl5 = this.__BuildControlAccountMappingSplitBar();
            
            #line default
            #line hidden
#line 301 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl5);
            
            #line default
            #line hidden
            #line 302 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            System.Web.UI.LiteralControl __ctrl6;
            #line default
            #line hidden
#line 302 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl6 = this.__BuildControl__control75();
            
            #line default
            #line hidden
#line 302 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl6);
            
            #line default
            #line hidden
            #line 305 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            Telerik.Web.UI.RadPane __ctrl7;
            
            #line default
            #line hidden
#line 305 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl7 = this.__BuildControlAccountMappingFormPane();
            
            #line default
            #line hidden
#line 305 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl7);
            
            #line default
            #line hidden
            #line 327 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            System.Web.UI.LiteralControl __ctrl8;
            
            #line default
            #line hidden
#line 327 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl8 = this.__BuildControl__control87();
            
            #line default
            #line hidden
#line 327 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl8);
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {__ctrl, null, ((object)(1227)), ((object)(12026)), ((object)(false))});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control88() {
            System.Web.UI.LiteralControl __ctrl;
            #line 328 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            __ctrl = new System.Web.UI.LiteralControl("\r\n\r\n\r\n");
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 13253, 6, true});
            #line default
            #line hidden
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(users_externalaccounts_accountmappings_ascx __ctrl) {
            Telerik.Web.UI.RadSplitter AccountMappingSplitter;
            #line 329 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            AccountMappingSplitter = this.__BuildControlAccountMappingSplitter();
            #line default
            #line hidden
#line 1 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(AccountMappingSplitter);
            
            #line default
            #line hidden
            #line 329 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            
            System.Web.UI.LiteralControl __ctrl2;
            
            #line default
            #line hidden
#line 329 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            __ctrl2 = this.__BuildControl__control88();
            
            #line default
            #line hidden
#line 329 "/Velrarix/Workspace_School_Public_Safety/SchoolPublicSafetyScreens/Users/ExternalAccounts/AccountMappings.ascx"
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl2);
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
