/*
 * Builds the fixed child controls of a navigation-bar user control whose behaviour lives in its
 * NetworkServicesNavigationBar base class. FrameworkInitialize triggers __BuildControlTree, which
 * creates one NavigationBarControl, fills its NavigationBarButtons list with four
 * NavigationBarButton instances in a set order, and adds the bar as the control's child. Each
 * builder takes its instance from HttpRuntime.WebObjectActivator when one is registered, or
 * constructs it otherwise, then stores it in a base-class member, applies the skin, and sets an ID
 * and culture-specific text from the "NavigationBar" global resources. A static MethodInfo,
 * resolved once by reflection, lets every builder report trace data, and these reports do nothing
 * when the helper type cannot be loaded.
 */
namespace ASP {
    using System;
    using System.Diagnostics;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Compilation;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using Telerik.Web.UI;
    using Velrarix.CMS.Web;
    using Velrarix.CMS.Web.Controls;
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class networkservices_networkservicesnavigationbar_ascx : Velrarix.CMS.Web.NetworkServices.NetworkServicesNavigationBar {
        
        /// <summary>
        /// Casts Context.Profile to DefaultProfile; an incompatible profile type makes this getter
        /// throw InvalidCastException, while a null profile comes back as null.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Same pattern for the HTTP application object, typed as global_asax.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.NavigationBarButton __BuildControlNetworkServicesButton() {
            Velrarix.CMS.Web.Controls.NavigationBarButton @__ctrl;
            // A registered activator lets the host supply the instance, for example through
            // dependency injection; its result is cast, so an object of another type throws.
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.NavigationBarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.NavigationBarButton))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.NavigationBarButton();
            }
            // Stored in the base-class member before configuration, so code in the base class
            // refers to this same instance.
            this.NetworkServicesButton = @__ctrl;
            // The skin is applied before ID and Text are assigned, so those explicit values
            // replace any skin values for the same properties.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "NetworkServicesButton";
            @__ctrl.PrimaryClusterButton = true;
            // Text comes from the "NavigationBar" global resource file using the current culture,
            // so the label follows the request's language.
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("NavigationBar", "NetworkServicesButtonText"), System.Globalization.CultureInfo.CurrentCulture);
            // Sends the new control and the listed values to the optional trace helper; without
            // the helper this call does nothing.
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        329,
                        196,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Resolved once, when the type is first used, and shared by every instance; null turns all
        /// trace reporting off.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
        
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            // Both false arguments mean a missing assembly or type yields null rather than an
            // exception, and the name must match exactly.
            System.Type tracingHelperType = System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if ((tracingHelperType != null)) {
                // Looks up a public method by name; if none is found the result is null, which
                // again disables tracing.
                return tracingHelperType.GetMethod(helperName);
            }
            return null;
        }
        
        private void __PageInspector_SetTraceData(object[] parameters) {
            if ((__PageInspector_SetTraceDataMethod != null)) {
                // Invoked with a null target, so the helper method must be static.
                __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Static, so it is shared by all instances; only the first constructor call flips it.
        /// </summary>
        private static bool __initialized;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public networkservices_networkservicesnavigationbar_ascx() {
            // Records the app-relative path of the markup this control represents.
            this.AppRelativeVirtualPath = "~/NetworkServices/NetworkServicesNavigationBar.ascx";
            if ((__initialized == false)) {
                __initialized = true;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.NavigationBarButton __BuildControlDevicesButton() {
            Velrarix.CMS.Web.Controls.NavigationBarButton @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.NavigationBarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.NavigationBarButton))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.NavigationBarButton();
            }
            this.DevicesButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DevicesButton";
            @__ctrl.BaseContentUrl = Velrarix.CMS.Web.ContentUrl.NetworkServiceDevices;
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("NavigationBar", "DevicesButtonText"), System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        535,
                        191,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.NavigationBarButton __BuildControlRegionsButton() {
            Velrarix.CMS.Web.Controls.NavigationBarButton @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.NavigationBarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.NavigationBarButton))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.NavigationBarButton();
            }
            this.RegionsButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RegionsButton";
            @__ctrl.BaseContentUrl = Velrarix.CMS.Web.ContentUrl.Regions;
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("NavigationBar", "RegionsButtonText"), System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        736,
                        191,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.NavigationBarButton __BuildControlCloudBaseCollectionsButton() {
            Velrarix.CMS.Web.Controls.NavigationBarButton @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.NavigationBarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.NavigationBarButton))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.NavigationBarButton();
            }
            this.CloudBaseCollectionsButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "CloudBaseCollectionsButton";
            @__ctrl.BaseContentUrl = Velrarix.CMS.Web.ContentUrl.CloudBaseCollections;
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("NavigationBar", "CollectionsButtonText"), System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        937,
                        221,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control2(System.Collections.Generic.List<Velrarix.CMS.Web.Controls.NavigationBarButton> __ctrl) {
            Velrarix.CMS.Web.Controls.NavigationBarButton @__ctrl1 = this.__BuildControlNetworkServicesButton();
            __ctrl.Add(@__ctrl1);
            Velrarix.CMS.Web.Controls.NavigationBarButton @__ctrl2 = this.__BuildControlDevicesButton();
            __ctrl.Add(@__ctrl2);
            Velrarix.CMS.Web.Controls.NavigationBarButton @__ctrl3 = this.__BuildControlRegionsButton();
            __ctrl.Add(@__ctrl3);
            Velrarix.CMS.Web.Controls.NavigationBarButton @__ctrl4 = this.__BuildControlCloudBaseCollectionsButton();
            __ctrl.Add(@__ctrl4);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.NavigationBarControl __BuildControlNetworkServicesNavBar() {
            Velrarix.CMS.Web.Controls.NavigationBarControl @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.NavigationBarControl)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.NavigationBarControl))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.NavigationBarControl();
            }
            this.NetworkServicesNavBar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "NetworkServicesNavBar";
            // Buttons are added before the bar joins the control tree, so the bar already holds
            // all four when it becomes a child.
            this.__BuildControl__control2(@__ctrl.NavigationBarButtons);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        216,
                        1007,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(networkservices_networkservicesnavigationbar_ascx __ctrl) {
            Velrarix.CMS.Web.Controls.NavigationBarControl @__ctrl1 = this.__BuildControlNetworkServicesNavBar();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(@__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
