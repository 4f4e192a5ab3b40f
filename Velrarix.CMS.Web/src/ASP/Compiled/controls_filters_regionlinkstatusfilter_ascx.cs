/*
 * Builds the RegionLinkStatusFilter user control's children during initialization. In order they
 * are a caption label, a newline, a CMSDropDownList and a trailing newline. FrameworkInitialize
 * calls the base step and then __BuildControlTree. That method attaches each built control through
 * AddParsedSubObject, so the call sequence is the render sequence. The label is also stored in the
 * base field lblFilter. The label and literals are reported to a tracing helper that is resolved
 * once through reflection and skipped when it cannot be loaded.
 */
#pragma warning disable 1591

namespace ASP
{
    using System;
    using System.Diagnostics;
    using System.Globalization;
    using System.Resources;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using Velrarix.CMS.Web.Controls;
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public partial class controls_filters_regionlinkstatusfilter_ascx : Velrarix.CMS.Web.Controls.Filters.RegionLinkStatusFilter {
        
        /// <summary>
        /// Shared by all instances; set true by the first constructor and never reset.
        /// </summary>
        private static bool @__initialized;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public controls_filters_regionlinkstatusfilter_ascx() {
            // The control resolves relative URLs against this markup path.
            base.AppRelativeVirtualPath = "~/Controls/Filters/RegionLinkStatusFilter.ascx";
            // Not locked, but concurrent callers only write true.
            if ((global::ASP.controls_filters_regionlinkstatusfilter_ascx.@__initialized == false)) {
                global::ASP.controls_filters_regionlinkstatusfilter_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// A profile of another type throws InvalidCastException; null is returned unchanged.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Requires the running HttpApplication to be a global_asax.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblFilter() {
            System.Web.UI.WebControls.Label @__ctrl;
            // The label comes from a registered WebObjectActivator when there is one, otherwise
            // from new.
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            
            #line 1 "..\..\Controls\Filters\RegionLinkStatusFilter.ascx"
            // Shares this label with the base class through lblFilter.
            base.lblFilter = @__ctrl;
            
            #line default
            #line hidden
            // The skin is applied before the explicit settings, which therefore override it.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblFilter";
            @__ctrl.CssClass = "filterLabel";
            // Keeps the page Theme from altering these values later.
            @__ctrl.EnableTheming = false;
            
            #line 1 "..\..\Controls\Filters\RegionLinkStatusFilter.ascx"
            // Caption from resource class FilterBar, key RegionLinkStatusFilterText, in the
            // current culture; a null lookup gives an empty caption.
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("FilterBar", "RegionLinkStatusFilterText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            #line 13 "..\..\Controls\Filters\RegionLinkStatusFilter.ascx"
            // Does nothing unless the tracing helper was resolved.
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 201, 156, false });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Yields null rather than throwing when the tracing type or method is absent.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            Type traceHelpersType = Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, " +
                    "Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, Public" +
                    "KeyToken=b03f5f7f11d50a3a", false, false);
            if ((traceHelpersType != null)) {
                return traceHelpersType.GetMethod(helperName);
            }
            return null;
        }
        
        /// <summary>
        /// Resolved once per type and reused by every instance.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");

        /// <summary>
        /// A helper exception is wrapped in TargetInvocationException.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            if (__PageInspector_SetTraceDataMethod != null) {
                __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Newline between the caption and the drop-down list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control2() {
            System.Web.UI.LiteralControl @__ctrl = new System.Web.UI.LiteralControl(@"
");
            #line 1 "..\..\Controls\Filters\RegionLinkStatusFilter.ascx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 357, 2, true });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing newline, rendered after the drop-down list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control3() {
            System.Web.UI.LiteralControl @__ctrl = new System.Web.UI.LiteralControl(@"
");
            #line 1 "..\..\Controls\Filters\RegionLinkStatusFilter.ascx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 648, 2, true });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Four children are added: label, newline, drop-down, newline; __ctrl2, __ctrl4 and
        /// __ctrl6 all alias __ctrl.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.controls_filters_regionlinkstatusfilter_ascx @__ctrl) {
            System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControllblFilter();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            global::ASP.controls_filters_regionlinkstatusfilter_ascx @__ctrl2 = @__ctrl;
            System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control2();
            ((System.Web.UI.IParserAccessor)(@__ctrl2)).AddParsedSubObject(@__ctrl3);
            global::ASP.controls_filters_regionlinkstatusfilter_ascx @__ctrl4 = @__ctrl;
            Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl5 = this.@__BuildControlddlFilter();
            ((System.Web.UI.IParserAccessor)(@__ctrl4)).AddParsedSubObject(@__ctrl5);
            global::ASP.controls_filters_regionlinkstatusfilter_ascx @__ctrl6 = @__ctrl;
            // Added last, so this newline renders after the list.
            System.Web.UI.LiteralControl @__ctrl7 = this.@__BuildControl__control3();
            ((System.Web.UI.IParserAccessor)(@__ctrl6)).AddParsedSubObject(@__ctrl7);
        }
        
        /// <summary>
        /// lblFilter and the children are created only after base.FrameworkInitialize returns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}

#pragma warning restore 1591
