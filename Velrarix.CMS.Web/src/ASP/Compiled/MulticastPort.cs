/*
 * Builds the fixed child controls of the MulticastPort user control: a numeric text box with ID
 * portNTB, then a required-field, a range and a regular-expression validator, all three aimed at
 * that text box by ID, with whitespace literals between them. FrameworkInitialize calls
 * __BuildControlTree, which calls one builder per child and appends each to this control, so the
 * call order is also the render order. Every builder reports its new control to an optional
 * browser-tracing helper. That helper is looked up once by reflection into a static MethodInfo,
 * and when it cannot be found the reporting does nothing.
 */
namespace ASP
{
    
    
    /// <summary>
    /// Derives from the Velrarix.CMS.Web.Controls.MulticastPort class, which must declare the
    /// portNTB, reqVal, rangeVal and evenNumberVal fields that the builders below assign.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class MulticastPort : global::Velrarix.CMS.Web.Controls.MulticastPort
    {
        
        /// <summary>
        /// Set to true by the first constructor call and never reset; nothing else in this class
        /// reads it.
        /// </summary>
        private static bool @__initialized;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public MulticastPort()
        {
            // Relative (~ or ../) URLs inside the control are resolved against the directory of
            // this path.
            this.AppRelativeVirtualPath = "~/Controls/MulticastPort.ascx";
            if ((global::ASP.MulticastPort.@__initialized == false))
            {
                global::ASP.MulticastPort.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Casts the request's profile object; an InvalidCastException results if the configured
        /// profile is a different type.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile
        {
            get
            {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Same pattern for the application object, which must be of type global_asax for the cast
        /// to succeed.
        /// </summary>
        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.CMSNumericTextBox @__BuildControlportNTB()
        {
            global::ASP.CMSNumericTextBox @__ctrl;
            // When the application registers a WebObjectActivator, the text box comes from it, so
            // dependency injection can supply the instance; if it returns null, the
            // InitializeAsUserControl call below throws NullReferenceException.
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null))
            {
                @__ctrl = ((global::ASP.CMSNumericTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.CMSNumericTextBox))));
            }
            else
            {
                @__ctrl = new global::ASP.CMSNumericTextBox();
            }
            // Assigned to the field before further setup, so the inherited class works with the
            // same instance that goes into the tree.
            this.portNTB = @__ctrl;
            // Attaches the nested user control to the hosting page and runs its own initialization
            // before its ID is set.
            @__ctrl.InitializeAsUserControl(this.Page);
            // This is the string all three validators name in ControlToValidate; renaming it here
            // without changing them breaks their lookup of the target control.
            @__ctrl.ID = "portNTB";
            // Passes the control and fixed position values to the tracing helper; a no-op when the
            // helper was not found.
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        311,
                        60,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Looks up a static method on the browser-link tracing type by name. Type.GetType is
        /// called with throwOnError false, so a missing assembly yields null instead of an
        /// exception, and this method then returns null too.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName)
        {
            global::System.Type type = global::System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools" +
                    ".BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f" +
                    "7f11d50a3a", false, false);
            if ((type != null))
            {
                // GetMethod returns null when no public method of that name exists, and throws
                // AmbiguousMatchException if several overloads share the name.
                return type.GetMethod(helperName);
            }
            return null;
        }
        
        private void @__PageInspector_SetTraceData(object[] parameters)
        {
            // Checked on every call because the one-time lookup may have produced null.
            if ((global::ASP.MulticastPort.@__PageInspector_SetTraceDataMethod != null))
            {
                // Invoked with a null target because the helper is static; the parameter array is
                // passed through unchanged.
                global::ASP.MulticastPort.@__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control2()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Markup whitespace between the text box and the first validator, written to the
            // response as is.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n\r\n");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        371,
                        4,
                        true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control3()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        432,
                        2,
                        true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlreqVal()
        {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null))
            {
                @__ctrl = ((global::System.Web.UI.WebControls.RequiredFieldValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.RequiredFieldValidator))));
            }
            else
            {
                @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            }
            this.reqVal = @__ctrl;
            // Applies the page's stylesheet theme skin first, so the ID, target, visibility and
            // message assigned afterward take precedence over skin values.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "reqVal";
            // Refers to the text box by ID string, resolved within this control's naming container
            // when validation runs.
            @__ctrl.ControlToValidate = "portNTB";
            // Starts hidden, so the validator is in the tree but is not rendered unless something
            // later sets Visible to true.
            @__ctrl.Visible = false;
            // Message text comes from the global resource class Error, key NoPort;
            // Convert.ToString turns a null resource value into an empty string.
            @__ctrl.ErrorMessage = global::System.Convert.ToString(GetGlobalResourceObject("Error", "NoPort"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        434,
                        159,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control4()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    \r\n");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        593,
                        8,
                        true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control5()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        666,
                        2,
                        true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RangeValidator @__BuildControlrangeVal()
        {
            global::System.Web.UI.WebControls.RangeValidator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null))
            {
                @__ctrl = ((global::System.Web.UI.WebControls.RangeValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.RangeValidator))));
            }
            else
            {
                @__ctrl = new global::System.Web.UI.WebControls.RangeValidator();
            }
            this.rangeVal = @__ctrl;
            // Same ordering as reqVal: skin first, then explicit properties that override it.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rangeVal";
            // Values are compared as integers, so text that does not parse as a whole number, such
            // as 80.5, fails this validator; MinimumValue and MaximumValue are not assigned in
            // this method.
            @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Integer;
            // Empty or whitespace-only input passes both this validator and the regular-expression
            // one; only reqVal reports a missing value.
            @__ctrl.ControlToValidate = "portNTB";
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        668,
                        100,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control6()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n\r\n");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        768,
                        4,
                        true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control7()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        835,
                        2,
                        true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RegularExpressionValidator @__BuildControlevenNumberVal()
        {
            global::System.Web.UI.WebControls.RegularExpressionValidator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null))
            {
                @__ctrl = ((global::System.Web.UI.WebControls.RegularExpressionValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.RegularExpressionValidator))));
            }
            else
            {
                @__ctrl = new global::System.Web.UI.WebControls.RegularExpressionValidator();
            }
            this.evenNumberVal = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "evenNumberVal";
            @__ctrl.ControlToValidate = "portNTB";
            // RegularExpressionValidator accepts the input only when a single match covers the
            // whole trimmed text, not when the pattern matches just a part of it.
            @__ctrl.ValidationExpression = "(\\d{0,5}[^(13579)$])";
            // Error text comes from resource key OddNumError in the Error class, converted with
            // the current culture; a missing value becomes an empty string.
            @__ctrl.ErrorMessage = global::System.Convert.ToString(GetGlobalResourceObject("Error", "OddNumError"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        837,
                        203,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control8()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1040,
                        2,
                        true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.MulticastPort @__ctrl)
        {
            global::ASP.CMSNumericTextBox @__ctrl1;
            global::System.Web.UI.LiteralControl @__ctrl2;
            global::System.Web.UI.LiteralControl @__ctrl3;
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl4;
            global::System.Web.UI.LiteralControl @__ctrl5;
            global::System.Web.UI.LiteralControl @__ctrl6;
            global::System.Web.UI.WebControls.RangeValidator @__ctrl7;
            global::System.Web.UI.LiteralControl @__ctrl8;
            global::System.Web.UI.LiteralControl @__ctrl9;
            global::System.Web.UI.WebControls.RegularExpressionValidator @__ctrl10;
            global::System.Web.UI.LiteralControl @__ctrl11;
            // Each child is built and then appended through IParserAccessor.AddParsedSubObject in
            // sequence; moving a build-and-add pair changes where that control appears in the
            // output.
            @__ctrl1 = this.@__BuildControlportNTB();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl2 = this.@__BuildControl__control2();
            global::System.Web.UI.IParserAccessor @__parser1 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser1.AddParsedSubObject(@__ctrl2);
            @__ctrl3 = this.@__BuildControl__control3();
            global::System.Web.UI.IParserAccessor @__parser2 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser2.AddParsedSubObject(@__ctrl3);
            @__ctrl4 = this.@__BuildControlreqVal();
            global::System.Web.UI.IParserAccessor @__parser3 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser3.AddParsedSubObject(@__ctrl4);
            @__ctrl5 = this.@__BuildControl__control4();
            global::System.Web.UI.IParserAccessor @__parser4 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser4.AddParsedSubObject(@__ctrl5);
            @__ctrl6 = this.@__BuildControl__control5();
            global::System.Web.UI.IParserAccessor @__parser5 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser5.AddParsedSubObject(@__ctrl6);
            @__ctrl7 = this.@__BuildControlrangeVal();
            global::System.Web.UI.IParserAccessor @__parser6 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser6.AddParsedSubObject(@__ctrl7);
            @__ctrl8 = this.@__BuildControl__control6();
            global::System.Web.UI.IParserAccessor @__parser7 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser7.AddParsedSubObject(@__ctrl8);
            @__ctrl9 = this.@__BuildControl__control7();
            global::System.Web.UI.IParserAccessor @__parser8 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser8.AddParsedSubObject(@__ctrl9);
            @__ctrl10 = this.@__BuildControlevenNumberVal();
            global::System.Web.UI.IParserAccessor @__parser9 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // The regular-expression validator is appended after the range validator, so its
            // message renders after the range message.
            @__parser9.AddParsedSubObject(@__ctrl10);
            @__ctrl11 = this.@__BuildControl__control8();
            global::System.Web.UI.IParserAccessor @__parser10 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser10.AddParsedSubObject(@__ctrl11);
        }
        
        /// <summary>
        /// Base initialization runs first, then the child tree is built onto this same instance, so
        /// the control fields are set before later lifecycle stages use them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
        
        /// <summary>
        /// Resolved once when the type is initialized; it stays null whenever the tracing assembly
        /// or method cannot be found, which turns every SetTraceData call into a no-op.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = MulticastPort.__PageInspector_LoadHelper("SetTraceData");
    }
}
