/*
 * Builds a navigation bar user control made of one NavigationBarControl with three buttons: a
 * primary Regions button, a region voice services button and a WebRTC gateways button. Each
 * caption is read from the NavigationBar global resources. FrameworkInitialize calls
 * __BuildControlTree, which builds the bar and fills its button list through
 * __BuildControl__control2. It then adds the bar and a trailing line-break literal as the
 * control's children. Each control is stored in an inherited field as it is built and is reported
 * to an optional trace hook.
 */
namespace ASP;

using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Profile;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using global::Velrarix.CMS.Web;
using global::Velrarix.CMS.Web.Controls;
using global::Velrarix.CMS.Web.Regions;

[global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
public class regions_regionsnavigationbar_ascx : global::Velrarix.CMS.Web.Regions.RegionsNavigationBar
{
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::Velrarix.CMS.Web.Controls.NavigationBarButton __BuildControlRegionsButton() {
        global::Velrarix.CMS.Web.Controls.NavigationBarButton @__ctrl;
        if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
            @__ctrl = ((global::Velrarix.CMS.Web.Controls.NavigationBarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.NavigationBarButton))));
        }
        else {
            @__ctrl = new global::Velrarix.CMS.Web.Controls.NavigationBarButton();
        }
        this.RegionsButton = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "RegionsButton";
        // The only button here with PrimaryClusterButton set, and the only one given no
        // BaseContentUrl.
        @__ctrl.PrimaryClusterButton = true;
        // The caption is read from the NavigationBar global resource class, so unlike local
        // resources it does not depend on this control's virtual path.
        @__ctrl.Text = global::System.Convert.ToString(base.GetGlobalResourceObject("NavigationBar", "RegionsButtonText"));
        __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    293,
                    180,
                    false});
        return @__ctrl;
    }
    
    /// <summary>
    /// Resolves the tracing helper by assembly-qualified name without throwing. A missing type or
    /// method yields null, which leaves the trace hook disabled.
    /// </summary>
    private static global::System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
        global::System.Type helpersType = global::System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
        if ((helpersType != null)) {
            return helpersType.GetMethod(helperName);
        }
        return null;
    }
    
    /// <summary>
    /// Invokes the static helper with the control and its trace values, and does nothing when no
    /// helper was resolved.
    /// </summary>
    private void __PageInspector_SetTraceData(object[] parameters) {
        if ((__PageInspector_SetTraceDataMethod != null)) {
            _ = __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
        }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::Velrarix.CMS.Web.Controls.NavigationBarButton __BuildControlVoiceServicesButton() {
        global::Velrarix.CMS.Web.Controls.NavigationBarButton @__ctrl;
        if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
            @__ctrl = ((global::Velrarix.CMS.Web.Controls.NavigationBarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.NavigationBarButton))));
        }
        else {
            @__ctrl = new global::Velrarix.CMS.Web.Controls.NavigationBarButton();
        }
        this.VoiceServicesButton = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "VoiceServicesButton";
        // Points the button at the region's voice services content.
        @__ctrl.BaseContentUrl = global::Velrarix.CMS.Web.ContentUrl.RegionVoiceServices;
        // The resource key is VoiceServiceProvisioningButtonText, not a name derived from the
        // button ID, so look for that key when changing the caption.
        @__ctrl.Text = global::System.Convert.ToString(base.GetGlobalResourceObject("NavigationBar", "VoiceServiceProvisioningButtonText"));
        __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    483,
                    212,
                    false});
        return @__ctrl;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::Velrarix.CMS.Web.Controls.NavigationBarButton __BuildControlWebRTCGatewaysButton() {
        global::Velrarix.CMS.Web.Controls.NavigationBarButton @__ctrl;
        if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
            @__ctrl = ((global::Velrarix.CMS.Web.Controls.NavigationBarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.NavigationBarButton))));
        }
        else {
            @__ctrl = new global::Velrarix.CMS.Web.Controls.NavigationBarButton();
        }
        this.WebRTCGatewaysButton = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "WebRTCGatewaysButton";
        // Points the button at the region's WebRTC gateways content.
        @__ctrl.BaseContentUrl = global::Velrarix.CMS.Web.ContentUrl.RegionWebRTCGateways;
        @__ctrl.Text = global::System.Convert.ToString(base.GetGlobalResourceObject("NavigationBar", "WebRTCGatewaysButtonText"));
        __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    705,
                    204,
                    false});
        return @__ctrl;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void __BuildControl__control2(global::System.Collections.Generic.List<global::Velrarix.CMS.Web.Controls.NavigationBarButton> @__ctrl) {
        @__ctrl.Add(this.__BuildControlRegionsButton());
        @__ctrl.Add(this.__BuildControlVoiceServicesButton());
        @__ctrl.Add(this.__BuildControlWebRTCGatewaysButton());
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::Velrarix.CMS.Web.Controls.NavigationBarControl __BuildControlRegionsNavBar() {
        global::Velrarix.CMS.Web.Controls.NavigationBarControl @__ctrl;
        if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
            @__ctrl = ((global::Velrarix.CMS.Web.Controls.NavigationBarControl)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.NavigationBarControl))));
        }
        else {
            @__ctrl = new global::Velrarix.CMS.Web.Controls.NavigationBarControl();
        }
        this.RegionsNavBar = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "RegionsNavBar";
        // The buttons go into the collection the bar exposes, after its ID and skin are set,
        // rather than being added as parsed child controls.
        this.__BuildControl__control2(@__ctrl.NavigationBarButtons);
        __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    188,
                    786,
                    false});
        return @__ctrl;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.LiteralControl __BuildControl__control3() {
        global::System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new global::System.Web.UI.LiteralControl("\r\n");
        __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    974,
                    2,
                    true});
        return @__ctrl;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void __BuildControlTree(global::ASP.regions_regionsnavigationbar_ascx @__ctrl) {
        // The bar is built first because the next line reads it back from RegionsNavBar, which the
        // build method assigns. The bar is then added ahead of the trailing line break.
        this.__BuildControlRegionsNavBar();
        ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.RegionsNavBar);
        ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.__BuildControl__control3());
    }
    
    /// <summary>
    /// Casts the request's profile to DefaultProfile; any other profile type throws
    /// InvalidCastException.
    /// </summary>
    protected global::System.Web.Profile.DefaultProfile Profile {
        get {
            return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    
    /// <summary>
    /// Casts the current application object to global_asax; any other application type throws
    /// InvalidCastException.
    /// </summary>
    protected global::ASP.global_asax ApplicationInstance {
        get {
            return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }
    
    /// <summary>
    /// A per-type flag, set on the first construction and true from then on.
    /// </summary>
    private static bool @__initialized;
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public regions_regionsnavigationbar_ascx() {
        // This virtual path identifies the control's .ascx location.
        this.AppRelativeVirtualPath = "~/Regions/RegionsNavigationBar.ascx";
        if ((global::ASP.regions_regionsnavigationbar_ascx.@__initialized == false)) {
            global::ASP.regions_regionsnavigationbar_ascx.@__initialized = true;
        }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    protected override void FrameworkInitialize() {
        // The base initialises first and the bar is built next, so RegionsNavBar and its buttons
        // exist before the Init and Load handlers run.
        base.FrameworkInitialize();
        this.__BuildControlTree(this);
    }

    /// <summary>
    /// Resolved once per type. It stays null when the helper cannot be loaded, which makes every
    /// trace call a no-op.
    /// </summary>
    private static global::System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
}
