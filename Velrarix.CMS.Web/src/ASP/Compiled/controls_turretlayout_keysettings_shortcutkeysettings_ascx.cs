/*
 * Builds the fixed control hierarchy of the shortcut key settings user control and hands each
 * server control to members of its base class ShortcutKeySettings. FrameworkInitialize calls
 * __BuildControlTree, which adds one CMSFieldSet. That fieldset's builder calls the other builders
 * in markup order, so literal table fragments interleave with a shortcut-type label and
 * auto-posting drop-down, a shortcuts label and drop-down, and a required-field validator, forming
 * a two-row table. Every builder reports its control to a tracing hook whose target method is
 * looked up by reflection once per type and kept in a static field. When that lookup finds
 * nothing, the hook does nothing.
 */
namespace ASP {
    
    
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class controls_turretlayout_keysettings_shortcutkeysettings_ascx : global::Velrarix.CMS.Web.Controls.TurretLayout.ShortcutKeySettings {
        
        /// <summary>
        /// Static, so it is shared by every instance of this type; the first constructor to run
        /// sets it to true and later instances leave it unchanged.
        /// </summary>
        private static bool __initialized;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public controls_turretlayout_keysettings_shortcutkeysettings_ascx() {
            // Local resource lookups such as GetLocalResourceObject("ShortcutTypeText") resolve
            // against this path, so it must be set before any builder below reads resources.
            this.AppRelativeVirtualPath = "~/Controls/TurretLayout/KeySettings/ShortcutKeySettings.ascx";
            if ((controls_turretlayout_keysettings_shortcutkeysettings_ascx.@__initialized == false)) {
                controls_turretlayout_keysettings_shortcutkeysettings_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Casts the request's profile to DefaultProfile; the cast throws InvalidCastException if
        /// the configured profile object is of another type, and the property needs a live Context,
        /// so it only works during a request.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Same pattern as Profile: the running application instance is cast to global_asax, so it
        /// only works during a request whose application object is of that type.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control3() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n    <table>\r\n        <tr>\r\n            <td>");
            // Passes the control, a null, two integers and a flag unchanged to the tracing hook;
            // literals in this file pass true and server controls pass false.
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        320,
                        45,
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Returns null instead of throwing when the helper type cannot be loaded, and GetMethod
        /// also yields null if the type has no public method of that name, so callers must treat
        /// null as "tracing off".
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            global::System.Type helperType;
            {
                // The first false suppresses exceptions when the type or its assembly is missing;
                // the second false makes the name match case-sensitive.
                helperType = global::System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
                if ((helperType != null)) {
                    return helperType.GetMethod(helperName);
                }
            }
            return null;
        }
        
        /// <summary>
        /// The method is invoked as static (null target) with the caller's array as its argument
        /// list; when the cached MethodInfo is null the call is skipped, so building the tree does
        /// not depend on the helper being present.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            if ((global::ASP.controls_turretlayout_keysettings_shortcutkeysettings_ascx.@__PageInspector_SetTraceDataMethod != null)) {
                global::ASP.controls_turretlayout_keysettings_shortcutkeysettings_ascx.@__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblShortcutType() {
            global::System.Web.UI.WebControls.Label __ctrl;
            // When an application-wide object activator is registered it supplies the instance,
            // which allows dependency injection; the cast throws if it returns some other type.
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                __ctrl = new global::System.Web.UI.WebControls.Label();
            }
            // Assigned before any property is set, so the base class sees this exact instance
            // through lblShortcutType.
            this.@lblShortcutType = __ctrl;
            // The skin is applied before ID and Text, so the values set below override whatever
            // the skin sets for those properties.
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lblShortcutType";
            // Reads key ShortcutTypeText from this control's local resources for the current UI
            // culture and converts it with CurrentCulture.
            __ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("ShortcutTypeText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        365,
                        103,
                        false});
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control4() {
            global::System.Web.UI.LiteralControl __ctrl;
            // Closes the label cell and opens the cell that holds the shortcut type drop-down.
            __ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n            <td>\r\n                ");
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        468,
                        41,
                        true});
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSDropDownList __BuildControlddlShortcutType() {
            global::Velrarix.CMS.Web.Controls.CMSDropDownList __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((global::Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                __ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            this.@ddlShortcutType = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "ddlShortcutType";
            // With AutoPostBack on, a new selection submits the form at once and the server raises
            // SelectedIndexChanged on that postback.
            __ctrl.AutoPostBack = true;
            __ctrl.OnClientFocus = "StoreCurrentKeyShortcutType(this)";
            __ctrl.OnClientSelectedIndexChanged = "KeyShortcutTypeDDLClickHandler(this)";
            // Removing before adding keeps exactly one subscription of
            // ddlShortcutType_SelectedIndexChanged even if this instance already had it, because
            // removing a delegate that is not attached does nothing.
            __ctrl.SelectedIndexChanged -= new System.EventHandler(this.ddlShortcutType_SelectedIndexChanged);
            __ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlShortcutType_SelectedIndexChanged);
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        509,
                        309,
                        false});
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control5() {
            global::System.Web.UI.LiteralControl __ctrl;
            // Closes the first row and opens the second row and its label cell.
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>");
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        818,
                        66,
                        true});
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblShortcuts() {
            global::System.Web.UI.WebControls.Label __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                __ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.@lblShortcuts = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lblShortcuts";
            __ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("ShortcutsText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        884,
                        97,
                        false});
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control6() {
            global::System.Web.UI.LiteralControl __ctrl;
            // Closes the second row's label cell and opens the cell holding the shortcuts
            // drop-down and its validator.
            __ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n            <td>\r\n                ");
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        981,
                        41,
                        true});
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSDropDownList __BuildControlddlShortcuts() {
            global::Velrarix.CMS.Web.Controls.CMSDropDownList __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((global::Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                __ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            this.@ddlShortcuts = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "ddlShortcuts";
            // Adds a no-selection entry; the validator below rejects it only if that entry's value
            // equals the string it uses as InitialValue.
            __ctrl.EnableNoSelectionItem = true;
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        1022,
                        92,
                        false});
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control7() {
            global::System.Web.UI.LiteralControl __ctrl;
            // Whitespace between the shortcuts drop-down and its validator, keeping the two inside
            // the same cell.
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        1114,
                        18,
                        true});
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator __BuildControlvalidRequiredShortcut() {
            global::System.Web.UI.WebControls.RequiredFieldValidator __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((global::System.Web.UI.WebControls.RequiredFieldValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.RequiredFieldValidator))));
            }
            else {
                __ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            }
            this.@validRequiredShortcut = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "validRequiredShortcut";
            // The target is found by ID, so renaming ddlShortcuts requires changing this string as
            // well.
            __ctrl.ControlToValidate = "ddlShortcuts";
            __ctrl.ValidationGroup = "KeyEntryValidation";
            // The error text comes from global resource class Error, key NoShortcutEntry.
            __ctrl.ErrorMessage = global::System.Convert.ToString(base.GetGlobalResourceObject("Error", "NoShortcutEntry"), global::System.Globalization.CultureInfo.CurrentCulture);
            // The field counts as empty while its value equals this global resource string, so a
            // selection whose value matches it fails validation.
            __ctrl.InitialValue = global::System.Convert.ToString(base.GetGlobalResourceObject("iManager", "Default_NoSelectionValue"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        1132,
                        329,
                        false});
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control8() {
            global::System.Web.UI.LiteralControl __ctrl;
            // Closes the second row and the table opened by the first literal.
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n");
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        1461,
                        50,
                        true});
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSFieldSet __BuildControl__control2() {
            global::Velrarix.CMS.Web.Controls.CMSFieldSet __ctrl = new global::Velrarix.CMS.Web.Controls.CMSFieldSet("velrarix:CMSFieldSet");
            __ctrl.CssClass = "iD808_KE_FieldSet";
            global::System.Web.UI.LiteralControl child1 = this.__BuildControl__control3();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(child1);
            global::System.Web.UI.WebControls.Label child2 = this.__BuildControllblShortcutType();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(child2);
            global::System.Web.UI.LiteralControl child3 = this.__BuildControl__control4();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(child3);
            global::Velrarix.CMS.Web.Controls.CMSDropDownList child4 = this.__BuildControlddlShortcutType();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(child4);
            global::System.Web.UI.LiteralControl child5 = this.__BuildControl__control5();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(child5);
            global::System.Web.UI.WebControls.Label child6 = this.__BuildControllblShortcuts();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(child6);
            global::System.Web.UI.LiteralControl child7 = this.__BuildControl__control6();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(child7);
            global::Velrarix.CMS.Web.Controls.CMSDropDownList child8 = this.__BuildControlddlShortcuts();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(child8);
            global::System.Web.UI.LiteralControl child9 = this.__BuildControl__control7();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(child9);
            global::System.Web.UI.WebControls.RequiredFieldValidator child10 = this.__BuildControlvalidRequiredShortcut();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(child10);
            global::System.Web.UI.LiteralControl child11 = this.__BuildControl__control8();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(child11);
            // The fieldset caption is set after its children from local resource key
            // SettingsGroupBoxLabelText.
            __ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("SettingsGroupBoxLabelText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        200,
                        1336,
                        false});
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(global::ASP.controls_turretlayout_keysettings_shortcutkeysettings_ascx __ctrl) {
            global::Velrarix.CMS.Web.Controls.CMSFieldSet child1 = this.__BuildControl__control2();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(child1);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
        
        /// <summary>
        /// Static initializer, evaluated once for this type before its first use; the same
        /// MethodInfo, or null, then serves every instance for as long as the type stays loaded.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = global::ASP.controls_turretlayout_keysettings_shortcutkeysettings_ascx.__PageInspector_LoadHelper("SetTraceData");
    }
}
