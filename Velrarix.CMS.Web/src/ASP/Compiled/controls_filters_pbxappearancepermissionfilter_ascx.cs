/*
 * Builds the PBXAppearancePermissionFilter user control's children during initialization: a
 * caption label, a newline literal and a CMSDropDownList. FrameworkInitialize runs the base step
 * and then __BuildControlTree. That method adds each control through AddParsedSubObject in the
 * order it is built, which is the render order. The label is also stored in the base field
 * lblFilter. Its caption is read from the FilterBar resource under PermissionFilterText. Each
 * built control is passed to a tracing helper that is found once by reflection and ignored if
 * unavailable.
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
    public partial class controls_filters_pbxappearancepermissionfilter_ascx : Velrarix.CMS.Web.Controls.Filters.PBXAppearancePermissionFilter {
        
        /// <summary>
        /// Static flag set by the first constructor and left true from then on.
        /// </summary>
        private static bool @__initialized;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public controls_filters_pbxappearancepermissionfilter_ascx() {
            // Relative URLs in this control resolve against this markup path.
            base.AppRelativeVirtualPath = "~/Controls/Filters/PBXAppearancePermissionFilter.ascx";
            // An unlocked check, but the only value written is true.
            if ((global::ASP.controls_filters_pbxappearancepermissionfilter_ascx.@__initialized == false)) {
                global::ASP.controls_filters_pbxappearancepermissionfilter_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// InvalidCastException if the profile is of another type; a null profile returns null.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Works only while the HttpApplication is a global_asax.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblFilter() {
            System.Web.UI.WebControls.Label @__ctrl;
            // A registered WebObjectActivator creates the label; otherwise it is built with new.
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            
            #line 1 "..\..\Controls\Filters\PBXAppearancePermissionFilter.ascx"
            // lblFilter in the base class points at this same label.
            base.lblFilter = @__ctrl;
            
            #line default
            #line hidden
            // Skin first, so the explicit ID, CssClass and Text below take precedence.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblFilter";
            @__ctrl.CssClass = "filterLabel";
            // Stops the page Theme from reapplying values to this label.
            @__ctrl.EnableTheming = false;
            
            #line 1 "..\..\Controls\Filters\PBXAppearancePermissionFilter.ascx"
            // The caption key is PermissionFilterText in resource class FilterBar, read for the
            // current culture; a null value yields an empty caption.
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("FilterBar", "PermissionFilterText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            #line 17 "..\..\Controls\Filters\PBXAppearancePermissionFilter.ascx"
            // Has no effect when the tracing helper is not loaded.
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 215, 150, false });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// With throwOnError false, a missing tracing assembly gives null, and the caller then gets
        /// null as well.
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
        /// Set once per type; stays null when tracing is unavailable.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");

        /// <summary>
        /// Exceptions thrown by the helper surface as TargetInvocationException.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            if (__PageInspector_SetTraceDataMethod != null) {
                __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Newline separating the caption from the drop-down list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control2() {
            System.Web.UI.LiteralControl @__ctrl = new System.Web.UI.LiteralControl(@"
");
            #line 1 "..\..\Controls\Filters\PBXAppearancePermissionFilter.ascx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 365, 2, true });
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds label, newline, then drop-down; __ctrl2 and __ctrl4 alias __ctrl.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.controls_filters_pbxappearancepermissionfilter_ascx @__ctrl) {
            System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControllblFilter();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            global::ASP.controls_filters_pbxappearancepermissionfilter_ascx @__ctrl2 = @__ctrl;
            System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control2();
            ((System.Web.UI.IParserAccessor)(@__ctrl2)).AddParsedSubObject(@__ctrl3);
            global::ASP.controls_filters_pbxappearancepermissionfilter_ascx @__ctrl4 = @__ctrl;
            // The drop-down list is added last and renders after the newline.
            Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl5 = this.@__BuildControlddlFilter();
            ((System.Web.UI.IParserAccessor)(@__ctrl4)).AddParsedSubObject(@__ctrl5);
        }
        
        /// <summary>
        /// lblFilter is assigned only after the base FrameworkInitialize, when __BuildControlTree
        /// runs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}

#pragma warning restore 1591
