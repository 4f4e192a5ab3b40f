/*
 * Builds the AuditLogActionFilter user control's children when the page initializes: a caption
 * label, a newline literal and a CMSDropDownList, in that order. FrameworkInitialize calls the
 * base version and then __BuildControlTree. That method calls one builder per child and passes
 * each result to AddParsedSubObject, so the call order is the render order. The label builder also
 * stores its label in the base field lblFilter. Each builder reports its control to a tracing
 * helper, which is found once through reflection and skipped when absent.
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
    public partial class controls_filters_auditlogactionfilter_ascx : Velrarix.CMS.Web.Controls.Filters.AuditLogActionFilter {
        
        /// <summary>
        /// Shared by every instance of this type; the first constructor call sets it to true and
        /// nothing resets it.
        /// </summary>
        private static bool @__initialized;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public controls_filters_auditlogactionfilter_ascx() {
            // Relative URLs that the control resolves are taken against this markup path.
            base.AppRelativeVirtualPath = "~/Controls/Filters/AuditLogActionFilter.ascx";
            if ((global::ASP.controls_filters_auditlogactionfilter_ascx.@__initialized == false)) {
                global::ASP.controls_filters_auditlogactionfilter_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// An explicit cast: a profile of another type throws InvalidCastException, and a null
        /// profile comes back as null.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblFilter() {
            System.Web.UI.WebControls.Label @__ctrl;
            // When a WebObjectActivator is registered, the label comes from that service provider;
            // otherwise it is created with new.
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            
            #line 1 "..\..\Controls\Filters\AuditLogActionFilter.ascx"
            // Assigned before any property is set, so the base class and the control tree share
            // this one instance.
            base.lblFilter = @__ctrl;
            
            #line default
            #line hidden
            // The skin is applied first, so the ID, CssClass and Text set below override any skin
            // values.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblFilter";
            @__ctrl.CssClass = "filterLabel";
            // With theming off, the page Theme does not later overwrite the settings made here.
            @__ctrl.EnableTheming = false;
            
            #line 1 "..\..\Controls\Filters\AuditLogActionFilter.ascx"
            // The text is read from global resource class FilterBar, key AuditActionFilterText, in
            // the current culture. A null result becomes an empty string through Convert.ToString,
            // so the label shows blank.
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("FilterBar", "AuditActionFilterText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            #line 13 "..\..\Controls\Filters\AuditLogActionFilter.ascx"
            // Hands the label and fixed numbers to the tracing helper; with no helper loaded this
            // does nothing.
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 197, 151, false });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// throwOnError is false, so an absent tracing assembly gives null instead of an exception;
        /// the result is the public method named helperName, or null.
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
        /// Resolved once per type by the static initializer; if it stays null, every trace call in
        /// this class is a no-op.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");

        /// <summary>
        /// An exception thrown inside the helper reaches the caller wrapped in
        /// TargetInvocationException.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            if (__PageInspector_SetTraceDataMethod != null) {
                __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control2() {
            System.Web.UI.LiteralControl @__ctrl = new System.Web.UI.LiteralControl(@"
");
            #line 1 "..\..\Controls\Filters\AuditLogActionFilter.ascx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 348, 2, true });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// __ctrl2 and __ctrl4 are the same object as __ctrl, so all three children go into this
        /// control's own collection.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.controls_filters_auditlogactionfilter_ascx @__ctrl) {
            System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControllblFilter();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            global::ASP.controls_filters_auditlogactionfilter_ascx @__ctrl2 = @__ctrl;
            System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control2();
            ((System.Web.UI.IParserAccessor)(@__ctrl2)).AddParsedSubObject(@__ctrl3);
            global::ASP.controls_filters_auditlogactionfilter_ascx @__ctrl4 = @__ctrl;
            // The drop-down list is added last; moving this call would move it ahead of the
            // caption or the newline.
            Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl5 = this.@__BuildControlddlFilter();
            ((System.Web.UI.IParserAccessor)(@__ctrl4)).AddParsedSubObject(@__ctrl5);
        }
        
        /// <summary>
        /// lblFilter and the child controls exist only after __BuildControlTree returns, so
        /// base-class code that reads them must run later in the life cycle.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}

#pragma warning restore 1591
