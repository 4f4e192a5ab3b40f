/*
 * Builds the CloudBaseServerRoleFilter user control's children during initialization: a caption
 * label, a newline literal and a CMSDropDownList. FrameworkInitialize runs the base step and then
 * __BuildControlTree. That method adds each built control with AddParsedSubObject in call order,
 * which is also the render order. The label is also stored in the base field lblFilter. Each built
 * control is passed to a reflection-resolved tracing helper, and that call is skipped when the
 * helper's type cannot be loaded.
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
    public partial class controls_filters_cloudbaseserverrolefilter_ascx : Velrarix.CMS.Web.Controls.Filters.CloudBaseServerRoleFilter {
        
        /// <summary>
        /// Static and shared across instances; set to true on first construction and never cleared.
        /// </summary>
        private static bool @__initialized;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public controls_filters_cloudbaseserverrolefilter_ascx() {
            // Markup path of this control; relative URLs are resolved against it.
            base.AppRelativeVirtualPath = "~/Controls/Filters/CloudBaseServerRoleFilter.ascx";
            // Unlocked check-and-set; concurrent constructors can only write the same true value.
            if ((global::ASP.controls_filters_cloudbaseserverrolefilter_ascx.@__initialized == false)) {
                global::ASP.controls_filters_cloudbaseserverrolefilter_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Throws InvalidCastException if Context.Profile is not a DefaultProfile; a null profile
        /// is returned as null.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Succeeds only when the running HttpApplication is a global_asax.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblFilter() {
            System.Web.UI.WebControls.Label @__ctrl;
            // Uses the registered WebObjectActivator to create the label when there is one,
            // falling back to new.
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            
            #line 1 "..\..\Controls\Filters\CloudBaseServerRoleFilter.ascx"
            // The base field lblFilter receives the same label that joins the tree.
            base.lblFilter = @__ctrl;
            
            #line default
            #line hidden
            // The skin goes on before the explicit values below, so those values take precedence.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblFilter";
            @__ctrl.CssClass = "filterLabel";
            // Turning theming off keeps the page Theme from replacing these settings afterwards.
            @__ctrl.EnableTheming = false;
            
            #line 1 "..\..\Controls\Filters\CloudBaseServerRoleFilter.ascx"
            // The caption comes from resource class FilterBar, key CloudBaseServerRoleFilterText,
            // in the current culture; a null lookup becomes an empty caption.
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("FilterBar", "CloudBaseServerRoleFilterText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            #line 13 "..\..\Controls\Filters\CloudBaseServerRoleFilter.ascx"
            // No-op when the tracing helper was not resolved.
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 207, 159, false });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns null both when the tracing type cannot be loaded and when it has no public
        /// method named helperName.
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
        /// Looked up once when the type is first used and reused by every instance.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");

        /// <summary>
        /// The parameters array is passed as the helper's argument list to a static method, so the
        /// target is null.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            if (__PageInspector_SetTraceDataMethod != null) {
                __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Newline placed between the caption and the drop-down list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control2() {
            System.Web.UI.LiteralControl @__ctrl = new System.Web.UI.LiteralControl(@"
");
            #line 1 "..\..\Controls\Filters\CloudBaseServerRoleFilter.ascx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 366, 2, true });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// The children are added in the order label, newline, drop-down; __ctrl2 and __ctrl4 alias
        /// __ctrl.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.controls_filters_cloudbaseserverrolefilter_ascx @__ctrl) {
            System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControllblFilter();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            global::ASP.controls_filters_cloudbaseserverrolefilter_ascx @__ctrl2 = @__ctrl;
            System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control2();
            ((System.Web.UI.IParserAccessor)(@__ctrl2)).AddParsedSubObject(@__ctrl3);
            global::ASP.controls_filters_cloudbaseserverrolefilter_ascx @__ctrl4 = @__ctrl;
            // The drop-down list is the last child; it renders after the caption and the newline.
            Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl5 = this.@__BuildControlddlFilter();
            ((System.Web.UI.IParserAccessor)(@__ctrl4)).AddParsedSubObject(@__ctrl5);
        }
        
        /// <summary>
        /// Children, including lblFilter, are created only after base.FrameworkInitialize has run.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}

#pragma warning restore 1591
