/*
 * Builds the control tree of a network data entry form at run time. The form has three titled
 * field sets holding labels, drop-down lists, link controls, SQL data sources, required-field
 * validators, a checkbox and server-side table rows, all laid out by literal HTML table markup.
 * FrameworkInitialize calls __BuildControlTree, which calls one builder per field set; each
 * field-set builder calls smaller builders in markup order and appends their results, so call
 * order is render order. Every named server control is also stored in a field declared on the base
 * class as it is built, which is how code there reaches the same instances. Each builder then
 * hands its control to a tracing helper found by reflection, and skips that step when the helper
 * cannot be loaded.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.UI;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Data.SqlClient;
    using System.Reflection;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    
    /// <summary>
    /// Adds only construction on top of the NetworkDataEntry base class: the control tree and two
    /// typed context accessors. The named fields it fills, such as ddlPrimaryVLAN or trLocale, are
    /// declared on the base class, so any logic there that reads them can rely on them only after
    /// FrameworkInitialize has run. Before that point every such field still holds whatever the
    /// base class gave it.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class devices_defaults_networkdataentry_ascx : Velrarix.CMS.Web.Devices.Defaults.NetworkDataEntry {
        
        /// <summary>
        /// Type-wide flag. The constructor sets it to true on the first construction, and nothing
        /// else in this class reads it, so its value changes no behaviour shown here. It is static,
        /// so one value is shared by every instance in the application domain.
        /// </summary>
        private static bool @__initialized;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public devices_defaults_networkdataentry_ascx() {
            // The path is set on each new instance before any tree building happens.
            // GetLocalResourceObject, which every label and field-set title below uses, locates
            // local resources by the control's virtual path. Changing this string would point
            // those lookups at another file's resources, and the labels would then come back blank
            // or wrong.
            this.AppRelativeVirtualPath = "~/Devices/Defaults/NetworkDataEntry.ascx";
            // The check-then-set runs on every construction, but only the first one changes the
            // flag. Later instances see true and skip the assignment, leaving the flag unchanged.
            if ((global::ASP.devices_defaults_networkdataentry_ascx.@__initialized == false)) {
                global::ASP.devices_defaults_networkdataentry_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Casts the request's profile object to DefaultProfile so that callers get typed access. A
        /// profile of another type throws InvalidCastException at this cast. A null profile comes
        /// back as null rather than failing here, so the caller has to handle null.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Uses the same cast pattern for the application object, typed as global_asax so callers
        /// reach its members without a cast of their own. An application instance of another type
        /// throws InvalidCastException here. If Context itself is null, reading either accessor
        /// throws NullReferenceException before the cast is reached.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control3() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    <table>        \r\n        <tr>\r\n            <td>\r\n                ");
            // Looks the tracing method up again on this call instead of reading the cached static
            // field. When the helper type cannot be found the lookup returns null, the if below is
            // skipped, and the literal is returned untraced. Rendering does not depend on the
            // helper in either case.
            global::System.Reflection.MethodInfo @__pageInspectorTrace = global::ASP.devices_defaults_networkdataentry_ascx.@__PageInspector_LoadHelper("SetTraceData");
            if ((@__pageInspectorTrace != null)) {
                // Calls the helper as a static method (null target) with the control, a null, two
                // integers and a flag. Throughout this class, literal controls pass true as the
                // flag and every other control passes false. An exception thrown inside the helper
                // reaches this caller wrapped in TargetInvocationException and stops the tree
                // build.
                @__pageInspectorTrace.Invoke(null, new object[] {
                            @__ctrl,
                            null,
                            272,
                            71,
                            true});
            }
            return @__ctrl;
        }
        
        /// <summary>
        /// Resolved once, when the type is initialized, through the same lookup the builders use.
        /// If the helper type cannot be found at that moment, the field stays null for the life of
        /// the application domain, even if the type becomes loadable later.
        /// </summary>
        private static MethodInfo @__PageInspector_SetTraceDataMethod = global::ASP.devices_defaults_networkdataentry_ascx.@__PageInspector_LoadHelper("SetTraceData");
        
        /// <summary>
        /// Resolves a public method by name on a helper type identified by an assembly-qualified
        /// name string. Type.GetType is called with throwOnError and ignoreCase both false, so a
        /// type that cannot be found yields null, and this method then returns null. GetMethod
        /// likewise returns null for an unknown name, but it throws AmbiguousMatchException if the
        /// name matches more than one public overload.
        /// </summary>
        private static System.Reflection.MethodInfo @__PageInspector_LoadHelper(string helperName) {
            System.Type helperType = System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if ((helperType != null)) {
                return helperType.GetMethod(helperName);
            }
            return null;
        }
        
        /// <summary>
        /// Instance wrapper over the cached static MethodInfo. When the field resolved, it calls
        /// the helper statically with the caller's argument array. When the field is null, the call
        /// is skipped silently and no exception is raised.
        /// </summary>
        private void @__PageInspector_SetTraceData(object[] parameters) {
            if ((@__PageInspector_SetTraceDataMethod != null)) {
                @__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblMediaSbRtp() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            // When the application has registered a WebObjectActivator, the label is requested
            // from it, which lets a dependency-injection container supply the instance; otherwise
            // it is created with new. If the activator returns an object of another type, the cast
            // throws InvalidCastException. If it returns null, the field is left null and
            // ApplyStyleSheetSkin below throws NullReferenceException.
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            // The field is assigned before any property is set, so it already refers to this
            // instance while the rest of the builder configures it.
            this.lblMediaSbRtp = @__ctrl;
            // Applies the page's stylesheet theme before ID and Text are assigned. Values set
            // explicitly afterwards therefore take precedence over skin values for the same
            // properties. Moving this call below the assignments would let the skin overwrite
            // them.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblMediaSbRtp";
            // Text comes from this control's local resources under the key MediaSbRtpText and is
            // converted using the current culture. If the lookup returns null, Convert.ToString
            // yields an empty string, so the label renders blank instead of throwing.
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("MediaSbRtpText"), System.Globalization.CultureInfo.CurrentCulture);
            global::System.Reflection.MethodInfo @__pageInspectorTrace = global::ASP.devices_defaults_networkdataentry_ascx.@__PageInspector_LoadHelper("SetTraceData");
            if ((@__pageInspectorTrace != null)) {
                @__pageInspectorTrace.Invoke(null, new object[] {
                            @__ctrl,
                            null,
                            343,
                            88,
                            false});
            }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control4() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td>\r\n                ");
            global::System.Reflection.MethodInfo @__pageInspectorTrace = global::ASP.devices_defaults_networkdataentry_ascx.@__PageInspector_LoadHelper("SetTraceData");
            if ((@__pageInspectorTrace != null)) {
                @__pageInspectorTrace.Invoke(null, new object[] {
                            @__ctrl,
                            null,
                            431,
                            55,
                            true});
            }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSDropDownList @__BuildControlddlMediaSbRtp() {
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            this.ddlMediaSbRtp = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlMediaSbRtp";
            // Each selection change submits the page, so server code sees the new value on that
            // request instead of waiting for a separate submit.
            @__ctrl.AutoPostBack = true;
            // This value must equal the ID given to the data source further down. If the two drift
            // apart, the data-bound list cannot find its source when it binds and throws an
            // exception that names the missing control ID.
            @__ctrl.DataSourceID = "MediaSbRtpList_SqlDS";
            // Name and ID match the two columns that the data source's SELECT returns. For
            // example, a row with ID 5 and Name "A" becomes an item whose text is "A" and whose
            // value is "5". Renaming a column in the query without changing these fields breaks
            // binding.
            @__ctrl.DataTextField = "Name";
            @__ctrl.DataValueField = "ID";
            // Every data-bound list in this control uses a 220-pixel width, so the second column
            // lines up across rows. The time zone and locale lists set no width.
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(220, global::System.Web.UI.WebControls.UnitType.Pixel);
            global::System.Reflection.MethodInfo @__pageInspectorTrace = global::ASP.devices_defaults_networkdataentry_ascx.@__PageInspector_LoadHelper("SetTraceData");
            if ((@__pageInspectorTrace != null)) {
                @__pageInspectorTrace.Invoke(null, new object[] {
                            @__ctrl,
                            null,
                            486,
                            204,
                            false});
            }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control5() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
            global::System.Reflection.MethodInfo @__pageInspectorTrace = global::ASP.devices_defaults_networkdataentry_ascx.@__PageInspector_LoadHelper("SetTraceData");
            if ((@__pageInspectorTrace != null)) {
                @__pageInspectorTrace.Invoke(null, new object[] {
                            @__ctrl,
                            null,
                            690,
                            18,
                            true});
            }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSLink @__BuildControlurlMediaSbRtp() {
            global::Velrarix.CMS.Web.Controls.CMSLink @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSLink)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSLink))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSLink();
            }
            this.urlMediaSbRtp = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "urlMediaSbRtp";
            @__ctrl.AssociatedDropDownList = "ddlMediaSbRtp";
            @__ctrl.NavigationTargetRecordType = Velrarix.CMS.Common.CMSRecordType.MediaSbRTP;
            global::System.Reflection.MethodInfo @__pageInspectorTrace = global::ASP.devices_defaults_networkdataentry_ascx.@__PageInspector_LoadHelper("SetTraceData");
            if ((@__pageInspectorTrace != null)) {
                @__pageInspectorTrace.Invoke(null, new object[] {
                            @__ctrl,
                            null,
                            708,
                            135,
                            false});
            }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control6() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
            global::System.Reflection.MethodInfo @__pageInspectorTrace = global::ASP.devices_defaults_networkdataentry_ascx.@__PageInspector_LoadHelper("SetTraceData");
            if ((@__pageInspectorTrace != null)) {
                @__pageInspectorTrace.Invoke(null, new object[] {
                            @__ctrl,
                            null,
                            843,
                            18,
                            true});
            }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__BuildControlMediaSbRtpList_SqlDS() {
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSSqlDataSource)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSSqlDataSource))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            }
            this.MediaSbRtpList_SqlDS = @__ctrl;
            @__ctrl.ID = "MediaSbRtpList_SqlDS";
            // Returns every row of MediaSbRTP as ID and Name, sorted by Name so that items appear
            // alphabetically. An empty table yields a list with no items. No connection string or
            // parameters are assigned in this builder.
            @__ctrl.SelectCommand = "SELECT [ID] , [Name] FROM [MediaSbRTP] ORDER BY [Name]";
            global::System.Reflection.MethodInfo @__pageInspectorTrace = global::ASP.devices_defaults_networkdataentry_ascx.@__PageInspector_LoadHelper("SetTraceData");
            if ((@__pageInspectorTrace != null)) {
                @__pageInspectorTrace.Invoke(null, new object[] {
                            @__ctrl,
                            null,
                            861,
                            143,
                            false});
            }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control7() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("  \r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                ");
            global::System.Reflection.MethodInfo @__pageInspectorTrace = global::ASP.devices_defaults_networkdataentry_ascx.@__PageInspector_LoadHelper("SetTraceData");
            if ((@__pageInspectorTrace != null)) {
                @__pageInspectorTrace.Invoke(null, new object[] {
                            @__ctrl,
                            null,
                            1004,
                            86,
                            true});
            }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblMediaSipRtp() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblMediaSipRtp = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblMediaSipRtp";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("MediaSipRtpText"), System.Globalization.CultureInfo.CurrentCulture);
            global::System.Reflection.MethodInfo @__pageInspectorTrace = global::ASP.devices_defaults_networkdataentry_ascx.@__PageInspector_LoadHelper("SetTraceData");
            if ((@__pageInspectorTrace != null)) {
                @__pageInspectorTrace.Invoke(null, new object[] {
                            @__ctrl,
                            null,
                            1090,
                            90,
                            false});
            }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control8() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td>\r\n                ");
            global::System.Reflection.MethodInfo @__pageInspectorTrace = global::ASP.devices_defaults_networkdataentry_ascx.@__PageInspector_LoadHelper("SetTraceData");
            if ((@__pageInspectorTrace != null)) {
                @__pageInspectorTrace.Invoke(null, new object[] {
                            @__ctrl,
                            null,
                            1180,
                            55,
                            true});
            }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSDropDownList @__BuildControlddlMediaSipRtp() {
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            this.ddlMediaSipRtp = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlMediaSipRtp";
            @__ctrl.AutoPostBack = true;
            // Must stay equal to the ID of the data source built near the end of this row. If they
            // diverge, binding fails just as it would for the first list.
            @__ctrl.DataSourceID = "MediaSipRtpList_SqlDS";
            @__ctrl.DataTextField = "Name";
            @__ctrl.DataValueField = "ID";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(220, global::System.Web.UI.WebControls.UnitType.Pixel);
            global::System.Reflection.MethodInfo @__pageInspectorTrace = global::ASP.devices_defaults_networkdataentry_ascx.@__PageInspector_LoadHelper("SetTraceData");
            if ((@__pageInspectorTrace != null)) {
                @__pageInspectorTrace.Invoke(null, new object[] {
                            @__ctrl,
                            null,
                            1235,
                            205,
                            false});
            }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control9() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
            global::System.Reflection.MethodInfo @__pageInspectorTrace = global::ASP.devices_defaults_networkdataentry_ascx.@__PageInspector_LoadHelper("SetTraceData");
            if ((@__pageInspectorTrace != null)) {
                @__pageInspectorTrace.Invoke(null, new object[] {
                            @__ctrl,
                            null,
                            1440,
                            18,
                            true});
            }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSLink @__BuildControlurlMediaSipRtp() {
            global::Velrarix.CMS.Web.Controls.CMSLink @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSLink)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSLink))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSLink();
            }
            this.urlMediaSipRtp = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "urlMediaSipRtp";
            @__ctrl.AssociatedDropDownList = "ddlMediaSipRtp";
            @__ctrl.NavigationTargetRecordType = Velrarix.CMS.Common.CMSRecordType.MediaRTPSIP;
            global::System.Reflection.MethodInfo @__pageInspectorTrace = global::ASP.devices_defaults_networkdataentry_ascx.@__PageInspector_LoadHelper("SetTraceData");
            if ((@__pageInspectorTrace != null)) {
                @__pageInspectorTrace.Invoke(null, new object[] {
                            @__ctrl,
                            null,
                            1458,
                            138,
                            false});
            }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control10() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
            global::System.Reflection.MethodInfo @__pageInspectorTrace = global::ASP.devices_defaults_networkdataentry_ascx.@__PageInspector_LoadHelper("SetTraceData");
            if ((@__pageInspectorTrace != null)) {
                @__pageInspectorTrace.Invoke(null, new object[] {
                            @__ctrl,
                            null,
                            1596,
                            18,
                            true});
            }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__BuildControlMediaSipRtpList_SqlDS() {
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSSqlDataSource)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSSqlDataSource))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            }
            this.MediaSipRtpList_SqlDS = @__ctrl;
            @__ctrl.ID = "MediaSipRtpList_SqlDS";
            // Reads every row of MediaRTPSIP as ID and Name, ordered by Name. Both columns are
            // needed, because the list takes its text from Name and its value from ID.
            @__ctrl.SelectCommand = "SELECT [ID] , [Name] FROM [MediaRTPSIP] ORDER BY [Name]";
            global::System.Reflection.MethodInfo @__pageInspectorTrace = global::ASP.devices_defaults_networkdataentry_ascx.@__PageInspector_LoadHelper("SetTraceData");
            if ((@__pageInspectorTrace != null)) {
                @__pageInspectorTrace.Invoke(null, new object[] {
                            @__ctrl,
                            null,
                            1614,
                            145,
                            false});
            }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control11() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("  \r\n            </td>\r\n        </tr>\r\n    </table>\r\n");
            global::System.Reflection.MethodInfo @__pageInspectorTrace = global::ASP.devices_defaults_networkdataentry_ascx.@__PageInspector_LoadHelper("SetTraceData");
            if ((@__pageInspectorTrace != null)) {
                @__pageInspectorTrace.Invoke(null, new object[] {
                            @__ctrl,
                            null,
                            1759,
                            52,
                            true});
            }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSFieldSet @__BuildControl__control2() {
            global::Velrarix.CMS.Web.Controls.CMSFieldSet @__ctrl;
            @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSFieldSet("velrarix:CMSFieldSet");
            // AddParsedSubObject, reached through IParserAccessor, appends each child the same way
            // parsing markup would. The order of these calls is the render order, so moving one
            // builder call moves that control in the output.
            global::System.Web.UI.LiteralControl @__tmp1 = this.@__BuildControl__control3();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__tmp1);
            // __tmp2 refers to the same field set as __ctrl, so every later append goes to that
            // one control.
            global::Velrarix.CMS.Web.Controls.CMSFieldSet @__tmp2 = @__ctrl;
            global::System.Web.UI.WebControls.Label @__tmp3 = this.@__BuildControllblMediaSbRtp();
            ((global::System.Web.UI.IParserAccessor)(@__tmp2)).AddParsedSubObject(@__tmp3);
            global::System.Web.UI.LiteralControl @__tmp5 = this.@__BuildControl__control4();
            ((global::System.Web.UI.IParserAccessor)(@__tmp2)).AddParsedSubObject(@__tmp5);
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__tmp7 = this.@__BuildControlddlMediaSbRtp();
            ((global::System.Web.UI.IParserAccessor)(@__tmp2)).AddParsedSubObject(@__tmp7);
            global::System.Web.UI.LiteralControl @__tmp9 = this.@__BuildControl__control5();
            ((global::System.Web.UI.IParserAccessor)(@__tmp2)).AddParsedSubObject(@__tmp9);
            global::Velrarix.CMS.Web.Controls.CMSLink @__tmp11 = this.@__BuildControlurlMediaSbRtp();
            ((global::System.Web.UI.IParserAccessor)(@__tmp2)).AddParsedSubObject(@__tmp11);
            global::System.Web.UI.LiteralControl @__tmp13 = this.@__BuildControl__control6();
            ((global::System.Web.UI.IParserAccessor)(@__tmp2)).AddParsedSubObject(@__tmp13);
            // The data source is appended after the list that names it. Binding resolves the ID
            // later, so this order does not matter for binding, and it keeps the source inside the
            // same cell as its list.
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__tmp15 = this.@__BuildControlMediaSbRtpList_SqlDS();
            ((global::System.Web.UI.IParserAccessor)(@__tmp2)).AddParsedSubObject(@__tmp15);
            global::System.Web.UI.LiteralControl @__tmp17 = this.@__BuildControl__control7();
            ((global::System.Web.UI.IParserAccessor)(@__tmp2)).AddParsedSubObject(@__tmp17);
            global::System.Web.UI.WebControls.Label @__tmp19 = this.@__BuildControllblMediaSipRtp();
            ((global::System.Web.UI.IParserAccessor)(@__tmp2)).AddParsedSubObject(@__tmp19);
            global::System.Web.UI.LiteralControl @__tmp21 = this.@__BuildControl__control8();
            ((global::System.Web.UI.IParserAccessor)(@__tmp2)).AddParsedSubObject(@__tmp21);
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__tmp23 = this.@__BuildControlddlMediaSipRtp();
            ((global::System.Web.UI.IParserAccessor)(@__tmp2)).AddParsedSubObject(@__tmp23);
            global::System.Web.UI.LiteralControl @__tmp25 = this.@__BuildControl__control9();
            ((global::System.Web.UI.IParserAccessor)(@__tmp2)).AddParsedSubObject(@__tmp25);
            global::Velrarix.CMS.Web.Controls.CMSLink @__tmp27 = this.@__BuildControlurlMediaSipRtp();
            ((global::System.Web.UI.IParserAccessor)(@__tmp2)).AddParsedSubObject(@__tmp27);
            global::System.Web.UI.LiteralControl @__tmp29 = this.@__BuildControl__control10();
            ((global::System.Web.UI.IParserAccessor)(@__tmp2)).AddParsedSubObject(@__tmp29);
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__tmp31 = this.@__BuildControlMediaSipRtpList_SqlDS();
            ((global::System.Web.UI.IParserAccessor)(@__tmp2)).AddParsedSubObject(@__tmp31);
            global::System.Web.UI.LiteralControl @__tmp33 = this.@__BuildControl__control11();
            ((global::System.Web.UI.IParserAccessor)(@__tmp2)).AddParsedSubObject(@__tmp33);
            // The title is set after all children have been added. Its value comes from the local
            // resource MediaFieldSetText and is an empty string if the lookup returns null.
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("MediaFieldSetText"), System.Globalization.CultureInfo.CurrentCulture);
            global::System.Reflection.MethodInfo @__pageInspectorTrace = global::ASP.devices_defaults_networkdataentry_ascx.@__PageInspector_LoadHelper("SetTraceData");
            if ((@__pageInspectorTrace != null)) {
                @__pageInspectorTrace.Invoke(null, new object[] {
                            @__ctrl,
                            null,
                            189,
                            1647,
                            false});
            }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control12() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n");
            global::System.Reflection.MethodInfo @__pageInspectorTrace = global::ASP.devices_defaults_networkdataentry_ascx.@__PageInspector_LoadHelper("SetTraceData");
            if ((@__pageInspectorTrace != null)) {
                @__pageInspectorTrace.Invoke(null, new object[] {
                            @__ctrl,
                            null,
                            1836,
                            2,
                            true});
            }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control14() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(" \r\n    <table>\r\n        <tr>\r\n            <td>\r\n                ");
            global::System.Reflection.MethodInfo @__pageInspectorTrace = global::ASP.devices_defaults_networkdataentry_ascx.@__PageInspector_LoadHelper("SetTraceData");
            if ((@__pageInspectorTrace != null)) {
                @__pageInspectorTrace.Invoke(null, new object[] {
                            @__ctrl,
                            null,
                            1924,
                            64,
                            true});
            }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblIntercomEthernet() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblIntercomEthernet = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblIntercomEthernet";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("IntercomEthernetText"), System.Globalization.CultureInfo.CurrentCulture);
            global::System.Reflection.MethodInfo @__pageInspectorTrace = global::ASP.devices_defaults_networkdataentry_ascx.@__PageInspector_LoadHelper("SetTraceData");
            if ((@__pageInspectorTrace != null)) {
                @__pageInspectorTrace.Invoke(null, new object[] {
                            @__ctrl,
                            null,
                            1988,
                            100,
                            false});
            }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control15() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td>\r\n                ");
            global::System.Reflection.MethodInfo @__pageInspectorTrace = global::ASP.devices_defaults_networkdataentry_ascx.@__PageInspector_LoadHelper("SetTraceData");
            if ((@__pageInspectorTrace != null)) {
                @__pageInspectorTrace.Invoke(null, new object[] {
                            @__ctrl,
                            null,
                            2088,
                            55,
                            true});
            }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSDropDownList @__BuildControlddlIntercomEthernet() {
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            this.ddlIntercomEthernet = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlIntercomEthernet";
            @__ctrl.AutoPostBack = true;
            @__ctrl.DataSourceID = "IntercomEthernetList_SqlDS";
            @__ctrl.DataTextField = "Name";
            @__ctrl.DataValueField = "ID";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(220, global::System.Web.UI.WebControls.UnitType.Pixel);
            global::System.Reflection.MethodInfo @__pageInspectorTrace = global::ASP.devices_defaults_networkdataentry_ascx.@__PageInspector_LoadHelper("SetTraceData");
            if ((@__pageInspectorTrace != null)) {
                @__pageInspectorTrace.Invoke(null, new object[] {
                            @__ctrl,
                            null,
                            2143,
                            212,
                            false});
            }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control16() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
            global::System.Reflection.MethodInfo @__pageInspectorTrace = global::ASP.devices_defaults_networkdataentry_ascx.@__PageInspector_LoadHelper("SetTraceData");
            if ((@__pageInspectorTrace != null)) {
                @__pageInspectorTrace.Invoke(null, new object[] {
                            @__ctrl,
                            null,
                            2355,
                            18,
                            true});
            }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSLink @__BuildControlurlIntercomEthernet() {
            global::Velrarix.CMS.Web.Controls.CMSLink @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSLink)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSLink))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSLink();
            }
            this.urlIntercomEthernet = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "urlIntercomEthernet";
            @__ctrl.AssociatedDropDownList = "ddlIntercomEthernet";
            @__ctrl.NavigationTargetRecordType = Velrarix.CMS.Common.CMSRecordType.IntercomEthernet;                    
            global::System.Reflection.MethodInfo @__pageInspectorTrace = global::ASP.devices_defaults_networkdataentry_ascx.@__PageInspector_LoadHelper("SetTraceData");
            if ((@__pageInspectorTrace != null)) {
                @__pageInspectorTrace.Invoke(null, new object[] {
                            @__ctrl,
                            null,
                            2373,
                            153,
                            false});
            }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control17() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
            global::System.Reflection.MethodInfo @__pageInspectorTrace = global::ASP.devices_defaults_networkdataentry_ascx.@__PageInspector_LoadHelper("SetTraceData");
            if ((@__pageInspectorTrace != null)) {
                @__pageInspectorTrace.Invoke(null, new object[] {
                            @__ctrl,
                            null,
                            2526,
                            18,
                            true});
            }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__BuildControlIntercomEthernetList_SqlDS() {
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSSqlDataSource)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSSqlDataSource))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            }
            this.IntercomEthernetList_SqlDS = @__ctrl;
            @__ctrl.ID = "IntercomEthernetList_SqlDS";
            // Reads only Ethernet rows whose Type is 2, sorted by Name. The turret list reads the
            // same table filtered to Type 1, so each Ethernet row appears in at most one of the
            // two lists, and a row with any other Type appears in neither.
            @__ctrl.SelectCommand = "SELECT [ID] , [Name] FROM [Ethernet] WHERE [Type]=2 ORDER BY [Name]";
            global::System.Reflection.MethodInfo @__pageInspectorTrace = global::ASP.devices_defaults_networkdataentry_ascx.@__PageInspector_LoadHelper("SetTraceData");
            if ((@__pageInspectorTrace != null)) {
                @__pageInspectorTrace.Invoke(null, new object[] {
                            @__ctrl,
                            null,
                            2544,
                            162,
                            false});
            }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control18() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("  \r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                ");
            global::System.Reflection.MethodInfo @__pageInspectorTrace = global::ASP.devices_defaults_networkdataentry_ascx.@__PageInspector_LoadHelper("SetTraceData");
            if ((@__pageInspectorTrace != null)) {
                @__pageInspectorTrace.Invoke(null, new object[] {
                            @__ctrl,
                            null,
                            2706,
                            86,
                            true});
            }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblTurretEthernet() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblTurretEthernet = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblTurretEthernet";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("TurretEthernetText"), System.Globalization.CultureInfo.CurrentCulture);
            global::System.Reflection.MethodInfo @__pageInspectorTrace = global::ASP.devices_defaults_networkdataentry_ascx.@__PageInspector_LoadHelper("SetTraceData");
            if ((@__pageInspectorTrace != null)) {
                @__pageInspectorTrace.Invoke(null, new object[] {
                            @__ctrl,
                            null,
                            2792,
                            96,
                            false});
            }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control19() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td>\r\n                ");
            global::System.Reflection.MethodInfo @__pageInspectorTrace = global::ASP.devices_defaults_networkdataentry_ascx.@__PageInspector_LoadHelper("SetTraceData");
            if ((@__pageInspectorTrace != null)) {
                @__pageInspectorTrace.Invoke(null, new object[] {
                            @__ctrl,
                            null,
                            2888,
                            55,
                            true});
            }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSDropDownList @__BuildControlddlTurretEthernet() {
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            this.ddlTurretEthernet = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlTurretEthernet";
            @__ctrl.AutoPostBack = true;
            @__ctrl.DataSourceID = "TurretEthernetList_SqlDS";
            @__ctrl.DataTextField = "Name";
            @__ctrl.DataValueField = "ID";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(220, global::System.Web.UI.WebControls.UnitType.Pixel);
            global::System.Reflection.MethodInfo @__pageInspectorTrace = global::ASP.devices_defaults_networkdataentry_ascx.@__PageInspector_LoadHelper("SetTraceData");
            if ((@__pageInspectorTrace != null)) {
                @__pageInspectorTrace.Invoke(null, new object[] {
                            @__ctrl,
                            null,
                            2943,
                            208,
                            false});
            }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control20() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
            global::System.Reflection.MethodInfo @__pageInspectorTrace = global::ASP.devices_defaults_networkdataentry_ascx.@__PageInspector_LoadHelper("SetTraceData");
            if ((@__pageInspectorTrace != null)) {
                @__pageInspectorTrace.Invoke(null, new object[] {
                            @__ctrl,
                            null,
                            3151,
                            18,
                            true});
            }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSLink @__BuildControlurlTurretEthernet() {
            global::Velrarix.CMS.Web.Controls.CMSLink @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSLink)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSLink))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSLink();
            }
            this.urlTurretEthernet = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "urlTurretEthernet";
            @__ctrl.AssociatedDropDownList = "ddlTurretEthernet";
            @__ctrl.NavigationTargetRecordType = Velrarix.CMS.Common.CMSRecordType.TurretEthernet; 
            global::System.Reflection.MethodInfo @__pageInspectorTrace = global::ASP.devices_defaults_networkdataentry_ascx.@__PageInspector_LoadHelper("SetTraceData");
            if ((@__pageInspectorTrace != null)) {
                @__pageInspectorTrace.Invoke(null, new object[] {
                            @__ctrl,
                            null,
                            3169,
                            147,
                            false});
            }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control21() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
            global::System.Reflection.MethodInfo @__pageInspectorTrace = global::ASP.devices_defaults_networkdataentry_ascx.@__PageInspector_LoadHelper("SetTraceData");
            if ((@__pageInspectorTrace != null)) {
                @__pageInspectorTrace.Invoke(null, new object[] {
                            @__ctrl,
                            null,
                            3316,
                            18,
                            true});
            }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__BuildControlTurretEthernetList_SqlDS() {
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSSqlDataSource)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSSqlDataSource))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            }
            this.TurretEthernetList_SqlDS = @__ctrl;
            @__ctrl.ID = "TurretEthernetList_SqlDS";
            // Reads Ethernet rows whose Type is 1, ordered by Name. Changing this filter to 2
            // would make the turret list duplicate the intercom list exactly.
            @__ctrl.SelectCommand = "SELECT [ID] , [Name] FROM [Ethernet] WHERE [Type]=1 ORDER BY [Name]";
            global::System.Reflection.MethodInfo @__pageInspectorTrace = global::ASP.devices_defaults_networkdataentry_ascx.@__PageInspector_LoadHelper("SetTraceData");
            if ((@__pageInspectorTrace != null)) {
                @__pageInspectorTrace.Invoke(null, new object[] {
                            @__ctrl,
                            null,
                            3334,
                            160,
                            false});
            }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control22() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("  \r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                ");
            global::System.Reflection.MethodInfo @__pageInspectorTrace = global::ASP.devices_defaults_networkdataentry_ascx.@__PageInspector_LoadHelper("SetTraceData");
            if ((@__pageInspectorTrace != null)) {
                @__pageInspectorTrace.Invoke(null, new object[] {
                            @__ctrl,
                            null,
                            3494,
                            86,
                            true});
            }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblEnableVLAN() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblEnableVLAN = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblEnableVLAN";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("EnableVLANText"), System.Globalization.CultureInfo.CurrentCulture);
            global::System.Reflection.MethodInfo @__pageInspectorTrace = global::ASP.devices_defaults_networkdataentry_ascx.@__PageInspector_LoadHelper("SetTraceData");
            if ((@__pageInspectorTrace != null)) {
                @__pageInspectorTrace.Invoke(null, new object[] {
                            @__ctrl,
                            null,
                            3580,
                            88,
                            false});
            }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control23() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td>\r\n                ");
            global::System.Reflection.MethodInfo @__pageInspectorTrace = global::ASP.devices_defaults_networkdataentry_ascx.@__PageInspector_LoadHelper("SetTraceData");
            if ((@__pageInspectorTrace != null)) {
                @__pageInspectorTrace.Invoke(null, new object[] {
                            @__ctrl,
                            null,
                            3668,
                            55,
                            true});
            }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSCheckBox @__BuildControlchkEnableVLAN() {
            global::Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSCheckBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSCheckBox))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSCheckBox();
            }
            this.chkEnableVLAN = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkEnableVLAN";
            global::System.Reflection.MethodInfo @__pageInspectorTrace = global::ASP.devices_defaults_networkdataentry_ascx.@__PageInspector_LoadHelper("SetTraceData");
            if ((@__pageInspectorTrace != null)) {
                @__pageInspectorTrace.Invoke(null, new object[] {
                            @__ctrl,
                            null,
                            3723,
                            84,
                            false});
            }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control24() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        ");
            global::System.Reflection.MethodInfo @__pageInspectorTrace = global::ASP.devices_defaults_networkdataentry_ascx.@__PageInspector_LoadHelper("SetTraceData");
            if ((@__pageInspectorTrace != null)) {
                @__pageInspectorTrace.Invoke(null, new object[] {
                            @__ctrl,
                            null,
                            3807,
                            44,
                            true});
            }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control27() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
            global::System.Reflection.MethodInfo @__pageInspectorTrace = global::ASP.devices_defaults_networkdataentry_ascx.@__PageInspector_LoadHelper("SetTraceData");
            if ((@__pageInspectorTrace != null)) {
                @__pageInspectorTrace.Invoke(null, new object[] {
                            @__ctrl,
                            null,
                            3907,
                            18,
                            true});
            }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblPrimaryVLAN() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblPrimaryVLAN = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblPrimaryVLAN";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("PrimaryVLANText"), System.Globalization.CultureInfo.CurrentCulture);
            global::System.Reflection.MethodInfo @__pageInspectorTrace = global::ASP.devices_defaults_networkdataentry_ascx.@__PageInspector_LoadHelper("SetTraceData");
            if ((@__pageInspectorTrace != null)) {
                @__pageInspectorTrace.Invoke(null, new object[] {
                            @__ctrl,
                            null,
                            3925,
                            90,
                            false});
            }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control28() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            global::System.Reflection.MethodInfo @__pageInspectorTrace = global::ASP.devices_defaults_networkdataentry_ascx.@__PageInspector_LoadHelper("SetTraceData");
            if ((@__pageInspectorTrace != null)) {
                @__pageInspectorTrace.Invoke(null, new object[] {
                            @__ctrl,
                            null,
                            4015,
                            14,
                            true});
            }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control26() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.LiteralControl @__tmp1 = this.@__BuildControl__control27();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__tmp1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__tmp2 = @__ctrl;
            global::System.Web.UI.WebControls.Label @__tmp3 = this.@__BuildControllblPrimaryVLAN();
            ((global::System.Web.UI.IParserAccessor)(@__tmp2)).AddParsedSubObject(@__tmp3);
            global::System.Web.UI.LiteralControl @__tmp5 = this.@__BuildControl__control28();
            ((global::System.Web.UI.IParserAccessor)(@__tmp2)).AddParsedSubObject(@__tmp5);
            global::System.Reflection.MethodInfo @__pageInspectorTrace = global::ASP.devices_defaults_networkdataentry_ascx.@__PageInspector_LoadHelper("SetTraceData");
            if ((@__pageInspectorTrace != null)) {
                @__pageInspectorTrace.Invoke(null, new object[] {
                            @__ctrl,
                            null,
                            3903,
                            131,
                            false});
            }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control30() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
            global::System.Reflection.MethodInfo @__pageInspectorTrace = global::ASP.devices_defaults_networkdataentry_ascx.@__PageInspector_LoadHelper("SetTraceData");
            if ((@__pageInspectorTrace != null)) {
                @__pageInspectorTrace.Invoke(null, new object[] {
                            @__ctrl,
                            null,
                            4052,
                            18,
                            true});
            }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSDropDownList @__BuildControlddlPrimaryVLAN() {
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            this.ddlPrimaryVLAN = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlPrimaryVLAN";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(220, global::System.Web.UI.WebControls.UnitType.Pixel);
            // EnableNoSelectionItem is set only on the two VLAN lists. The validators below
            // compare the selected value against a resource string, so they reject the
            // no-selection entry only if that entry's value equals the string.
            @__ctrl.EnableNoSelectionItem = true;
            @__ctrl.AutoPostBack = true;
            // Shares VLANListSqlDataSource with ddlAuxiliaryVLAN. That source is created only in
            // this row's second cell, so deleting this row from the tree would leave the auxiliary
            // list's DataSourceID pointing at no control and make its binding fail.
            @__ctrl.DataSourceID = "VLANListSqlDataSource";
            @__ctrl.DataTextField = "Name";
            @__ctrl.DataValueField = "ID";
            global::System.Reflection.MethodInfo @__pageInspectorTrace = global::ASP.devices_defaults_networkdataentry_ascx.@__PageInspector_LoadHelper("SetTraceData");
            if ((@__pageInspectorTrace != null)) {
                @__pageInspectorTrace.Invoke(null, new object[] {
                            @__ctrl,
                            null,
                            4070,
                            227,
                            false});
            }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control31() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
            global::System.Reflection.MethodInfo @__pageInspectorTrace = global::ASP.devices_defaults_networkdataentry_ascx.@__PageInspector_LoadHelper("SetTraceData");
            if ((@__pageInspectorTrace != null)) {
                @__pageInspectorTrace.Invoke(null, new object[] {
                            @__ctrl,
                            null,
                            4297,
                            18,
                            true});
            }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlreqValPrimaryVLAN() {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.RequiredFieldValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.RequiredFieldValidator))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            }
            this.reqValPrimaryVLAN = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "reqValPrimaryVLAN";
            @__ctrl.ControlToValidate = "ddlPrimaryVLAN";
            @__ctrl.ErrorMessage = System.Convert.ToString(base.GetGlobalResourceObject("Error", "PrimaryVLANRequired"), System.Globalization.CultureInfo.CurrentCulture);
            // A selected value equal to InitialValue counts as missing. For example, if this
            // resource held "none" and the selected item's value were "none", the page would be
            // invalid, while any other value would pass. If the lookup returns null, InitialValue
            // becomes empty and only an empty value fails.
            @__ctrl.InitialValue = System.Convert.ToString(base.GetGlobalResourceObject("iManager", "Default_NoSelectionValue"), System.Globalization.CultureInfo.CurrentCulture);
            global::System.Reflection.MethodInfo @__pageInspectorTrace = global::ASP.devices_defaults_networkdataentry_ascx.@__PageInspector_LoadHelper("SetTraceData");
            if ((@__pageInspectorTrace != null)) {
                @__pageInspectorTrace.Invoke(null, new object[] {
                            @__ctrl,
                            null,
                            4315,
                            273,
                            false});
            }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control32() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("     \r\n                ");
            global::System.Reflection.MethodInfo @__pageInspectorTrace = global::ASP.devices_defaults_networkdataentry_ascx.@__PageInspector_LoadHelper("SetTraceData");
            if ((@__pageInspectorTrace != null)) {
                @__pageInspectorTrace.Invoke(null, new object[] {
                            @__ctrl,
                            null,
                            4588,
                            23,
                            true});
            }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSLink @__BuildControlurlPrimaryVLAN() {
            global::Velrarix.CMS.Web.Controls.CMSLink @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSLink)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSLink))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSLink();
            }
            this.urlPrimaryVLAN = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "urlPrimaryVLAN";
            @__ctrl.AssociatedDropDownList = "ddlPrimaryVLAN";
            @__ctrl.NavigationTargetRecordType = Velrarix.CMS.Common.CMSRecordType.VLAN;
            global::System.Reflection.MethodInfo @__pageInspectorTrace = global::ASP.devices_defaults_networkdataentry_ascx.@__PageInspector_LoadHelper("SetTraceData");
            if ((@__pageInspectorTrace != null)) {
                @__pageInspectorTrace.Invoke(null, new object[] {
                            @__ctrl,
                            null,
                            4611,
                            131,
                            false});
            }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control33() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
            global::System.Reflection.MethodInfo @__pageInspectorTrace = global::ASP.devices_defaults_networkdataentry_ascx.@__PageInspector_LoadHelper("SetTraceData");
            if ((@__pageInspectorTrace != null)) {
                @__pageInspectorTrace.Invoke(null, new object[] {
                            @__ctrl,
                            null,
                            4742,
                            18,
                            true});
            }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__BuildControlVLANListSqlDataSource() {
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSSqlDataSource)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSSqlDataSource))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            }
            this.VLANListSqlDataSource = @__ctrl;
            @__ctrl.ID = "VLANListSqlDataSource";
            // Selects Name before ID, unlike the other sources. Binding uses column names, so this
            // order has no effect. Both VLAN lists show the same rows, sorted by Name.
            @__ctrl.SelectCommand = "SELECT [Name], [ID] FROM [VLAN] ORDER BY [Name]";
            global::System.Reflection.MethodInfo @__pageInspectorTrace = global::ASP.devices_defaults_networkdataentry_ascx.@__PageInspector_LoadHelper("SetTraceData");
            if ((@__pageInspectorTrace != null)) {
                @__pageInspectorTrace.Invoke(null, new object[] {
                            @__ctrl,
                            null,
                            4760,
                            137,
                            false});
            }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control34() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(" \r\n            ");
            global::System.Reflection.MethodInfo @__pageInspectorTrace = global::ASP.devices_defaults_networkdataentry_ascx.@__PageInspector_LoadHelper("SetTraceData");
            if ((@__pageInspectorTrace != null)) {
                @__pageInspectorTrace.Invoke(null, new object[] {
                            @__ctrl,
                            null,
                            4897,
                            15,
                            true});
            }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control29() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.LiteralControl @__tmp1 = this.@__BuildControl__control30();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__tmp1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__tmp2 = @__ctrl;
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__tmp3 = this.@__BuildControlddlPrimaryVLAN();
            ((global::System.Web.UI.IParserAccessor)(@__tmp2)).AddParsedSubObject(@__tmp3);
            global::System.Web.UI.LiteralControl @__tmp5 = this.@__BuildControl__control31();
            ((global::System.Web.UI.IParserAccessor)(@__tmp2)).AddParsedSubObject(@__tmp5);
            global::System.Web.UI.WebControls.RequiredFieldValidator @__tmp7 = this.@__BuildControlreqValPrimaryVLAN();
            ((global::System.Web.UI.IParserAccessor)(@__tmp2)).AddParsedSubObject(@__tmp7);
            global::System.Web.UI.LiteralControl @__tmp9 = this.@__BuildControl__control32();
            ((global::System.Web.UI.IParserAccessor)(@__tmp2)).AddParsedSubObject(@__tmp9);
            global::Velrarix.CMS.Web.Controls.CMSLink @__tmp11 = this.@__BuildControlurlPrimaryVLAN();
            ((global::System.Web.UI.IParserAccessor)(@__tmp2)).AddParsedSubObject(@__tmp11);
            global::System.Web.UI.LiteralControl @__tmp13 = this.@__BuildControl__control33();
            ((global::System.Web.UI.IParserAccessor)(@__tmp2)).AddParsedSubObject(@__tmp13);
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__tmp15 = this.@__BuildControlVLANListSqlDataSource();
            ((global::System.Web.UI.IParserAccessor)(@__tmp2)).AddParsedSubObject(@__tmp15);
            global::System.Web.UI.LiteralControl @__tmp17 = this.@__BuildControl__control34();
            ((global::System.Web.UI.IParserAccessor)(@__tmp2)).AddParsedSubObject(@__tmp17);
            global::System.Reflection.MethodInfo @__pageInspectorTrace = global::ASP.devices_defaults_networkdataentry_ascx.@__PageInspector_LoadHelper("SetTraceData");
            if ((@__pageInspectorTrace != null)) {
                @__pageInspectorTrace.Invoke(null, new object[] {
                            @__ctrl,
                            null,
                            4048,
                            869,
                            false});
            }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control25(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.@__BuildControl__control26();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = this.@__BuildControl__control29();
            @__ctrl.Add(@__ctrl2);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrPrimaryVLAN() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.trPrimaryVLAN = @__ctrl;
            @__ctrl.ID = "trPrimaryVLAN";
            // Cells are built and added before the row is traced or returned, so the complete
            // subtree exists by the time the row joins the field set.
            @__BuildControl__control25(@__ctrl.Cells);
            global::System.Reflection.MethodInfo @__pageInspectorTrace = global::ASP.devices_defaults_networkdataentry_ascx.@__PageInspector_LoadHelper("SetTraceData");
            if ((@__pageInspectorTrace != null)) {
                @__pageInspectorTrace.Invoke(null, new object[] {
                            @__ctrl,
                            null,
                            3851,
                            1081,
                            false});
            }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control35() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            global::System.Reflection.MethodInfo @__pageInspectorTrace = global::ASP.devices_defaults_networkdataentry_ascx.@__PageInspector_LoadHelper("SetTraceData");
            if ((@__pageInspectorTrace != null)) {
                @__pageInspectorTrace.Invoke(null, new object[] {
                            @__ctrl,
                            null,
                            4932,
                            10,
                            true});
            }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control38() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
            global::System.Reflection.MethodInfo @__pageInspectorTrace = global::ASP.devices_defaults_networkdataentry_ascx.@__PageInspector_LoadHelper("SetTraceData");
            if ((@__pageInspectorTrace != null)) {
                @__pageInspectorTrace.Invoke(null, new object[] {
                            @__ctrl,
                            null,
                            5000,
                            18,
                            true});
            }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblAuxiliaryVLAN() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblAuxiliaryVLAN = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblAuxiliaryVLAN";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("AuxiliaryVLANText"), System.Globalization.CultureInfo.CurrentCulture);
            global::System.Reflection.MethodInfo @__pageInspectorTrace = global::ASP.devices_defaults_networkdataentry_ascx.@__PageInspector_LoadHelper("SetTraceData");
            if ((@__pageInspectorTrace != null)) {
                @__pageInspectorTrace.Invoke(null, new object[] {
                            @__ctrl,
                            null,
                            5018,
                            94,
                            false});
            }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control39() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            global::System.Reflection.MethodInfo @__pageInspectorTrace = global::ASP.devices_defaults_networkdataentry_ascx.@__PageInspector_LoadHelper("SetTraceData");
            if ((@__pageInspectorTrace != null)) {
                @__pageInspectorTrace.Invoke(null, new object[] {
                            @__ctrl,
                            null,
                            5112,
                            14,
                            true});
            }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control37() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.LiteralControl @__tmp1 = this.@__BuildControl__control38();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__tmp1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__tmp2 = @__ctrl;
            global::System.Web.UI.WebControls.Label @__tmp3 = this.@__BuildControllblAuxiliaryVLAN();
            ((global::System.Web.UI.IParserAccessor)(@__tmp2)).AddParsedSubObject(@__tmp3);
            global::System.Web.UI.LiteralControl @__tmp5 = this.@__BuildControl__control39();
            ((global::System.Web.UI.IParserAccessor)(@__tmp2)).AddParsedSubObject(@__tmp5);
            global::System.Reflection.MethodInfo @__pageInspectorTrace = global::ASP.devices_defaults_networkdataentry_ascx.@__PageInspector_LoadHelper("SetTraceData");
            if ((@__pageInspectorTrace != null)) {
                @__pageInspectorTrace.Invoke(null, new object[] {
                            @__ctrl,
                            null,
                            4996,
                            135,
                            false});
            }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control41() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
            global::System.Reflection.MethodInfo @__pageInspectorTrace = global::ASP.devices_defaults_networkdataentry_ascx.@__PageInspector_LoadHelper("SetTraceData");
            if ((@__pageInspectorTrace != null)) {
                @__pageInspectorTrace.Invoke(null, new object[] {
                            @__ctrl,
                            null,
                            5149,
                            18,
                            true});
            }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSDropDownList @__BuildControlddlAuxiliaryVLAN() {
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            this.ddlAuxiliaryVLAN = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlAuxiliaryVLAN";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(220, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.EnableNoSelectionItem = true;
            @__ctrl.AutoPostBack = true;
            @__ctrl.DataSourceID = "VLANListSqlDataSource";
            @__ctrl.DataTextField = "Name";
            @__ctrl.DataValueField = "ID";
            global::System.Reflection.MethodInfo @__pageInspectorTrace = global::ASP.devices_defaults_networkdataentry_ascx.@__PageInspector_LoadHelper("SetTraceData");
            if ((@__pageInspectorTrace != null)) {
                @__pageInspectorTrace.Invoke(null, new object[] {
                            @__ctrl,
                            null,
                            5167,
                            230,
                            false});
            }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control42() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
            global::System.Reflection.MethodInfo @__pageInspectorTrace = global::ASP.devices_defaults_networkdataentry_ascx.@__PageInspector_LoadHelper("SetTraceData");
            if ((@__pageInspectorTrace != null)) {
                @__pageInspectorTrace.Invoke(null, new object[] {
                            @__ctrl,
                            null,
                            5397,
                            18,
                            true});
            }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlreqValAuxiliaryVLAN() {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.RequiredFieldValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.RequiredFieldValidator))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            }
            this.reqValAuxiliaryVLAN = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "reqValAuxiliaryVLAN";
            @__ctrl.ControlToValidate = "ddlAuxiliaryVLAN";
            @__ctrl.ErrorMessage = System.Convert.ToString(base.GetGlobalResourceObject("Error", "AuxiliaryVLANRequired"), System.Globalization.CultureInfo.CurrentCulture);
            // Uses the same iManager resource key as the primary validator, so both VLAN checks
            // treat the same value as "nothing chosen". Changing the no-selection value for only
            // one list would make that list's check stop catching the placeholder.
            @__ctrl.InitialValue = System.Convert.ToString(base.GetGlobalResourceObject("iManager", "Default_NoSelectionValue"), System.Globalization.CultureInfo.CurrentCulture);
            global::System.Reflection.MethodInfo @__pageInspectorTrace = global::ASP.devices_defaults_networkdataentry_ascx.@__PageInspector_LoadHelper("SetTraceData");
            if ((@__pageInspectorTrace != null)) {
                @__pageInspectorTrace.Invoke(null, new object[] {
                            @__ctrl,
                            null,
                            5415,
                            279,
                            false});
            }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control43() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
            global::System.Reflection.MethodInfo @__pageInspectorTrace = global::ASP.devices_defaults_networkdataentry_ascx.@__PageInspector_LoadHelper("SetTraceData");
            if ((@__pageInspectorTrace != null)) {
                @__pageInspectorTrace.Invoke(null, new object[] {
                            @__ctrl,
                            null,
                            5694,
                            18,
                            true});
            }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSLink @__BuildControlurlAuxiliaryVLAN() {
            global::Velrarix.CMS.Web.Controls.CMSLink @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSLink)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSLink))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSLink();
            }
            this.urlAuxiliaryVLAN = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "urlAuxiliaryVLAN";
            @__ctrl.AssociatedDropDownList = "ddlAuxiliaryVLAN";
            @__ctrl.NavigationTargetRecordType = Velrarix.CMS.Common.CMSRecordType.VLAN;                     
            global::System.Reflection.MethodInfo @__pageInspectorTrace = global::ASP.devices_defaults_networkdataentry_ascx.@__PageInspector_LoadHelper("SetTraceData");
            if ((@__pageInspectorTrace != null)) {
                @__pageInspectorTrace.Invoke(null, new object[] {
                            @__ctrl,
                            null,
                            5712,
                            135,
                            false});
            }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control44() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            global::System.Reflection.MethodInfo @__pageInspectorTrace = global::ASP.devices_defaults_networkdataentry_ascx.@__PageInspector_LoadHelper("SetTraceData");
            if ((@__pageInspectorTrace != null)) {
                @__pageInspectorTrace.Invoke(null, new object[] {
                            @__ctrl,
                            null,
                            5847,
                            14,
                            true});
            }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control40() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.LiteralControl @__tmp1 = this.@__BuildControl__control41();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__tmp1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__tmp2 = @__ctrl;
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__tmp3 = this.@__BuildControlddlAuxiliaryVLAN();
            ((global::System.Web.UI.IParserAccessor)(@__tmp2)).AddParsedSubObject(@__tmp3);
            global::System.Web.UI.LiteralControl @__tmp5 = this.@__BuildControl__control42();
            ((global::System.Web.UI.IParserAccessor)(@__tmp2)).AddParsedSubObject(@__tmp5);
            global::System.Web.UI.WebControls.RequiredFieldValidator @__tmp7 = this.@__BuildControlreqValAuxiliaryVLAN();
            ((global::System.Web.UI.IParserAccessor)(@__tmp2)).AddParsedSubObject(@__tmp7);
            global::System.Web.UI.LiteralControl @__tmp9 = this.@__BuildControl__control43();
            ((global::System.Web.UI.IParserAccessor)(@__tmp2)).AddParsedSubObject(@__tmp9);
            global::Velrarix.CMS.Web.Controls.CMSLink @__tmp11 = this.@__BuildControlurlAuxiliaryVLAN();
            ((global::System.Web.UI.IParserAccessor)(@__tmp2)).AddParsedSubObject(@__tmp11);
            global::System.Web.UI.LiteralControl @__tmp13 = this.@__BuildControl__control44();
            ((global::System.Web.UI.IParserAccessor)(@__tmp2)).AddParsedSubObject(@__tmp13);
            global::System.Reflection.MethodInfo @__pageInspectorTrace = global::ASP.devices_defaults_networkdataentry_ascx.@__PageInspector_LoadHelper("SetTraceData");
            if ((@__pageInspectorTrace != null)) {
                @__pageInspectorTrace.Invoke(null, new object[] {
                            @__ctrl,
                            null,
                            5145,
                            721,
                            false});
            }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control36(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.@__BuildControl__control37();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = this.@__BuildControl__control40();
            @__ctrl.Add(@__ctrl2);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrAuxiliaryVLAN() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.trAuxiliaryVLAN = @__ctrl;
            @__ctrl.ID = "trAuxiliaryVLAN";
            @__BuildControl__control36(@__ctrl.Cells);
            global::System.Reflection.MethodInfo @__pageInspectorTrace = global::ASP.devices_defaults_networkdataentry_ascx.@__PageInspector_LoadHelper("SetTraceData");
            if ((@__pageInspectorTrace != null)) {
                @__pageInspectorTrace.Invoke(null, new object[] {
                            @__ctrl,
                            null,
                            4942,
                            939,
                            false});
            }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control45() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    </table>\r\n");
            global::System.Reflection.MethodInfo @__pageInspectorTrace = global::ASP.devices_defaults_networkdataentry_ascx.@__PageInspector_LoadHelper("SetTraceData");
            if ((@__pageInspectorTrace != null)) {
                @__pageInspectorTrace.Invoke(null, new object[] {
                            @__ctrl,
                            null,
                            5881,
                            16,
                            true});
            }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSFieldSet @__BuildControl__control13() {
            global::Velrarix.CMS.Web.Controls.CMSFieldSet @__ctrl;
            @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSFieldSet("velrarix:CMSFieldSet");
            global::System.Web.UI.LiteralControl @__tmp1 = this.@__BuildControl__control14();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__tmp1);
            global::Velrarix.CMS.Web.Controls.CMSFieldSet @__tmp2 = @__ctrl;
            global::System.Web.UI.WebControls.Label @__tmp3 = this.@__BuildControllblIntercomEthernet();
            ((global::System.Web.UI.IParserAccessor)(@__tmp2)).AddParsedSubObject(@__tmp3);
            global::System.Web.UI.LiteralControl @__tmp5 = this.@__BuildControl__control15();
            ((global::System.Web.UI.IParserAccessor)(@__tmp2)).AddParsedSubObject(@__tmp5);
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__tmp7 = this.@__BuildControlddlIntercomEthernet();
            ((global::System.Web.UI.IParserAccessor)(@__tmp2)).AddParsedSubObject(@__tmp7);
            global::System.Web.UI.LiteralControl @__tmp9 = this.@__BuildControl__control16();
            ((global::System.Web.UI.IParserAccessor)(@__tmp2)).AddParsedSubObject(@__tmp9);
            global::Velrarix.CMS.Web.Controls.CMSLink @__tmp11 = this.@__BuildControlurlIntercomEthernet();
            ((global::System.Web.UI.IParserAccessor)(@__tmp2)).AddParsedSubObject(@__tmp11);
            global::System.Web.UI.LiteralControl @__tmp13 = this.@__BuildControl__control17();
            ((global::System.Web.UI.IParserAccessor)(@__tmp2)).AddParsedSubObject(@__tmp13);
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__tmp15 = this.@__BuildControlIntercomEthernetList_SqlDS();
            ((global::System.Web.UI.IParserAccessor)(@__tmp2)).AddParsedSubObject(@__tmp15);
            global::System.Web.UI.LiteralControl @__tmp17 = this.@__BuildControl__control18();
            ((global::System.Web.UI.IParserAccessor)(@__tmp2)).AddParsedSubObject(@__tmp17);
            global::System.Web.UI.WebControls.Label @__tmp19 = this.@__BuildControllblTurretEthernet();
            ((global::System.Web.UI.IParserAccessor)(@__tmp2)).AddParsedSubObject(@__tmp19);
            global::System.Web.UI.LiteralControl @__tmp21 = this.@__BuildControl__control19();
            ((global::System.Web.UI.IParserAccessor)(@__tmp2)).AddParsedSubObject(@__tmp21);
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__tmp23 = this.@__BuildControlddlTurretEthernet();
            ((global::System.Web.UI.IParserAccessor)(@__tmp2)).AddParsedSubObject(@__tmp23);
            global::System.Web.UI.LiteralControl @__tmp25 = this.@__BuildControl__control20();
            ((global::System.Web.UI.IParserAccessor)(@__tmp2)).AddParsedSubObject(@__tmp25);
            global::Velrarix.CMS.Web.Controls.CMSLink @__tmp27 = this.@__BuildControlurlTurretEthernet();
            ((global::System.Web.UI.IParserAccessor)(@__tmp2)).AddParsedSubObject(@__tmp27);
            global::System.Web.UI.LiteralControl @__tmp29 = this.@__BuildControl__control21();
            ((global::System.Web.UI.IParserAccessor)(@__tmp2)).AddParsedSubObject(@__tmp29);
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__tmp31 = this.@__BuildControlTurretEthernetList_SqlDS();
            ((global::System.Web.UI.IParserAccessor)(@__tmp2)).AddParsedSubObject(@__tmp31);
            global::System.Web.UI.LiteralControl @__tmp33 = this.@__BuildControl__control22();
            ((global::System.Web.UI.IParserAccessor)(@__tmp2)).AddParsedSubObject(@__tmp33);
            global::System.Web.UI.WebControls.Label @__tmp35 = this.@__BuildControllblEnableVLAN();
            ((global::System.Web.UI.IParserAccessor)(@__tmp2)).AddParsedSubObject(@__tmp35);
            global::System.Web.UI.LiteralControl @__tmp37 = this.@__BuildControl__control23();
            ((global::System.Web.UI.IParserAccessor)(@__tmp2)).AddParsedSubObject(@__tmp37);
            global::Velrarix.CMS.Web.Controls.CMSCheckBox @__tmp39 = this.@__BuildControlchkEnableVLAN();
            ((global::System.Web.UI.IParserAccessor)(@__tmp2)).AddParsedSubObject(@__tmp39);
            global::System.Web.UI.LiteralControl @__tmp41 = this.@__BuildControl__control24();
            ((global::System.Web.UI.IParserAccessor)(@__tmp2)).AddParsedSubObject(@__tmp41);
            // The server rows are appended between literals, so they render inside the table
            // opened by control14 and closed by control45.
            global::System.Web.UI.HtmlControls.HtmlTableRow @__tmp43 = this.@__BuildControltrPrimaryVLAN();
            ((global::System.Web.UI.IParserAccessor)(@__tmp2)).AddParsedSubObject(@__tmp43);
            global::System.Web.UI.LiteralControl @__tmp45 = this.@__BuildControl__control35();
            ((global::System.Web.UI.IParserAccessor)(@__tmp2)).AddParsedSubObject(@__tmp45);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__tmp47 = this.@__BuildControltrAuxiliaryVLAN();
            ((global::System.Web.UI.IParserAccessor)(@__tmp2)).AddParsedSubObject(@__tmp47);
            global::System.Web.UI.LiteralControl @__tmp49 = this.@__BuildControl__control45();
            ((global::System.Web.UI.IParserAccessor)(@__tmp2)).AddParsedSubObject(@__tmp49);
            // The title comes from the local resource EthernetFieldSetText, or is an empty string
            // if that lookup returns null.
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("EthernetFieldSetText"), System.Globalization.CultureInfo.CurrentCulture);
            global::System.Reflection.MethodInfo @__pageInspectorTrace = global::ASP.devices_defaults_networkdataentry_ascx.@__PageInspector_LoadHelper("SetTraceData");
            if ((@__pageInspectorTrace != null)) {
                @__pageInspectorTrace.Invoke(null, new object[] {
                            @__ctrl,
                            null,
                            1838,
                            4084,
                            false});
            }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control46() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n");
            global::System.Reflection.MethodInfo @__pageInspectorTrace = global::ASP.devices_defaults_networkdataentry_ascx.@__PageInspector_LoadHelper("SetTraceData");
            if ((@__pageInspectorTrace != null)) {
                @__pageInspectorTrace.Invoke(null, new object[] {
                            @__ctrl,
                            null,
                            5922,
                            2,
                            true});
            }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control48() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    <table>\r\n        ");
            global::System.Reflection.MethodInfo @__pageInspectorTrace = global::ASP.devices_defaults_networkdataentry_ascx.@__PageInspector_LoadHelper("SetTraceData");
            if ((@__pageInspectorTrace != null)) {
                @__pageInspectorTrace.Invoke(null, new object[] {
                            @__ctrl,
                            null,
                            6010,
                            23,
                            true});
            }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control51() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
            global::System.Reflection.MethodInfo @__pageInspectorTrace = global::ASP.devices_defaults_networkdataentry_ascx.@__PageInspector_LoadHelper("SetTraceData");
            if ((@__pageInspectorTrace != null)) {
                @__pageInspectorTrace.Invoke(null, new object[] {
                            @__ctrl,
                            null,
                            6089,
                            18,
                            true});
            }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblNtpTimezone() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblNtpTimezone = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblNtpTimezone";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("NtpTimezoneText"), System.Globalization.CultureInfo.CurrentCulture);
            global::System.Reflection.MethodInfo @__pageInspectorTrace = global::ASP.devices_defaults_networkdataentry_ascx.@__PageInspector_LoadHelper("SetTraceData");
            if ((@__pageInspectorTrace != null)) {
                @__pageInspectorTrace.Invoke(null, new object[] {
                            @__ctrl,
                            null,
                            6107,
                            90,
                            false});
            }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control52() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            global::System.Reflection.MethodInfo @__pageInspectorTrace = global::ASP.devices_defaults_networkdataentry_ascx.@__PageInspector_LoadHelper("SetTraceData");
            if ((@__pageInspectorTrace != null)) {
                @__pageInspectorTrace.Invoke(null, new object[] {
                            @__ctrl,
                            null,
                            6197,
                            14,
                            true});
            }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control50() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.LiteralControl @__tmp1 = this.@__BuildControl__control51();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__tmp1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__tmp2 = @__ctrl;
            global::System.Web.UI.WebControls.Label @__tmp3 = this.@__BuildControllblNtpTimezone();
            ((global::System.Web.UI.IParserAccessor)(@__tmp2)).AddParsedSubObject(@__tmp3);
            global::System.Web.UI.LiteralControl @__tmp5 = this.@__BuildControl__control52();
            ((global::System.Web.UI.IParserAccessor)(@__tmp2)).AddParsedSubObject(@__tmp5);
            global::System.Reflection.MethodInfo @__pageInspectorTrace = global::ASP.devices_defaults_networkdataentry_ascx.@__PageInspector_LoadHelper("SetTraceData");
            if ((@__pageInspectorTrace != null)) {
                @__pageInspectorTrace.Invoke(null, new object[] {
                            @__ctrl,
                            null,
                            6085,
                            131,
                            false});
            }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control54() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
            global::System.Reflection.MethodInfo @__pageInspectorTrace = global::ASP.devices_defaults_networkdataentry_ascx.@__PageInspector_LoadHelper("SetTraceData");
            if ((@__pageInspectorTrace != null)) {
                @__pageInspectorTrace.Invoke(null, new object[] {
                            @__ctrl,
                            null,
                            6234,
                            18,
                            true});
            }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSDropDownList @__BuildControlddlNtpTimezone() {
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            this.ddlNtpTimezone = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlNtpTimezone";
            global::System.Reflection.MethodInfo @__pageInspectorTrace = global::ASP.devices_defaults_networkdataentry_ascx.@__PageInspector_LoadHelper("SetTraceData");
            if ((@__pageInspectorTrace != null)) {
                @__pageInspectorTrace.Invoke(null, new object[] {
                            @__ctrl,
                            null,
                            6252,
                            65,
                            false});
            }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control55() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            global::System.Reflection.MethodInfo @__pageInspectorTrace = global::ASP.devices_defaults_networkdataentry_ascx.@__PageInspector_LoadHelper("SetTraceData");
            if ((@__pageInspectorTrace != null)) {
                @__pageInspectorTrace.Invoke(null, new object[] {
                            @__ctrl,
                            null,
                            6317,
                            14,
                            true});
            }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control53() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.LiteralControl @__tmp1 = this.@__BuildControl__control54();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__tmp1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__tmp2 = @__ctrl;
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__tmp3 = this.@__BuildControlddlNtpTimezone();
            ((global::System.Web.UI.IParserAccessor)(@__tmp2)).AddParsedSubObject(@__tmp3);
            global::System.Web.UI.LiteralControl @__tmp5 = this.@__BuildControl__control55();
            ((global::System.Web.UI.IParserAccessor)(@__tmp2)).AddParsedSubObject(@__tmp5);
            global::System.Reflection.MethodInfo @__pageInspectorTrace = global::ASP.devices_defaults_networkdataentry_ascx.@__PageInspector_LoadHelper("SetTraceData");
            if ((@__pageInspectorTrace != null)) {
                @__pageInspectorTrace.Invoke(null, new object[] {
                            @__ctrl,
                            null,
                            6230,
                            106,
                            false});
            }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control49(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.@__BuildControl__control50();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = this.@__BuildControl__control53();
            @__ctrl.Add(@__ctrl2);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrNtpTimezone() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.trNtpTimezone = @__ctrl;
            @__ctrl.ID = "trNtpTimezone";
            @__BuildControl__control49(@__ctrl.Cells);
            global::System.Reflection.MethodInfo @__pageInspectorTrace = global::ASP.devices_defaults_networkdataentry_ascx.@__PageInspector_LoadHelper("SetTraceData");
            if ((@__pageInspectorTrace != null)) {
                @__pageInspectorTrace.Invoke(null, new object[] {
                            @__ctrl,
                            null,
                            6033,
                            318,
                            false});
            }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control56() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            global::System.Reflection.MethodInfo @__pageInspectorTrace = global::ASP.devices_defaults_networkdataentry_ascx.@__PageInspector_LoadHelper("SetTraceData");
            if ((@__pageInspectorTrace != null)) {
                @__pageInspectorTrace.Invoke(null, new object[] {
                            @__ctrl,
                            null,
                            6351,
                            10,
                            true});
            }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control59() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
            global::System.Reflection.MethodInfo @__pageInspectorTrace = global::ASP.devices_defaults_networkdataentry_ascx.@__PageInspector_LoadHelper("SetTraceData");
            if ((@__pageInspectorTrace != null)) {
                @__pageInspectorTrace.Invoke(null, new object[] {
                            @__ctrl,
                            null,
                            6412,
                            18,
                            true});
            }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblLocale() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblLocale = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblLocale";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("LocaleText"), System.Globalization.CultureInfo.CurrentCulture);
            global::System.Reflection.MethodInfo @__pageInspectorTrace = global::ASP.devices_defaults_networkdataentry_ascx.@__PageInspector_LoadHelper("SetTraceData");
            if ((@__pageInspectorTrace != null)) {
                @__pageInspectorTrace.Invoke(null, new object[] {
                            @__ctrl,
                            null,
                            6430,
                            80,
                            false});
            }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control60() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            global::System.Reflection.MethodInfo @__pageInspectorTrace = global::ASP.devices_defaults_networkdataentry_ascx.@__PageInspector_LoadHelper("SetTraceData");
            if ((@__pageInspectorTrace != null)) {
                @__pageInspectorTrace.Invoke(null, new object[] {
                            @__ctrl,
                            null,
                            6510,
                            14,
                            true});
            }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control58() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.LiteralControl @__tmp1 = this.@__BuildControl__control59();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__tmp1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__tmp2 = @__ctrl;
            global::System.Web.UI.WebControls.Label @__tmp3 = this.@__BuildControllblLocale();
            ((global::System.Web.UI.IParserAccessor)(@__tmp2)).AddParsedSubObject(@__tmp3);
            global::System.Web.UI.LiteralControl @__tmp5 = this.@__BuildControl__control60();
            ((global::System.Web.UI.IParserAccessor)(@__tmp2)).AddParsedSubObject(@__tmp5);
            global::System.Reflection.MethodInfo @__pageInspectorTrace = global::ASP.devices_defaults_networkdataentry_ascx.@__PageInspector_LoadHelper("SetTraceData");
            if ((@__pageInspectorTrace != null)) {
                @__pageInspectorTrace.Invoke(null, new object[] {
                            @__ctrl,
                            null,
                            6408,
                            121,
                            false});
            }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control62() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
            global::System.Reflection.MethodInfo @__pageInspectorTrace = global::ASP.devices_defaults_networkdataentry_ascx.@__PageInspector_LoadHelper("SetTraceData");
            if ((@__pageInspectorTrace != null)) {
                @__pageInspectorTrace.Invoke(null, new object[] {
                            @__ctrl,
                            null,
                            6547,
                            18,
                            true});
            }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSDropDownList @__BuildControlddlLocale() {
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            this.ddlLocale = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlLocale";
            global::System.Reflection.MethodInfo @__pageInspectorTrace = global::ASP.devices_defaults_networkdataentry_ascx.@__PageInspector_LoadHelper("SetTraceData");
            if ((@__pageInspectorTrace != null)) {
                @__pageInspectorTrace.Invoke(null, new object[] {
                            @__ctrl,
                            null,
                            6565,
                            60,
                            false});
            }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control63() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            global::System.Reflection.MethodInfo @__pageInspectorTrace = global::ASP.devices_defaults_networkdataentry_ascx.@__PageInspector_LoadHelper("SetTraceData");
            if ((@__pageInspectorTrace != null)) {
                @__pageInspectorTrace.Invoke(null, new object[] {
                            @__ctrl,
                            null,
                            6625,
                            14,
                            true});
            }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control61() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.LiteralControl @__tmp1 = this.@__BuildControl__control62();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__tmp1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__tmp2 = @__ctrl;
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__tmp3 = this.@__BuildControlddlLocale();
            ((global::System.Web.UI.IParserAccessor)(@__tmp2)).AddParsedSubObject(@__tmp3);
            global::System.Web.UI.LiteralControl @__tmp5 = this.@__BuildControl__control63();
            ((global::System.Web.UI.IParserAccessor)(@__tmp2)).AddParsedSubObject(@__tmp5);
            global::System.Reflection.MethodInfo @__pageInspectorTrace = global::ASP.devices_defaults_networkdataentry_ascx.@__PageInspector_LoadHelper("SetTraceData");
            if ((@__pageInspectorTrace != null)) {
                @__pageInspectorTrace.Invoke(null, new object[] {
                            @__ctrl,
                            null,
                            6543,
                            101,
                            false});
            }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control57(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.@__BuildControl__control58();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = this.@__BuildControl__control61();
            @__ctrl.Add(@__ctrl2);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrLocale() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.trLocale = @__ctrl;
            @__ctrl.ID = "trLocale";
            @__BuildControl__control57(@__ctrl.Cells);
            global::System.Reflection.MethodInfo @__pageInspectorTrace = global::ASP.devices_defaults_networkdataentry_ascx.@__PageInspector_LoadHelper("SetTraceData");
            if ((@__pageInspectorTrace != null)) {
                @__pageInspectorTrace.Invoke(null, new object[] {
                            @__ctrl,
                            null,
                            6361,
                            298,
                            false});
            }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control64() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    </table>\r\n");
            global::System.Reflection.MethodInfo @__pageInspectorTrace = global::ASP.devices_defaults_networkdataentry_ascx.@__PageInspector_LoadHelper("SetTraceData");
            if ((@__pageInspectorTrace != null)) {
                @__pageInspectorTrace.Invoke(null, new object[] {
                            @__ctrl,
                            null,
                            6659,
                            16,
                            true});
            }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSFieldSet @__BuildControl__control47() {
            global::Velrarix.CMS.Web.Controls.CMSFieldSet @__ctrl;
            @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSFieldSet("velrarix:CMSFieldSet");
            global::System.Web.UI.LiteralControl @__tmp1 = this.@__BuildControl__control48();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__tmp1);
            global::Velrarix.CMS.Web.Controls.CMSFieldSet @__tmp2 = @__ctrl;
            global::System.Web.UI.HtmlControls.HtmlTableRow @__tmp3 = this.@__BuildControltrNtpTimezone();
            ((global::System.Web.UI.IParserAccessor)(@__tmp2)).AddParsedSubObject(@__tmp3);
            global::System.Web.UI.LiteralControl @__tmp5 = this.@__BuildControl__control56();
            ((global::System.Web.UI.IParserAccessor)(@__tmp2)).AddParsedSubObject(@__tmp5);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__tmp7 = this.@__BuildControltrLocale();
            ((global::System.Web.UI.IParserAccessor)(@__tmp2)).AddParsedSubObject(@__tmp7);
            global::System.Web.UI.LiteralControl @__tmp9 = this.@__BuildControl__control64();
            ((global::System.Web.UI.IParserAccessor)(@__tmp2)).AddParsedSubObject(@__tmp9);
            // The title comes from the local resource LocationFieldSetText, or is an empty string
            // if that lookup returns null.
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("LocationFieldSetText"), System.Globalization.CultureInfo.CurrentCulture);
            global::System.Reflection.MethodInfo @__pageInspectorTrace = global::ASP.devices_defaults_networkdataentry_ascx.@__PageInspector_LoadHelper("SetTraceData");
            if ((@__pageInspectorTrace != null)) {
                @__pageInspectorTrace.Invoke(null, new object[] {
                            @__ctrl,
                            null,
                            5924,
                            776,
                            false});
            }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.devices_defaults_networkdataentry_ascx @__ctrl) {
            global::Velrarix.CMS.Web.Controls.CMSFieldSet @__ctrl1 = this.@__BuildControl__control2();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.LiteralControl @__ctrl2 = this.@__BuildControl__control12();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            global::Velrarix.CMS.Web.Controls.CMSFieldSet @__ctrl3 = this.@__BuildControl__control13();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.LiteralControl @__ctrl4 = this.@__BuildControl__control46();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);
            global::Velrarix.CMS.Web.Controls.CMSFieldSet @__ctrl5 = this.@__BuildControl__control47();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl5);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // Base initialization runs first, then the tree is built. This happens before the
            // control's Init phase, so the fields filled here are set by the time base-class event
            // handlers run. Skipping the second call would leave every named field unset.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
#pragma warning restore 1591
