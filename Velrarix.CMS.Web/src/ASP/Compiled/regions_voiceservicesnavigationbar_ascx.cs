/*
 * Builds the VoiceServicesNavigationBar user control: a single secondary NavigationBarControl
 * holding three secondary buttons for voice services, SIP trunks and LAN mixed multicasts.
 * FrameworkInitialize calls __BuildControlTree, which builds the bar. The bar's builder fills its
 * NavigationBarButtons list through __BuildControl__control2, which builds each button and appends
 * it in display order. Each control is stored in a field inherited from the base class and
 * reported to an optional tracing helper that is resolved once by reflection.
 */
namespace ASP {
    using Microsoft.Extensions.DependencyInjection;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Globalization;
    using System.Resources;
    using System.Security.Authentication.ExtendedProtection;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;

    
    /// <summary>
    /// Concrete control class for ~/Regions/VoiceServicesNavigationBar.ascx; it inherits the
    /// code-behind type, so that type's logic runs against the bar built here.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class regions_voiceservicesnavigationbar_ascx : Velrarix.CMS.Web.Regions.VoiceServicesNavigationBar {
        
        /// <summary>
        /// Flag shared by all instances in the process; the first constructor sets it to true, and
        /// nothing in this class changes it afterwards.
        /// </summary>
        private static bool @__initialized;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public regions_voiceservicesnavigationbar_ascx() {
            // Records which template this control comes from; relative path resolution for the
            // control depends on it.
            this.AppRelativeVirtualPath = "~/Regions/VoiceServicesNavigationBar.ascx";
            if ((global::ASP.regions_voiceservicesnavigationbar_ascx.@__initialized == false)) {
                global::ASP.regions_voiceservicesnavigationbar_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Typed profile accessor; the cast throws if Context.Profile is not a DefaultProfile.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Typed application accessor; the cast throws if the application instance is not
        /// global_asax.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Builds the first button; the activator branch lets a registered service provider supply
        /// the instance, and direct construction is the fallback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.NavigationBarButton @__BuildControlVoiceServicesButton() {
            global::Velrarix.CMS.Web.Controls.NavigationBarButton @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.NavigationBarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.NavigationBarButton))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.NavigationBarButton();
            }
            this.VoiceServicesButton = @__ctrl;
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "VoiceServicesButton";
            @__ctrl.SecondaryBarButton = true;
            // The integer is cast straight to ContentUrl. The three buttons use 36, 38 and 37,
            // which do not follow their order in the bar.
            @__ctrl.BaseContentUrl = ((Velrarix.CMS.Web.ContentUrl)(36));
            // Caption from the global resource class NavigationBar; a null lookup becomes an empty
            // caption.
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("NavigationBar", "VoiceServicesButtonText"), System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        331,
                        227,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Looks up a public method on the tracing helper type by name; returns null when the
        /// assembly can't be loaded or the method doesn't exist.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            System.Type helperType = ((System.Type)(System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.Brow" +
                        "serLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false)));
            if ((helperType != null)) {
                return helperType.GetMethod(helperName);
            }
            return null;
        }
        
        /// <summary>
        /// Invokes the helper statically with the control and its trace details, or does nothing
        /// when the helper was not found.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            if ((global::ASP.regions_voiceservicesnavigationbar_ascx.__PageInspector_SetTraceDataMethod != null)) {
                global::ASP.regions_voiceservicesnavigationbar_ascx.__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Builds the second button, for SIP trunks, with its caption from the key
        /// SipTrunksButtonText.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.NavigationBarButton @__BuildControlSipTrunksButton() {
            global::Velrarix.CMS.Web.Controls.NavigationBarButton @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.NavigationBarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.NavigationBarButton))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.NavigationBarButton();
            }
            this.SipTrunksButton = @__ctrl;
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "SipTrunksButton";
            @__ctrl.SecondaryBarButton = true;
            @__ctrl.BaseContentUrl = ((Velrarix.CMS.Web.ContentUrl)(38));
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("NavigationBar", "SipTrunksButtonText"), System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        568,
                        227,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the third button; its caption key is LanMixerButtonText, which does not follow
        /// the ID's wording, so renaming the ID does not change the resource key.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.NavigationBarButton @__BuildControlLanMixedMulticastsButton() {
            global::Velrarix.CMS.Web.Controls.NavigationBarButton @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.NavigationBarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.NavigationBarButton))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.NavigationBarButton();
            }
            this.LanMixedMulticastsButton = @__ctrl;
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "LanMixedMulticastsButton";
            @__ctrl.SecondaryBarButton = true;
            @__ctrl.BaseContentUrl = ((Velrarix.CMS.Web.ContentUrl)(37));
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("NavigationBar", "LanMixerButtonText"), System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        805,
                        235,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Appends the three buttons in display order. The bar's list is passed in rather than
        /// created here, so the bar must expose a non-null NavigationBarButtons list when it is
        /// constructed.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control2(System.Collections.Generic.List<Velrarix.CMS.Web.Controls.NavigationBarButton> @__ctrl) {
            global::Velrarix.CMS.Web.Controls.NavigationBarButton @__ctrl1 = this.__BuildControlVoiceServicesButton();
            #line hidden
            @__ctrl.Add(@__ctrl1);
            global::Velrarix.CMS.Web.Controls.NavigationBarButton @__ctrl2 = this.__BuildControlSipTrunksButton();
            #line hidden
            @__ctrl.Add(@__ctrl2);
            global::Velrarix.CMS.Web.Controls.NavigationBarButton @__ctrl3 = this.__BuildControlLanMixedMulticastsButton();
            #line hidden
            @__ctrl.Add(@__ctrl3);
        }
        
        /// <summary>
        /// Builds the bar itself. Its trace span 200 + 905 = 1105 encloses all three button spans,
        /// which run from 331 to 805 + 235 = 1040.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.NavigationBarControl @__BuildControlVoiceServicesNavBar() {
            global::Velrarix.CMS.Web.Controls.NavigationBarControl @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.NavigationBarControl)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.NavigationBarControl))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.NavigationBarControl();
            }
            this.VoiceServicesNavBar = @__ctrl;
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "VoiceServicesNavBar";
            @__ctrl.SecondaryBar = true;
            // SecondaryBar is set before the buttons are added; each button is also marked
            // SecondaryBarButton in its own builder.
            this.__BuildControl__control2(@__ctrl.NavigationBarButtons);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        200,
                        905,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// The bar is the only child added directly to this user control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(global::ASP.regions_voiceservicesnavigationbar_ascx @__ctrl) {
            global::Velrarix.CMS.Web.Controls.NavigationBarControl @__ctrl1 = this.__BuildControlVoiceServicesNavBar();
            #line hidden
            @__ctrl.AddParsedSubObject(@__ctrl1);
        }
        
        /// <summary>
        /// Runs the base initialization and then builds the tree, so the inherited bar and button
        /// fields are set before the code-behind uses them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
        
        /// <summary>
        /// Resolved once at type initialization and shared by all instances; null turns every trace
        /// call into a no-op.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = global::ASP.regions_voiceservicesnavigationbar_ascx.__PageInspector_LoadHelper("SetTraceData");
    }
}
#pragma warning restore 1591
