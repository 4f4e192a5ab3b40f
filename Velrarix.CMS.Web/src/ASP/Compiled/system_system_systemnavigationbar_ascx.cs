/*
 * Builds the control tree for the user control at ~/System/System/SystemNavigationBar.ascx on top
 * of SystemNavigationBar. FrameworkInitialize produces a single NavigationBarControl and fills its
 * button list with four NavigationBarButton instances. Each button gets an ID, a ContentUrl value
 * and text from the NavigationBar global resource, and the last button starts hidden. Every
 * builder reports its control to an optional trace helper that is found by reflection once per
 * type; when the helper cannot be found, the reports are skipped.
 */
namespace ASP {
    using System;
    using System.Collections.Generic;
    using System.Web.SessionState;
    using System.Web.Profile;
    using System.Web.UI.WebControls;
    using Velrarix.CMS;
    using Velrarix.CMS.Web.Controls;
    using Velrarix.CMS.Web;
    using System.Web.UI;
    using System.Web.Security;
    using System.Web.UI.HtmlControls;
    using Velrarix.CMS.Web.SystemConfiguration;
    
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class system_system_systemnavigationbar_ascx : Velrarix.CMS.Web.SystemConfiguration.SystemNavigationBar {
        /// <summary>
        /// Shared by all instances. The first constructor run sets it, and nothing else in this
        /// control depends on it.
        /// </summary>
        private static bool @__initialized;

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public system_system_systemnavigationbar_ascx() {
            // Set on each instance so path-based lookups made by this control resolve against its
            // own .ascx file.
            this.AppRelativeVirtualPath = "~/System/System/SystemNavigationBar.ascx";
            if ((global::ASP.system_system_systemnavigationbar_ascx.@__initialized == false)) {
                global::ASP.system_system_systemnavigationbar_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Typed view of the request's profile; the cast throws if the profile is not a
        /// DefaultProfile.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Typed view of the application instance; the cast throws if it is not global_asax.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.NavigationBarButton @__BuildControlSystemInformationButton() {
            Velrarix.CMS.Web.Controls.NavigationBarButton @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.NavigationBarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.NavigationBarButton))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.NavigationBarButton();
            }
            this.SystemInformationButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "SystemInformationButton";
            // The integer is cast to ContentUrl. C# enum casts do not check that a named member
            // has that value, so an unmatched number still compiles and runs.
            @__ctrl.BaseContentUrl = ((Velrarix.CMS.Web.ContentUrl)(73));
            // Unlike the page's local resources, this text comes from the shared NavigationBar
            // global resource class, read with the current culture. A null lookup becomes an empty
            // string.
            @__ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("NavigationBar", "SystemInformationButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        306,
                        208,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Finds the helper type by name without throwing and returns its named method. It returns
        /// null when the type or the method is missing.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            var type = Type.GetType(
                  "Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if (type != null) {
                return type.GetMethod(helperName);
            }
            else {
                return null;
            }
        }
        /// <summary>
        /// Does nothing when the helper was not resolved, so the builders can call it without
        /// checking.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            if (__PageInspector_SetTraceDataMethod != null) {
                __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.NavigationBarButton @__BuildControlMaintenanceButton() {
            Velrarix.CMS.Web.Controls.NavigationBarButton @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.NavigationBarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.NavigationBarButton))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.NavigationBarButton();
            }
            this.MaintenanceButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "MaintenanceButton";
            @__ctrl.BaseContentUrl = ((Velrarix.CMS.Web.ContentUrl)(76));
            @__ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("NavigationBar", "MaintenanceButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        524,
                        189,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Third button: it is stored in SyncAutomationButton and styled from the page's skin, like
        /// the others.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.NavigationBarButton @__BuildControlSyncAutomationButton() {
            Velrarix.CMS.Web.Controls.NavigationBarButton @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.NavigationBarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.NavigationBarButton))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.NavigationBarButton();
            }
            this.SyncAutomationButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "SyncAutomationButton";
            @__ctrl.BaseContentUrl = ((Velrarix.CMS.Web.ContentUrl)(74));
            @__ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("NavigationBar", "SyncAutomationButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        723,
                        198,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.NavigationBarButton @__BuildControlSB534NIntegrationButton() {
            Velrarix.CMS.Web.Controls.NavigationBarButton @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.NavigationBarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.NavigationBarButton))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.NavigationBarButton();
            }
            this.SB534NIntegrationButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "SB534NIntegrationButton";
            // Visible starts false, so the button is not rendered unless later code sets it to
            // true. It is still created, added to the list and stored in SB534NIntegrationButton.
            @__ctrl.Visible = false;
            @__ctrl.BaseContentUrl = ((Velrarix.CMS.Web.ContentUrl)(75));
            @__ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("NavigationBar", "SB534NIntegrationButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        931,
                        223,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(global::System.Collections.Generic.List<Velrarix.CMS.Web.Controls.NavigationBarButton> @__ctrl) {
            global::Velrarix.CMS.Web.Controls.NavigationBarButton @__ctrl1 = this.@__BuildControlSystemInformationButton();
            @__ctrl.Add(@__ctrl1);
            global::Velrarix.CMS.Web.Controls.NavigationBarButton @__ctrl2 = this.@__BuildControlMaintenanceButton();
            @__ctrl.Add(@__ctrl2);
            global::Velrarix.CMS.Web.Controls.NavigationBarButton @__ctrl3 = this.@__BuildControlSyncAutomationButton();
            @__ctrl.Add(@__ctrl3);
            global::Velrarix.CMS.Web.Controls.NavigationBarButton @__ctrl4 = this.@__BuildControlSB534NIntegrationButton();
            @__ctrl.Add(@__ctrl4);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.NavigationBarControl @__BuildControlSystemNavBar() {
            Velrarix.CMS.Web.Controls.NavigationBarControl @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.NavigationBarControl)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.NavigationBarControl))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.NavigationBarControl();
            }
            this.SystemNavBar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "SystemNavBar";
            this.@__BuildControl__control2(@__ctrl.NavigationBarButtons);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        202,
                        1017,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(system_system_systemnavigationbar_ascx @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::Velrarix.CMS.Web.Controls.NavigationBarControl @__ctrl1 = this.@__BuildControlSystemNavBar();
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // Base initialization runs first, then the control tree is built. No file dependencies
            // or request validation are set up in this control.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
        /// <summary>
        /// Resolved once during type initialization; a null result turns off tracing for every
        /// instance.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
    }
}
