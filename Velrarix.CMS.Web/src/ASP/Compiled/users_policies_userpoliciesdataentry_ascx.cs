#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// users_policies_userpoliciesdataentry_ascx class
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class users_policies_userpoliciesdataentry_ascx : global::Velrarix.CMS.Web.UserPolicies.UserPoliciesDataEntry {
        
        /// <summary>
        /// Static flag shared by every instance of this type. The constructor flips it from false
        /// to true on the first construction, and it then stays true for the life of the
        /// application domain.
        /// </summary>
        private static bool __initialized;

        /// <summary>
        /// Resolved once, when the type initializes. It stays null when the helper type or its
        /// method cannot be found, and every later trace call then becomes a no-op.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
        
        /// <summary>
        /// users_policies_userpoliciesdataentry_ascx constructor
        /// </summary>
        /// <remarks>
        /// Auto-generated constructor.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public users_policies_userpoliciesdataentry_ascx() {
            // GetLocalResourceObject, used by the label builders, resolves against this path. The
            // constructor runs before FrameworkInitialize, so the path is in place before any
            // builder asks for text.
            base.AppRelativeVirtualPath = "~/Users/Policies/UserPoliciesDataEntry.ascx";
            // This check-then-set is not locked. Two threads racing through it both just write
            // true, so the flag ends in the same state either way.
            if ((global::ASP.users_policies_userpoliciesdataentry_ascx.__initialized == false)) {
                global::ASP.users_policies_userpoliciesdataentry_ascx.__initialized = true;
            }
        }

        /// <summary>
        /// Profile property.
        /// </summary>
        /// <remarks>
        /// Auto-generated property.
        /// </remarks>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                // This is a direct cast, so it throws InvalidCastException when the request's
                // profile object is not a DefaultProfile.
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// ApplicationInstance property.
        /// </summary>
        /// <remarks>
        /// Auto-generated property.
        /// </remarks>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                // This is a direct cast, so it throws InvalidCastException when the running
                // application instance is not global_asax.
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        

        
        /// <summary>
        /// Emits the static markup that opens the table, the first row and the first cell before
        /// the name label. A LiteralControl renders its text as is, with no encoding.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control2() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n\r\n<table>\r\n    <tr>\r\n        <td>\r\n            ");
            // The array is passed positionally to the helper's SetTraceData, so its element order
            // and count must match that method's parameters. Literal builders pass true as the
            // last element and server-control builders pass false. The numbers are passed through
            // unchanged.
            __PageInspector_SetTraceData(new object[] {
                        ((System.Web.UI.Control)(@__ctrl)),
                        null,
                        191,
                        49,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Returns null in two cases: the helper type is absent, or it has no public method with
        /// this name. GetMethod throws AmbiguousMatchException if the name is overloaded.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {

            // Passing false as the second argument makes a missing assembly or type return null
            // instead of throwing, so pages still build where the helper is not installed.
            global::System.Type __helperType = global::System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false);

            if (__helperType != null) {

                return __helperType.GetMethod(helperName);
            }

            return null;
        }

        /// <summary>
        /// The call is made only when the helper was found. Invoke gets a null target because the
        /// helper method is static. An exception inside the helper arrives wrapped in
        /// TargetInvocationException and would abort building the control tree.
        /// </summary>
        private void __PageInspector_SetTraceData(global::System.Object[] parameters) {
            if (__PageInspector_SetTraceDataMethod != null) {
                __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblName() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            // When the application has registered an object activator, the control is obtained
            // from it instead of being constructed here. The result is cast directly, so the
            // activator must return an instance of the requested type, and a null result would
            // fail at the next member access.
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            // The inherited field is assigned before the control is configured, so the field and
            // the tree hold the same instance.
            lblName = @__ctrl;
            // The page's stylesheet theme is applied before the ID and Text are set, so values
            // assigned below override whatever the skin supplies.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblName";
            // If the local resource "NameText" is missing, the lookup yields null and
            // Convert.ToString turns that into an empty string, so the label renders blank instead
            // of throwing.
            @__ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("NameText"), global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                        ((System.Web.UI.Control)(@__ctrl)),
                        null,
                        240,
                        76,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the label cell and opens the cell that holds the text box and its validator.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control3() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td> \r\n            ");
            __PageInspector_SetTraceData(new object[] {
                        ((System.Web.UI.Control)(@__ctrl)),
                        null,
                        316,
                        44,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Builds the name text box, taken from the activator when one is registered.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSTextBox __BuildControltxtName() {
            global::Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSTextBox))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSTextBox();
            }
            txtName = @__ctrl;
            // Unlike the other server controls here, the text box gets InitializeAsUserControl
            // against the page instead of a stylesheet skin.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtName";
            __PageInspector_SetTraceData(new object[] {
                        ((System.Web.UI.Control)(@__ctrl)),
                        null,
                        360,
                        53,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace between the text box and its validator.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control4() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            __PageInspector_SetTraceData(new object[] {
                        ((System.Web.UI.Control)(@__ctrl)),
                        null,
                        413,
                        14,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Builds the validator that rejects a blank name on validation.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator __BuildControlvalidRequiredName() {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.RequiredFieldValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.RequiredFieldValidator))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            }
            validRequiredName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "validRequiredName";
            // ControlToValidate is an ID string resolved when validation runs, so renaming
            // txtName's ID breaks this link unless the string changes with it.
            @__ctrl.ControlToValidate = "txtName";
            // The message comes from the global resource class "Error", key "NoName". A missing
            // entry gives an empty message.
            @__ctrl.ErrorMessage = global::System.Convert.ToString(base.GetGlobalResourceObject("Error", "NoName"), global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                        ((System.Web.UI.Control)(@__ctrl)),
                        null,
                        427,
                        142,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the name row and leaves the table open for the trType row that follows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control5() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    ");
            __PageInspector_SetTraceData(new object[] {
                        ((System.Web.UI.Control)(@__ctrl)),
                        null,
                        569,
                        32,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Leading whitespace inside the first cell of the type row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control8() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            __PageInspector_SetTraceData(new object[] {
                        ((System.Web.UI.Control)(@__ctrl)),
                        null,
                        646,
                        14,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Builds the type label the same way as lblName, with its text taken from the local
        /// resource "TypeText".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblType() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            lblType = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblType";
            @__ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("TypeText"), global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                        ((System.Web.UI.Control)(@__ctrl)),
                        null,
                        660,
                        76,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Trailing whitespace that closes the type label cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control9() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            __PageInspector_SetTraceData(new object[] {
                        ((System.Web.UI.Control)(@__ctrl)),
                        null,
                        736,
                        10,
                        true});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control7() {
            // This cell has no ID and no field, so code can reach it only through the row's Cells
            // collection. Children are added in markup order, which fixes their render order:
            // whitespace, the label, then whitespace.
            global::System.Web.UI.HtmlControls.HtmlTableCell @__parser = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.LiteralControl __control8 = @__BuildControl__control8();
            ((global::System.Web.UI.IParserAccessor)(@__parser)).AddParsedSubObject(__control8);
            global::System.Web.UI.WebControls.Label __control9 = @__BuildControllblType();
            ((global::System.Web.UI.IParserAccessor)(@__parser)).AddParsedSubObject(__control9);
            global::System.Web.UI.LiteralControl __control10 = @__BuildControl__control9();
            ((global::System.Web.UI.IParserAccessor)(@__parser)).AddParsedSubObject(__control10);
            __PageInspector_SetTraceData(new object[] {
                        ((System.Web.UI.Control)(@__parser)),
                        null,
                        642,
                        109,
                        false});
            return @__parser;
        }

        /// <summary>
        /// Leading whitespace inside tdType, before the drop-down list.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control10() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            __PageInspector_SetTraceData(new object[] {
                        ((System.Web.UI.Control)(@__ctrl)),
                        null,
                        792,
                        14,
                        true});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSDropDownList __BuildControlddlType() {
            // The local is declared as __ctrl and used as @__ctrl; in C# the @ prefix names the
            // same identifier.
            global::Velrarix.CMS.Web.Controls.CMSDropDownList __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((global::Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                __ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            ddlType = __ctrl;
            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((global::System.Web.UI.Control)(@__ctrl)).ID = "ddlType";
            // With AutoPostBack, each change of selection posts the form back and raises
            // SelectedIndexChanged, handled by the inherited ddlType_SelectedIndexChanged. The
            // handler is removed before it is added, so it is subscribed exactly once for this
            // instance.
            @__ctrl.EnableNoSelectionItem = true;
            ((global::System.Web.UI.WebControls.ListControl)(@__ctrl)).AutoPostBack = true;
            ((global::System.Web.UI.WebControls.ListControl)(@__ctrl)).SelectedIndexChanged -= new global::System.EventHandler(base.ddlType_SelectedIndexChanged);
            ((global::System.Web.UI.WebControls.ListControl)(@__ctrl)).SelectedIndexChanged += new global::System.EventHandler(base.ddlType_SelectedIndexChanged);
            __PageInspector_SetTraceData(new object[] {
                        ((System.Web.UI.Control)(@__ctrl)),
                        null,
                        806,
                        197,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace between the drop-down list and its validator.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control11() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            __PageInspector_SetTraceData(new object[] {
                        ((System.Web.UI.Control)(@__ctrl)),
                        null,
                        1003,
                        14,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Builds the validator that requires a type to be chosen in ddlType.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator __BuildControlrfvType() {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.RequiredFieldValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.RequiredFieldValidator))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            }
            rfvType = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rfvType";
            // This is the ID of the drop-down list built in tdType. Both sit in the same naming
            // container, so the lookup by ID resolves.
            @__ctrl.ControlToValidate = "ddlType";
            @__ctrl.ErrorMessage = global::System.Convert.ToString(base.GetGlobalResourceObject("Error", "NoTypeSelected"), global::System.Globalization.CultureInfo.CurrentCulture);
            // The validator fails when the selected value equals InitialValue, here the global
            // resource "Default_NoSelectionValue" from class "iManager". If that resource is
            // missing, InitialValue becomes an empty string, and only an empty selected value
            // fails.
            @__ctrl.InitialValue = global::System.Convert.ToString(base.GetGlobalResourceObject("iManager", "Default_NoSelectionValue"), global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                        ((System.Web.UI.Control)(@__ctrl)),
                        null,
                        1017,
                        242,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Trailing whitespace that closes tdType.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control12() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            __PageInspector_SetTraceData(new object[] {
                        ((System.Web.UI.Control)(@__ctrl)),
                        null,
                        1259,
                        10,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// This cell is always created with new, without the activator, and it is the one cell kept
        /// in a field, so base code can reach it by tdType.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControltdType() {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            tdType = __ctrl;
            @__ctrl.ID = "tdType";
            // The order of the five children below sets render order: whitespace, ddlType,
            // whitespace, rfvType, whitespace.
            global::System.Web.UI.LiteralControl __control10 = @__BuildControl__control10();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__control10);
            global::Velrarix.CMS.Web.Controls.CMSDropDownList __control11 = @__BuildControlddlType();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__control11);
            global::System.Web.UI.LiteralControl __control12 = @__BuildControl__control11();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__control12);
            global::System.Web.UI.WebControls.RequiredFieldValidator __control13 = @__BuildControlrfvType();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__control13);
            global::System.Web.UI.LiteralControl __control14 = @__BuildControl__control12();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__control14);
            __PageInspector_SetTraceData(new object[] {
                        ((System.Web.UI.Control)(@__ctrl)),
                        null,
                        761,
                        513,
                        false});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control6(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell __control7 = @__BuildControl__control7();
            @__ctrl.Add(__control7);
            global::System.Web.UI.HtmlControls.HtmlTableCell __control8 = @__BuildControltdType();
            @__ctrl.Add(__control8);
        }

        /// <summary>
        /// Builds the type row, kept in the trType field so the base class reaches the same row
        /// instance.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrType() {
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            }
            trType = __ctrl;
            @__ctrl.ID = "trType";
            // Cells are added to the row's Cells collection directly, not through
            // AddParsedSubObject as the other containers here do.
            __BuildControl__control6(@__ctrl.Cells);
            __PageInspector_SetTraceData(new object[] {
                        ((System.Web.UI.Control)(@__ctrl)),
                        null,
                        601,
                        684,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the table. The settings panel that follows sits outside it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control13() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n</table>\r\n");
            __PageInspector_SetTraceData(new object[] {
                        ((System.Web.UI.Control)(@__ctrl)),
                        null,
                        1285,
                        12,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// The panel is given no children here; it renders empty unless code that holds the
        /// policySettingsPanel field adds content to it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel __BuildControlpolicySettingsPanel() {
            global::System.Web.UI.WebControls.Panel __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((global::System.Web.UI.WebControls.Panel)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Panel))));
            }
            else {
                __ctrl = new global::System.Web.UI.WebControls.Panel();
            }
            policySettingsPanel = __ctrl;
            // Only the skin and the ID are set, so all other appearance comes from the stylesheet
            // theme, if one is set.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            ((global::System.Web.UI.Control)(@__ctrl)).ID = "policySettingsPanel";
            __PageInspector_SetTraceData(new object[] {
                        ((System.Web.UI.Control)(@__ctrl)),
                        null,
                        1297,
                        53,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// A final line break after the panel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control14() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n");
            __PageInspector_SetTraceData(new object[] {
                        ((System.Web.UI.Control)(@__ctrl)),
                        null,
                        1350,
                        2,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the top-level children to the control in markup order: opening markup, name label,
        /// markup, text box, whitespace, name validator, markup, type row, closing markup, panel
        /// and a trailing line break. The numbered local names are only labels and do not match the
        /// builder names; for example, __control3 holds lblName.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(global::ASP.users_policies_userpoliciesdataentry_ascx __ctrl) {
            global::System.Web.UI.LiteralControl __control2 = @__BuildControl__control2();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__control2);
            global::System.Web.UI.WebControls.Label __control3 = @__BuildControllblName();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__control3);
            global::System.Web.UI.LiteralControl __control4 = @__BuildControl__control3();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__control4);
            global::Velrarix.CMS.Web.Controls.CMSTextBox __control5 = @__BuildControltxtName();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__control5);
            global::System.Web.UI.LiteralControl __control6 = @__BuildControl__control4();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__control6);
            global::System.Web.UI.WebControls.RequiredFieldValidator __control7 = @__BuildControlvalidRequiredName();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__control7);
            global::System.Web.UI.LiteralControl __control8 = @__BuildControl__control5();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__control8);
            global::System.Web.UI.HtmlControls.HtmlTableRow __control14 = @__BuildControltrType();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__control14);
            global::System.Web.UI.LiteralControl __control15 = @__BuildControl__control13();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__control15);
            global::System.Web.UI.WebControls.Panel __control19 = @__BuildControlpolicySettingsPanel();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__control19);
            global::System.Web.UI.LiteralControl __control20 = @__BuildControl__control14();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__control20);
        }
        
        /// <summary>
        /// The base initialization runs first, then the whole tree is built and the fields are
        /// assigned. The inherited fields stay null until this completes, so base code that reads
        /// lblName, ddlType or the others must run after FrameworkInitialize.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            __BuildControlTree(this);
        }
    }
}
#pragma warning restore 1591
