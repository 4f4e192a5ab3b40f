/*
 * Builds the child controls of the voice-services navigation bar when the user control is
 * initialized: one NavigationBarControl holding seven NavigationBarButton entries, followed by a
 * line-break literal. FrameworkInitialize calls __BuildControlTree, which builds the bar and adds
 * it and the literal to the control in that order. Building the bar fills its NavigationBarButtons
 * list through __BuildControl__control2, which calls one builder per button. Each builder gets an
 * instance from HttpRuntime.WebObjectActivator when one is registered, or constructs it directly.
 * It then stores the instance in the matching member, applies the page's stylesheet skin, and sets
 * the ID, flags and localized text from the NavigationBar global resource. Every built control is
 * also passed to an optional trace helper that is looked up once, by reflection, per type.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    /// <summary>
    /// Subclass of VoiceServicesNavigationBar that creates the controls declared in its markup, so
    /// the base class members such as VSNavBar and the button members are populated before the Init
    /// event.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class voiceservices_voiceservicesnavigationbar_ascx : Velrarix.CMS.Web.VoiceServices.VoiceServicesNavigationBar {
        
        /// <summary>
        /// Static flag that the first constructor call sets to true; later instances see true and
        /// skip the assignment.
        /// </summary>
        private static bool @__initialized;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public voiceservices_voiceservicesnavigationbar_ascx() {
            // The app-relative path is the base that relative URLs and resources in this control
            // are resolved against.
            this.AppRelativeVirtualPath = "~/VoiceServices/VoiceServicesNavigationBar.ascx";
            if ((global::ASP.voiceservices_voiceservicesnavigationbar_ascx.@__initialized == false)) {
                global::ASP.voiceservices_voiceservicesnavigationbar_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Casts the request's profile to DefaultProfile; a different configured profile type
        /// throws InvalidCastException, and a null profile returns null.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Casts the current application instance to global_asax, throwing InvalidCastException if
        /// it is a different HttpApplication type.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.NavigationBarButton @__BuildControlVoiceServicesButton() {
            Velrarix.CMS.Web.Controls.NavigationBarButton @__ctrl;
            // When a WebObjectActivator is registered, every control in this tree is resolved
            // through it, so a registered service provider can supply or wrap NavigationBarButton
            // instances; otherwise a plain instance is created.
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.NavigationBarButton)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.NavigationBarButton))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.NavigationBarButton();
            }
            // The member is assigned before configuration, so it refers to the same object that is
            // added to the button list.
            this.VoiceServicesButton = @__ctrl;
            // The skin is applied before the explicit property assignments below, so values set
            // here override any values the skin sets for the same properties.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "VoiceServicesButton";
            // This is the only button marked as a primary cluster button; the other six are given
            // a BaseContentUrl instead.
            @__ctrl.PrimaryClusterButton = true;
            // Convert.ToString returns an empty string when the resource lookup yields null, so a
            // missing key gives a button with blank text rather than an exception.
            @__ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("NavigationBar", "VoiceServicesButtonText"), System.Globalization.CultureInfo.CurrentCulture);
            // Reports the control to the trace helper; when the helper method was not found this
            // call does nothing.
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        310,
                        192,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Type.GetType with a single string argument returns null when the assembly or type cannot
        /// be loaded, so the lookup fails quietly and no tracing happens.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            System.Type helperType = System.Type.GetType(@"Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
            if ((helperType != null)) {
                // GetMethod returns null if no public method has this name, which
                // __PageInspector_SetTraceData also treats as "no tracing".
                return helperType.GetMethod(helperName);
            }
            return null;
        }
        
        /// <summary>
        /// Resolved once, when the type is initialized, and shared by all instances; a helper
        /// assembly that becomes available later is not picked up.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
        
        private void __PageInspector_SetTraceData(params object[] parameters) {
            if ((global::ASP.voiceservices_voiceservicesnavigationbar_ascx.__PageInspector_SetTraceDataMethod != null)) {
                // The helper is invoked as a static method (null target), and the parameters array
                // becomes its argument list.
                global::ASP.voiceservices_voiceservicesnavigationbar_ascx.__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.NavigationBarButton @__BuildControlRegionsButton() {
            Velrarix.CMS.Web.Controls.NavigationBarButton @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.NavigationBarButton)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.NavigationBarButton))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.NavigationBarButton();
            }
            this.RegionsButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RegionsButton";
            // The content URL is given as a numeric ContentUrl value; the six non-primary buttons
            // each receive a different value (26, 29, 30, 31, 32 and 33).
            @__ctrl.BaseContentUrl = ((Velrarix.CMS.Web.ContentUrl)(26));
            // The resource key here is ProvisioningButtonText, so the displayed text is chosen by
            // that key and not by the RegionsButton ID.
            @__ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("NavigationBar", "ProvisioningButtonText"), System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        512,
                        194,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.NavigationBarButton @__BuildControlUserPermissionsButton() {
            Velrarix.CMS.Web.Controls.NavigationBarButton @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.NavigationBarButton)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.NavigationBarButton))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.NavigationBarButton();
            }
            this.UserPermissionsButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "UserPermissionsButton";
            // Same pattern as RegionsButton: skin first, then ID, content URL and localized text.
            @__ctrl.BaseContentUrl = ((Velrarix.CMS.Web.ContentUrl)(29));
            @__ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("NavigationBar", "UserPermissionsButtonText"), System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        716,
                        213,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.NavigationBarButton @__BuildControlGroupPermissionsButton() {
            Velrarix.CMS.Web.Controls.NavigationBarButton @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.NavigationBarButton)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.NavigationBarButton))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.NavigationBarButton();
            }
            this.GroupPermissionsButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "GroupPermissionsButton";
            // Same pattern as RegionsButton: skin first, then ID, content URL and localized text.
            @__ctrl.BaseContentUrl = ((Velrarix.CMS.Web.ContentUrl)(30));
            @__ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("NavigationBar", "GroupPermissionsButtonText"), System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        939,
                        217,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.NavigationBarButton @__BuildControlConfiguredConnectionsButton() {
            Velrarix.CMS.Web.Controls.NavigationBarButton @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.NavigationBarButton)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.NavigationBarButton))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.NavigationBarButton();
            }
            this.ConfiguredConnectionsButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ConfiguredConnectionsButton";
            // Same pattern as RegionsButton: skin first, then ID, content URL and localized text.
            @__ctrl.BaseContentUrl = ((Velrarix.CMS.Web.ContentUrl)(31));
            @__ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("NavigationBar", "ConfiguredConnectionsButtonText"), System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1166,
                        232,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.NavigationBarButton @__BuildControlConfiguredGatewaysButton() {
            Velrarix.CMS.Web.Controls.NavigationBarButton @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.NavigationBarButton)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.NavigationBarButton))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.NavigationBarButton();
            }
            this.ConfiguredGatewaysButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ConfiguredGatewaysButton";
            // Same pattern as RegionsButton: skin first, then ID, content URL and localized text.
            @__ctrl.BaseContentUrl = ((Velrarix.CMS.Web.ContentUrl)(32));
            @__ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("NavigationBar", "ConfiguredGatewaysButtonText"), System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1408,
                        223,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.NavigationBarButton @__BuildControlAssignedUsersButton() {
            Velrarix.CMS.Web.Controls.NavigationBarButton @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.NavigationBarButton)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.NavigationBarButton))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.NavigationBarButton();
            }
            this.AssignedUsersButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "AssignedUsersButton";
            @__ctrl.BaseContentUrl = ((Velrarix.CMS.Web.ContentUrl)(33));
            // The button is hidden by default but still added to the bar's list, so it renders
            // only if other code sets Visible to true afterwards.
            @__ctrl.Visible = false;
            @__ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("NavigationBar", "AssignedUsersButtonText"), System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1883,
                        224,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(System.Collections.Generic.List<Velrarix.CMS.Web.Controls.NavigationBarButton> @__ctrl) {
            Velrarix.CMS.Web.Controls.NavigationBarButton @__ctrl1;
            @__ctrl1 = this.@__BuildControlVoiceServicesButton();
            @__ctrl.Add(@__ctrl1);
            Velrarix.CMS.Web.Controls.NavigationBarButton @__ctrl2;
            @__ctrl2 = this.@__BuildControlRegionsButton();
            @__ctrl.Add(@__ctrl2);
            Velrarix.CMS.Web.Controls.NavigationBarButton @__ctrl3;
            @__ctrl3 = this.@__BuildControlUserPermissionsButton();
            @__ctrl.Add(@__ctrl3);
            Velrarix.CMS.Web.Controls.NavigationBarButton @__ctrl4;
            @__ctrl4 = this.@__BuildControlGroupPermissionsButton();
            @__ctrl.Add(@__ctrl4);
            Velrarix.CMS.Web.Controls.NavigationBarButton @__ctrl5;
            @__ctrl5 = this.@__BuildControlConfiguredConnectionsButton();
            @__ctrl.Add(@__ctrl5);
            Velrarix.CMS.Web.Controls.NavigationBarButton @__ctrl6;
            @__ctrl6 = this.@__BuildControlConfiguredGatewaysButton();
            @__ctrl.Add(@__ctrl6);
            Velrarix.CMS.Web.Controls.NavigationBarButton @__ctrl7;
            @__ctrl7 = this.@__BuildControlAssignedUsersButton();
            @__ctrl.Add(@__ctrl7);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.NavigationBarControl @__BuildControlVSNavBar() {
            Velrarix.CMS.Web.Controls.NavigationBarControl @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.NavigationBarControl)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.NavigationBarControl))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.NavigationBarControl();
            }
            // The bar is stored in VSNavBar before its buttons are built, and each button builder
            // stores its own member as it runs.
            this.VSNavBar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "VSNavBar";
            // The bar's own NavigationBarButtons list is filled in place, so it must already exist
            // once the NavigationBarControl is constructed; a null list would throw on the first
            // Add.
            this.@__BuildControl__control2(@__ctrl.NavigationBarButtons);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        210,
                        1962,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control3() {
            System.Web.UI.LiteralControl @__ctrl;
            // The literal keeps the line break that follows the bar in the markup, so the rendered
            // output matches the declared layout.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n");
            // The final true flag is passed only for this literal; the other controls pass false.
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2172,
                        2,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.voiceservices_voiceservicesnavigationbar_ascx @__ctrl) {
            Velrarix.CMS.Web.Controls.NavigationBarControl @__ctrl1;
            @__ctrl1 = this.@__BuildControlVSNavBar();
            @__ctrl.AddParsedSubObject(@__ctrl1);
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control3();
            @__ctrl.AddParsedSubObject(@__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // Base initialization runs first; then the whole control tree is built, so the
            // children and member references exist before Init and the later page events.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
