/*
 * Builds the LDAPSourceFilter user control's children during initialization. In order they are a
 * caption label, newline, CMSDropDownList, newline, a CMSSqlDataSource and a final newline.
 * FrameworkInitialize runs the base step, then __BuildControlTree adds each built control through
 * AddParsedSubObject in call order. The label and the data source are also stored in the base
 * fields lblFilter and Filter_SqlDS. The data source's query returns each distinct, non-null
 * LDAPSourceName from CorporateDirectory in sorted order. Each built control is also sent to a
 * reflection-resolved tracing helper that is skipped when absent.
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
    public partial class controls_filters_ldapsourcefilter_ascx : Velrarix.CMS.Web.Controls.Filters.LDAPSourceFilter {
        
        /// <summary>
        /// Type-wide flag; the first constructor sets it and no code clears it.
        /// </summary>
        private static bool @__initialized;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public controls_filters_ldapsourcefilter_ascx() {
            // Markup path against which this control resolves relative URLs.
            base.AppRelativeVirtualPath = "~/Controls/Filters/LDAPSourceFilter.ascx";
            // Not locked, but racing constructors only ever write true.
            if ((global::ASP.controls_filters_ldapsourcefilter_ascx.@__initialized == false)) {
                global::ASP.controls_filters_ldapsourcefilter_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// InvalidCastException if the profile is some other type; null passes through as null.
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
            // Prefers the registered WebObjectActivator for creating the label, otherwise uses
            // new.
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            
            #line 1 "..\..\Controls\Filters\LDAPSourceFilter.ascx"
            // Base-class code reaches the caption through lblFilter, which holds this same
            // instance.
            base.lblFilter = @__ctrl;
            
            #line default
            #line hidden
            // Applied before the explicit settings, so those settings override the skin.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblFilter";
            @__ctrl.CssClass = "filterLabel";
            // Keeps the page Theme from overwriting the values set here.
            @__ctrl.EnableTheming = false;
            
            #line 1 "..\..\Controls\Filters\LDAPSourceFilter.ascx"
            // Caption from resource class FilterBar, key LDAPSourceFilterText, for the current
            // culture; a null lookup gives an empty caption.
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("FilterBar", "LDAPSourceFilterText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            #line 13 "..\..\Controls\Filters\LDAPSourceFilter.ascx"
            // Skipped silently when the tracing helper is not available.
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 189, 150, false });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Loading with throwOnError false means an absent assembly yields null, and the helper is
        /// then never called.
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
        /// Looked up once per type; every instance shares the result.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");

        /// <summary>
        /// Invokes the static helper; an exception inside it arrives as TargetInvocationException.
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
            #line 1 "..\..\Controls\Filters\LDAPSourceFilter.ascx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 339, 2, true });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Newline between the drop-down list and the data source.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control3() {
            System.Web.UI.LiteralControl @__ctrl = new System.Web.UI.LiteralControl(@"
");
            #line 1 "..\..\Controls\Filters\LDAPSourceFilter.ascx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 725, 2, true });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the data source that supplies the source names, shares it with the base class
        /// and sets its query.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSSqlDataSource @__BuildControlFilter_SqlDS() {
            Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl;
            // Uses the registered WebObjectActivator when present, otherwise constructs the data
            // source directly.
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSSqlDataSource)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSSqlDataSource))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            }
            
            #line 1 "..\..\Controls\Filters\LDAPSourceFilter.ascx"
            // Base-class code uses Filter_SqlDS, so it must be assigned before the tree is
            // finished.
            base.Filter_SqlDS = @__ctrl;
            
            #line default
            #line hidden
            // The ID is how other controls can name this data source, for example as a data source
            // ID.
            @__ctrl.ID = "Filter_SqlDS";
            
            #line 1 "..\..\Controls\Filters\LDAPSourceFilter.ascx"
            // DISTINCT collapses repeats and the IS NOT NULL test drops empty entries, so names
            // come out once each in sort order. Example: the rows Beta, null, Alpha, Beta yield
            // Alpha and then Beta. If no row has a name, the result is empty.
            @__ctrl.SelectCommand = "SELECT DISTINCT [LDAPSourceName] FROM [CorporateDirectory] WHERE [LDAPSourceName] IS " +
                "NOT NULL ORDER BY [LDAPSourceName]";
            
            #line default
            #line hidden
            #line 15 "..\..\Controls\Filters\LDAPSourceFilter.ascx"
            // Reports the data source to the tracing helper when one is loaded.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 727, 199, false });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Final newline, rendered after the data source.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control4() {
            System.Web.UI.LiteralControl @__ctrl = new System.Web.UI.LiteralControl(@"
");
            #line 1 "..\..\Controls\Filters\LDAPSourceFilter.ascx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 926, 2, true });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Six children are added in the order label, newline, drop-down, newline, data source,
        /// newline; __ctrl2 through __ctrl10 all alias __ctrl.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.controls_filters_ldapsourcefilter_ascx @__ctrl) {
            System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControllblFilter();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            global::ASP.controls_filters_ldapsourcefilter_ascx @__ctrl2 = @__ctrl;
            System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control2();
            ((System.Web.UI.IParserAccessor)(@__ctrl2)).AddParsedSubObject(@__ctrl3);
            global::ASP.controls_filters_ldapsourcefilter_ascx @__ctrl4 = @__ctrl;
            Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl5 = this.@__BuildControlddlFilter();
            ((System.Web.UI.IParserAccessor)(@__ctrl4)).AddParsedSubObject(@__ctrl5);
            global::ASP.controls_filters_ldapsourcefilter_ascx @__ctrl6 = @__ctrl;
            System.Web.UI.LiteralControl @__ctrl7 = this.@__BuildControl__control3();
            ((System.Web.UI.IParserAccessor)(@__ctrl6)).AddParsedSubObject(@__ctrl7);
            global::ASP.controls_filters_ldapsourcefilter_ascx @__ctrl8 = @__ctrl;
            // The data source is added after the drop-down list. Its place among the children does
            // not affect which control binds to it, but it does set where it sits in the tree.
            Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl9 = this.@__BuildControlFilter_SqlDS();
            ((System.Web.UI.IParserAccessor)(@__ctrl8)).AddParsedSubObject(@__ctrl9);
            global::ASP.controls_filters_ldapsourcefilter_ascx @__ctrl10 = @__ctrl;
            System.Web.UI.LiteralControl @__ctrl11 = this.@__BuildControl__control4();
            ((System.Web.UI.IParserAccessor)(@__ctrl10)).AddParsedSubObject(@__ctrl11);
        }
        
        /// <summary>
        /// lblFilter and Filter_SqlDS are set only once __BuildControlTree runs, after the base
        /// initialization.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}

#pragma warning restore 1591
