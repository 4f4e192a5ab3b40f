/*
 * Builds the DeviceStatusFilter user control's children during initialization: caption label,
 * newline, CMSDropDownList, then a second newline, in that order. FrameworkInitialize calls the
 * base step first and then __BuildControlTree. That method adds each built control through
 * AddParsedSubObject, so the sequence of calls fixes the rendered sequence. The label is also kept
 * in the base field lblFilter. Both newline literals and the label are reported to a tracing
 * helper that is resolved by reflection once per type and ignored when missing.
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
    public partial class controls_filters_devicestatusfilter_ascx : Velrarix.CMS.Web.Controls.Filters.DeviceStatusFilter {
        
        /// <summary>
        /// One flag for the whole type, set by the first constructor and never cleared.
        /// </summary>
        private static bool @__initialized;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public controls_filters_devicestatusfilter_ascx() {
            // Relative URLs inside this control resolve against this markup path.
            base.AppRelativeVirtualPath = "~/Controls/Filters/DeviceStatusFilter.ascx";
            // Two threads racing here can only both write true, so the result is the same.
            if ((global::ASP.controls_filters_devicestatusfilter_ascx.@__initialized == false)) {
                global::ASP.controls_filters_devicestatusfilter_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// A profile of another type throws InvalidCastException on this cast; a null profile
        /// yields null.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Valid only while the HttpApplication instance is a global_asax.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblFilter() {
            System.Web.UI.WebControls.Label @__ctrl;
            // A registered WebObjectActivator supplies the label; without one the label is created
            // with new.
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            
            #line 1 "..\..\Controls\Filters\DeviceStatusFilter.ascx"
            // Gives the base class the same label instance that is placed in the tree.
            base.lblFilter = @__ctrl;
            
            #line default
            #line hidden
            // Skin first, explicit values second, so ID, CssClass and Text win over the skin.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblFilter";
            @__ctrl.CssClass = "filterLabel";
            // Prevents the page Theme from overwriting these settings later.
            @__ctrl.EnableTheming = false;
            
            #line 1 "..\..\Controls\Filters\DeviceStatusFilter.ascx"
            // Text comes from resource class FilterBar, key DeviceStatusFilterText, for the
            // current culture; a missing value shows as an empty caption.
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("FilterBar", "DeviceStatusFilterText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            #line 12 "..\..\Controls\Filters\DeviceStatusFilter.ascx"
            // Does nothing when no tracing helper was loaded.
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 193, 152, false });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Gives null instead of throwing when the tracing assembly cannot be loaded.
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
        /// Computed once per type; a null value disables every trace call in this class.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");

        /// <summary>
        /// Exceptions raised by the helper come back wrapped in TargetInvocationException.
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
            #line 1 "..\..\Controls\Filters\DeviceStatusFilter.ascx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 345, 2, true });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Second newline, placed after the drop-down list so whatever follows the control starts
        /// on a new line in the markup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control3() {
            System.Web.UI.LiteralControl @__ctrl = new System.Web.UI.LiteralControl(@"
");
            #line 1 "..\..\Controls\Filters\DeviceStatusFilter.ascx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 636, 2, true });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Order of adds is label, newline, drop-down, newline; __ctrl2, __ctrl4 and __ctrl6 all
        /// alias __ctrl.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.controls_filters_devicestatusfilter_ascx @__ctrl) {
            System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControllblFilter();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            global::ASP.controls_filters_devicestatusfilter_ascx @__ctrl2 = @__ctrl;
            System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control2();
            ((System.Web.UI.IParserAccessor)(@__ctrl2)).AddParsedSubObject(@__ctrl3);
            global::ASP.controls_filters_devicestatusfilter_ascx @__ctrl4 = @__ctrl;
            Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl5 = this.@__BuildControlddlFilter();
            ((System.Web.UI.IParserAccessor)(@__ctrl4)).AddParsedSubObject(@__ctrl5);
            global::ASP.controls_filters_devicestatusfilter_ascx @__ctrl6 = @__ctrl;
            // The trailing newline is added last and renders after the list.
            System.Web.UI.LiteralControl @__ctrl7 = this.@__BuildControl__control3();
            ((System.Web.UI.IParserAccessor)(@__ctrl6)).AddParsedSubObject(@__ctrl7);
        }
        
        /// <summary>
        /// lblFilter is assigned only during __BuildControlTree, after base.FrameworkInitialize has
        /// returned.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}

#pragma warning restore 1591
