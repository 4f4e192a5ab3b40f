/*
 * Builds the user control for the external account type filter. FrameworkInitialize runs the base
 * setup and then @__BuildControlTree, which appends a caption label, a CRLF literal and the
 * CMSDropDownList from @__BuildControlddlFilter, in that order. The label is kept in the inherited
 * lblFilter field and gets its text from the FilterBar resources. Each builder reports its control
 * to a BrowserLink tracing helper when that helper can be loaded.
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
    public partial class controls_filters_externalaccounttypefilter_ascx : global::Velrarix.CMS.Web.Controls.Filters.ExternalAccountTypeFilter {
        
        /// <summary>
        /// Shared by all instances. The first construction sets it to true and later instances
        /// leave it unchanged.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Points the control at its .ascx path. Only the first construction changes the static
        /// flag.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public controls_filters_externalaccounttypefilter_ascx() {
            this.AppRelativeVirtualPath = "~/Controls/Filters/ExternalAccountTypeFilter.ascx";
            if ((global::ASP.controls_filters_externalaccounttypefilter_ascx.@__initialized == false)) {
                global::ASP.controls_filters_externalaccounttypefilter_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Casts Context.Profile to DefaultProfile. A different profile type causes an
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
        /// Builds lblFilter: it creates the label, assigns the field, applies the skin, then sets
        /// the ID, CSS class, theming flag and localized text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblFilter() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            // Uses the registered WebObjectActivator as a service provider when there is one, and
            // falls back to new Label() otherwise.
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }

            // The field points at the label before any property is set.
            this.lblFilter = @__ctrl;

            #line 175 "Controls/Filters/ExternalAccountTypeFilter.ascx"
            // The skin goes on first so that the properties set after it take precedence over
            // stylesheet-theme values.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 175 "Controls/Filters/ExternalAccountTypeFilter.ascx"
            @__ctrl.ID = "lblFilter";
            
            #line default
            #line hidden
            
            #line 175 "Controls/Filters/ExternalAccountTypeFilter.ascx"
            @__ctrl.CssClass = "filterLabel";
            
            #line default
            #line hidden
            
            #line 175 "Controls/Filters/ExternalAccountTypeFilter.ascx"
            // Keeps page themes from re-skinning the label.
            @__ctrl.EnableTheming = false;
            
            #line default
            #line hidden
            
            #line 175 "Controls/Filters/ExternalAccountTypeFilter.ascx"
            // Text comes from FilterBar/ExternalAccountTypeFilterText. A null resource becomes an
            // empty string through Convert.ToString.
            @__ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("FilterBar", "ExternalAccountTypeFilterText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden

            // Hands the label and its fixed trace values to the tracing helper, if it was found.
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        175,
                        159,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Resolves a static helper method by name. It returns null if the BrowserLink tracing type
        /// cannot be loaded.
        /// </summary>
        private static global::System.Reflection.MethodInfo @__PageInspector_LoadHelper(string helperName) {
            // The false arguments make Type.GetType return null instead of throwing, and require
            // an exact, case-sensitive name.
            global::System.Type helperType = global::System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if ((helperType != null)) {
                return helperType.GetMethod(helperName);
            }
            return null;
        }
        
        /// <summary>
        /// Passes the array on as the argument list of the cached helper.
        /// </summary>
        private void @__PageInspector_SetTraceData(object[] parameters) {
            // Tracing is skipped entirely when the helper lookup returned null.
            if ((global::ASP.controls_filters_externalaccounttypefilter_ascx.@__PageInspector_SetTraceDataMethod != null)) {
                global::ASP.controls_filters_externalaccounttypefilter_ascx.@__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Creates the CRLF literal that separates the label from the drop-down.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control2() {
            global::System.Web.UI.LiteralControl @__ctrl = new global::System.Web.UI.LiteralControl("\r\n");

            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        334,
                        2,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Appends three children in order: label, literal, drop-down. Their order here is the
        /// order in which they render.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.controls_filters_externalaccounttypefilter_ascx @__ctrl) {
            global::System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControllblFilter();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.LiteralControl @__ctrl2 = this.@__BuildControl__control2();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            // The drop-down is the last child, with no literal after it.
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl3 = this.@__BuildControlddlFilter();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
        }
        
        /// <summary>
        /// Runs the base initialization first, then builds the child tree.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }

        /// <summary>
        /// Looked up once per type when static fields are initialized. A null value disables
        /// tracing for all instances.
        /// </summary>
        private static global::System.Reflection.MethodInfo @__PageInspector_SetTraceDataMethod = @__PageInspector_LoadHelper("SetTraceData");
    }
}
