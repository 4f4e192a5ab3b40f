/*
 * Builds the fixed child control tree of a settings panel when the control initializes. The tree
 * is one field set wrapping a two-column HTML table: a hostname row with a label, an editable text
 * box, a required-field validator and a hidden link, then a splitter row, then three status rows,
 * each with a label, a hidden warning image and a read-only text box. FrameworkInitialize calls
 * __BuildControlTree, which calls __BuildControl__control2, which calls every other builder in
 * render order and adds each result to its parent. Builders of controls with an ID store the
 * instance in a base-class field. After each control is built, a reflected trace method is invoked
 * if it could be loaded.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    ///system_systemservices_cmscommunicationsserversettings_ascx 的类
    ///</summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class system_systemservices_cmscommunicationsserversettings_ascx : Velrarix.CMS.Web.SystemServices.CMSCommunicationsServerSettings {
        
        /// <summary>
        /// Static, so every instance of this control in the process shares it. The first
        /// constructor call flips it to true and it then stays true for the life of the type. Only
        /// the constructor reads it, so its value does not change how the tree is built.
        /// </summary>
        private static bool @__initialized;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public system_systemservices_cmscommunicationsserversettings_ascx() {
            // Set before anything else so the control knows its template path.
            // GetLocalResourceObject keys used by the builders below, such as HostnameText and
            // SettingsFieldSetText, are resolved against the local resource file for this virtual
            // path. A wrong path would leave those texts unresolved.
            this.AppRelativeVirtualPath = "~/System/SystemServices/CMSCommunicationsServerSettings.ascx";
            // This check-then-set has no lock, so two constructors racing here can both enter.
            // That does no harm, because the body only writes true and the end state is the same
            // either way.
            if ((global::ASP.system_systemservices_cmscommunicationsserversettings_ascx.@__initialized == false)) {
                global::ASP.system_systemservices_cmscommunicationsserversettings_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Casts the request's profile to DefaultProfile on every access instead of caching it. If
        /// the configured profile is of another type, the cast throws InvalidCastException. If
        /// there is no current Context, the access fails before the cast is reached.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Follows the same pattern for the application object. Each read casts
        /// Context.ApplicationInstance to this site's global_asax type, giving typed access for the
        /// current request. It throws if the instance is of any other type.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Resolved once, when the type is first initialized, by __PageInspector_LoadHelper; it
        /// holds the SetTraceData method or null. Every builder copies it into a local and tests
        /// for null before invoking it. If the tracing assembly cannot be loaded, every trace call
        /// is skipped and the tree is built exactly the same way.
        /// </summary>
        private static global::System.Reflection.MethodInfo @__PageInspector_SetTraceDataMethod = global::ASP.system_systemservices_cmscommunicationsserversettings_ascx.@__PageInspector_LoadHelper("SetTraceData");
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control3() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    <table>\r\n        <tr>\r\n            <td>\r\n                ");
            // Reads the shared trace method into a local. The same two-step read-then-invoke
            // pattern ends every builder in this class, so a change to tracing has to be made in
            // each of them.
            global::System.Reflection.MethodInfo @__tmp = global::ASP.system_systemservices_cmscommunicationsserversettings_ascx.__PageInspector_SetTraceDataMethod;
#line 303 "N:\VS2008\Sites\Internal\TempMaintenance\System\SystemServices\CMSCommunicationsServerSettings.ascx"
 // Runs only when the trace method exists. It is invoked as a static method (null target) with the
 // new control, a null, two fixed integers and a flag. The flag is true in every builder that
 // returns a LiteralControl and false in every other builder. If the traced method throws, the
 // exception arrives wrapped in TargetInvocationException and stops the build.
 if (@__tmp != null) { @__tmp.Invoke(null, new object[] { @__ctrl, null, 303, 63, true }); }
            return @__ctrl;
        }

        /// <summary>
        /// Looks up the tracing helper type by its assembly-qualified name. Passing throwOnError:
        /// false makes Type.GetType return null instead of throwing when the assembly or type
        /// cannot be found, so a host without it simply gets a null method back. The static field
        /// above calls this once with SetTraceData.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_LoadHelper(string @helperName) {
            global::System.Type helpers = System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", throwOnError: false);
            // GetMethod matches on the public method name alone. If the type is present but has no
            // public method of that name, GetMethod also returns null, which has the same result
            // as a missing type: all tracing is skipped.
            if (helpers != null)
                return helpers.GetMethod(@helperName);
            // Null is the "no tracing" signal that every builder checks before invoking.
            return null;
        }

        /// <summary>
        /// An instance wrapper that forwards any argument array to the static trace method and does
        /// nothing when that method is null. The builders below do not go through it; each one
        /// repeats the same null check and Invoke call inline.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] @parameters) {
            global::System.Reflection.MethodInfo @method = global::ASP.system_systemservices_cmscommunicationsserversettings_ascx.@__PageInspector_SetTraceDataMethod;
 if ((@method != null)) { @method.Invoke(null, @parameters); }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblHostname() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            // If the application has registered a WebObjectActivator service provider, the
            // instance is requested from it so that dependency injection can supply it; otherwise
            // it is created with new. Only controls with an ID are built this way here. Literals,
            // anonymous table cells and the field set are always constructed directly.
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                // The provider's result is cast straight to Label, so a provider that returns an
                // object of another type makes this cast throw InvalidCastException.
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            // Binds the base-class field before any property is set, so the field and the tree
            // hold the same instance. Code in the base class reads and changes the label through
            // this field.
            this.@lblHostname = @__ctrl;
            // Applies the page's stylesheet theme skin first. Properties assigned after this call
            // override the skin's values, so moving the call below the Text assignment would let a
            // skin overwrite that text.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // The ID must be unique among this control's children, since the rendered client ID
            // and any lookup by ID are built from it.
            @__ctrl.ID = "lblHostname";
            // The text comes from local resource key HostnameText, converted with CurrentCulture.
            // If the lookup yields null, Convert.ToString returns an empty string, so the label
            // renders blank instead of failing.
            @__ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("HostnameText"), global::System.Globalization.CultureInfo.CurrentCulture);
            global::System.Reflection.MethodInfo @__tmp = global::ASP.system_systemservices_cmscommunicationsserversettings_ascx.__PageInspector_SetTraceDataMethod;
#line 366 "N:\VS2008\Sites\Internal\TempMaintenance\System\SystemServices\CMSCommunicationsServerSettings.ascx"
 if (@__tmp != null) { @__tmp.Invoke(null, new object[] { @__ctrl, null, 366, 84, false }); }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control4() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td>\r\n                ");
            global::System.Reflection.MethodInfo @__tmp = global::ASP.system_systemservices_cmscommunicationsserversettings_ascx.__PageInspector_SetTraceDataMethod;
#line 450 "N:\VS2008\Sites\Internal\TempMaintenance\System\SystemServices\CMSCommunicationsServerSettings.ascx"
 if (@__tmp != null) { @__tmp.Invoke(null, new object[] { @__ctrl, null, 450, 55, true }); }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSTextBox @__BuildControltxtHostname() {
            global::Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSTextBox))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSTextBox();
            }
            this.@txtHostname = @__ctrl;
            // CMSTextBox is set up with InitializeAsUserControl, the UserControl method for
            // instances created in code, instead of the ApplyStyleSheetSkin call used for the
            // plain web controls. This ties the instance to this.Page before its ID and properties
            // are set.
            @__ctrl.InitializeAsUserControl(this.Page);
            // reqHostname names this exact ID in ControlToValidate, so renaming one without the
            // other breaks validation of the hostname.
            @__ctrl.ID = "txtHostname";
            // MaxLength is set to 63 on this box only; none of the three read-only status boxes
            // below set a limit.
            @__ctrl.MaxLength = 63;
            // The box is 270 pixels wide, the same width given to each read-only box below, so the
            // value column lines up from row to row.
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(270, global::System.Web.UI.WebControls.UnitType.Pixel);
            global::System.Reflection.MethodInfo @__tmp = global::ASP.system_systemservices_cmscommunicationsserversettings_ascx.__PageInspector_SetTraceDataMethod;
#line 505 "N:\VS2008\Sites\Internal\TempMaintenance\System\SystemServices\CMSCommunicationsServerSettings.ascx"
 if (@__tmp != null) { @__tmp.Invoke(null, new object[] { @__ctrl, null, 505, 86, false }); }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control5() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
            global::System.Reflection.MethodInfo @__tmp = global::ASP.system_systemservices_cmscommunicationsserversettings_ascx.__PageInspector_SetTraceDataMethod;
#line 591 "N:\VS2008\Sites\Internal\TempMaintenance\System\SystemServices\CMSCommunicationsServerSettings.ascx"
 if (@__tmp != null) { @__tmp.Invoke(null, new object[] { @__ctrl, null, 591, 18, true }); }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlreqHostname() {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.RequiredFieldValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.RequiredFieldValidator))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            }
            this.@reqHostname = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "reqHostname";
            // The target is resolved by ID when validation runs. If no control named txtHostname
            // can be found from the validator's naming container, the validator throws an
            // HttpException instead of passing. Both controls are children of the same field set,
            // which meets this requirement.
            @__ctrl.ControlToValidate = "txtHostname";
            // The message comes from global resource class Error, key NoHostname, not from the
            // local resources the labels use. A null lookup yields an empty message, so a failed
            // check would show no text.
            @__ctrl.ErrorMessage = global::System.Convert.ToString(base.GetGlobalResourceObject("Error", "NoHostname"), global::System.Globalization.CultureInfo.CurrentCulture);
            global::System.Reflection.MethodInfo @__tmp = global::ASP.system_systemservices_cmscommunicationsserversettings_ascx.__PageInspector_SetTraceDataMethod;
#line 609 "N:\VS2008\Sites\Internal\TempMaintenance\System\SystemServices\CMSCommunicationsServerSettings.ascx"
 if (@__tmp != null) { @__tmp.Invoke(null, new object[] { @__ctrl, null, 609, 174, false }); }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control6() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
            global::System.Reflection.MethodInfo @__tmp = global::ASP.system_systemservices_cmscommunicationsserversettings_ascx.__PageInspector_SetTraceDataMethod;
#line 783 "N:\VS2008\Sites\Internal\TempMaintenance\System\SystemServices\CMSCommunicationsServerSettings.ascx"
 if (@__tmp != null) { @__tmp.Invoke(null, new object[] { @__ctrl, null, 783, 18, true }); }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSLink @__BuildControlurlCMSServer() {
            global::Velrarix.CMS.Web.Controls.CMSLink @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSLink)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSLink))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSLink();
            }
            this.@urlCMSServer = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "urlCMSServer";
            // Fixes the kind of record the link points to as CMSServer. Only the record type is
            // set here; no target record is chosen.
            @__ctrl.NavigationTargetRecordType = global::Velrarix.CMS.Common.CMSRecordType.CMSServer;
            // The link starts hidden, and a hidden control renders nothing, so it only appears
            // after code in the base class sets Visible to true.
            @__ctrl.Visible = false;
            global::System.Reflection.MethodInfo @__tmp = global::ASP.system_systemservices_cmscommunicationsserversettings_ascx.__PageInspector_SetTraceDataMethod;
#line 801 "N:\VS2008\Sites\Internal\TempMaintenance\System\SystemServices\CMSCommunicationsServerSettings.ascx"
 if (@__tmp != null) { @__tmp.Invoke(null, new object[] { @__ctrl, null, 801, 110, false }); }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control7() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        ");
            global::System.Reflection.MethodInfo @__tmp = global::ASP.system_systemservices_cmscommunicationsserversettings_ascx.__PageInspector_SetTraceDataMethod;
#line 911 "N:\VS2008\Sites\Internal\TempMaintenance\System\SystemServices\CMSCommunicationsServerSettings.ascx"
 if (@__tmp != null) { @__tmp.Invoke(null, new object[] { @__ctrl, null, 911, 44, true }); }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control10() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("<div class=\"cmsVirtualSplitter\" ></div>");
            global::System.Reflection.MethodInfo @__tmp = global::ASP.system_systemservices_cmscommunicationsserversettings_ascx.__PageInspector_SetTraceDataMethod;
#line 1020 "N:\VS2008\Sites\Internal\TempMaintenance\System\SystemServices\CMSCommunicationsServerSettings.ascx"
 if (@__tmp != null) { @__tmp.Invoke(null, new object[] { @__ctrl, null, 1020, 39, true }); }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control9() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            // ColSpan 2 makes this one cell span both the label column and the value column used
            // by every other row, so the divider runs across the full table width.
            @__ctrl.ColSpan = 2;
            global::System.Web.UI.LiteralControl @__ctrl1;
            // The divider is added through IParserAccessor.AddParsedSubObject, the same route the
            // markup parser uses, so the literal becomes the cell's inner content.
            @__ctrl1 = this.@__BuildControl__control10();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            global::System.Reflection.MethodInfo @__tmp = global::ASP.system_systemservices_cmscommunicationsserversettings_ascx.__PageInspector_SetTraceDataMethod;
#line 1004 "N:\VS2008\Sites\Internal\TempMaintenance\System\SystemServices\CMSCommunicationsServerSettings.ascx"
 if (@__tmp != null) { @__tmp.Invoke(null, new object[] { @__ctrl, null, 1004, 60, false }); }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control8(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control9();
            @__ctrl.Add(@__ctrl1);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrSplitterLastContacted() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.@trSplitterLastContacted = @__ctrl;
            @__ctrl.ID = "trSplitterLastContacted";
            // Cells are added after the ID is set and before tracing, so the row already contains
            // its cell when it is traced and returned.
            this.@__BuildControl__control8(@__ctrl.Cells);
            global::System.Reflection.MethodInfo @__tmp = global::ASP.system_systemservices_cmscommunicationsserversettings_ascx.__PageInspector_SetTraceDataMethod;
#line 955 "N:\VS2008\Sites\Internal\TempMaintenance\System\SystemServices\CMSCommunicationsServerSettings.ascx"
 if (@__tmp != null) { @__tmp.Invoke(null, new object[] { @__ctrl, null, 955, 114, false }); }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control11() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            global::System.Reflection.MethodInfo @__tmp = global::ASP.system_systemservices_cmscommunicationsserversettings_ascx.__PageInspector_SetTraceDataMethod;
#line 1069 "N:\VS2008\Sites\Internal\TempMaintenance\System\SystemServices\CMSCommunicationsServerSettings.ascx"
 if (@__tmp != null) { @__tmp.Invoke(null, new object[] { @__ctrl, null, 1069, 10, true }); }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblCommsServerLastContacted() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.@lblCommsServerLastContacted = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblCommsServerLastContacted";
            @__ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("CommsServerLastContactedText"), global::System.Globalization.CultureInfo.CurrentCulture);
            global::System.Reflection.MethodInfo @__tmp = global::ASP.system_systemservices_cmscommunicationsserversettings_ascx.__PageInspector_SetTraceDataMethod;
#line 1149 "N:\VS2008\Sites\Internal\TempMaintenance\System\SystemServices\CMSCommunicationsServerSettings.ascx"
 if (@__tmp != null) { @__tmp.Invoke(null, new object[] { @__ctrl, null, 1149, 116, false }); }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control13() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControllblCommsServerLastContacted();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            global::System.Reflection.MethodInfo @__tmp = global::ASP.system_systemservices_cmscommunicationsserversettings_ascx.__PageInspector_SetTraceDataMethod;
#line 1145 "N:\VS2008\Sites\Internal\TempMaintenance\System\SystemServices\CMSCommunicationsServerSettings.ascx"
 if (@__tmp != null) { @__tmp.Invoke(null, new object[] { @__ctrl, null, 1145, 125, false }); }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control15() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
            global::System.Reflection.MethodInfo @__tmp = global::ASP.system_systemservices_cmscommunicationsserversettings_ascx.__PageInspector_SetTraceDataMethod;
#line 1288 "N:\VS2008\Sites\Internal\TempMaintenance\System\SystemServices\CMSCommunicationsServerSettings.ascx"
 if (@__tmp != null) { @__tmp.Invoke(null, new object[] { @__ctrl, null, 1288, 18, true }); }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Image @__BuildControlimgCommsServerStatusWarning() {
            global::System.Web.UI.WebControls.Image @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Image)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Image))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Image();
            }
            this.@imgCommsServerStatusWarning = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "imgCommsServerStatusWarning";
            // All three warning images share the CSS class dataEntryAttentionRequired, so
            // restyling that class changes them together.
            @__ctrl.CssClass = "dataEntryAttentionRequired";
            // AlternateText is the empty string, so the icon has no alternate text of its own; its
            // message is carried by ToolTip.
            @__ctrl.AlternateText = "";
            // The icon is hidden when built, so it renders only after code in the base class sets
            // Visible to true.
            @__ctrl.Visible = false;
            // All three warning images take their URL from the same global resource,
            // Navigation/RequiresAttentionImgUrl. They differ only in ID, field and ToolTip.
            @__ctrl.ImageUrl = global::System.Convert.ToString(base.GetGlobalResourceObject("Navigation", "RequiresAttentionImgUrl"), global::System.Globalization.CultureInfo.CurrentCulture);
            // The tooltip comes from the global key
            // SystemServiceStatus_CmsCommunicationsServer_OutOfContact. As with the other lookups,
            // a null result becomes an empty string.
            @__ctrl.ToolTip = global::System.Convert.ToString(base.GetGlobalResourceObject("iManager", "SystemServiceStatus_CmsCommunicationsServer_OutOfContact"), global::System.Globalization.CultureInfo.CurrentCulture);
            global::System.Reflection.MethodInfo @__tmp = global::ASP.system_systemservices_cmscommunicationsserversettings_ascx.__PageInspector_SetTraceDataMethod;
#line 1306 "N:\VS2008\Sites\Internal\TempMaintenance\System\SystemServices\CMSCommunicationsServerSettings.ascx"
 if (@__tmp != null) { @__tmp.Invoke(null, new object[] { @__ctrl, null, 1306, 333, false }); }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control16() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
            global::System.Reflection.MethodInfo @__tmp = global::ASP.system_systemservices_cmscommunicationsserversettings_ascx.__PageInspector_SetTraceDataMethod;
#line 1639 "N:\VS2008\Sites\Internal\TempMaintenance\System\SystemServices\CMSCommunicationsServerSettings.ascx"
 if (@__tmp != null) { @__tmp.Invoke(null, new object[] { @__ctrl, null, 1639, 18, true }); }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSTextBox @__BuildControltxtCommsServerLastContacted() {
            global::Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSTextBox))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSTextBox();
            }
            this.@txtCommsServerLastContacted = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtCommsServerLastContacted";
            // ReadOnly marks this value as display-only, as on the other two status boxes. The
            // hostname box is the only editable one in the panel.
            @__ctrl.ReadOnly = true;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(270, global::System.Web.UI.WebControls.UnitType.Pixel);
            global::System.Reflection.MethodInfo @__tmp = global::ASP.system_systemservices_cmscommunicationsserversettings_ascx.__PageInspector_SetTraceDataMethod;
#line 1657 "N:\VS2008\Sites\Internal\TempMaintenance\System\SystemServices\CMSCommunicationsServerSettings.ascx"
 if (@__tmp != null) { @__tmp.Invoke(null, new object[] { @__ctrl, null, 1657, 103, false }); }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control17() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            global::System.Reflection.MethodInfo @__tmp = global::ASP.system_systemservices_cmscommunicationsserversettings_ascx.__PageInspector_SetTraceDataMethod;
#line 1760 "N:\VS2008\Sites\Internal\TempMaintenance\System\SystemServices\CMSCommunicationsServerSettings.ascx"
 if (@__tmp != null) { @__tmp.Invoke(null, new object[] { @__ctrl, null, 1760, 14, true }); }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control14() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control15();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            // __ctrl2 is just a second reference to the same cell, so every child added below
            // lands in this one cell.
            @__ctrl2 = @__ctrl;
            global::System.Web.UI.WebControls.Image @__ctrl3;
            @__ctrl3 = this.@__BuildControlimgCommsServerStatusWarning();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl2)).AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control16();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl2)).AddParsedSubObject(@__ctrl4);
            global::Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl5;
            @__ctrl5 = this.@__BuildControltxtCommsServerLastContacted();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl2)).AddParsedSubObject(@__ctrl5);
            global::System.Web.UI.LiteralControl @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control17();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl2)).AddParsedSubObject(@__ctrl6);
            global::System.Reflection.MethodInfo @__tmp = global::ASP.system_systemservices_cmscommunicationsserversettings_ascx.__PageInspector_SetTraceDataMethod;
#line 1284 "N:\VS2008\Sites\Internal\TempMaintenance\System\SystemServices\CMSCommunicationsServerSettings.ascx"
 if (@__tmp != null) { @__tmp.Invoke(null, new object[] { @__ctrl, null, 1284, 495, false }); }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control12(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control13();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control14();
            @__ctrl.Add(@__ctrl2);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrCommsServerLastContacted() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.@trCommsServerLastContacted = @__ctrl;
            @__ctrl.ID = "trCommsServerLastContacted";
            this.@__BuildControl__control12(@__ctrl.Cells);
            global::System.Reflection.MethodInfo @__tmp = global::ASP.system_systemservices_cmscommunicationsserversettings_ascx.__PageInspector_SetTraceDataMethod;
#line 1079 "N:\VS2008\Sites\Internal\TempMaintenance\System\SystemServices\CMSCommunicationsServerSettings.ascx"
 if (@__tmp != null) { @__tmp.Invoke(null, new object[] { @__ctrl, null, 1079, 715, false }); }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control18() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            global::System.Reflection.MethodInfo @__tmp = global::ASP.system_systemservices_cmscommunicationsserversettings_ascx.__PageInspector_SetTraceDataMethod;
#line 1794 "N:\VS2008\Sites\Internal\TempMaintenance\System\SystemServices\CMSCommunicationsServerSettings.ascx"
 if (@__tmp != null) { @__tmp.Invoke(null, new object[] { @__ctrl, null, 1794, 10, true }); }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblLastICSSyncDuration() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.@lblLastICSSyncDuration = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblLastICSSyncDuration";
            // The local key is spelled LastICSSyncronisatonDurationText and must match the
            // resource file exactly as written, or the label text comes out empty.
            @__ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("LastICSSyncronisatonDurationText"), global::System.Globalization.CultureInfo.CurrentCulture);
            global::System.Reflection.MethodInfo @__tmp = global::ASP.system_systemservices_cmscommunicationsserversettings_ascx.__PageInspector_SetTraceDataMethod;
#line 1869 "N:\VS2008\Sites\Internal\TempMaintenance\System\SystemServices\CMSCommunicationsServerSettings.ascx"
 if (@__tmp != null) { @__tmp.Invoke(null, new object[] { @__ctrl, null, 1869, 115, false }); }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control20() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControllblLastICSSyncDuration();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            global::System.Reflection.MethodInfo @__tmp = global::ASP.system_systemservices_cmscommunicationsserversettings_ascx.__PageInspector_SetTraceDataMethod;
#line 1865 "N:\VS2008\Sites\Internal\TempMaintenance\System\SystemServices\CMSCommunicationsServerSettings.ascx"
 if (@__tmp != null) { @__tmp.Invoke(null, new object[] { @__ctrl, null, 1865, 124, false }); }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control22() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
            global::System.Reflection.MethodInfo @__tmp = global::ASP.system_systemservices_cmscommunicationsserversettings_ascx.__PageInspector_SetTraceDataMethod;
#line 2007 "N:\VS2008\Sites\Internal\TempMaintenance\System\SystemServices\CMSCommunicationsServerSettings.ascx"
 if (@__tmp != null) { @__tmp.Invoke(null, new object[] { @__ctrl, null, 2007, 18, true }); }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Image @__BuildControlimgLastICSSyncDurationWarning() {
            global::System.Web.UI.WebControls.Image @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Image)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Image))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Image();
            }
            this.@imgLastICSSyncDurationWarning = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "imgLastICSSyncDurationWarning";
            @__ctrl.CssClass = "dataEntryAttentionRequired";
            @__ctrl.AlternateText = "";
            @__ctrl.Visible = false;
            @__ctrl.ImageUrl = global::System.Convert.ToString(base.GetGlobalResourceObject("Navigation", "RequiresAttentionImgUrl"), global::System.Globalization.CultureInfo.CurrentCulture);
            // The tooltip uses global key
            // SystemServiceStatus_CmsCommunicationsServer_LastICSSyncDuration, the only property
            // that sets this icon apart from the other two.
            @__ctrl.ToolTip = global::System.Convert.ToString(base.GetGlobalResourceObject("iManager", "SystemServiceStatus_CmsCommunicationsServer_LastICSSyncDuration"), global::System.Globalization.CultureInfo.CurrentCulture);
            global::System.Reflection.MethodInfo @__tmp = global::ASP.system_systemservices_cmscommunicationsserversettings_ascx.__PageInspector_SetTraceDataMethod;
#line 2025 "N:\VS2008\Sites\Internal\TempMaintenance\System\SystemServices\CMSCommunicationsServerSettings.ascx"
 if (@__tmp != null) { @__tmp.Invoke(null, new object[] { @__ctrl, null, 2025, 342, false }); }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control23() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
            global::System.Reflection.MethodInfo @__tmp = global::ASP.system_systemservices_cmscommunicationsserversettings_ascx.__PageInspector_SetTraceDataMethod;
#line 2367 "N:\VS2008\Sites\Internal\TempMaintenance\System\SystemServices\CMSCommunicationsServerSettings.ascx"
 if (@__tmp != null) { @__tmp.Invoke(null, new object[] { @__ctrl, null, 2367, 18, true }); }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSTextBox @__BuildControltxtLastICSSyncDuration() {
            global::Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSTextBox))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSTextBox();
            }
            this.@txtLastICSSyncDuration = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtLastICSSyncDuration";
            @__ctrl.ReadOnly = true;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(270, global::System.Web.UI.WebControls.UnitType.Pixel);
            global::System.Reflection.MethodInfo @__tmp = global::ASP.system_systemservices_cmscommunicationsserversettings_ascx.__PageInspector_SetTraceDataMethod;
#line 2385 "N:\VS2008\Sites\Internal\TempMaintenance\System\SystemServices\CMSCommunicationsServerSettings.ascx"
 if (@__tmp != null) { @__tmp.Invoke(null, new object[] { @__ctrl, null, 2385, 98, false }); }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control24() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            global::System.Reflection.MethodInfo @__tmp = global::ASP.system_systemservices_cmscommunicationsserversettings_ascx.__PageInspector_SetTraceDataMethod;
#line 2483 "N:\VS2008\Sites\Internal\TempMaintenance\System\SystemServices\CMSCommunicationsServerSettings.ascx"
 if (@__tmp != null) { @__tmp.Invoke(null, new object[] { @__ctrl, null, 2483, 14, true }); }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control21() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control22();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = @__ctrl;
            global::System.Web.UI.WebControls.Image @__ctrl3;
            @__ctrl3 = this.@__BuildControlimgLastICSSyncDurationWarning();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl2)).AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control23();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl2)).AddParsedSubObject(@__ctrl4);
            global::Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl5;
            @__ctrl5 = this.@__BuildControltxtLastICSSyncDuration();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl2)).AddParsedSubObject(@__ctrl5);
            global::System.Web.UI.LiteralControl @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control24();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl2)).AddParsedSubObject(@__ctrl6);
            global::System.Reflection.MethodInfo @__tmp = global::ASP.system_systemservices_cmscommunicationsserversettings_ascx.__PageInspector_SetTraceDataMethod;
#line 2003 "N:\VS2008\Sites\Internal\TempMaintenance\System\SystemServices\CMSCommunicationsServerSettings.ascx"
 if (@__tmp != null) { @__tmp.Invoke(null, new object[] { @__ctrl, null, 2003, 499, false }); }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control19(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control20();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control21();
            @__ctrl.Add(@__ctrl2);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrLastICSSyncDuration() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.@trLastICSSyncDuration = @__ctrl;
            @__ctrl.ID = "trLastICSSyncDuration";
            this.@__BuildControl__control19(@__ctrl.Cells);
            global::System.Reflection.MethodInfo @__tmp = global::ASP.system_systemservices_cmscommunicationsserversettings_ascx.__PageInspector_SetTraceDataMethod;
#line 1804 "N:\VS2008\Sites\Internal\TempMaintenance\System\SystemServices\CMSCommunicationsServerSettings.ascx"
 if (@__tmp != null) { @__tmp.Invoke(null, new object[] { @__ctrl, null, 1804, 713, false }); }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control25() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            global::System.Reflection.MethodInfo @__tmp = global::ASP.system_systemservices_cmscommunicationsserversettings_ascx.__PageInspector_SetTraceDataMethod;
#line 2517 "N:\VS2008\Sites\Internal\TempMaintenance\System\SystemServices\CMSCommunicationsServerSettings.ascx"
 if (@__tmp != null) { @__tmp.Invoke(null, new object[] { @__ctrl, null, 2517, 10, true }); }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblLastCloudbaseSyncDuration() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.@lblLastCloudbaseSyncDuration = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblLastCloudbaseSyncDuration";
            // The local key LastCloudbaseSyncronisationDurationText is spelled differently from
            // the ICS key, so each key must be matched exactly as written.
            @__ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("LastCloudbaseSyncronisationDurationText"), global::System.Globalization.CultureInfo.CurrentCulture);
            global::System.Reflection.MethodInfo @__tmp = global::ASP.system_systemservices_cmscommunicationsserversettings_ascx.__PageInspector_SetTraceDataMethod;
#line 2598 "N:\VS2008\Sites\Internal\TempMaintenance\System\SystemServices\CMSCommunicationsServerSettings.ascx"
 if (@__tmp != null) { @__tmp.Invoke(null, new object[] { @__ctrl, null, 2598, 128, false }); }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control27() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControllblLastCloudbaseSyncDuration();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            global::System.Reflection.MethodInfo @__tmp = global::ASP.system_systemservices_cmscommunicationsserversettings_ascx.__PageInspector_SetTraceDataMethod;
#line 2594 "N:\VS2008\Sites\Internal\TempMaintenance\System\SystemServices\CMSCommunicationsServerSettings.ascx"
 if (@__tmp != null) { @__tmp.Invoke(null, new object[] { @__ctrl, null, 2594, 137, false }); }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control29() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
            global::System.Reflection.MethodInfo @__tmp = global::ASP.system_systemservices_cmscommunicationsserversettings_ascx.__PageInspector_SetTraceDataMethod;
#line 2749 "N:\VS2008\Sites\Internal\TempMaintenance\System\SystemServices\CMSCommunicationsServerSettings.ascx"
 if (@__tmp != null) { @__tmp.Invoke(null, new object[] { @__ctrl, null, 2749, 18, true }); }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Image @__BuildControlimgLastCloudBaseSyncDurationWarning() {
            global::System.Web.UI.WebControls.Image @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Image)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Image))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Image();
            }
            this.@imgLastCloudBaseSyncDurationWarning = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "imgLastCloudBaseSyncDurationWarning";
            @__ctrl.CssClass = "dataEntryAttentionRequired";
            @__ctrl.AlternateText = "";
            @__ctrl.Visible = false;
            @__ctrl.ImageUrl = global::System.Convert.ToString(base.GetGlobalResourceObject("Navigation", "RequiresAttentionImgUrl"), global::System.Globalization.CultureInfo.CurrentCulture);
            // The tooltip uses global key
            // SystemServiceStatus_CmsCommunicationsServer_LastCloudBaseSyncDuration. Like the
            // other icons, it stays hidden until Visible is set.
            @__ctrl.ToolTip = global::System.Convert.ToString(base.GetGlobalResourceObject("iManager", "SystemServiceStatus_CmsCommunicationsServer_LastCloudBaseSyncDuration"), global::System.Globalization.CultureInfo.CurrentCulture);
            global::System.Reflection.MethodInfo @__tmp = global::ASP.system_systemservices_cmscommunicationsserversettings_ascx.__PageInspector_SetTraceDataMethod;
#line 2767 "N:\VS2008\Sites\Internal\TempMaintenance\System\SystemServices\CMSCommunicationsServerSettings.ascx"
 if (@__tmp != null) { @__tmp.Invoke(null, new object[] { @__ctrl, null, 2767, 354, false }); }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control30() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
            global::System.Reflection.MethodInfo @__tmp = global::ASP.system_systemservices_cmscommunicationsserversettings_ascx.__PageInspector_SetTraceDataMethod;
#line 3121 "N:\VS2008\Sites\Internal\TempMaintenance\System\SystemServices\CMSCommunicationsServerSettings.ascx"
 if (@__tmp != null) { @__tmp.Invoke(null, new object[] { @__ctrl, null, 3121, 18, true }); }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSTextBox @__BuildControltxtLastCloudBaseSyncDuration() {
            global::Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSTextBox))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSTextBox();
            }
            this.@txtLastCloudBaseSyncDuration = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtLastCloudBaseSyncDuration";
            @__ctrl.ReadOnly = true;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(270, global::System.Web.UI.WebControls.UnitType.Pixel);
            global::System.Reflection.MethodInfo @__tmp = global::ASP.system_systemservices_cmscommunicationsserversettings_ascx.__PageInspector_SetTraceDataMethod;
#line 3139 "N:\VS2008\Sites\Internal\TempMaintenance\System\SystemServices\CMSCommunicationsServerSettings.ascx"
 if (@__tmp != null) { @__tmp.Invoke(null, new object[] { @__ctrl, null, 3139, 104, false }); }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control31() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            global::System.Reflection.MethodInfo @__tmp = global::ASP.system_systemservices_cmscommunicationsserversettings_ascx.__PageInspector_SetTraceDataMethod;
#line 3243 "N:\VS2008\Sites\Internal\TempMaintenance\System\SystemServices\CMSCommunicationsServerSettings.ascx"
 if (@__tmp != null) { @__tmp.Invoke(null, new object[] { @__ctrl, null, 3243, 14, true }); }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control28() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control29();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = @__ctrl;
            global::System.Web.UI.WebControls.Image @__ctrl3;
            @__ctrl3 = this.@__BuildControlimgLastCloudBaseSyncDurationWarning();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl2)).AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control30();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl2)).AddParsedSubObject(@__ctrl4);
            global::Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl5;
            @__ctrl5 = this.@__BuildControltxtLastCloudBaseSyncDuration();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl2)).AddParsedSubObject(@__ctrl5);
            global::System.Web.UI.LiteralControl @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control31();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl2)).AddParsedSubObject(@__ctrl6);
            global::System.Reflection.MethodInfo @__tmp = global::ASP.system_systemservices_cmscommunicationsserversettings_ascx.__PageInspector_SetTraceDataMethod;
#line 2745 "N:\VS2008\Sites\Internal\TempMaintenance\System\SystemServices\CMSCommunicationsServerSettings.ascx"
 if (@__tmp != null) { @__tmp.Invoke(null, new object[] { @__ctrl, null, 2745, 517, false }); }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control26(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control27();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control28();
            @__ctrl.Add(@__ctrl2);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrLastCloudbaseSyncDuration() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.@trLastCloudbaseSyncDuration = @__ctrl;
            @__ctrl.ID = "trLastCloudbaseSyncDuration";
            this.@__BuildControl__control26(@__ctrl.Cells);
            global::System.Reflection.MethodInfo @__tmp = global::ASP.system_systemservices_cmscommunicationsserversettings_ascx.__PageInspector_SetTraceDataMethod;
#line 2527 "N:\VS2008\Sites\Internal\TempMaintenance\System\SystemServices\CMSCommunicationsServerSettings.ascx"
 if (@__tmp != null) { @__tmp.Invoke(null, new object[] { @__ctrl, null, 2527, 750, false }); }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control32() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    </table>\r\n");
            global::System.Reflection.MethodInfo @__tmp = global::ASP.system_systemservices_cmscommunicationsserversettings_ascx.__PageInspector_SetTraceDataMethod;
#line 3277 "N:\VS2008\Sites\Internal\TempMaintenance\System\SystemServices\CMSCommunicationsServerSettings.ascx"
 if (@__tmp != null) { @__tmp.Invoke(null, new object[] { @__ctrl, null, 3277, 16, true }); }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSFieldSet @__BuildControl__control2() {
            global::Velrarix.CMS.Web.Controls.CMSFieldSet @__ctrl;
            // The field set is created directly with its tag name as the only argument, not
            // through the activator, and has no ID or field.
            @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSFieldSet("velrarix:CMSFieldSet");
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control3();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            global::Velrarix.CMS.Web.Controls.CMSFieldSet @__ctrl2;
            // __ctrl2 is just another reference to the field set, so every child added below lands
            // directly in it.
            @__ctrl2 = @__ctrl;
            global::System.Web.UI.WebControls.Label @__ctrl3;
            @__ctrl3 = this.@__BuildControllblHostname();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl2)).AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control4();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl2)).AddParsedSubObject(@__ctrl4);
            global::Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl5;
            @__ctrl5 = this.@__BuildControltxtHostname();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl2)).AddParsedSubObject(@__ctrl5);
            global::System.Web.UI.LiteralControl @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control5();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl2)).AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl7;
            @__ctrl7 = this.@__BuildControlreqHostname();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl2)).AddParsedSubObject(@__ctrl7);
            global::System.Web.UI.LiteralControl @__ctrl8;
            @__ctrl8 = this.@__BuildControl__control6();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl2)).AddParsedSubObject(@__ctrl8);
            global::Velrarix.CMS.Web.Controls.CMSLink @__ctrl9;
            @__ctrl9 = this.@__BuildControlurlCMSServer();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl2)).AddParsedSubObject(@__ctrl9);
            global::System.Web.UI.LiteralControl @__ctrl10;
            @__ctrl10 = this.@__BuildControl__control7();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl2)).AddParsedSubObject(@__ctrl10);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl11;
            @__ctrl11 = this.@__BuildControltrSplitterLastContacted();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl2)).AddParsedSubObject(@__ctrl11);
            global::System.Web.UI.LiteralControl @__ctrl12;
            @__ctrl12 = this.@__BuildControl__control11();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl2)).AddParsedSubObject(@__ctrl12);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl13;
            @__ctrl13 = this.@__BuildControltrCommsServerLastContacted();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl2)).AddParsedSubObject(@__ctrl13);
            global::System.Web.UI.LiteralControl @__ctrl14;
            @__ctrl14 = this.@__BuildControl__control18();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl2)).AddParsedSubObject(@__ctrl14);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl15;
            @__ctrl15 = this.@__BuildControltrLastICSSyncDuration();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl2)).AddParsedSubObject(@__ctrl15);
            global::System.Web.UI.LiteralControl @__ctrl16;
            @__ctrl16 = this.@__BuildControl__control25();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl2)).AddParsedSubObject(@__ctrl16);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl17;
            @__ctrl17 = this.@__BuildControltrLastCloudbaseSyncDuration();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl2)).AddParsedSubObject(@__ctrl17);
            global::System.Web.UI.LiteralControl @__ctrl18;
            @__ctrl18 = this.@__BuildControl__control32();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl2)).AddParsedSubObject(@__ctrl18);
            // The caption is set from local key SettingsFieldSetText after all children have been
            // added. A null lookup gives an empty caption.
            @__ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("SettingsFieldSetText"), global::System.Globalization.CultureInfo.CurrentCulture);
            global::System.Reflection.MethodInfo @__tmp = global::ASP.system_systemservices_cmscommunicationsserversettings_ascx.__PageInspector_SetTraceDataMethod;
#line 217 "N:\VS2008\Sites\Internal\TempMaintenance\System\SystemServices\CMSCommunicationsServerSettings.ascx"
 // The field set is traced last, after its whole subtree exists.
 if (@__tmp != null) { @__tmp.Invoke(null, new object[] { @__ctrl, null, 217, 3101, false }); }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.system_systemservices_cmscommunicationsserversettings_ascx @__ctrl) {
            global::Velrarix.CMS.Web.Controls.CMSFieldSet @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
