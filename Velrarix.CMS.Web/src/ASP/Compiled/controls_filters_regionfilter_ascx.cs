/*
 * Builds the user control that shows a labelled region filter. FrameworkInitialize calls the base
 * version and then @__BuildControlTree, which adds in sequence the lblFilter label, a CRLF
 * literal, the CMSDropDownList from @__BuildControlddlFilter, another literal, the Filter_SqlDS
 * data source reading the Region table, and a closing literal. The label and data source are also
 * stored in inherited fields for later access. Each new control is reported to a BrowserLink
 * tracing helper found by reflection, and these reports are skipped when the helper is absent.
 */
namespace ASP {
    using Velrarix.CMS.Web.Controls;
    using System;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.Profile;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using Velrarix.CMS.Web.Controls.Filters;
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public partial class controls_filters_regionfilter_ascx : global::Velrarix.CMS.Web.Controls.Filters.RegionFilter {
        
        /// <summary>
        /// Type-wide flag. It is set to true by the first instance and stays true for every later
        /// one.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Associates the instance with RegionFilter.ascx. The flag check changes state only the
        /// first time it runs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public controls_filters_regionfilter_ascx() {
            this.AppRelativeVirtualPath = "~/Controls/Filters/RegionFilter.ascx";
            if ((global::ASP.controls_filters_regionfilter_ascx.@__initialized == false)) {
                global::ASP.controls_filters_regionfilter_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Exposes the request profile as DefaultProfile. It throws InvalidCastException if
        /// Context.Profile is another type.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        /// <summary>
        /// Exposes the running HttpApplication as global_asax, using the same cast pattern.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }

        /// <summary>
        /// Produces the caption label: it is created, stored in lblFilter, skinned, given fixed
        /// settings and localized text, then traced.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblFilter() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            // A registered WebObjectActivator gets the chance to supply the label. Without one, a
            // plain new Label() is used.
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }

            // The field assignment happens before configuration, so lblFilter is the label being
            // configured.
            this.lblFilter = @__ctrl;

            #line 181 "Controls/Filters/RegionFilter.ascx"
            // The stylesheet-theme skin is applied before the explicit properties, so the explicit
            // ones override it.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 181 "Controls/Filters/RegionFilter.ascx"
            @__ctrl.ID = "lblFilter";
            
            #line default
            #line hidden
            
            #line 181 "Controls/Filters/RegionFilter.ascx"
            @__ctrl.CssClass = "filterLabel";
            
            #line default
            #line hidden
            
            #line 181 "Controls/Filters/RegionFilter.ascx"
            // Turns off page-theme skinning for the label so the values above are preserved.
            @__ctrl.EnableTheming = false;
            
            #line default
            #line hidden
            
            #line 181 "Controls/Filters/RegionFilter.ascx"
            // Uses FilterBar/RegionFilterText. Convert.ToString yields an empty string if the
            // lookup returns null.
            @__ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("FilterBar", "RegionFilterText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden

            // Reports the label and its fixed trace values. This has no effect without the tracing
            // helper.
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        181,
                        146,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Resolves a named public method of the BrowserLink TraceHelpers type, or returns null if
        /// that type is not loaded.
        /// </summary>
        private static global::System.Reflection.MethodInfo @__PageInspector_LoadHelper(string helperName) {
            // The false arguments give a null result instead of an exception and require an exact,
            // case-sensitive name.
            global::System.Type helperType = global::System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if ((helperType != null)) {
                return helperType.GetMethod(helperName);
            }
            return null;
        }
        
        /// <summary>
        /// Invokes the cached trace helper with the supplied argument array.
        /// </summary>
        private void @__PageInspector_SetTraceData(object[] parameters) {
            // Skips tracing when the helper lookup found nothing.
            if ((global::ASP.controls_filters_regionfilter_ascx.@__PageInspector_SetTraceDataMethod != null)) {
                // The null target means a static method is called. The array elements are passed
                // as the helper's arguments in order.
                global::ASP.controls_filters_regionfilter_ascx.@__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Creates the CRLF literal that follows the caption label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control2() {
            global::System.Web.UI.LiteralControl @__ctrl = new global::System.Web.UI.LiteralControl("\r\n");

            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        327,
                        2,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the CRLF literal that follows the drop-down.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control3() {
            global::System.Web.UI.LiteralControl @__ctrl = new global::System.Web.UI.LiteralControl("\r\n");

            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        692,
                        2,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Region data source, using WebObjectActivator when one is present, and stores
        /// it in Filter_SqlDS.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__BuildControlFilter_SqlDS() {
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSSqlDataSource)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSSqlDataSource))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            }

            // Stored before the ID and query are set, so the field refers to the configured
            // instance.
            this.Filter_SqlDS = @__ctrl;

            #line 694 "Controls/Filters/RegionFilter.ascx"
            @__ctrl.ID = "Filter_SqlDS";
            
            #line default
            #line hidden
            
            #line 694 "Controls/Filters/RegionFilter.ascx"
            // Fixed query that returns each region's ID and Name, ordered by Name.
            @__ctrl.SelectCommand = "SELECT [ID], [Name] FROM [Region] ORDER BY [Name]";
            
            #line default
            #line hidden

            // Sends the data source and its fixed trace values to the helper.
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        694,
                        130,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the CRLF literal placed after the data source.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control4() {
            global::System.Web.UI.LiteralControl @__ctrl = new global::System.Web.UI.LiteralControl("\r\n");

            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        824,
                        2,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Appends the six children in a fixed order through AddParsedSubObject. That order decides
        /// how the control renders.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.controls_filters_regionfilter_ascx @__ctrl) {
            global::System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControllblFilter();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.LiteralControl @__ctrl2 = this.@__BuildControl__control2();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            // The drop-down is third, after the label and its line break.
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl3 = this.@__BuildControlddlFilter();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.LiteralControl @__ctrl4 = this.@__BuildControl__control3();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);
            // The data source is fifth, just before the closing literal.
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl5 = this.@__BuildControlFilter_SqlDS();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl5);
            global::System.Web.UI.LiteralControl @__ctrl6 = this.@__BuildControl__control4();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl6);
        }

        /// <summary>
        /// Base initialization first, then the child tree.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base work must be done before children are added to this control.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
        
        /// <summary>
        /// Evaluated once during static initialization of this type. A null value disables tracing
        /// for every instance.
        /// </summary>
        private static global::System.Reflection.MethodInfo @__PageInspector_SetTraceDataMethod = @__PageInspector_LoadHelper("SetTraceData");
    }
}
