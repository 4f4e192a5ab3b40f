namespace ASP {
    using System;
    
    
    /// <summary>
    /// users_users_users_ascx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class users_users_users_ascx : Velrarix.CMS.Web.Users.Users {
        
        private static bool @__initialized;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public users_users_users_ascx() {
            ((global::System.Web.UI.UserControl)(this)).AppRelativeVirtualPath = "~/Users/Users/Users.ascx";
            if ((global::ASP.users_users_users_ascx.@__initialized == false)) {
                global::ASP.users_users_users_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Profile property.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// ApplicationInstance property.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control2() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(1261)),
                        ((int)(6)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private static global::System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            System.Type traceHelpersType = System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", throwOnError: false);
            if ((traceHelpersType != null)) {
                return traceHelpersType.GetMethod(helperName);
            }
            else {
                return null;
            }
        }
        
        private void __PageInspector_SetTraceData(object[] parameters) {
            if ((__PageInspector_SetTraceDataMethod != null)) {
                __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control3() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(1318)),
                        ((int)(10)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.users_users_usersnavigationbar_ascx __BuildControlUsersNavBar() {
            global::ASP.users_users_usersnavigationbar_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.users_users_usersnavigationbar_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.users_users_usersnavigationbar_ascx))));
            }
            else {
                @__ctrl = new global::ASP.users_users_usersnavigationbar_ascx();
            }
            this.UsersNavBar = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "UsersNavBar";
            @__ctrl.ActiveButton = global::Velrarix.CMS.Web.Users.UsersNavigationBar.ButtonType.Users;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(1328)),
                        ((int)(86)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control4() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(1414)),
                        ((int)(10)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.ToolbarButton __BuildControlNewButton() {
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarButton();
            }
            this.NewButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "NewButton";
            @__ctrl.CausesValidation = false;
            @__ctrl.DisableOnSB534NIntregrated = true;
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("ToolBar", "NewButtonText"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click -= new EventHandler(this.NewButton_Click);
            @__ctrl.Click += new EventHandler(this.NewButton_Click);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(1535)),
                        ((int)(255)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.ToolbarButton __BuildControlDeleteButton() {
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarButton();
            }
            this.DeleteButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DeleteButton";
            @__ctrl.Enabled = false;
            @__ctrl.CausesValidation = false;
            @__ctrl.DisableOnSB534NIntregrated = true;
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("ToolBar", "DeleteButtonText"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click -= new EventHandler(this.DeleteButton_Click);
            @__ctrl.Click += new EventHandler(this.DeleteButton_Click);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(1808)),
                        ((int)(279)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.ToolbarButton __BuildControlApplyButton() {
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarButton();
            }
            this.ApplyButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ApplyButton";
            @__ctrl.Enabled = false;
            @__ctrl.MinimumRequiredWritePermission = Velrarix.CMS.Web.Security.eWritePermission.AmendOnly;
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("ToolBar", "ApplyButtonText"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click -= new EventHandler(this.ApplyButton_Click);
            @__ctrl.Click += new EventHandler(this.ApplyButton_Click);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(2105)),
                        ((int)(261)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.RoleAccessConfiguration __BuildControl__control7() {
            global::Velrarix.CMS.Web.Controls.RoleAccessConfiguration @__ctrl;
            @__ctrl = new global::Velrarix.CMS.Web.Controls.RoleAccessConfiguration();
            @__ctrl.RoleName = "System Administrator";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control6(global::System.Collections.Generic.List<global::Velrarix.CMS.Web.Controls.RoleAccessConfiguration> @__ctrl) {
            global::Velrarix.CMS.Web.Controls.RoleAccessConfiguration @__ctrl1 = this.__BuildControl__control7();
            @__ctrl.Add(@__ctrl1);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.ToolbarButton __BuildControlBulkEditButton() {
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarButton();
            }
            this.BulkEditButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "BulkEditButton";
            @__ctrl.CausesValidation = false;
            @__ctrl.MinimumRequiredWritePermission = Velrarix.CMS.Web.Security.eWritePermission.FullAccess;
            @__ctrl.OnClientClick = "return false;";
            this.__BuildControl__control6(@__ctrl.AccessConfiguration);
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("ToolBar", "BulkEditButton"), System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(2384)),
                        ((int)(480)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.ToolbarButton __BuildControlOKButton() {
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarButton();
            }
            this.OKButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "OKButton";
            @__ctrl.DisableOnSB534NIntregrated = true;
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("ToolBar", "OKButtonText"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click -= new EventHandler(this.OKButton_Click);
            @__ctrl.Click += new EventHandler(this.OKButton_Click);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(2882)),
                        ((int)(226)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.ToolbarButton __BuildControlCancelButton() {
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarButton();
            }
            this.CancelButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "CancelButton";
            @__ctrl.CausesValidation = false;
            @__ctrl.MinimumRequiredWritePermission = Velrarix.CMS.Web.Security.eWritePermission.None;
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("ToolBar", "CancelButtonText"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click -= new EventHandler(this.CancelButton_Click);
            @__ctrl.Click += new EventHandler(this.CancelButton_Click);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(3126)),
                        ((int)(268)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.ToolbarSeparator __BuildControlToolbarSeparator1() {
            global::Velrarix.CMS.Web.Controls.ToolbarSeparator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.ToolbarSeparator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarSeparator))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarSeparator();
            }
            this.ToolbarSeparator1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ToolbarSeparator1";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(3412)),
                        ((int)(69)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.ToolbarButton __BuildControlSeatButton() {
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarButton();
            }
            this.SeatButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "SeatButton";
            @__ctrl.Enabled = false;
            @__ctrl.CausesValidation = false;
            @__ctrl.OnClientClick = "return false;";
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("ToolBar", "SeatButtonText"), System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(3499)),
                        ((int)(220)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.ToolbarButton __BuildControlUnseatButton() {
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarButton();
            }
            this.UnseatButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "UnseatButton";
            @__ctrl.Enabled = false;
            @__ctrl.CausesValidation = false;
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("ToolBar", "UnseatButtonText"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click -= new EventHandler(this.UnseatButton_Click);
            @__ctrl.Click += new EventHandler(this.UnseatButton_Click);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(3737)),
                        ((int)(223)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.ToolbarSeparator __BuildControlToolbarSeparator2() {
            global::Velrarix.CMS.Web.Controls.ToolbarSeparator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.ToolbarSeparator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarSeparator))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarSeparator();
            }
            this.ToolbarSeparator2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ToolbarSeparator2";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(3978)),
                        ((int)(69)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.ToolbarButton __BuildControlUnlockLogonButton() {
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarButton();
            }
            this.UnlockLogonButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "UnlockLogonButton";
            @__ctrl.CausesValidation = false;
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("ToolBar", "UnlockLogonButtonText"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click -= new EventHandler(this.UnlockLogonButton_Click);
            @__ctrl.Click += new EventHandler(this.UnlockLogonButton_Click);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(4065)),
                        ((int)(222)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.ToolbarSeparator __BuildControlToolbarSeparator3() {
            global::Velrarix.CMS.Web.Controls.ToolbarSeparator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.ToolbarSeparator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarSeparator))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarSeparator();
            }
            this.ToolbarSeparator3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ToolbarSeparator3";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(4305)),
                        ((int)(69)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.RoleAccessConfiguration __BuildControl__control9() {
            global::Velrarix.CMS.Web.Controls.RoleAccessConfiguration @__ctrl;
            @__ctrl = new global::Velrarix.CMS.Web.Controls.RoleAccessConfiguration();
            @__ctrl.RoleName = "User Administrator";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.RoleAccessConfiguration __BuildControl__control10() {
            global::Velrarix.CMS.Web.Controls.RoleAccessConfiguration @__ctrl;
            @__ctrl = new global::Velrarix.CMS.Web.Controls.RoleAccessConfiguration();
            @__ctrl.RoleName = "System Administrator";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control8(global::System.Collections.Generic.List<global::Velrarix.CMS.Web.Controls.RoleAccessConfiguration> @__ctrl) {
            global::Velrarix.CMS.Web.Controls.RoleAccessConfiguration @__ctrl1 = this.__BuildControl__control9();
            @__ctrl.Add(@__ctrl1);
            global::Velrarix.CMS.Web.Controls.RoleAccessConfiguration @__ctrl2 = this.__BuildControl__control10();
            @__ctrl.Add(@__ctrl2);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.ToolbarButton __BuildControlNewUsersButton() {
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarButton();
            }
            this.NewUsersButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "NewUsersButton";
            @__ctrl.MinimumRequiredWritePermission = Velrarix.CMS.Web.Security.eWritePermission.FullAccess;
            @__ctrl.DisableOnSB534NIntregrated = true;
            @__ctrl.CausesValidation = false;
            this.__BuildControl__control8(@__ctrl.AccessConfiguration);
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("ToolBar", "NewUsersButtonText"), System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(4392)),
                        ((int)(602)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.RoleAccessConfiguration __BuildControl__control12() {
            global::Velrarix.CMS.Web.Controls.RoleAccessConfiguration @__ctrl;
            @__ctrl = new global::Velrarix.CMS.Web.Controls.RoleAccessConfiguration();
            @__ctrl.RoleName = "User Administrator";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.RoleAccessConfiguration __BuildControl__control13() {
            global::Velrarix.CMS.Web.Controls.RoleAccessConfiguration @__ctrl;
            @__ctrl = new global::Velrarix.CMS.Web.Controls.RoleAccessConfiguration();
            @__ctrl.RoleName = "System Administrator";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control11(global::System.Collections.Generic.List<global::Velrarix.CMS.Web.Controls.RoleAccessConfiguration> @__ctrl) {
            global::Velrarix.CMS.Web.Controls.RoleAccessConfiguration @__ctrl1 = this.__BuildControl__control12();
            @__ctrl.Add(@__ctrl1);
            global::Velrarix.CMS.Web.Controls.RoleAccessConfiguration @__ctrl2 = this.__BuildControl__control13();
            @__ctrl.Add(@__ctrl2);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.ToolbarButton __BuildControlApplyTemplateButton() {
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarButton();
            }
            this.ApplyTemplateButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ApplyTemplateButton";
            @__ctrl.MinimumRequiredWritePermission = Velrarix.CMS.Web.Security.eWritePermission.FullAccess;
            @__ctrl.DisableOnSB534NIntregrated = true;
            @__ctrl.CausesValidation = false;
            @__ctrl.Enabled = false;
            this.__BuildControl__control11(@__ctrl.AccessConfiguration);
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("ToolBar", "ApplyTemplateButtonText"), System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(5012)),
                        ((int)(627)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.RoleAccessConfiguration __BuildControl__control15() {
            global::Velrarix.CMS.Web.Controls.RoleAccessConfiguration @__ctrl;
            @__ctrl = new global::Velrarix.CMS.Web.Controls.RoleAccessConfiguration();
            @__ctrl.RoleName = "User Administrator";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.RoleAccessConfiguration __BuildControl__control16() {
            global::Velrarix.CMS.Web.Controls.RoleAccessConfiguration @__ctrl;
            @__ctrl = new global::Velrarix.CMS.Web.Controls.RoleAccessConfiguration();
            @__ctrl.RoleName = "System Administrator";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control14(global::System.Collections.Generic.List<global::Velrarix.CMS.Web.Controls.RoleAccessConfiguration> @__ctrl) {
            global::Velrarix.CMS.Web.Controls.RoleAccessConfiguration @__ctrl1 = this.__BuildControl__control15();
            @__ctrl.Add(@__ctrl1);
            global::Velrarix.CMS.Web.Controls.RoleAccessConfiguration @__ctrl2 = this.__BuildControl__control16();
            @__ctrl.Add(@__ctrl2);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.ToolbarButton __BuildControlNewTemplateButton() {
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarButton();
            }
            this.NewTemplateButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "NewTemplateButton";
            @__ctrl.MinimumRequiredWritePermission = Velrarix.CMS.Web.Security.eWritePermission.FullAccess;
            @__ctrl.DisableOnSB534NIntregrated = true;
            @__ctrl.CausesValidation = false;
            @__ctrl.Enabled = false;
            this.__BuildControl__control14(@__ctrl.AccessConfiguration);
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("ToolBar", "NewTemplateButtonText"), System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(5657)),
                        ((int)(625)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.ToolbarSeparator __BuildControlToolbarSeparator4() {
            global::Velrarix.CMS.Web.Controls.ToolbarSeparator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.ToolbarSeparator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarSeparator))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarSeparator();
            }
            this.ToolbarSeparator4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ToolbarSeparator4";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(6300)),
                        ((int)(69)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.ToolbarButton __BuildControlSyncButton() {
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarButton();
            }
            this.SyncButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "SyncButton";
            @__ctrl.Enabled = false;
            @__ctrl.CausesValidation = false;
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("ToolBar", "SyncButtonText"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click -= new EventHandler(this.SyncButton_Click);
            @__ctrl.Click += new EventHandler(this.SyncButton_Click);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(6387)),
                        ((int)(219)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.ToolbarSeparator __BuildControlToolbarSeparator5() {
            global::Velrarix.CMS.Web.Controls.ToolbarSeparator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.ToolbarSeparator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarSeparator))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarSeparator();
            }
            this.ToolbarSeparator5 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ToolbarSeparator5";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(6624)),
                        ((int)(69)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.ToolbarButton __BuildControlSB534NResyncButton() {
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarButton();
            }
            this.SB534NResyncButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "SB534NResyncButton";
            @__ctrl.Enabled = false;
            @__ctrl.CausesValidation = false;
            @__ctrl.DisableOnNotSB534NIntregrated = true;
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("ToolBar", "SB534NResyncButtonText"), System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(6711)),
                        ((int)(288)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Collections.Generic.List<System.Web.UI.Control> __BuildControl__control5() {
            global::System.Collections.Generic.List<System.Web.UI.Control> @__ctrl;
            @__ctrl = new global::System.Collections.Generic.List<System.Web.UI.Control>();
            global::Velrarix.CMS.Web.Controls.ToolbarButton newButton = this.__BuildControlNewButton();
            @__ctrl.Add(newButton);
            
            global::Velrarix.CMS.Web.Controls.ToolbarButton deleteButton = this.__BuildControlDeleteButton();
            @__ctrl.Add(deleteButton);
            
            global::Velrarix.CMS.Web.Controls.ToolbarButton applyButton = this.__BuildControlApplyButton();
            @__ctrl.Add(applyButton);
            
            global::Velrarix.CMS.Web.Controls.ToolbarButton bulkEditButton = this.__BuildControlBulkEditButton();
            @__ctrl.Add(bulkEditButton);
            
            global::Velrarix.CMS.Web.Controls.ToolbarButton oKButton = this.__BuildControlOKButton();
            @__ctrl.Add(oKButton);
            
            global::Velrarix.CMS.Web.Controls.ToolbarButton cancelButton = this.__BuildControlCancelButton();
            @__ctrl.Add(cancelButton);
            
            global::Velrarix.CMS.Web.Controls.ToolbarSeparator toolbarSeparator1 = this.__BuildControlToolbarSeparator1();
            @__ctrl.Add(toolbarSeparator1);
            
            global::Velrarix.CMS.Web.Controls.ToolbarButton seatButton = this.__BuildControlSeatButton();
            @__ctrl.Add(seatButton);
            
            global::Velrarix.CMS.Web.Controls.ToolbarButton unseatButton = this.__BuildControlUnseatButton();
            @__ctrl.Add(unseatButton);
            
            global::Velrarix.CMS.Web.Controls.ToolbarSeparator toolbarSeparator2 = this.__BuildControlToolbarSeparator2();
            @__ctrl.Add(toolbarSeparator2);
            
            global::Velrarix.CMS.Web.Controls.ToolbarButton unlockLogonButton = this.__BuildControlUnlockLogonButton();
            @__ctrl.Add(unlockLogonButton);
            
            global::Velrarix.CMS.Web.Controls.ToolbarSeparator toolbarSeparator3 = this.__BuildControlToolbarSeparator3();
            @__ctrl.Add(toolbarSeparator3);
            
            global::Velrarix.CMS.Web.Controls.ToolbarButton newUsersButton = this.__BuildControlNewUsersButton();
            @__ctrl.Add(newUsersButton);
            
            global::Velrarix.CMS.Web.Controls.ToolbarButton applyTemplateButton = this.__BuildControlApplyTemplateButton();
            @__ctrl.Add(applyTemplateButton);
            
            global::Velrarix.CMS.Web.Controls.ToolbarButton newTemplateButton = this.__BuildControlNewTemplateButton();
            @__ctrl.Add(newTemplateButton);
            
            global::Velrarix.CMS.Web.Controls.ToolbarSeparator toolbarSeparator4 = this.__BuildControlToolbarSeparator4();
            @__ctrl.Add(toolbarSeparator4);
            
            global::Velrarix.CMS.Web.Controls.ToolbarButton syncButton = this.__BuildControlSyncButton();
            @__ctrl.Add(syncButton);
            
            global::Velrarix.CMS.Web.Controls.ToolbarSeparator toolbarSeparator5 = this.__BuildControlToolbarSeparator5();
            @__ctrl.Add(toolbarSeparator5);
            
            global::Velrarix.CMS.Web.Controls.ToolbarButton sB534NResyncButton = this.__BuildControlSB534NResyncButton();
            @__ctrl.Add(sB534NResyncButton);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.ToolbarControl __BuildControlUsersToolbar() {
            global::Velrarix.CMS.Web.Controls.ToolbarControl @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.ToolbarControl)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarControl))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarControl();
            }
            this.UsersToolbar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "UsersToolbar";
            System.Collections.Generic.List<System.Web.UI.Control> toolbarComponents = this.__BuildControl__control5();
            @__ctrl.ToolbarComponents = toolbarComponents;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(1424)),
                        ((int)(5647)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control17() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(7071)),
                        ((int)(10)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.controls_filters_groupfilter_ascx __BuildControlgroupFilter() {
            global::ASP.controls_filters_groupfilter_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.controls_filters_groupfilter_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.controls_filters_groupfilter_ascx))));
            }
            else {
                @__ctrl = new global::ASP.controls_filters_groupfilter_ascx();
            }
            this.groupFilter = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "groupFilter";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(150, System.Web.UI.WebControls.UnitType.Pixel);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(7194)),
                        ((int)(72)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.controls_filters_domainfilter_ascx __BuildControldomainFilter() {
            global::ASP.controls_filters_domainfilter_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.controls_filters_domainfilter_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.controls_filters_domainfilter_ascx))));
            }
            else {
                @__ctrl = new global::ASP.controls_filters_domainfilter_ascx();
            }
            this.domainFilter = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "domainFilter";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(150, System.Web.UI.WebControls.UnitType.Pixel);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(7284)),
                        ((int)(74)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.controls_filters_sitefilter_ascx __BuildControlsiteFilter() {
            global::ASP.controls_filters_sitefilter_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.controls_filters_sitefilter_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.controls_filters_sitefilter_ascx))));
            }
            else {
                @__ctrl = new global::ASP.controls_filters_sitefilter_ascx();
            }
            this.siteFilter = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "siteFilter";
            @__ctrl.EnableNullValuesItem = true;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(150, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.NullValuesItemText = System.Convert.ToString(GetGlobalResourceObject("iManager", "NotSeatedText"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.FilterValueChanged -= new EventHandler(this.SiteFilter_FilterValueChanged);
            @__ctrl.FilterValueChanged += new EventHandler(this.SiteFilter_FilterValueChanged);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(7376)),
                        ((int)(257)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.controls_filters_regionfilter_ascx __BuildControlregionFilter() {
            global::ASP.controls_filters_regionfilter_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.controls_filters_regionfilter_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.controls_filters_regionfilter_ascx))));
            }
            else {
                @__ctrl = new global::ASP.controls_filters_regionfilter_ascx();
            }
            this.regionFilter = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "regionFilter";
            @__ctrl.EnableNullValuesItem = true;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(150, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.NullValuesItemText = System.Convert.ToString(GetGlobalResourceObject("iManager", "NotSeatedText"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.FilterValueChanged -= new EventHandler(this.RegionFilter_FilterValueChanged);
            @__ctrl.FilterValueChanged += new EventHandler(this.RegionFilter_FilterValueChanged);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(7651)),
                        ((int)(263)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control18(global::System.Collections.Generic.List<global::Velrarix.CMS.Web.Controls.FilterControl> @__ctrl) {
            global::ASP.controls_filters_groupfilter_ascx groupFilter = this.__BuildControlgroupFilter();
            @__ctrl.Add(groupFilter);
            global::ASP.controls_filters_domainfilter_ascx domainFilter = this.__BuildControldomainFilter();
            @__ctrl.Add(domainFilter);
            global::ASP.controls_filters_sitefilter_ascx siteFilter = this.__BuildControlsiteFilter();
            @__ctrl.Add(siteFilter);
            global::ASP.controls_filters_regionfilter_ascx regionFilter = this.__BuildControlregionFilter();
            @__ctrl.Add(regionFilter);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.FilterBarControl __BuildControlUsersFilterBar() {
            global::Velrarix.CMS.Web.Controls.FilterBarControl @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.FilterBarControl)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.FilterBarControl))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.FilterBarControl();
            }
            this.UsersFilterBar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "UsersFilterBar";
            this.__BuildControl__control18(@__ctrl.FilterControls);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(7081)),
                        ((int)(904)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control19() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(7985)),
                        ((int)(10)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control24() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(8533)),
                        ((int)(30)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control26() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(8608)),
                        ((int)(34)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Image __BuildControl__control27() {
            global::System.Web.UI.WebControls.Image @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Image)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Image))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Image();
            }
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "icon";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(8642)),
                        ((int)(38)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control28() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(8680)),
                        ((int)(34)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControl__control29() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Literal)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Literal))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Literal();
            }
            @__ctrl.ID = "itemLabel";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control29);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(8714)),
                        ((int)(72)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        public void __DataBinding__control29(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Literal target = ((global::System.Web.UI.WebControls.Literal)(sender));
            global::Telerik.Web.UI.GridItem Container = target.BindingContainer as global::Telerik.Web.UI.GridItem;
            target.Text = System.Convert.ToString(this.Eval("Name"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control30() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(8786)),
                        ((int)(30)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControl__control25() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            @__ctrl.TemplateControl = this;
            @__ctrl.Attributes["class"] = "RadGrid_CMS_Item";
            global::System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control26();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
            
            global::System.Web.UI.WebControls.Image __ctrl2 = this.__BuildControl__control27();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl2);
            
            global::System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control28();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl3);
            
            global::System.Web.UI.WebControls.Literal __ctrl4 = this.__BuildControl__control29();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl4);
            
            global::System.Web.UI.LiteralControl __ctrl5 = this.__BuildControl__control30();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl5);
            
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(8563)),
                        ((int)(259)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control31() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(8822)),
                        ((int)(26)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control23(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control24();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
            
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2 = this.__BuildControl__control25();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl2);
            
            global::System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control31();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl3);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridTemplateColumn __BuildControl__control22() {
            Telerik.Web.UI.GridTemplateColumn @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control23), null);
            @__ctrl.UniqueName = "Name";
            @__ctrl.SortExpression = "Name";
            @__ctrl.HeaderText = System.Convert.ToString(GetLocalResourceObject("NameColumnText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridBoundColumn __BuildControl__control32() {
            global::Telerik.Web.UI.GridBoundColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridBoundColumn();
            @__ctrl.HeaderStyle.Width = new System.Web.UI.WebControls.Unit(105, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.UniqueName = "LogonId";
            @__ctrl.DataField = "LogonId";
            @__ctrl.ReadOnly = true;
            @__ctrl.SortExpression = "LogonId";
            @__ctrl.HeaderText = System.Convert.ToString(GetLocalResourceObject("LogonIDColumnText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridBoundColumn __BuildControl__control33() {
            global::Telerik.Web.UI.GridBoundColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridBoundColumn();
            @__ctrl.HeaderStyle.Width = new System.Web.UI.WebControls.Unit(101, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.UniqueName = "LogonName";
            @__ctrl.DataField = "LogonName";
            @__ctrl.ReadOnly = true;
            @__ctrl.SortExpression = "LogonName";
            @__ctrl.HeaderText = System.Convert.ToString(GetLocalResourceObject("LogonNameColumnText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridBoundColumn __BuildControl__control34() {
            global::Telerik.Web.UI.GridBoundColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridBoundColumn();
            @__ctrl.HeaderStyle.Width = new System.Web.UI.WebControls.Unit(114, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.UniqueName = "IntercomLogon";
            @__ctrl.DataField = "IntercomLogon";
            @__ctrl.ReadOnly = true;
            @__ctrl.SortExpression = "IntercomLogon";
            @__ctrl.HeaderText = System.Convert.ToString(GetLocalResourceObject("IntercomLogonColumnText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridBoundColumn __BuildControl__control35() {
            global::Telerik.Web.UI.GridBoundColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridBoundColumn();
            @__ctrl.HeaderStyle.Width = new System.Web.UI.WebControls.Unit(94, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.UniqueName = "DialNumber";
            @__ctrl.DataField = "DialNumber";
            @__ctrl.ReadOnly = true;
            @__ctrl.SortExpression = "DialNumber";
            @__ctrl.HeaderText = System.Convert.ToString(GetLocalResourceObject("DialNumberColumnText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control38() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(10305)),
                        ((int)(30)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control40() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(10380)),
                        ((int)(34)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Image __BuildControl__control41() {
            global::System.Web.UI.WebControls.Image @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Image)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Image))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Image();
            }
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "deviceIcon";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control41);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(10414)),
                        ((int)(78)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        public void __DataBinding__control41(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Image target = ((global::System.Web.UI.WebControls.Image)(sender));
            global::Telerik.Web.UI.GridItem Container = target.BindingContainer as global::Telerik.Web.UI.GridItem;
            target.Visible = System.Convert.ToBoolean(this.Eval("IsSeated"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control42() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(10492)),
                        ((int)(34)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSGridLink __BuildControl__control43() {
            global::Velrarix.CMS.Web.Controls.CMSGridLink @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSGridLink)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSGridLink))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSGridLink();
            }
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "deviceLink";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control43);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(10526)),
                        ((int)(122)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        public void __DataBinding__control43(object sender, System.EventArgs e) {
            Velrarix.CMS.Web.Controls.CMSGridLink target = ((global::Velrarix.CMS.Web.Controls.CMSGridLink)(sender));
            global::Telerik.Web.UI.GridItem Container = target.BindingContainer as global::Telerik.Web.UI.GridItem;
            target.Text = System.Convert.ToString(this.Eval("UnitName"), System.Globalization.CultureInfo.CurrentCulture);
            target.Visible = System.Convert.ToBoolean(this.Eval("IsSeated"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control44() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(10648)),
                        ((int)(34)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControl__control45() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Literal)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Literal))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Literal();
            }
            @__ctrl.ID = "linkStart";
            @__ctrl.Visible = false;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(10682)),
                        ((int)(61)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control46() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(10743)),
                        ((int)(34)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSGridLink __BuildControl__control47() {
            global::Velrarix.CMS.Web.Controls.CMSGridLink @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSGridLink)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSGridLink))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSGridLink();
            }
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "otherDeviceLink";
            @__ctrl.Visible = false;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(10777)),
                        ((int)(78)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control48() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(10855)),
                        ((int)(34)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControl__control49() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Literal)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Literal))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Literal();
            }
            @__ctrl.ID = "ariaAddressLabel";
            @__ctrl.Visible = false;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(10889)),
                        ((int)(68)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control50() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(10957)),
                        ((int)(34)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControl__control51() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Literal)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Literal))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Literal();
            }
            @__ctrl.ID = "linkEnd";
            @__ctrl.Visible = false;
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("iManager", "DeviceLinkEndText"), System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(10991)),
                        ((int)(111)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control52() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(11102)),
                        ((int)(34)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControl__control53() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Literal)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Literal))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Literal();
            }
            @__ctrl.ID = "sb534DeviceLabel";
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("iManager", "SB534NIntercom"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control53);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(11136)),
                        ((int)(140)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        public void __DataBinding__control53(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Literal target = ((global::System.Web.UI.WebControls.Literal)(sender));
            global::Telerik.Web.UI.GridItem Container = target.BindingContainer as global::Telerik.Web.UI.GridItem;
            target.Visible = System.Convert.ToBoolean(this.Eval("IsSeatedAt534"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control54() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(11276)),
                        ((int)(30)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControl__control39() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            @__ctrl.TemplateControl = this;
            @__ctrl.Attributes["class"] = "RadGrid_CMS_Item";
            global::System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control40();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
            
            global::System.Web.UI.WebControls.Image __ctrl2 = this.__BuildControl__control41();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl2);
            
            global::System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control42();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl3);
            
            global::Velrarix.CMS.Web.Controls.CMSGridLink __ctrl4 = this.__BuildControl__control43();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl4);
            
            global::System.Web.UI.LiteralControl __ctrl5 = this.__BuildControl__control44();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl5);
            
            global::System.Web.UI.WebControls.Literal __ctrl6 = this.__BuildControl__control45();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl6);
            
            global::System.Web.UI.LiteralControl __ctrl7 = this.__BuildControl__control46();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl7);
            
            global::Velrarix.CMS.Web.Controls.CMSGridLink __ctrl8 = this.__BuildControl__control47();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl8);
            
            global::System.Web.UI.LiteralControl __ctrl9 = this.__BuildControl__control48();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl9);
            
            global::System.Web.UI.WebControls.Literal __ctrl10 = this.__BuildControl__control49();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl10);
            
            global::System.Web.UI.LiteralControl __ctrl11 = this.__BuildControl__control50();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl11);
            
            global::System.Web.UI.WebControls.Literal __ctrl12 = this.__BuildControl__control51();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl12);
            
            global::System.Web.UI.LiteralControl __ctrl13 = this.__BuildControl__control52();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl13);
            
            global::System.Web.UI.WebControls.Literal __ctrl14 = this.__BuildControl__control53();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl14);
            
            global::System.Web.UI.LiteralControl __ctrl15 = this.__BuildControl__control54();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl15);
            
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(10335)),
                        ((int)(977)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control55() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(11312)),
                        ((int)(26)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control37(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control38();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
            
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2 = this.__BuildControl__control39();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl2);
            
            global::System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control55();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl3);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridTemplateColumn __BuildControl__control36() {
            Telerik.Web.UI.GridTemplateColumn @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control37), null);
            @__ctrl.HeaderStyle.Width = new System.Web.UI.WebControls.Unit(230, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.UniqueName = "Device";
            @__ctrl.SortExpression = "UnitName";
            @__ctrl.HeaderText = System.Convert.ToString(GetLocalResourceObject("DeviceColumnText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control21(Telerik.Web.UI.GridColumnCollection @__ctrl) {
            global::Telerik.Web.UI.GridTemplateColumn __ctrl1 = this.__BuildControl__control22();
            @__ctrl.Add(__ctrl1);
            
            global::Telerik.Web.UI.GridBoundColumn __ctrl2 = this.__BuildControl__control32();
            @__ctrl.Add(__ctrl2);
            
            global::Telerik.Web.UI.GridBoundColumn __ctrl3 = this.__BuildControl__control33();
            @__ctrl.Add(__ctrl3);
            
            global::Telerik.Web.UI.GridBoundColumn __ctrl4 = this.__BuildControl__control34();
            @__ctrl.Add(__ctrl4);
            
            global::Telerik.Web.UI.GridBoundColumn __ctrl5 = this.__BuildControl__control35();
            @__ctrl.Add(__ctrl5);
            
            global::Telerik.Web.UI.GridTemplateColumn __ctrl6 = this.__BuildControl__control36();
            @__ctrl.Add(__ctrl6);
            
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control20(Telerik.Web.UI.GridTableView @__ctrl) {
            @__ctrl.DataKeyNames = new string[] {
                    "ID",
                    "Name",
                    "DeviceID",
                    "UnitName",
                    "DeviceType",
                    "HostDeviceID",
                    "LockedOut",
                    "RowVersion",
                    "IsSeatedAt534",
                    "DeviceOutOfSync"};
            this.__BuildControl__control21(@__ctrl.Columns);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSGrid __BuildControlUsersGrid() {
            global::Velrarix.CMS.Web.Controls.CMSGrid @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSGrid)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSGrid))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSGrid();
            }
            this.UsersGrid = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "UsersGrid";
            @__ctrl.RowType = Velrarix.CMS.Common.CMSRecordType.User;
            @__ctrl.DataSourceID = "UsersGrid_SqlDS";
            this.__BuildControl__control20(@__ctrl.MasterTableView);
            @__ctrl.ItemDataBound -= new Telerik.Web.UI.GridItemEventHandler(this.UsersGrid_ItemDataBound);
            @__ctrl.ItemDataBound += new Telerik.Web.UI.GridItemEventHandler(this.UsersGrid_ItemDataBound);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(7995)),
                        ((int)(3500)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control56() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(11495)),
                        ((int)(10)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control57() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(11602)),
                        ((int)(10)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSSqlDataSource __BuildControlUsersGrid_SqlDS() {
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSSqlDataSource)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSSqlDataSource))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            }
            this.UsersGrid_SqlDS = @__ctrl;
            @__ctrl.ID = "UsersGrid_SqlDS";
            @__ctrl.SelectCommand = "\r\n                SELECT u.[ID], u.[Name], isu.[LogonId], sipu.[LogonName], u.[LockedOut], u.[rv] as [RowVersion], \r\n" +
                "                    iu.[LogonId] as IntercomLogon, iu.[DialNumber], CONVERT(BIT, (CASE WHEN ur.[SB534N_SystemController] IS NULL THEN 0 ELSE ur.[SB534N_SystemController] END)) AS [IsSeatedAt534], \r\n" +
                "                    (CASE WHEN ur.[SB534N_SystemController] IS NULL OR ur.[SB534N_SystemController] = 0 THEN\r\n" +
                "                        (CASE WHEN td.[ID] IS NULL THEN d.[UnitName]\r\n" +
                "                            ELSE td.[UnitName] END)\r\n" +
                "                    ELSE '{1}' END) AS [UnitName],\r\n" +
                "                    (CASE WHEN td.[ID] IS NULL THEN d.[ID]\r\n" +
                "                        ELSE td.[ID] END) as [DeviceID],\r\n" +
                "                    (CASE WHEN td.[Type] IS NULL THEN d.[Type]\r\n" +
                "                        ELSE td.[Type] END) as [DeviceType], \r\n" +
                "                    CONVERT(BIT, (CASE WHEN d.[ID] IS NULL AND td.[ID] IS NULL THEN 0 ELSE 1 END)) AS [IsSeated],\r\n" +
                "                    (CASE WHEN td.[SiteID] IS NULL THEN d.[SiteID]\r\n" +
                "                        ELSE td.[SiteID] END) as [SiteID],\r\n" +
                "                     (CASE WHEN td.[RegionID] IS NULL THEN d.[RegionID]\r\n" +
                "                        ELSE td.[RegionID] END) as [RegionID],\r\n" +
                "                    (CASE WHEN dc.[OutOfSync] IS NULL THEN CAST(0 AS BIT)\r\n" +
                "                        ELSE dc.[OutOfSync] END) AS [DeviceOutOfSync],\r\n" +
                "                    CASE WHEN td.[Type] = dbo.ID924() THEN map.[DeskstationDeviceID] ELSE NULL END AS [HostDeviceID],\r\n" +
                "                    CASE WHEN d.[Type] = dbo.IDUCX() THEN map.[SoftClientIPAddress] ELSE '' END AS [SoftClientIPAddress]\r\n" +
                "                FROM [User] u \r\n" +
                "                    LEFT OUTER JOIN [iSeriesUser] isu ON u.[ID] = isu.[UserID] \r\n" +
                "                    LEFT OUTER JOIN [SipUser] sipu ON u.[ID] = sipu.[UserID] \r\n" +
                "                    LEFT OUTER JOIN [IntercomUser] iu ON u.[ID] = iu.[UserID] \r\n" +
                "                    LEFT OUTER JOIN [UserDeviceSeatMap] map ON u.[ID] = map.[UserID] \r\n" +
                "                    LEFT OUTER JOIN [Device] d ON d.[ID] = map.[DeskstationDeviceID]\r\n" +
                "                    LEFT OUTER JOIN [Device] td ON td.[ID] = map.[ThinClientDeviceID]\r\n" +
                "                    LEFT OUTER JOIN [DeviceComms] dc ON d.[ID] = dc.[DeviceID]\r\n" +
                "                    LEFT OUTER JOIN [Region] ur ON u.[SB534N_SiteID] = ur.[SB534N_ID]\r\n" +
                "                    LEFT OUTER JOIN [Site] us ON u.[SB534N_SiteID] = us.[SB534N_ID]\r\n" +
                "                WHERE u.[IsTemplate] = 0 {0}\r\n" +
                "                ORDER BY u.[Name]";
            @__ctrl.Selecting -= new System.Web.UI.WebControls.SqlDataSourceSelectingEventHandler(this.UsersGrid_SqlDS_Selecting);
            @__ctrl.Selecting += new System.Web.UI.WebControls.SqlDataSourceSelectingEventHandler(this.UsersGrid_SqlDS_Selecting);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(11612)),
                        ((int)(2614)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control58() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(14226)),
                        ((int)(6)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadPane __BuildControlUsersGridPane() {
            global::Telerik.Web.UI.RadPane @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Telerik.Web.UI.RadPane)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadPane))));
            }
            else {
                @__ctrl = new global::Telerik.Web.UI.RadPane();
            }
            this.UsersGridPane = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "UsersGridPane";
            global::System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control3();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
            
            global::ASP.users_users_usersnavigationbar_ascx __ctrl2 = this.__BuildControlUsersNavBar();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl2);
            
            global::System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control4();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl3);
            
            global::Velrarix.CMS.Web.Controls.ToolbarControl __ctrl4 = this.__BuildControlUsersToolbar();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl4);
            
            global::System.Web.UI.LiteralControl __ctrl5 = this.__BuildControl__control17();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl5);
            
            global::Velrarix.CMS.Web.Controls.FilterBarControl __ctrl6 = this.__BuildControlUsersFilterBar();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl6);
            
            global::System.Web.UI.LiteralControl __ctrl7 = this.__BuildControl__control19();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl7);
            
            global::Velrarix.CMS.Web.Controls.CMSGrid __ctrl8 = this.__BuildControlUsersGrid();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl8);
            
            global::System.Web.UI.LiteralControl __ctrl9 = this.__BuildControl__control56();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl9);
            
            global::System.Web.UI.LiteralControl __ctrl10 = this.__BuildControl__control57();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl10);
            
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource __ctrl11 = this.__BuildControlUsersGrid_SqlDS();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl11);
            
            global::System.Web.UI.LiteralControl __ctrl12 = this.__BuildControl__control58();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl12);
            
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(1267)),
                        ((int)(12983)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control59() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(14250)),
                        ((int)(6)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadSplitBar __BuildControlUsersSplitBar() {
            global::Telerik.Web.UI.RadSplitBar @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Telerik.Web.UI.RadSplitBar)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadSplitBar))));
            }
            else {
                @__ctrl = new global::Telerik.Web.UI.RadSplitBar();
            }
            this.UsersSplitBar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "UsersSplitBar";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(14256)),
                        ((int)(57)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control60() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(14313)),
                        ((int)(6)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control61() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(14370)),
                        ((int)(10)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control62() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(14427)),
                        ((int)(14)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadTab __BuildControl__control64() {
            global::Telerik.Web.UI.RadTab @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Telerik.Web.UI.RadTab)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadTab))));
            }
            else {
                @__ctrl = new global::Telerik.Web.UI.RadTab();
            }
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.PageViewID = "GeneralPage";
            @__ctrl.Text = System.Convert.ToString(GetLocalResourceObject("GeneralTabText"), System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(14575)),
                        ((int)(99)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadTab __BuildControl__control65() {
            global::Telerik.Web.UI.RadTab @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Telerik.Web.UI.RadTab)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadTab))));
            }
            else {
                @__ctrl = new global::Telerik.Web.UI.RadTab();
            }
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.PageViewID = "ISeriesPage";
            @__ctrl.Text = System.Convert.ToString(GetLocalResourceObject("iSeriesTabText"), System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(14696)),
                        ((int)(99)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadTab __BuildControl__control66() {
            global::Telerik.Web.UI.RadTab @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Telerik.Web.UI.RadTab)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadTab))));
            }
            else {
                @__ctrl = new global::Telerik.Web.UI.RadTab();
            }
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.PageViewID = "iTurretPage";
            @__ctrl.Text = System.Convert.ToString(GetLocalResourceObject("iTurretTabText"), System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(14817)),
                        ((int)(99)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadTab __BuildControl__control67() {
            global::Telerik.Web.UI.RadTab @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Telerik.Web.UI.RadTab)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadTab))));
            }
            else {
                @__ctrl = new global::Telerik.Web.UI.RadTab();
            }
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.PageViewID = "IntercomPage";
            @__ctrl.Text = System.Convert.ToString(GetLocalResourceObject("IntercomTabText"), System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(14938)),
                        ((int)(101)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadTab __BuildControl__control68() {
            global::Telerik.Web.UI.RadTab @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Telerik.Web.UI.RadTab)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadTab))));
            }
            else {
                @__ctrl = new global::Telerik.Web.UI.RadTab();
            }
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.PageViewID = "RecordingPage";
            @__ctrl.Text = System.Convert.ToString(GetLocalResourceObject("RecordingTabText"), System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(15061)),
                        ((int)(103)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control63(Telerik.Web.UI.RadTabCollection @__ctrl) {
            global::Telerik.Web.UI.RadTab __ctrl1 = this.__BuildControl__control64();
            @__ctrl.Add(__ctrl1);
            
            global::Telerik.Web.UI.RadTab __ctrl2 = this.__BuildControl__control65();
            @__ctrl.Add(__ctrl2);
            
            global::Telerik.Web.UI.RadTab __ctrl3 = this.__BuildControl__control66();
            @__ctrl.Add(__ctrl3);
            
            global::Telerik.Web.UI.RadTab __ctrl4 = this.__BuildControl__control67();
            @__ctrl.Add(__ctrl4);
            
            global::Telerik.Web.UI.RadTab __ctrl5 = this.__BuildControl__control68();
            @__ctrl.Add(__ctrl5);
            
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSTabStrip __BuildControlUsersTabStrip() {
            global::Velrarix.CMS.Web.Controls.CMSTabStrip @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSTabStrip)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSTabStrip))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSTabStrip();
            }
            this.UsersTabStrip = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "UsersTabStrip";
            @__ctrl.MultiPageID = "UsersMultiPage";
            this.__BuildControl__control63(@__ctrl.Tabs);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(14441)),
                        ((int)(787)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control69() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(15228)),
                        ((int)(14)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control70() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(15302)),
                        ((int)(18)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control71() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("       \r\n                    ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(15377)),
                        ((int)(29)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.users_users_usersgeneraldataentry_ascx __BuildControlGeneralDEC() {
            global::ASP.users_users_usersgeneraldataentry_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.users_users_usersgeneraldataentry_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.users_users_usersgeneraldataentry_ascx))));
            }
            else {
                @__ctrl = new global::ASP.users_users_usersgeneraldataentry_ascx();
            }
            this.GeneralDEC = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "GeneralDEC";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(15406)),
                        ((int)(67)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control72() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(15473)),
                        ((int)(18)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSPageView __BuildControlGeneralPage() {
            global::Velrarix.CMS.Web.Controls.CMSPageView @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSPageView)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSPageView))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSPageView();
            }
            this.GeneralPage = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "GeneralPage";
            global::System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control71();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
            
            global::ASP.users_users_usersgeneraldataentry_ascx __ctrl2 = this.__BuildControlGeneralDEC();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl2);
            
            global::System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control72();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl3);
            
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(15320)),
                        ((int)(196)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control73() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(15516)),
                        ((int)(18)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control74() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("       \r\n                    ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(15591)),
                        ((int)(29)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.users_users_usersiseriesdataentry_ascx __BuildControliSeriesDEC() {
            global::ASP.users_users_usersiseriesdataentry_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.users_users_usersiseriesdataentry_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.users_users_usersiseriesdataentry_ascx))));
            }
            else {
                @__ctrl = new global::ASP.users_users_usersiseriesdataentry_ascx();
            }
            this.iSeriesDEC = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "iSeriesDEC";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(15620)),
                        ((int)(67)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control75() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(15687)),
                        ((int)(18)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSPageView __BuildControlISeriesPage() {
            global::Velrarix.CMS.Web.Controls.CMSPageView @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSPageView)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSPageView))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSPageView();
            }
            this.ISeriesPage = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ISeriesPage";
            global::System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control74();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
            
            global::ASP.users_users_usersiseriesdataentry_ascx __ctrl2 = this.__BuildControliSeriesDEC();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl2);
            
            global::System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control75();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl3);
            
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(15534)),
                        ((int)(196)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control76() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(15730)),
                        ((int)(18)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control77() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("       \r\n                    ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(15805)),
                        ((int)(29)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.users_users_usersiturretdataentry_ascx __BuildControliTurretDEC() {
            global::ASP.users_users_usersiturretdataentry_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.users_users_usersiturretdataentry_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.users_users_usersiturretdataentry_ascx))));
            }
            else {
                @__ctrl = new global::ASP.users_users_usersiturretdataentry_ascx();
            }
            this.iTurretDEC = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "iTurretDEC";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(15834)),
                        ((int)(67)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control78() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(15901)),
                        ((int)(18)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSPageView __BuildControliTurretPage() {
            global::Velrarix.CMS.Web.Controls.CMSPageView @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSPageView)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSPageView))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSPageView();
            }
            this.iTurretPage = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "iTurretPage";
            global::System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control77();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
            
            global::ASP.users_users_usersiturretdataentry_ascx __ctrl2 = this.__BuildControliTurretDEC();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl2);
            
            global::System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control78();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl3);
            
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(15748)),
                        ((int)(196)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control79() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(15944)),
                        ((int)(18)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control80() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("       \r\n                    ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(16020)),
                        ((int)(29)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.users_users_usersintercomdataentry_ascx __BuildControlIntercomDEC() {
            global::ASP.users_users_usersintercomdataentry_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.users_users_usersintercomdataentry_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.users_users_usersintercomdataentry_ascx))));
            }
            else {
                @__ctrl = new global::ASP.users_users_usersintercomdataentry_ascx();
            }
            this.IntercomDEC = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "IntercomDEC";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(16049)),
                        ((int)(69)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control81() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(16118)),
                        ((int)(18)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSPageView __BuildControlIntercomPage() {
            global::Velrarix.CMS.Web.Controls.CMSPageView @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSPageView)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSPageView))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSPageView();
            }
            this.IntercomPage = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "IntercomPage";
            global::System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control80();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
            
            global::ASP.users_users_usersintercomdataentry_ascx __ctrl2 = this.__BuildControlIntercomDEC();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl2);
            
            global::System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control81();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl3);
            
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(15962)),
                        ((int)(199)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control82() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(16161)),
                        ((int)(18)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control83() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("       \r\n                    ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(16238)),
                        ((int)(29)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.users_users_usersrecordingdataentry_ascx __BuildControlRecordingDEC() {
            global::ASP.users_users_usersrecordingdataentry_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.users_users_usersrecordingdataentry_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.users_users_usersrecordingdataentry_ascx))));
            }
            else {
                @__ctrl = new global::ASP.users_users_usersrecordingdataentry_ascx();
            }
            this.RecordingDEC = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "RecordingDEC";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(16267)),
                        ((int)(71)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control84() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(16338)),
                        ((int)(18)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSPageView __BuildControlRecordingPage() {
            global::Velrarix.CMS.Web.Controls.CMSPageView @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSPageView)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSPageView))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSPageView();
            }
            this.RecordingPage = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RecordingPage";
            global::System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control83();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
            
            global::ASP.users_users_usersrecordingdataentry_ascx __ctrl2 = this.__BuildControlRecordingDEC();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl2);
            
            global::System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control84();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl3);
            
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(16179)),
                        ((int)(202)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control85() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(16381)),
                        ((int)(14)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSMultiPage __BuildControlUsersMultiPage() {
            global::Velrarix.CMS.Web.Controls.CMSMultiPage @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSMultiPage)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSMultiPage))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSMultiPage();
            }
            this.UsersMultiPage = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "UsersMultiPage";
            global::System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control70();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
            
            global::Velrarix.CMS.Web.Controls.CMSPageView __ctrl2 = this.__BuildControlGeneralPage();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl2);
            
            global::System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control73();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl3);
            
            global::Velrarix.CMS.Web.Controls.CMSPageView __ctrl4 = this.__BuildControlISeriesPage();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl4);
            
            global::System.Web.UI.LiteralControl __ctrl5 = this.__BuildControl__control76();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl5);
            
            global::Velrarix.CMS.Web.Controls.CMSPageView __ctrl6 = this.__BuildControliTurretPage();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl6);
            
            global::System.Web.UI.LiteralControl __ctrl7 = this.__BuildControl__control79();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl7);
            
            global::Velrarix.CMS.Web.Controls.CMSPageView __ctrl8 = this.__BuildControlIntercomPage();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl8);
            
            global::System.Web.UI.LiteralControl __ctrl9 = this.__BuildControl__control82();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl9);
            
            global::Velrarix.CMS.Web.Controls.CMSPageView __ctrl10 = this.__BuildControlRecordingPage();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl10);
            
            global::System.Web.UI.LiteralControl __ctrl11 = this.__BuildControl__control85();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl11);
            
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(15242)),
                        ((int)(1179)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control86() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(16421)),
                        ((int)(10)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel __BuildControlUsersFormPanel() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Panel)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Panel))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Panel();
            }
            this.UsersFormPanel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "UsersFormPanel";
            global::System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control62();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
            
            global::Velrarix.CMS.Web.Controls.CMSTabStrip __ctrl2 = this.__BuildControlUsersTabStrip();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl2);
            
            global::System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control69();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl3);
            
            global::Velrarix.CMS.Web.Controls.CMSMultiPage __ctrl4 = this.__BuildControlUsersMultiPage();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl4);
            
            global::System.Web.UI.LiteralControl __ctrl5 = this.__BuildControl__control86();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl5);
            
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(14380)),
                        ((int)(2063)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control87() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(16443)),
                        ((int)(6)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadPane __BuildControlUsersFormPane() {
            global::Telerik.Web.UI.RadPane @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Telerik.Web.UI.RadPane)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadPane))));
            }
            else {
                @__ctrl = new global::Telerik.Web.UI.RadPane();
            }
            this.UsersFormPane = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "UsersFormPane";
            global::System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control61();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
            
            global::System.Web.UI.WebControls.Panel __ctrl2 = this.__BuildControlUsersFormPanel();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl2);
            
            global::System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control87();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl3);
            
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(14319)),
                        ((int)(2148)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control88() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(16467)),
                        ((int)(2)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadSplitter __BuildControlUsersSplitter() {
            global::Telerik.Web.UI.RadSplitter @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Telerik.Web.UI.RadSplitter)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadSplitter))));
            }
            else {
                @__ctrl = new global::Telerik.Web.UI.RadSplitter();
            }
            this.UsersSplitter = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "UsersSplitter";
            global::System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control2();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
            
            global::Telerik.Web.UI.RadPane __ctrl2 = this.__BuildControlUsersGridPane();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl2);
            
            global::System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control59();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl3);
            
            global::Telerik.Web.UI.RadSplitBar __ctrl4 = this.__BuildControlUsersSplitBar();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl4);
            
            global::System.Web.UI.LiteralControl __ctrl5 = this.__BuildControl__control60();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl5);
            
            global::Telerik.Web.UI.RadPane __ctrl6 = this.__BuildControlUsersFormPane();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl6);
            
            global::System.Web.UI.LiteralControl __ctrl7 = this.__BuildControl__control88();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl7);
            
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(1206)),
                        ((int)(15285)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control89() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n\r\n");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(16491)),
                        ((int)(4)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(users_users_users_ascx @__ctrl) {
            Telerik.Web.UI.RadSplitter __ctrl1 = this.__BuildControlUsersSplitter();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
            
            global::System.Web.UI.LiteralControl __ctrl2 = this.__BuildControl__control89();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl2);
            
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
        
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
    }
}
