/*
 * Builds the control tree for a call appearance settings form: one fieldset holding an HTML table
 * whose rows pair localized captions with text boxes, a numeric box, drop-down lists, a check box,
 * a button and validators. FrameworkInitialize calls __BuildControlTree, which builds the
 * fieldset. Each builder for a composite piece calls the builders of its children in document
 * order and adds each result to its parent before returning. Each named control is stored in a
 * field inherited from CallAppearanceSettings as it is created, so base-class code can reach the
 * controls once FrameworkInitialize has run. Every control builder except the two list-item
 * builders also hands its control to an optional tracing helper, which is looked up once by
 * reflection into a static field and skipped when it cannot be found.
 */
namespace ASP {
    
    /// <summary>
    /// Derives from CallAppearanceSettings and adds only the building of the control tree. The
    /// fields it assigns, such as lblShortLabel and txtAddress, are not declared in this class, so
    /// they are members of the base class. Behaviour that reads or changes these controls therefore
    /// lives there, and renaming one of those fields means changing the matching builder here too.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class sip_appearances_callappearancesettings_ascx : Velrarix.CMS.Web.Appearances.CallAppearanceSettings {
        
        /// <summary>
        /// Static, so one flag is shared by every instance in the application domain. The
        /// constructor sets it to true on the first construction, and the only read of it in this
        /// class is the constructor's own check.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Sets AppRelativeVirtualPath first because local resource lookups, such as the
        /// GetLocalResourceObject calls in the label builders, are resolved against the control's
        /// virtual path. With a different path, keys such as ShortLabelText would be looked up in a
        /// different resource set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public sip_appearances_callappearancesettings_ascx() {
            this.AppRelativeVirtualPath = "~/SIP/Appearances/CallAppearanceSettings.ascx";
            // The check runs on every construction but changes state only on the first; later
            // instances find the flag already true and skip the assignment.
            if ((sip_appearances_callappearancesettings_ascx.@__initialized == false)) {
                sip_appearances_callappearancesettings_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Casts the request's profile to DefaultProfile with a direct cast, so a profile of any
        /// other type throws InvalidCastException at the point of access rather than at
        /// construction. Reading it outside a request, when Context is null, throws
        /// NullReferenceException.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returns the running HttpApplication typed as global_asax, so callers can use its members
        /// without their own cast. The direct cast throws InvalidCastException if the application
        /// instance is of another type.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Opens the settings table, its first row and its first cell as plain literal markup. The
        /// matching closing tags sit in later literal builders, so the output is well formed only
        /// while every literal in __BuildControl__control2 is added in its current order. Dropping
        /// or reordering one leaves unbalanced table tags.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control3() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    <table>\r\n        <tr>\r\n            <td>\r\n                ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 282, 63, true});
            return @__ctrl;
        }
        /// <summary>
        /// Looks up a static tracing helper by an assembly-qualified type name. Type.GetType is
        /// called with throwOnError false, so when that assembly cannot be found it returns null
        /// instead of throwing, and this method then returns null too. When the type is found,
        /// GetMethod returns its public method with the given name, or null if there is none.
        /// </summary>
        private static System.Reflection.MethodInfo @__PageInspector_LoadHelper(string helperName) {
            System.Type type = System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            // A null type means the helper is absent. Returning null here makes
            // __PageInspector_SetTraceData a no-op for the life of the application domain, because
            // the result is cached in a static field.
            if ((type != null)) {
                return type.GetMethod(helperName);
            }
            return null;
        }
        /// <summary>
        /// Forwards one trace record to the helper found at type initialization. Invoke is called
        /// with a null target, so the helper method has to be static. The object array is spread
        /// into separate arguments: each caller here passes five, namely the control, null, two
        /// integers, and a flag that is true for literal markup and false for every other control.
        /// When no helper was found the call does nothing, so controls are built the same way with
        /// or without it.
        /// </summary>
        private void @__PageInspector_SetTraceData(object[] parameters) {
            // Static field initializers run before the first instance is created. Even though the
            // field is declared at the end of the class, it is therefore already set when the
            // first builder calls this.
            if ((sip_appearances_callappearancesettings_ascx.@__PageInspector_SetTraceDataMethod != null)) {
                // Reflection wraps any exception thrown inside the helper in a
                // TargetInvocationException. That exception would leave the builder and stop the
                // control tree from being built.
                sip_appearances_callappearancesettings_ascx.@__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Creates the short-label caption. Every named control in this class is created the same
        /// way: an instance is taken from HttpRuntime.WebObjectActivator when one is registered,
        /// and otherwise constructed directly. An application that registers an activator can
        /// therefore supply or inject into these controls without changes here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblShortLabel() {
            System.Web.UI.WebControls.Label @__ctrl;
                // The GetService result is cast directly. A service of another type throws
                // InvalidCastException, and a null result passes through the cast, leaves the
                // field null and makes the ApplyStyleSheetSkin call below throw
                // NullReferenceException.
                if (System.Web.HttpRuntime.WebObjectActivator != null) {
                    @__ctrl = (System.Web.UI.WebControls.Label)System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label));
                }
                else {
                    @__ctrl = new System.Web.UI.WebControls.Label();
                }
            // The field is assigned before any property is set, so the base class holds the same
            // instance that is added to the tree. Every named builder follows this order.
            this.lblShortLabel = @__ctrl;
            // The page's stylesheet theme is applied before ID and Text are set, so the values
            // assigned below override any the skin gives for the same properties. Moving this call
            // after them would let the skin values win instead.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblShortLabel";
            // Reads the key ShortLabelText from the resources for this control's virtual path.
            // Convert.ToString with an object argument turns a null resource value into an empty
            // string, so a missing value gives an empty caption instead of an exception here.
            @__ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("ShortLabelText"), global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 345, 88, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the short-label caption cell and opens the input cell of the same row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control4() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td> \r\n                ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 433, 56, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the short-label input with the same activator-or-new step, then calls
        /// InitializeAsUserControl with the page instead of ApplyStyleSheetSkin.
        /// InitializeAsUserControl is a UserControl method, so CMSTextBox is a user control, and
        /// this call sets it up against this page as a user control created in code needs. The
        /// other CMSTextBox builders and the CMSNumericTextBox builder follow the same pattern.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSTextBox @__BuildControltxtShortLabel() {
            Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl;
                if (System.Web.HttpRuntime.WebObjectActivator != null) {
                    @__ctrl = (Velrarix.CMS.Web.Controls.CMSTextBox)System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSTextBox));
                }
                else {
                    @__ctrl = new Velrarix.CMS.Web.Controls.CMSTextBox();
                }
            this.txtShortLabel = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            // This ID must stay equal to the ControlToValidate string of validRequiredShortLabel.
            // Validators find their target by this ID in the naming container, and when no control
            // has that ID the validator throws an HttpException while checking its properties.
            @__ctrl.ID = "txtShortLabel";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 489, 59, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the text box and its validator inside the same cell; it affects only
        /// the rendered layout of that cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control5() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 548, 18, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Rejects an empty short label. A RequiredFieldValidator compares the trimmed value with
        /// InitialValue, which is not set here and so is the empty string, so text made only of
        /// spaces also fails. For example, input of two spaces trims to the empty string and fails,
        /// while 'A' passes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlvalidRequiredShortLabel() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
                if (System.Web.HttpRuntime.WebObjectActivator != null) {
                    @__ctrl = (System.Web.UI.WebControls.RequiredFieldValidator)System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.RequiredFieldValidator));
                }
                else {
                    @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
                }
            this.validRequiredShortLabel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "validRequiredShortLabel";
            // Names the text box by its ID string, not by reference, so the target is resolved
            // when validation runs. Both controls are children of the same fieldset, so they share
            // a naming container.
            @__ctrl.ControlToValidate = "txtShortLabel";
            // Reads the message from the global resource class Error under key NoPbxShortLabel; a
            // null resource value becomes an empty message.
            @__ctrl.ErrorMessage = global::System.Convert.ToString(base.GetGlobalResourceObject("Error", "NoPbxShortLabel"), global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 566, 185, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the short-label row and opens the long-label row and its caption cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control6() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 751, 84, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the long-label box, read from the local key LongLabelText after the skin is
        /// applied, in the same order as the short-label caption.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblLongLabel() {
            System.Web.UI.WebControls.Label @__ctrl;
                if (System.Web.HttpRuntime.WebObjectActivator != null) {
                    @__ctrl = (System.Web.UI.WebControls.Label)System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label));
                }
                else {
                    @__ctrl = new System.Web.UI.WebControls.Label();
                }
            this.lblLongLabel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblLongLabel";
            @__ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("LongLabelText"), global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 835, 86, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Moves from the long-label caption cell to its input cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control7() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td>\r\n                ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 921, 55, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Long-label input. Unlike the short-label and address boxes it has no validator in this
        /// tree, so an empty value passes page validation.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSTextBox @__BuildControltxtLongLabel() {
            Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl;
                if (System.Web.HttpRuntime.WebObjectActivator != null) {
                    @__ctrl = (Velrarix.CMS.Web.Controls.CMSTextBox)System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSTextBox));
                }
                else {
                    @__ctrl = new Velrarix.CMS.Web.Controls.CMSTextBox();
                }
            this.txtLongLabel = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtLongLabel";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 976, 58, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the long-label row and opens the address row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control8() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 1034, 84, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the address box, read from the local key AddressText.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblAddress() {
            System.Web.UI.WebControls.Label @__ctrl;
                if (System.Web.HttpRuntime.WebObjectActivator != null) {
                    @__ctrl = (System.Web.UI.WebControls.Label)System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label));
                }
                else {
                    @__ctrl = new System.Web.UI.WebControls.Label();
                }
            this.lblAddress = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblAddress";
            @__ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("AddressText"), global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 1118, 82, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Moves from the address caption cell to its input cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control9() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td>\r\n                ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 1200, 55, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Address box. Three validators follow it in the same cell. The required and pattern
        /// validators name it by the ID txtAddress, so a change to that ID has to be made in all
        /// three places.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSTextBox @__BuildControltxtAddress() {
            Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl;
                if (System.Web.HttpRuntime.WebObjectActivator != null) {
                    @__ctrl = (Velrarix.CMS.Web.Controls.CMSTextBox)System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSTextBox));
                }
                else {
                    @__ctrl = new Velrarix.CMS.Web.Controls.CMSTextBox();
                }
            this.txtAddress = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtAddress";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 1255, 56, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the address box and the required validator.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control10() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 1311, 18, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Rejects an empty or all-whitespace address with the message Error/NoPbxAppAddress.
        /// Pattern validators treat empty input as valid, so for an empty address this is the only
        /// address message shown.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlvalidRequiredAddress() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
                if (System.Web.HttpRuntime.WebObjectActivator != null) {
                    @__ctrl = (System.Web.UI.WebControls.RequiredFieldValidator)System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.RequiredFieldValidator));
                }
                else {
                    @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
                }
            this.validRequiredAddress = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "validRequiredAddress";
            @__ctrl.ControlToValidate = "txtAddress";
            @__ctrl.ErrorMessage = global::System.Convert.ToString(base.GetGlobalResourceObject("Error", "NoPbxAppAddress"), global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 1329, 179, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the required and pattern validators in the address cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control11() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 1508, 18, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Pattern check on the address, created with Enabled false, so it neither runs in the
        /// browser nor affects Page.IsValid until Enabled is set to true. Only the target, the
        /// disabled state and the message Error/InvalidIcsAppAddress are assigned in this builder.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RegularExpressionValidator @__BuildControlvalidRegexICSAddress() {
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl;
                if (System.Web.HttpRuntime.WebObjectActivator != null) {
                    @__ctrl = (System.Web.UI.WebControls.RegularExpressionValidator)System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.RegularExpressionValidator));
                }
                else {
                    @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
                }
            this.validRegexICSAddress = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "validRegexICSAddress";
            @__ctrl.ControlToValidate = "txtAddress";
            // Page.Validate skips disabled validators, so while this stays false an address of any
            // form passes this check.
            @__ctrl.Enabled = false;
            @__ctrl.ErrorMessage = global::System.Convert.ToString(base.GetGlobalResourceObject("Error", "InvalidIcsAppAddress"), global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 1526, 225, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace before the address-in-use validator.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control12() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 1751, 18, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Custom validator in the address cell, with only its ID and skin set. It has no
        /// ControlToValidate and no ClientValidationFunction, so it does no browser-side check. On
        /// the server it counts as valid unless a ServerValidate handler or other code sets IsValid
        /// to false, and its ErrorMessage stays empty unless set later.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CustomValidator @__BuildControlvalidSourceAddressInUseError() {
            System.Web.UI.WebControls.CustomValidator @__ctrl;
                if (System.Web.HttpRuntime.WebObjectActivator != null) {
                    @__ctrl = (System.Web.UI.WebControls.CustomValidator)System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.CustomValidator));
                }
                else {
                    @__ctrl = new System.Web.UI.WebControls.CustomValidator();
                }
            this.validSourceAddressInUseError = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "validSourceAddressInUseError";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 1769, 72, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the address row and opens the maximum-appearances row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control13() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 1841, 84, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the maximum-appearances box, read from the local key MaxAppearancesText.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblMaxAppearances() {
            System.Web.UI.WebControls.Label @__ctrl;
                if (System.Web.HttpRuntime.WebObjectActivator != null) {
                    @__ctrl = (System.Web.UI.WebControls.Label)System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label));
                }
                else {
                    @__ctrl = new System.Web.UI.WebControls.Label();
                }
            this.lblMaxAppearances = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblMaxAppearances";
            @__ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("MaxAppearancesText"), global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 1925, 96, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Moves from the maximum-appearances caption cell to its input cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control14() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td>\r\n                ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 2021, 55, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Numeric box for the maximum number of appearances. MaxLength 2 limits the entry to two
        /// characters, so '12' fits and '123' does not.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSNumericTextBox @__BuildControltxtMaxAppearances() {
            Velrarix.CMS.Web.Controls.CMSNumericTextBox @__ctrl;
                if (System.Web.HttpRuntime.WebObjectActivator != null) {
                    @__ctrl = (Velrarix.CMS.Web.Controls.CMSNumericTextBox)System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSNumericTextBox));
                }
                else {
                    @__ctrl = new Velrarix.CMS.Web.Controls.CMSNumericTextBox();
                }
            this.txtMaxAppearances = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtMaxAppearances";
            @__ctrl.MaxLength = 2;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 2076, 84, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the numeric box and its range validator.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control15() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 2160, 18, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Range check on the maximum-appearances box. Type Integer makes the comparison numeric,
        /// so '9' ranks below '10', where a string comparison would put it above. The bounds are
        /// not given in this builder. As with other non-required validators, an empty box passes
        /// this check.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RangeValidator @__BuildControlrvMaxAppearances() {
            System.Web.UI.WebControls.RangeValidator @__ctrl;
                if (System.Web.HttpRuntime.WebObjectActivator != null) {
                    @__ctrl = (System.Web.UI.WebControls.RangeValidator)System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.RangeValidator));
                }
                else {
                    @__ctrl = new System.Web.UI.WebControls.RangeValidator();
                }
            this.rvMaxAppearances = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rvMaxAppearances";
            @__ctrl.ControlToValidate = "txtMaxAppearances";
            @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Integer;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 2178, 112, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the maximum-appearances row and opens the outbound-calls row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control16() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 2290, 84, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the outbound-calls list, read from the local key OutboundCallsText.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblOutboundCalls() {
            System.Web.UI.WebControls.Label @__ctrl;
                if (System.Web.HttpRuntime.WebObjectActivator != null) {
                    @__ctrl = (System.Web.UI.WebControls.Label)System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label));
                }
                else {
                    @__ctrl = new System.Web.UI.WebControls.Label();
                }
            this.lblOutboundCalls = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblOutboundCalls";
            @__ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("OutboundCallsText"), global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 2374, 94, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Moves from the outbound-calls caption cell to its input cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control17() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td>\r\n                ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 2468, 55, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Outbound-calls drop-down, created with no items, unlike ddlMutingMode. Its list stays
        /// empty until items are added; while it is empty, SelectedIndex is -1 and SelectedValue is
        /// the empty string.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSDropDownList @__BuildControlddlOutboundCalls() {
            Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
                if (System.Web.HttpRuntime.WebObjectActivator != null) {
                    @__ctrl = (Velrarix.CMS.Web.Controls.CMSDropDownList)System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSDropDownList));
                }
                else {
                    @__ctrl = new Velrarix.CMS.Web.Controls.CMSDropDownList();
                }
            this.ddlOutboundCalls = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlOutboundCalls";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 2523, 67, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the outbound-calls row and leaves the table open, because the rows that follow
        /// are HtmlTableRow controls that render their own tr tags.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control18() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 2590, 44, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace inside the caption cell of the message-indication row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control21() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 2696, 18, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the message-indication check box, read from the local key
        /// MessageIndicationText.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblMessageIndication() {
            System.Web.UI.WebControls.Label @__ctrl;
                if (System.Web.HttpRuntime.WebObjectActivator != null) {
                    @__ctrl = (System.Web.UI.WebControls.Label)System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label));
                }
                else {
                    @__ctrl = new System.Web.UI.WebControls.Label();
                }
            this.lblMessageIndication = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblMessageIndication";
            @__ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("MessageIndicationText"), global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 2714, 102, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace in the message-indication caption cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control22() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 2816, 14, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the caption cell of the message-indication row as an HtmlTableCell that renders a
        /// td tag. It adds leading text, the label and trailing text through AddParsedSubObject,
        /// which appends each child in call order, so swapping the calls changes the rendered
        /// order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control20() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control21();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControllblMessageIndication();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control22();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 2692, 143, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace inside the input cell of the message-indication row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control24() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 2853, 18, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Check box for message indication. Only the skin and ID are applied here and no Checked
        /// value is set, so it starts unchecked until something sets it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSCheckBox @__BuildControlchkMessageIndication() {
            Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl;
                if (System.Web.HttpRuntime.WebObjectActivator != null) {
                    @__ctrl = (Velrarix.CMS.Web.Controls.CMSCheckBox)System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSCheckBox));
                }
                else {
                    @__ctrl = new Velrarix.CMS.Web.Controls.CMSCheckBox();
                }
            this.chkMessageIndication = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkMessageIndication";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 2871, 67, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace in the message-indication input cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control25() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 2938, 14, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the input cell holding the check box, using the same three-step fill as the
        /// caption cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control23() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control24();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl2;
            @__ctrl2 = this.@__BuildControlchkMessageIndication();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control25();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 2849, 108, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the row's cell collection with the caption cell first and the input cell second.
        /// HtmlTableRow renders its cells in collection order, so this order puts the caption in
        /// the first column to match the literal rows above.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control19(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control20();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control23();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Unlike the literal rows above, the message-indication row is a server control with an
        /// ID, so code can reach the whole row through the trMessageIndication field. Setting its
        /// Visible to false leaves the row and all its cells out of the output. Its cells are added
        /// through the Cells collection rather than AddParsedSubObject.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrMessageIndication() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
                if (System.Web.HttpRuntime.WebObjectActivator != null) {
                    @__ctrl = (System.Web.UI.HtmlControls.HtmlTableRow)System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.HtmlControls.HtmlTableRow));
                }
                else {
                    @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
                }
            this.trMessageIndication = @__ctrl;
            @__ctrl.ID = "trMessageIndication";
            this.@__BuildControl__control19(@__ctrl.Cells);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 2634, 338, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the message-indication and muting-mode rows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control26() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 2972, 10, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace in the muting-mode caption cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control29() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 3037, 18, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// The caption comes from the global resource class iManager, key AppearanceMutingModeText,
        /// rather than from this control's local resources. It therefore changes with that shared
        /// resource file, not with this control's own file.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblMutingMode() {
            System.Web.UI.WebControls.Label @__ctrl;
                if (System.Web.HttpRuntime.WebObjectActivator != null) {
                    @__ctrl = (System.Web.UI.WebControls.Label)System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label));
                }
                else {
                    @__ctrl = new System.Web.UI.WebControls.Label();
                }
            this.lblMutingMode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblMutingMode";
            @__ctrl.Text = global::System.Convert.ToString(base.GetGlobalResourceObject("iManager", "AppearanceMutingModeText"), global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 3055, 106, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace in the muting-mode caption cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control30() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 3161, 14, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption cell of the muting-mode row, filled in the same leading-label-trailing order as
        /// the other caption cells.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control28() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control29();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControllblMutingMode();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control30();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 3033, 147, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace in the muting-mode input cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control32() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 3198, 18, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// First muting option, with the value 'False' and text from
        /// iManager/AppearanceMutingModeOffText. The values are the strings that Boolean.ToString
        /// produces, so a selected value parses with Boolean.Parse. A list item is not a control,
        /// so no activator or trace call is used for it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control34() {
            System.Web.UI.WebControls.ListItem @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "False";
            @__ctrl.Text = global::System.Convert.ToString(base.GetGlobalResourceObject("iManager", "AppearanceMutingModeOffText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Second muting option, with the value 'True' and text from
        /// iManager/AppearanceMutingModeGlobalText.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control35() {
            System.Web.UI.WebControls.ListItem @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "True";
            @__ctrl.Text = global::System.Convert.ToString(base.GetGlobalResourceObject("iManager", "AppearanceMutingModeGlobalText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the options in the order 'False' then 'True'. When nothing is selected, a
        /// DropDownList treats its first item as selected, so SelectedValue is 'False' by default;
        /// reversing these calls would make the default 'True'.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control33(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control34();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.ListItem @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control35();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Muting-mode drop-down. The skin and ID are applied first, and then its Items collection
        /// is filled through __BuildControl__control33.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSDropDownList @__BuildControlddlMutingMode() {
            Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
                if (System.Web.HttpRuntime.WebObjectActivator != null) {
                    @__ctrl = (Velrarix.CMS.Web.Controls.CMSDropDownList)System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSDropDownList));
                }
                else {
                    @__ctrl = new Velrarix.CMS.Web.Controls.CMSDropDownList();
                }
            this.ddlMutingMode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlMutingMode";
            this.@__BuildControl__control33(@__ctrl.Items);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 3216, 339, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace in the muting-mode input cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control36() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 3555, 14, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Input cell of the muting-mode row, holding the drop-down between whitespace literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control31() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control32();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl2;
            @__ctrl2 = this.@__BuildControlddlMutingMode();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control36();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 3194, 380, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the muting-mode caption cell, then its input cell, to the row's cell collection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control27(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control28();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control31();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Muting-mode row as a server control with an ID, so the whole row can be shown or hidden
        /// through the trMutingMode field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrMutingMode() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
                if (System.Web.HttpRuntime.WebObjectActivator != null) {
                    @__ctrl = (System.Web.UI.HtmlControls.HtmlTableRow)System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.HtmlControls.HtmlTableRow));
                }
                else {
                    @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
                }
            this.trMutingMode = @__ctrl;
            @__ctrl.ID = "trMutingMode";
            this.@__BuildControl__control27(@__ctrl.Cells);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 2982, 607, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the muting-mode and authentication-name rows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control37() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 3589, 10, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace in the authentication-name caption cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control40() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 3662, 18, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the authentication-name box, read from the local key AuthenticationNameText.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblAuthenticationName() {
            System.Web.UI.WebControls.Label @__ctrl;
                if (System.Web.HttpRuntime.WebObjectActivator != null) {
                    @__ctrl = (System.Web.UI.WebControls.Label)System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label));
                }
                else {
                    @__ctrl = new System.Web.UI.WebControls.Label();
                }
            this.lblAuthenticationName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblAuthenticationName";
            @__ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("AuthenticationNameText"), global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 3680, 104, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace in the authentication-name caption cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control41() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 3784, 14, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption cell of the authentication-name row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control39() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control40();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControllblAuthenticationName();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control41();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 3658, 145, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace in the authentication-name input cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control43() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 3821, 18, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Authentication-name box. It has no validator of its own; validReqAuthName is attached to
        /// the password box instead, and its client function name and message key refer to the
        /// authentication name.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSTextBox @__BuildControltxtAuthenticationName() {
            Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl;
                if (System.Web.HttpRuntime.WebObjectActivator != null) {
                    @__ctrl = (Velrarix.CMS.Web.Controls.CMSTextBox)System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSTextBox));
                }
                else {
                    @__ctrl = new Velrarix.CMS.Web.Controls.CMSTextBox();
                }
            this.txtAuthenticationName = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtAuthenticationName";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 3839, 67, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace in the authentication-name input cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control44() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 3906, 14, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Input cell of the authentication-name row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control42() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control43();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl2;
            @__ctrl2 = this.@__BuildControltxtAuthenticationName();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control44();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 3817, 108, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the authentication-name caption cell, then its input cell, to the row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control38(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control39();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control42();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Authentication-name row as a server control reachable through the trAuthenticationName
        /// field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrAuthenticationName() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
                if (System.Web.HttpRuntime.WebObjectActivator != null) {
                    @__ctrl = (System.Web.UI.HtmlControls.HtmlTableRow)System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.HtmlControls.HtmlTableRow));
                }
                else {
                    @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
                }
            this.trAuthenticationName = @__ctrl;
            @__ctrl.ID = "trAuthenticationName";
            this.@__BuildControl__control38(@__ctrl.Cells);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 3599, 341, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the authentication-name and set-password rows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control45() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 3940, 10, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Empty cell with no children. Because every row here has two cells, it keeps the
        /// set-password button in the second column, under the input cells of the rows above.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control47() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 4018, 9, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace in the button cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control49() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 4062, 18, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Button for setting the authentication password. CausesValidation false makes a click
        /// post back without running the page validators, so its postback goes ahead even when, for
        /// example, the address is empty or the passwords differ. MinimumRequiredWritePermission is
        /// set to AmendOnly; what that value allows is decided inside the FormButton type.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.FormButton @__BuildControlSetPasswordBtn() {
            Velrarix.CMS.Web.Controls.FormButton @__ctrl;
                if (System.Web.HttpRuntime.WebObjectActivator != null) {
                    @__ctrl = (Velrarix.CMS.Web.Controls.FormButton)System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.FormButton));
                }
                else {
                    @__ctrl = new Velrarix.CMS.Web.Controls.FormButton();
                }
            this.SetPasswordBtn = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "SetPasswordBtn";
            @__ctrl.CausesValidation = false;
            @__ctrl.MinimumRequiredWritePermission = Velrarix.CMS.Web.Security.eWritePermission.AmendOnly;
            @__ctrl.Text = global::System.Convert.ToString(base.GetGlobalResourceObject("ToolBar", "SetAuthenticationPasswordButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 4080, 219, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace in the button cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control50() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 4299, 14, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Input cell holding the button. Its class attribute fvPwdBtn is written through
        /// IAttributeAccessor, which stores it in the cell's Attributes so it is rendered as given
        /// on the td tag.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control48() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "fvPwdBtn");
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control49();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            Velrarix.CMS.Web.Controls.FormButton @__ctrl2;
            @__ctrl2 = this.@__BuildControlSetPasswordBtn();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control50();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 4041, 277, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the empty cell first and the button cell second, which is what puts the button in
        /// the second column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control46(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control47();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control48();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// The set-password row is built with Visible false, so it and its button are left out of
        /// the rendered HTML and cannot be clicked until code sets Visible to true. Its controls
        /// are still created and assigned to fields, so they can be set up while the row is hidden.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrSetPassword() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
                if (System.Web.HttpRuntime.WebObjectActivator != null) {
                    @__ctrl = (System.Web.UI.HtmlControls.HtmlTableRow)System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.HtmlControls.HtmlTableRow));
                }
                else {
                    @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
                }
            this.trSetPassword = @__ctrl;
            @__ctrl.ID = "trSetPassword";
            @__ctrl.Visible = false;
            this.@__BuildControl__control46(@__ctrl.Cells);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 3950, 383, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the set-password and password rows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control51() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 4333, 10, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace in the password caption cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control54() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 4397, 18, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the password box, read from the local key AuthenticationPasswordText.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblAuthenticationPassword() {
            System.Web.UI.WebControls.Label @__ctrl;
                if (System.Web.HttpRuntime.WebObjectActivator != null) {
                    @__ctrl = (System.Web.UI.WebControls.Label)System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label));
                }
                else {
                    @__ctrl = new System.Web.UI.WebControls.Label();
                }
            this.lblAuthenticationPassword = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblAuthenticationPassword";
            @__ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("AuthenticationPasswordText"), global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 4415, 112, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace in the password caption cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control55() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 4527, 14, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption cell of the password row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control53() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control54();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControllblAuthenticationPassword();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control55();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 4393, 153, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace in the password input cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control57() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 4564, 18, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Password box. It is the target of both validReqAuthName and validConfirmPassword, which
        /// name it by the ID txtAuthenticationPassword, so that ID has to change in all three
        /// builders together.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSTextBox @__BuildControltxtAuthenticationPassword() {
            Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl;
                if (System.Web.HttpRuntime.WebObjectActivator != null) {
                    @__ctrl = (Velrarix.CMS.Web.Controls.CMSTextBox)System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSTextBox));
                }
                else {
                    @__ctrl = new Velrarix.CMS.Web.Controls.CMSTextBox();
                }
            this.txtAuthenticationPassword = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtAuthenticationPassword";
            // Sets the password input mode, so the typed value is masked.
            @__ctrl.TextMode = Telerik.Web.UI.InputMode.Password;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 4582, 91, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Spacing between the password box and its custom validator.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control58() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("              \r\n                ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 4673, 32, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Custom validator attached to the password box. ValidateEmptyText true makes it run even
        /// when the password is empty, where most validators skip empty input. Its browser-side
        /// check is the script function ValidateRequiredAuthenticationName, and its message key
        /// NoAuthNameWhilstPasswordSet names the condition it reports. No server handler is
        /// attached in this builder.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CustomValidator @__BuildControlvalidReqAuthName() {
            System.Web.UI.WebControls.CustomValidator @__ctrl;
                if (System.Web.HttpRuntime.WebObjectActivator != null) {
                    @__ctrl = (System.Web.UI.WebControls.CustomValidator)System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.CustomValidator));
                }
                else {
                    @__ctrl = new System.Web.UI.WebControls.CustomValidator();
                }
            this.validReqAuthName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "validReqAuthName";
            @__ctrl.ControlToValidate = "txtAuthenticationPassword";
            @__ctrl.ValidateEmptyText = true;
            // The function name is a string resolved in the browser. If no script function of this
            // name exists on the page, the browser-side check raises a script error when it runs.
            @__ctrl.ClientValidationFunction = "ValidateRequiredAuthenticationName";
            @__ctrl.ErrorMessage = global::System.Convert.ToString(base.GetGlobalResourceObject("Error", "NoAuthNameWhilstPasswordSet"), global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 4705, 324, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace in the password input cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control59() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 5029, 14, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Password input cell, filled with leading text, the password box, spacing, the custom
        /// validator and trailing text in that order, so the validator's message renders after the
        /// box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control56() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control57();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl2;
            @__ctrl2 = this.@__BuildControltxtAuthenticationPassword();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control58();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.CustomValidator @__ctrl4;
            @__ctrl4 = this.@__BuildControlvalidReqAuthName();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control59();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl5);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 4560, 488, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the password caption cell, then its input cell, to the row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control52(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control53();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control56();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Password row as a server control reachable through the trPassword field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrPassword() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
                if (System.Web.HttpRuntime.WebObjectActivator != null) {
                    @__ctrl = (System.Web.UI.HtmlControls.HtmlTableRow)System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.HtmlControls.HtmlTableRow));
                }
                else {
                    @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
                }
            this.trPassword = @__ctrl;
            @__ctrl.ID = "trPassword";
            this.@__BuildControl__control52(@__ctrl.Cells);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 4343, 720, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the password and confirmation rows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control60() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 5063, 10, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace in the confirmation caption cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control63() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 5135, 18, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the confirmation box, read from the global resource class iManager under key
        /// ConfirmPassword.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblPasswordConfirm() {
            System.Web.UI.WebControls.Label @__ctrl;
                if (System.Web.HttpRuntime.WebObjectActivator != null) {
                    @__ctrl = (System.Web.UI.WebControls.Label)System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label));
                }
                else {
                    @__ctrl = new System.Web.UI.WebControls.Label();
                }
            this.lblPasswordConfirm = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblPasswordConfirm";
            @__ctrl.Text = global::System.Convert.ToString(base.GetGlobalResourceObject("iManager", "ConfirmPassword"), global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 5153, 102, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace in the confirmation caption cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control64() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 5255, 14, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption cell of the confirmation row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control62() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control63();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControllblPasswordConfirm();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control64();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 5131, 143, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace in the confirmation input cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control66() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 5292, 18, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Confirmation box, masked like the password box. Its ID is named by validConfirmPassword
        /// as the control to compare against.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSTextBox @__BuildControltxtPasswordConfirm() {
            Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl;
                if (System.Web.HttpRuntime.WebObjectActivator != null) {
                    @__ctrl = (Velrarix.CMS.Web.Controls.CMSTextBox)System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSTextBox));
                }
                else {
                    @__ctrl = new Velrarix.CMS.Web.Controls.CMSTextBox();
                }
            this.txtPasswordConfirm = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtPasswordConfirm";
            @__ctrl.TextMode = Telerik.Web.UI.InputMode.Password;
            // AutoCompleteType Disabled asks the browser not to offer stored entries for this box.
            @__ctrl.AutoCompleteType = System.Web.UI.WebControls.AutoCompleteType.Disabled;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 5310, 112, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the confirmation box and the compare validator.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control67() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 5422, 18, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Compares the password box with the confirmation box as strings, using the default Equal
        /// operator: 'abc' against 'abc' passes and 'abc' against 'abd' fails. The validated
        /// control is the password box, not the confirmation box, and a CompareValidator skips an
        /// empty target, so an empty password passes whatever the confirmation box holds.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CompareValidator @__BuildControlvalidConfirmPassword() {
            System.Web.UI.WebControls.CompareValidator @__ctrl;
                if (System.Web.HttpRuntime.WebObjectActivator != null) {
                    @__ctrl = (System.Web.UI.WebControls.CompareValidator)System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.CompareValidator));
                }
                else {
                    @__ctrl = new System.Web.UI.WebControls.CompareValidator();
                }
            this.validConfirmPassword = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "validConfirmPassword";
            @__ctrl.ControlToValidate = "txtAuthenticationPassword";
            @__ctrl.ControlToCompare = "txtPasswordConfirm";
            // ValueToCompare holds the literal 'Text'. Because ControlToCompare is also set, the
            // validator compares against that control's value, and this value takes no part in the
            // comparison.
            @__ctrl.ValueToCompare = "Text";
            @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.String;
            @__ctrl.ErrorMessage = global::System.Convert.ToString(base.GetGlobalResourceObject("Error", "InvalidPasswordConfirm"), global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 5440, 290, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace in the confirmation input cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control68() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 5730, 14, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Confirmation input cell: leading text, the box, spacing, the compare validator and
        /// trailing text, in that order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control65() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control66();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl2;
            @__ctrl2 = this.@__BuildControltxtPasswordConfirm();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control67();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.CompareValidator @__ctrl4;
            @__ctrl4 = this.@__BuildControlvalidConfirmPassword();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control68();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl5);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 5288, 461, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the confirmation caption cell, then its input cell, to the row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control61(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control62();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control65();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Confirmation row as a server control reachable through the trPasswordConfirm field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrPasswordConfirm() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
                if (System.Web.HttpRuntime.WebObjectActivator != null) {
                    @__ctrl = (System.Web.UI.HtmlControls.HtmlTableRow)System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.HtmlControls.HtmlTableRow));
                }
                else {
                    @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
                }
            this.trPasswordConfirm = @__ctrl;
            @__ctrl.ID = "trPasswordConfirm";
            this.@__BuildControl__control61(@__ctrl.Cells);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 5073, 691, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the table opened by __BuildControl__control3. It is the last child of the
        /// fieldset and comes after the last server row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control69() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    </table>\r\n");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 5764, 16, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the fieldset that holds the whole form and adds its forty-three children,
        /// alternating literal markup with captions, inputs, validators and server rows. The
        /// fieldset is created directly, without the activator, with the tag name
        /// 'velrarix:CMSFieldSet' passed to its constructor.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSFieldSet @__BuildControl__control2() {
            Velrarix.CMS.Web.Controls.CMSFieldSet @__ctrl = new Velrarix.CMS.Web.Controls.CMSFieldSet("velrarix:CMSFieldSet");
            // The fieldset is cast to IParserAccessor once and reused. Each AddParsedSubObject
            // call appends the next child, so the sequence of calls below is the rendered
            // sequence.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControllblShortLabel();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl3);
            Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl4;
            @__ctrl4 = this.@__BuildControltxtShortLabel();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl6;
            @__ctrl6 = this.@__BuildControlvalidRequiredShortLabel();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.WebControls.Label @__ctrl8;
            @__ctrl8 = this.@__BuildControllblLongLabel();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl9);
            Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl10;
            @__ctrl10 = this.@__BuildControltxtLongLabel();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control8();
            @__parser.AddParsedSubObject(@__ctrl11);
            System.Web.UI.WebControls.Label @__ctrl12;
            @__ctrl12 = this.@__BuildControllblAddress();
            @__parser.AddParsedSubObject(@__ctrl12);
            System.Web.UI.LiteralControl @__ctrl13;
            @__ctrl13 = this.@__BuildControl__control9();
            @__parser.AddParsedSubObject(@__ctrl13);
            Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl14;
            @__ctrl14 = this.@__BuildControltxtAddress();
            @__parser.AddParsedSubObject(@__ctrl14);
            System.Web.UI.LiteralControl @__ctrl15;
            @__ctrl15 = this.@__BuildControl__control10();
            @__parser.AddParsedSubObject(@__ctrl15);
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl16;
            @__ctrl16 = this.@__BuildControlvalidRequiredAddress();
            @__parser.AddParsedSubObject(@__ctrl16);
            System.Web.UI.LiteralControl @__ctrl17;
            @__ctrl17 = this.@__BuildControl__control11();
            @__parser.AddParsedSubObject(@__ctrl17);
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl18;
            @__ctrl18 = this.@__BuildControlvalidRegexICSAddress();
            @__parser.AddParsedSubObject(@__ctrl18);
            System.Web.UI.LiteralControl @__ctrl19;
            @__ctrl19 = this.@__BuildControl__control12();
            @__parser.AddParsedSubObject(@__ctrl19);
            System.Web.UI.WebControls.CustomValidator @__ctrl20;
            @__ctrl20 = this.@__BuildControlvalidSourceAddressInUseError();
            @__parser.AddParsedSubObject(@__ctrl20);
            System.Web.UI.LiteralControl @__ctrl21;
            @__ctrl21 = this.@__BuildControl__control13();
            @__parser.AddParsedSubObject(@__ctrl21);
            System.Web.UI.WebControls.Label @__ctrl22;
            @__ctrl22 = this.@__BuildControllblMaxAppearances();
            @__parser.AddParsedSubObject(@__ctrl22);
            System.Web.UI.LiteralControl @__ctrl23;
            @__ctrl23 = this.@__BuildControl__control14();
            @__parser.AddParsedSubObject(@__ctrl23);
            Velrarix.CMS.Web.Controls.CMSNumericTextBox @__ctrl24;
            @__ctrl24 = this.@__BuildControltxtMaxAppearances();
            @__parser.AddParsedSubObject(@__ctrl24);
            System.Web.UI.LiteralControl @__ctrl25;
            @__ctrl25 = this.@__BuildControl__control15();
            @__parser.AddParsedSubObject(@__ctrl25);
            System.Web.UI.WebControls.RangeValidator @__ctrl26;
            @__ctrl26 = this.@__BuildControlrvMaxAppearances();
            @__parser.AddParsedSubObject(@__ctrl26);
            System.Web.UI.LiteralControl @__ctrl27;
            @__ctrl27 = this.@__BuildControl__control16();
            @__parser.AddParsedSubObject(@__ctrl27);
            System.Web.UI.WebControls.Label @__ctrl28;
            @__ctrl28 = this.@__BuildControllblOutboundCalls();
            @__parser.AddParsedSubObject(@__ctrl28);
            System.Web.UI.LiteralControl @__ctrl29;
            @__ctrl29 = this.@__BuildControl__control17();
            @__parser.AddParsedSubObject(@__ctrl29);
            Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl30;
            @__ctrl30 = this.@__BuildControlddlOutboundCalls();
            @__parser.AddParsedSubObject(@__ctrl30);
            System.Web.UI.LiteralControl @__ctrl31;
            @__ctrl31 = this.@__BuildControl__control18();
            @__parser.AddParsedSubObject(@__ctrl31);
            // From here the remaining rows are HtmlTableRow controls, each followed by a
            // whitespace literal, so that each can be shown or hidden as one unit.
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl32;
            @__ctrl32 = this.@__BuildControltrMessageIndication();
            @__parser.AddParsedSubObject(@__ctrl32);
            System.Web.UI.LiteralControl @__ctrl33;
            @__ctrl33 = this.@__BuildControl__control26();
            @__parser.AddParsedSubObject(@__ctrl33);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl34;
            @__ctrl34 = this.@__BuildControltrMutingMode();
            @__parser.AddParsedSubObject(@__ctrl34);
            System.Web.UI.LiteralControl @__ctrl35;
            @__ctrl35 = this.@__BuildControl__control37();
            @__parser.AddParsedSubObject(@__ctrl35);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl36;
            @__ctrl36 = this.@__BuildControltrAuthenticationName();
            @__parser.AddParsedSubObject(@__ctrl36);
            System.Web.UI.LiteralControl @__ctrl37;
            @__ctrl37 = this.@__BuildControl__control45();
            @__parser.AddParsedSubObject(@__ctrl37);
            // The set-password row is added like the others even though it starts hidden; it keeps
            // its place between the authentication-name and password rows when it is made visible.
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl38;
            @__ctrl38 = this.@__BuildControltrSetPassword();
            @__parser.AddParsedSubObject(@__ctrl38);
            System.Web.UI.LiteralControl @__ctrl39;
            @__ctrl39 = this.@__BuildControl__control51();
            @__parser.AddParsedSubObject(@__ctrl39);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl40;
            @__ctrl40 = this.@__BuildControltrPassword();
            @__parser.AddParsedSubObject(@__ctrl40);
            System.Web.UI.LiteralControl @__ctrl41;
            @__ctrl41 = this.@__BuildControl__control60();
            @__parser.AddParsedSubObject(@__ctrl41);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl42;
            @__ctrl42 = this.@__BuildControltrPasswordConfirm();
            @__parser.AddParsedSubObject(@__ctrl42);
            System.Web.UI.LiteralControl @__ctrl43;
            @__ctrl43 = this.@__BuildControl__control69();
            @__parser.AddParsedSubObject(@__ctrl43);
            // The fieldset's Text is set after all children are added, from the local key
            // SettingsFieldSetText; a null resource value becomes an empty string.
            @__ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("SettingsFieldSetText"), global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 196, 5609, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the fieldset as the only direct child of this control, so everything the control
        /// renders sits inside it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(sip_appearances_callappearancesettings_ascx @__ctrl) {
            Velrarix.CMS.Web.Controls.CMSFieldSet @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
        }
        
        /// <summary>
        /// The framework calls this while setting up the control, before its Init stage. Calling
        /// the base first keeps the base class's setup ahead of tree building, and building here
        /// means every field assigned by the builders is already set when base-class handlers for
        /// Init or Load run.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
        
        /// <summary>
        /// Resolved once per application domain when the type is initialized and shared by all
        /// instances. When the helper type or method is absent the value is null, which turns every
        /// trace call into a no-op without further lookups.
        /// </summary>
        private static System.Reflection.MethodInfo @__PageInspector_SetTraceDataMethod = sip_appearances_callappearancesettings_ascx.@__PageInspector_LoadHelper("SetTraceData");
    }
}
