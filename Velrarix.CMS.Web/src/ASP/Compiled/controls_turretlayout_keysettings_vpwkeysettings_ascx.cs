/*
 * Builds the fixed control hierarchy of the VPW key settings user control and hands each server
 * control to members of its base class VPWKeySettings. FrameworkInitialize calls
 * __BuildControlTree, which adds one CMSFieldSet and then a trailing whitespace literal directly
 * to the control. The fieldset holds a table row with a label, an auto-posting drop-down, a
 * required-field validator and a link tied to that drop-down, then a nested alert data entry user
 * control. Every builder passes its control to a tracing hook whose target method is resolved once
 * per type by reflection into a static field and skipped when unresolved.
 */
namespace ASP {
    
    
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class controls_turretlayout_keysettings_vpwkeysettings_ascx : global::Velrarix.CMS.Web.Controls.TurretLayout.VPWKeySettings {
        
        /// <summary>
        /// Static and shared by all instances of this type; the first constructor to run sets it to
        /// true and later ones leave it unchanged.
        /// </summary>
        private static bool __initialized;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public controls_turretlayout_keysettings_vpwkeysettings_ascx() {
            // Local resource keys such as PBXAppsText and SettingsGroupBoxLabelText resolve
            // against this path, so it is set before the tree is built.
            this.AppRelativeVirtualPath = "~/Controls/TurretLayout/KeySettings/VPWKeySettings.ascx";
            if ((controls_turretlayout_keysettings_vpwkeysettings_ascx.@__initialized == false)) {
                controls_turretlayout_keysettings_vpwkeysettings_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Casts the request's profile to DefaultProfile; this throws InvalidCastException for any
        /// other profile type and needs a live Context, so it only works during a request.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Casts the running application instance to global_asax; like Profile, it is only usable
        /// while a request is being processed.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control3() {
            global::System.Web.UI.LiteralControl __ctrl;
            // Opens the table, its only row and the label cell; it must precede lblPBXApps in the
            // fieldset.
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n    <table>\r\n        <tr>\r\n            <td>");
            // Literals here pass true as the last element and server controls pass false; the rest
            // of the array goes to the tracing hook unchanged.
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        427,
                        45,
                        true});
            return __ctrl;
        }
        
        /// <summary>
        /// Gives null when the helper type cannot be loaded or has no public method with the given
        /// name; the caller stores that null and then skips every trace call.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            global::System.Type helperType;
            {
                // throwOnError is false, so a missing type or assembly yields null instead of an
                // exception, and the name match is case-sensitive.
                helperType = global::System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
                if ((helperType != null)) {
                    return helperType.GetMethod(helperName);
                }
            }
            return null;
        }
        
        /// <summary>
        /// Invokes the cached method as static with the given array as arguments, and does nothing
        /// when the lookup returned null.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            if ((global::ASP.controls_turretlayout_keysettings_vpwkeysettings_ascx.@__PageInspector_SetTraceDataMethod != null)) {
                global::ASP.controls_turretlayout_keysettings_vpwkeysettings_ascx.@__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblPBXApps() {
            global::System.Web.UI.WebControls.Label __ctrl;
            // A registered application-wide activator supplies the instance, which allows
            // dependency injection; otherwise a plain Label is created.
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                __ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.@lblPBXApps = __ctrl;
            // The skin is applied before ID and Text, so those explicit values win over the skin.
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lblPBXApps";
            __ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("PBXAppsText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        472,
                        93,
                        false});
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control4() {
            global::System.Web.UI.LiteralControl __ctrl;
            // Closes the label cell and opens the cell holding the drop-down, its validator and
            // the link.
            __ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n            <td>\r\n                ");
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        565,
                        41,
                        true});
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSDropDownList __BuildControlddlPBXApps() {
            global::Velrarix.CMS.Web.Controls.CMSDropDownList __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((global::Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                __ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            this.@ddlPBXApps = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "ddlPBXApps";
            __ctrl.EnableNoSelectionItem = true;
            __ctrl.AutoPostBack = true;
            // Removing first keeps exactly one subscription of ddlPBXApps_SelectedIndexChanged,
            // since removing a delegate that is not attached does nothing.
            __ctrl.SelectedIndexChanged -= new System.EventHandler(this.ddlPBXApps_SelectedIndexChanged);
            __ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlPBXApps_SelectedIndexChanged);
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        606,
                        189,
                        false});
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control5() {
            global::System.Web.UI.LiteralControl __ctrl;
            // Whitespace that keeps the validator in the same cell as the drop-down.
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        795,
                        18,
                        true});
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator __BuildControlvalidRequiredEntry() {
            global::System.Web.UI.WebControls.RequiredFieldValidator __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((global::System.Web.UI.WebControls.RequiredFieldValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.RequiredFieldValidator))));
            }
            else {
                __ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            }
            this.@validRequiredEntry = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "validRequiredEntry";
            // Target found by ID, so renaming ddlPBXApps means changing this string and the link's
            // AssociatedDropDownList together.
            __ctrl.ControlToValidate = "ddlPBXApps";
            __ctrl.ValidationGroup = "KeyEntryValidation";
            // Error text comes from global resource class Error, key NoPBXAppearance.
            __ctrl.ErrorMessage = global::System.Convert.ToString(base.GetGlobalResourceObject("Error", "NoPBXAppearance"), global::System.Globalization.CultureInfo.CurrentCulture);
            // A selection whose value equals this global resource string counts as empty; the
            // no-selection entry fails validation only if its value matches it.
            __ctrl.InitialValue = global::System.Convert.ToString(base.GetGlobalResourceObject("iManager", "Default_NoSelectionValue"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        813,
                        324,
                        false});
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control6() {
            global::System.Web.UI.LiteralControl __ctrl;
            // Whitespace separating the validator from the link inside the same cell.
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        1137,
                        18,
                        true});
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSLink __BuildControlurlPBXApps() {
            global::Velrarix.CMS.Web.Controls.CMSLink __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((global::Velrarix.CMS.Web.Controls.CMSLink)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSLink))));
            }
            else {
                __ctrl = new global::Velrarix.CMS.Web.Controls.CMSLink();
            }
            this.@urlPBXApps = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "urlPBXApps";
            __ctrl.AssociatedDropDownList = "ddlPBXApps";
            __ctrl.NavigationTargetRecordType = Velrarix.CMS.Common.CMSRecordType.VirtualAppearance;
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        1155,
                        132,
                        false});
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control7() {
            global::System.Web.UI.LiteralControl __ctrl;
            // Closes the cell and the row; the nested alert control that follows is added after
            // the row, still inside the table.
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        ");
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        1287,
                        44,
                        true});
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.controls_turretlayout_alertdataentry_ascx __BuildControlalertDataEntry() {
            global::ASP.controls_turretlayout_alertdataentry_ascx __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((global::ASP.controls_turretlayout_alertdataentry_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.controls_turretlayout_alertdataentry_ascx))));
            }
            else {
                __ctrl = new global::ASP.controls_turretlayout_alertdataentry_ascx();
            }
            // Stored before initialization so the base class holds the same instance that is later
            // added to the tree.
            this.@alertDataEntry = __ctrl;
            ((System.Web.UI.UserControl)(__ctrl)).InitializeAsUserControl(this.Page);
            __ctrl.ID = "alertDataEntry";
            // Set after initialization, so this value replaces whatever the nested control's own
            // setup assigned to AlertEnabled.
            __ctrl.AlertEnabled = true;
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        1331,
                        111,
                        false});
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control8() {
            global::System.Web.UI.LiteralControl __ctrl;
            // Closes the table opened by the first literal.
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n    </table>\r\n");
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        1442,
                        16,
                        true});
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSFieldSet __BuildControl__control2() {
            global::Velrarix.CMS.Web.Controls.CMSFieldSet __ctrl = new global::Velrarix.CMS.Web.Controls.CMSFieldSet("velrarix:CMSFieldSet");
            __ctrl.CssClass = "iD808_KE_FieldSet";
            global::System.Web.UI.LiteralControl child1 = this.__BuildControl__control3();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(child1);
            global::System.Web.UI.WebControls.Label child2 = this.__BuildControllblPBXApps();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(child2);
            global::System.Web.UI.LiteralControl child3 = this.__BuildControl__control4();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(child3);
            global::Velrarix.CMS.Web.Controls.CMSDropDownList child4 = this.__BuildControlddlPBXApps();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(child4);
            global::System.Web.UI.LiteralControl child5 = this.__BuildControl__control5();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(child5);
            global::System.Web.UI.WebControls.RequiredFieldValidator child6 = this.__BuildControlvalidRequiredEntry();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(child6);
            global::System.Web.UI.LiteralControl child7 = this.__BuildControl__control6();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(child7);
            global::Velrarix.CMS.Web.Controls.CMSLink child8 = this.__BuildControlurlPBXApps();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(child8);
            global::System.Web.UI.LiteralControl child9 = this.__BuildControl__control7();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(child9);
            global::ASP.controls_turretlayout_alertdataentry_ascx child10 = this.__BuildControlalertDataEntry();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(child10);
            global::System.Web.UI.LiteralControl child11 = this.__BuildControl__control8();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(child11);
            // The fieldset caption is set after its children from local resource key
            // SettingsGroupBoxLabelText.
            __ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("SettingsGroupBoxLabelText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        307,
                        1176,
                        false});
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control9() {
            global::System.Web.UI.LiteralControl __ctrl;
            // Trailing text that follows the fieldset; it is added to the user control itself
            // rather than to the fieldset.
            __ctrl = new global::System.Web.UI.LiteralControl(" \r\n");
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        1483,
                        3,
                        true});
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(global::ASP.controls_turretlayout_keysettings_vpwkeysettings_ascx __ctrl) {
            global::Velrarix.CMS.Web.Controls.CMSFieldSet child1 = this.__BuildControl__control2();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(child1);
            // child2 is just another reference to the control being built, so the literal becomes
            // its second child.
            global::ASP.controls_turretlayout_keysettings_vpwkeysettings_ascx child2 = __ctrl;
            global::System.Web.UI.LiteralControl child3 = this.__BuildControl__control9();
            ((global::System.Web.UI.IParserAccessor)(child2)).AddParsedSubObject(child3);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
        
        /// <summary>
        /// Evaluated once for this type before first use; the resulting MethodInfo, or null, is
        /// shared by every instance while the type stays loaded.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = global::ASP.controls_turretlayout_keysettings_vpwkeysettings_ascx.__PageInspector_LoadHelper("SetTraceData");
    }
}
