/*
 * Defines the control that builds the debugging navigation bar. One NavigationBarControl is
 * created and made the only child of this control. Its button list is then filled with two
 * NavigationBarButton items, comms requests first and device requests second; each button gets a
 * target from ContentUrl and a caption from the "NavigationBar" global resources. Every created
 * control is stored in a member of the DebuggingNavigationBar base class and passed to an optional
 * trace hook.
 */
namespace ASP
{
    using __ASP;
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Services;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.SessionState;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Xml.Serialization;
    using System.Reflection;
    using Velrarix.CMS.Web.Debugging;
    using Velrarix.CMS.Web.Controls;
    
    /// <summary>
    ///DebuggingNavigationBar_ascx 的类
    ///</summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class system_debugging_debuggingnavigationbar_ascx : Velrarix.CMS.Web.Debugging.DebuggingNavigationBar {
        
        /// <summary>
        ///Profile 属性。
        ///</summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                // Casts the request's profile to DefaultProfile; a different profile type throws
                // InvalidCastException.
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        ///ApplicationInstance 属性。
        ///</summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Static flag shared by all instances; the constructor sets it on the first construction
        /// and never resets it.
        /// </summary>
        private static bool @__initialized;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public system_debugging_debuggingnavigationbar_ascx() {
            // Records this control's virtual path before any child is built.
            this.AppRelativeVirtualPath = "~/System/Debugging/DebuggingNavigationBar.ascx";
            if ((global::ASP.system_debugging_debuggingnavigationbar_ascx.@__initialized == false)) {
                global::ASP.system_debugging_debuggingnavigationbar_ascx.@__initialized = true;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.NavigationBarButton @__BuildControlCommsRequestsButton() {
            global::Velrarix.CMS.Web.Controls.NavigationBarButton @__ctrl;
            // A registered object activator supplies the button when present, and the cast
            // requires that it return a NavigationBarButton; otherwise the button is created
            // directly.
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.NavigationBarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.NavigationBarButton))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.NavigationBarButton();
            }
            // Assigned to the base-class member before configuration, so code that uses that
            // member sees the same configured button.
            this.@CommsRequestsButton = @__ctrl;
            // Skin first, so the ID, URL and Text assigned below take precedence over skin values.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "CommsRequestsButton";
            @__ctrl.BaseContentUrl = global::Velrarix.CMS.Web.ContentUrl.CommsRequests;
            global::System.Globalization.CultureInfo objectCulture = global::System.Globalization.CultureInfo.CurrentCulture;
            ((System.Web.UI.WebControls.LinkButton)(@__ctrl)).Text = System.Convert.ToString(GetGlobalResourceObject("NavigationBar", "CommsRequestsButtonText"), objectCulture);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        305,
                        195,
                        false});
            return @__ctrl;
        }
        
        private static global::System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            // throwOnError is false, so an absent tracing assembly yields null and tracing stays
            // off rather than failing the page.
            global::System.Type helperType = global::System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if ((helperType != null)) {
                return helperType.GetMethod(helperName);
            }
            return null;
        }
        
        private void @__PageInspector_SetTraceData(object[] parameters) {
            // Skipped when the helper was not found; otherwise the helper is called as a static
            // method with the given arguments.
            if ((global::ASP.system_debugging_debuggingnavigationbar_ascx.@__PageInspector_SetTraceDataMethod != null)) {
                global::ASP.system_debugging_debuggingnavigationbar_ascx.@__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Resolved once per type in the static initializer and shared by all instances.
        /// </summary>
        private static global::System.Reflection.MethodInfo @__PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.NavigationBarButton @__BuildControlDeviceRequestsButton() {
            global::Velrarix.CMS.Web.Controls.NavigationBarButton @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.NavigationBarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.NavigationBarButton))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.NavigationBarButton();
            }
            this.@DeviceRequestsButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DeviceRequestsButton";
            // Same steps as the comms button, but with the device-requests URL and resource key.
            @__ctrl.BaseContentUrl = global::Velrarix.CMS.Web.ContentUrl.DeviceRequests;
            global::System.Globalization.CultureInfo objectCulture = global::System.Globalization.CultureInfo.CurrentCulture;
            ((System.Web.UI.WebControls.LinkButton)(@__ctrl)).Text = System.Convert.ToString(GetGlobalResourceObject("NavigationBar", "DeviceRequestsButtonText"), objectCulture);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        510,
                        198,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(global::System.Collections.Generic.List<global::Velrarix.CMS.Web.Controls.NavigationBarButton> @__ctrl) {
            global::Velrarix.CMS.Web.Controls.NavigationBarButton @__ctrl2;
            global::Velrarix.CMS.Web.Controls.NavigationBarButton @__ctrl3;
            @__ctrl2 = this.@__BuildControlCommsRequestsButton();
            @__ctrl.Add(@__ctrl2);
            @__ctrl3 = this.@__BuildControlDeviceRequestsButton();
            @__ctrl.Add(@__ctrl3);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.NavigationBarControl @__BuildControlDebuggingNavBar() {
            global::Velrarix.CMS.Web.Controls.NavigationBarControl @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.NavigationBarControl)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.NavigationBarControl))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.NavigationBarControl();
            }
            // Stored in the base-class member before the button list is filled.
            this.@DebuggingNavBar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DebuggingNavBar";
            // Called after the ID is set; the buttons go into the bar's own NavigationBarButtons
            // list.
            this.@__BuildControl__control2(@__ctrl.NavigationBarButtons);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        198,
                        575,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.system_debugging_debuggingnavigationbar_ascx @__ctrl) {
            global::Velrarix.CMS.Web.Controls.NavigationBarControl @__ctrl2;
            @__ctrl2 = this.@__BuildControlDebuggingNavBar();
            @__ctrl.AddParsedSubObject(@__ctrl2);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // Runs base initialization before adding the bar.
            base.FrameworkInitialize();
            @__BuildControlTree(this);
        }
    }
}
