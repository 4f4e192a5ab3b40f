/*
 * Builds the user control for the SIP policy type filter. FrameworkInitialize runs the base setup
 * and then @__BuildControlTree, which appends four children in order: the lblFilter caption, a
 * CRLF literal, the CMSDropDownList from @__BuildControlddlFilter, and a closing CRLF literal. The
 * caption is kept in the inherited lblFilter field and is localized from the FilterBar resources.
 * Each builder reports its control to a BrowserLink tracing helper that is found by reflection and
 * skipped when missing.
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
    public partial class controls_filters_sippolicytypefilter_ascx : global::Velrarix.CMS.Web.Controls.Filters.SipPolicyTypeFilter {
        
        /// <summary>
        /// Shared by all instances. The first constructor run sets it to true and it remains true.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Records the SipPolicyTypeFilter.ascx path. Only the first construction touches the
        /// static flag.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public controls_filters_sippolicytypefilter_ascx() {
            this.AppRelativeVirtualPath = "~/Controls/Filters/SipPolicyTypeFilter.ascx";
            if ((global::ASP.controls_filters_sippolicytypefilter_ascx.@__initialized == false)) {
                global::ASP.controls_filters_sippolicytypefilter_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Casts Context.Profile to DefaultProfile. Another profile type makes this getter throw
        /// InvalidCastException.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returns the current HttpApplication cast to global_asax.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Creates the caption label, keeps it in lblFilter, applies the skin and settings, sets
        /// the localized text and traces it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblFilter() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            // The label is taken from WebObjectActivator when one is configured, and is
            // constructed directly otherwise.
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            
            // lblFilter refers to this label before any of its properties are set.
            this.lblFilter = @__ctrl;
            
            #line 195 "Controls/Filters/SipPolicyTypeFilter.ascx"
            // The skin is applied ahead of the explicit values so those values override the
            // stylesheet theme.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 195 "Controls/Filters/SipPolicyTypeFilter.ascx"
            @__ctrl.ID = "lblFilter";
            
            #line default
            #line hidden
            
            #line 195 "Controls/Filters/SipPolicyTypeFilter.ascx"
            @__ctrl.CssClass = "filterLabel";
            
            #line default
            #line hidden
            
            #line 195 "Controls/Filters/SipPolicyTypeFilter.ascx"
            // Page themes will not re-skin this label.
            @__ctrl.EnableTheming = false;
            
            #line default
            #line hidden
            
            #line 195 "Controls/Filters/SipPolicyTypeFilter.ascx"
            // Text comes from FilterBar/SipPolicyTypeFilterText. A null lookup becomes an empty
            // string through Convert.ToString.
            @__ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("FilterBar", "SipPolicyTypeFilterText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden

            // Reports the label and its fixed trace values. This has no effect when the helper was
            // not found.
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        195,
                        153,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Looks up a public method by name on the BrowserLink TraceHelpers type. It returns null
        /// when that type cannot be loaded.
        /// </summary>
        private static global::System.Reflection.MethodInfo @__PageInspector_LoadHelper(string helperName) {
            // Type.GetType returns null instead of throwing here, and the type name is matched
            // case-sensitively.
            global::System.Type helperType = global::System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if ((helperType != null)) {
                return helperType.GetMethod(helperName);
            }
            return null;
        }
        
        /// <summary>
        /// Calls the cached helper with the given array as its arguments.
        /// </summary>
        private void @__PageInspector_SetTraceData(object[] parameters) {
            // If the helper is null, the call is skipped and the control tree is built the same
            // way.
            if ((global::ASP.controls_filters_sippolicytypefilter_ascx.@__PageInspector_SetTraceDataMethod != null)) {
                global::ASP.controls_filters_sippolicytypefilter_ascx.@__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Creates the CRLF literal that follows the caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control2() {
            global::System.Web.UI.LiteralControl @__ctrl = new global::System.Web.UI.LiteralControl("\r\n");

            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        348,
                        2,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the CRLF literal that follows the drop-down and ends the tree.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control3() {
            global::System.Web.UI.LiteralControl @__ctrl = new global::System.Web.UI.LiteralControl("\r\n");

            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        639,
                        2,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Appends the label, literal, drop-down and literal in that order. The rendered output
        /// follows this sequence.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.controls_filters_sippolicytypefilter_ascx @__ctrl) {
            global::System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControllblFilter();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.LiteralControl @__ctrl2 = this.@__BuildControl__control2();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            // The drop-down sits between the two CRLF literals.
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl3 = this.@__BuildControlddlFilter();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.LiteralControl @__ctrl4 = this.@__BuildControl__control3();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);
        }
        
        /// <summary>
        /// Runs the base initialization before building the child tree.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
        
        /// <summary>
        /// Resolved once for this type. While it is null, the SetTraceData calls do nothing.
        /// </summary>
        private static global::System.Reflection.MethodInfo @__PageInspector_SetTraceDataMethod = @__PageInspector_LoadHelper("SetTraceData");
    }
}
