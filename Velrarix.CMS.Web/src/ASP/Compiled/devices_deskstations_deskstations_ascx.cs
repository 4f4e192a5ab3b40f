/*
 * Builds the pieces of a deskstation device management view: literal markup fragments, a
 * navigation bar fixed to the Devices button and the Deskstation device class, and a toolbar of
 * buttons and separators. The navigation-bar, button and separator builders resolve an instance
 * through HttpRuntime.WebObjectActivator when one is registered and fall back to new otherwise.
 * Each then stores the instance in its member field, applies the page's stylesheet skin before its
 * own settings, and returns it without attaching it to a parent. Four buttons get role lists,
 * filled by small helpers that append RoleAccessConfiguration entries to the button's own
 * AccessConfiguration list. Most builders report the new control to a tracing method that is found
 * by reflection and called only when its static reference is non-null.
 */
namespace ASP {
    using Velrarix.CMS.BusinessModel;
    using Velrarix.CMS.Web;
    using Velrarix.CMS.Web.Controls;
    using Velrarix.CMS.Web.Devices;
    using Velrarix.CMS.Web.Security;
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Reflection;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using Telerik.Web.UI;
    
    
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public partial class devices_deskstations_deskstations_ascx : Velrarix.CMS.Web.Devices.Deskstations {
        
        private static bool @__initialized;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public devices_deskstations_deskstations_ascx() {
            this.AppRelativeVirtualPath = "~/Devices/Deskstations/Deskstations.ascx";
            if ((global::ASP.devices_deskstations_deskstations_ascx.@__initialized == false)) {
                global::ASP.devices_deskstations_deskstations_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Casts the request's profile to DefaultProfile. If the configured profile object is of
        /// another type, the explicit cast throws InvalidCastException instead of returning null.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Exposes the running application object typed as the site's global_asax class. The
        /// explicit cast throws InvalidCastException if the current HttpApplication is of any other
        /// type.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control2() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("<!-- Company Confidential -->\r\n");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(0)),
                        ((int)(31)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Loads the tracing helper type by its assembly-qualified name with throwOnError false, so
        /// a missing assembly or type gives null instead of an exception. It then looks up the
        /// named public method, which is null if no such method exists. Type.GetMethod throws
        /// AmbiguousMatchException if the name is overloaded.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            System.Type helperType = System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if ((helperType != null)) {
                return helperType.GetMethod(helperName);
            }
            // Reached when the helper type cannot be loaded. Callers treat null as tracing being
            // switched off.
            return null;
        }
        
        /// <summary>
        /// Forwards the argument array unchanged through reflection, passing null as the target
        /// because the helper method is static. When no method reference is held, the call returns
        /// without doing anything. The element count and types must match the helper's parameters,
        /// or Invoke throws TargetParameterCountException or ArgumentException. Exceptions thrown
        /// inside the helper surface wrapped in TargetInvocationException.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            if ((global::ASP.devices_deskstations_deskstations_ascx.@__PageInspector_SetTraceDataMethod != null)) {
                global::ASP.devices_deskstations_deskstations_ascx.@__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control3() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(1891)),
                        ((int)(6)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control4() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(1946)),
                        ((int)(10)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private devices_devicesnavigationbar_ascx @__BuildControlDevicesNavBar() {
            global::ASP.devices_devicesnavigationbar_ascx @__ctrl;
            // When an activator is registered, it supplies the instance. It must return a non-null
            // object of this type, or the member accesses below throw NullReferenceException.
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.devices_devicesnavigationbar_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.devices_devicesnavigationbar_ascx))));
            }
            else {
                @__ctrl = new global::ASP.devices_devicesnavigationbar_ascx();
            }
            // The field is assigned before any property is set, so if a later line throws, the
            // field still refers to the partly configured control.
            this.DevicesNavBar = @__ctrl;
            // Binds the user control to this control's page so it can take part in the page
            // lifecycle. A user control created with new rather than through LoadControl needs
            // this call to get its Page.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "DevicesNavBar";
            @__ctrl.ActiveButton = Velrarix.CMS.Web.Devices.DevicesNavigationBar.ButtonType.Devices;
            @__ctrl.DeviceClass = Velrarix.CMS.BusinessModel.DeviceClass.Deskstation;
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(1956)),
                        ((int)(118)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control5() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(2074)),
                        ((int)(10)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.RoleAccessConfiguration @__BuildControl__control8() {
            global::Velrarix.CMS.Web.Controls.RoleAccessConfiguration @__ctrl;
            @__ctrl = new global::Velrarix.CMS.Web.Controls.RoleAccessConfiguration();
            @__ctrl.RoleName = "System Administrator";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.RoleAccessConfiguration @__BuildControl__control9() {
            global::Velrarix.CMS.Web.Controls.RoleAccessConfiguration @__ctrl;
            @__ctrl = new global::Velrarix.CMS.Web.Controls.RoleAccessConfiguration();
            @__ctrl.RoleName = "AnySite";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control7(global::System.Collections.Generic.List<global::Velrarix.CMS.Web.Controls.RoleAccessConfiguration> @__ctrl) {
            global::Velrarix.CMS.Web.Controls.RoleAccessConfiguration @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control8();
            @__ctrl.Add(@__ctrl1);
            global::Velrarix.CMS.Web.Controls.RoleAccessConfiguration @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control9();
            @__ctrl.Add(@__ctrl2);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.ToolbarButton @__BuildControlNewButton() {
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarButton();
            }
            this.NewButton = @__ctrl;
            // Applies the page's stylesheet-theme skin first, so the explicit property values set
            // after it take precedence over values from the skin.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "NewButton";
            // Clicking posts back without running the page's validators, so the handler still runs
            // when other inputs on the page are invalid.
            @__ctrl.CausesValidation = false;
            // Fills the button's own AccessConfiguration list in place, so that list must already
            // exist on a new ToolbarButton.
            this.@__BuildControl__control7(@__ctrl.AccessConfiguration);
            // Takes the text from the ToolBar global resources for the current UI culture. If the
            // lookup returns null, Convert.ToString gives an empty string rather than null.
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("ToolBar", "NewButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
            // Removing the handler before adding it keeps exactly one subscription, even if the
            // activator hands back an instance that already has it. Removing a handler that was
            // never added does nothing.
            @__ctrl.Click -= new System.EventHandler(this.NewButton_Click);
            @__ctrl.Click += new System.EventHandler(this.NewButton_Click);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(2193)),
                        ((int)(508)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.ToolbarButton @__BuildControlDeleteTBButton() {
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarButton();
            }
            this.DeleteTBButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DeleteTBButton";
            // Enabled is set after the skin is applied, so a skin value cannot re-enable the
            // button. A disabled WebControl still renders, carrying a disabled attribute.
            @__ctrl.Enabled = false;
            @__ctrl.CausesValidation = false;
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("ToolBar", "DeleteButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click -= new System.EventHandler(this.DeleteButton_Click);
            @__ctrl.Click += new System.EventHandler(this.DeleteButton_Click);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(2719)),
                        ((int)(226)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.ToolbarButton @__BuildControlApplyTBButton() {
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarButton();
            }
            this.ApplyTBButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ApplyTBButton";
            @__ctrl.Enabled = false;
            // Only Apply and Cancel set a minimum write permission in these builders, and Apply
            // requires FullAccess.
            @__ctrl.MinimumRequiredWritePermission = Velrarix.CMS.Web.Security.eWritePermission.FullAccess;
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("ToolBar", "ApplyButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click -= new System.EventHandler(this.ApplyButton_Click);
            @__ctrl.Click += new System.EventHandler(this.ApplyButton_Click);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(2963)),
                        ((int)(263)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.ToolbarButton @__BuildControlOKButton() {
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
            // With Visible false, the button is not rendered at all until it is made visible
            // again, unlike Enabled false, which still renders it.
            @__ctrl.Visible = false;
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("ToolBar", "OKButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click -= new System.EventHandler(this.OKButton_Click);
            @__ctrl.Click += new System.EventHandler(this.OKButton_Click);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(3244)),
                        ((int)(187)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.ToolbarButton @__BuildControlCancelButton() {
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
            @__ctrl.Visible = false;
            @__ctrl.CausesValidation = false;
            @__ctrl.MinimumRequiredWritePermission = Velrarix.CMS.Web.Security.eWritePermission.None;
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("ToolBar", "CancelButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click -= new System.EventHandler(this.CancelButton_Click);
            @__ctrl.Click += new System.EventHandler(this.CancelButton_Click);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(3449)),
                        ((int)(284)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.ToolbarSeparator @__BuildControlToolbarSeparator2() {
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
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(3751)),
                        ((int)(69)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.RoleAccessConfiguration @__BuildControl__control11() {
            global::Velrarix.CMS.Web.Controls.RoleAccessConfiguration @__ctrl;
            @__ctrl = new global::Velrarix.CMS.Web.Controls.RoleAccessConfiguration();
            @__ctrl.RoleName = "System Administrator";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control10(global::System.Collections.Generic.List<global::Velrarix.CMS.Web.Controls.RoleAccessConfiguration> @__ctrl) {
            global::Velrarix.CMS.Web.Controls.RoleAccessConfiguration @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control11();
            @__ctrl.Add(@__ctrl1);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.ToolbarButton @__BuildControlSeatButton() {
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
            // The client-side click script returns false, which cancels the browser's default
            // submit, so clicking this button does not post back.
            @__ctrl.OnClientClick = "return false;";
            this.@__BuildControl__control10(@__ctrl.AccessConfiguration);
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("ToolBar", "SeatButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(3838)),
                        ((int)(446)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.RoleAccessConfiguration @__BuildControl__control13() {
            global::Velrarix.CMS.Web.Controls.RoleAccessConfiguration @__ctrl;
            @__ctrl = new global::Velrarix.CMS.Web.Controls.RoleAccessConfiguration();
            @__ctrl.RoleName = "System Administrator";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control12(global::System.Collections.Generic.List<global::Velrarix.CMS.Web.Controls.RoleAccessConfiguration> @__ctrl) {
            global::Velrarix.CMS.Web.Controls.RoleAccessConfiguration @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control13();
            @__ctrl.Add(@__ctrl1);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.ToolbarButton @__BuildControlUnseatButton() {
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
            this.@__BuildControl__control12(@__ctrl.AccessConfiguration);
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("ToolBar", "UnseatButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click -= new System.EventHandler(this.UnseatButton_Click);
            @__ctrl.Click += new System.EventHandler(this.UnseatButton_Click);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(4302)),
                        ((int)(449)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.ToolbarSeparator @__BuildControlToolbarSeparator3() {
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
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(4769)),
                        ((int)(69)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.ToolbarButton @__BuildControlSyncTBButton() {
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarButton();
            }
            this.SyncTBButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "SyncTBButton";
            @__ctrl.Enabled = false;
            @__ctrl.CausesValidation = false;
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("ToolBar", "SyncButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click -= new System.EventHandler(this.SyncButton_Click);
            @__ctrl.Click += new System.EventHandler(this.SyncButton_Click);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(4856)),
                        ((int)(219)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.ToolbarButton @__BuildControlOutOfServiceTBButton() {
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarButton();
            }
            this.OutOfServiceTBButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "OutOfServiceTBButton";
            @__ctrl.Enabled = false;
            @__ctrl.CausesValidation = false;
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("ToolBar", "OutOfServiceButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(5093)),
                        ((int)(188)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.ToolbarSeparator @__BuildControlToolbarSeparator4() {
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
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(5299)),
                        ((int)(69)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.ToolbarButton @__BuildControlFirmwareTBButton() {
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarButton();
            }
            this.FirmwareTBButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "FirmwareTBButton";
            @__ctrl.Enabled = false;
            @__ctrl.CausesValidation = false;
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("ToolBar", "FirmwareButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(5386)),
                        ((int)(200)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.ToolbarButton @__BuildControlCertificateDownloadTBButton() {
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarButton();
            }
            this.CertificateDownloadTBButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "CertificateDownloadTBButton";
            @__ctrl.Enabled = false;
            @__ctrl.CausesValidation = false;
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("ToolBar", "CertificateDownloadButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(5604)),
                        ((int)(201)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.ToolbarButton @__BuildControlLogUploadTBButton() {
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarButton();
            }
            this.LogUploadTBButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "LogUploadTBButton";
            @__ctrl.Enabled = false;
            @__ctrl.CausesValidation = false;
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("ToolBar", "LogUploadButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(5823)),
                        ((int)(202)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.ToolbarButton @__BuildControlDiagnosticsTBButton() {
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarButton();
            }
            this.DiagnosticsTBButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DiagnosticsTBButton";
            @__ctrl.Enabled = false;
            @__ctrl.CausesValidation = false;
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("ToolBar", "DiagnosticsButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(6043)),
                        ((int)(206)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.ToolbarSeparator @__BuildControlToolbarSeparator5() {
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
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(6267)),
                        ((int)(69)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.RoleAccessConfiguration @__BuildControl__control15() {
            global::Velrarix.CMS.Web.Controls.RoleAccessConfiguration @__ctrl;
            @__ctrl = new global::Velrarix.CMS.Web.Controls.RoleAccessConfiguration();
            @__ctrl.RoleName = "System Administrator";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control14(global::System.Collections.Generic.List<global::Velrarix.CMS.Web.Controls.RoleAccessConfiguration> @__ctrl) {
            global::Velrarix.CMS.Web.Controls.RoleAccessConfiguration @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control15();
            @__ctrl.Add(@__ctrl1);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.ToolbarButton @__BuildControlMoveTBButton() {
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarButton();
            }
            this.MoveTBButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "MoveTBButton";
            @__ctrl.Enabled = false;
            @__ctrl.CausesValidation = false;
            this.@__BuildControl__control14(@__ctrl.AccessConfiguration);
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("ToolBar", "MoveDevicesButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(6366)),
                        ((int)(425)),
                        ((bool)(false))});
            return @__ctrl;
        }
    }
}
