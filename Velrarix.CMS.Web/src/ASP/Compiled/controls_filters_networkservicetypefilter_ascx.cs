/*
 * Builds the children of the network-service-type filter user control declared at
 * NetworkServiceTypeFilter.ascx: a caption label, a line break, a CMSDropDownList and a closing
 * line break. The page framework calls FrameworkInitialize, which runs the base setup and then
 * __BuildControlTree. __BuildControlTree appends each builder's result in sequence, so reordering
 * its calls reorders the rendered output. The label is also kept in lblFilter. A reflection-loaded
 * tracing helper receives every built control when it is available and is ignored otherwise.
 */
namespace ASP {
    using System;
    using System.Runtime.CompilerServices;
    using System.Web;
    using System.Web.UI;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using Velrarix.CMS.Web.Controls.Filters;
    using System.Diagnostics;
    using Velrarix.CMS.Web.Controls;
    using System.Web.UI.WebControls;
    
    
    [CompilerGlobalScopeAttribute()]
    public partial class controls_filters_networkservicetypefilter_ascx : NetworkServiceTypeFilter {
        
        /// <summary>
        /// Static, so it is shared by all instances; the first constructor call sets it, and later
        /// calls find it already true.
        /// </summary>
        private static bool @__initialized;
        
        [DebuggerNonUserCodeAttribute()]
        public controls_filters_networkservicetypefilter_ascx() {
            // Sets the control's own virtual path, which relative URL resolution for this control
            // is based on.
            this.AppRelativeVirtualPath = "~/Controls/Filters/NetworkServiceTypeFilter.ascx";
            if ((controls_filters_networkservicetypefilter_ascx.@__initialized == false)) {
                controls_filters_networkservicetypefilter_ascx.@__initialized = true;
            }
        }
        
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// The cast throws InvalidCastException unless the running application object is the
        /// global_asax type.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblFilter() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            // Only when a WebObjectActivator is registered is the label requested from it;
            // otherwise a plain Label is constructed.
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            
            #line 68 "/Controls/Filters/NetworkServiceTypeFilter.ascx"
            // lblFilter is set to this instance before styling, so every later change is visible
            // through that field.
            this.lblFilter = @__ctrl;
            
            #line default
            #line hidden
            // Applying the skin first lets the explicit ID, CssClass and theming settings that
            // follow override it.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblFilter";
            @__ctrl.CssClass = "filterLabel";
            // With theming off, the page Theme does not reapply skin values over the settings made
            // here.
            @__ctrl.EnableTheming = false;
            
            #line 205 "/Controls/Filters/NetworkServiceTypeFilter.ascx"
            // The label shows the NetworkServiceTypeFilterText entry of the FilterBar global
            // resource, converted to a string with the current culture.
            @__ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("FilterBar", "NetworkServiceTypeFilterText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        205,
                        158,
                        false});
            return @__ctrl;
        }
        
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            // Resolves the tracing helper type by name without throwing; the result is null
            // whenever its assembly is not loadable.
            System.Type tracer = System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);

            if (tracer != null) {
                return tracer.GetMethod(helperName);
            }

            return null;
        }
        
        private void __PageInspector_SetTraceData(object[] parameters) {
            // Skips the reflective call when no helper was found, so tracing never affects control
            // construction.
            if (__PageInspector_SetTraceDataMethod != null) {
                __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control2() {
            global::System.Web.UI.LiteralControl @__ctrl = new global::System.Web.UI.LiteralControl("\r\n");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        363,
                        2,
                        true});
            return @__ctrl;
        }
        
        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control3() {
            // This second line break follows the drop-down list, so the markup ends with a newline
            // after it.
            global::System.Web.UI.LiteralControl @__ctrl = new global::System.Web.UI.LiteralControl("\r\n");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        654,
                        2,
                        true});
            return @__ctrl;
        }
        
        [DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(controls_filters_networkservicetypefilter_ascx @__ctrl) {
            // Children are appended in the order label, line break, list, line break;
            // AddParsedSubObject keeps that order in the Controls collection.
            global::System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControllblFilter();
            @__ctrl.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.LiteralControl @__ctrl2 = this.@__BuildControl__control2();
            @__ctrl.AddParsedSubObject(@__ctrl2);
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl3 = this.@__BuildControlddlFilter();
            @__ctrl.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.LiteralControl @__ctrl4 = this.@__BuildControl__control3();
            @__ctrl.AddParsedSubObject(@__ctrl4);
        }
        
        [DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
        
        /// <summary>
        /// Runs once during type initialization, so every instance shares one reflection lookup.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
    }
}
