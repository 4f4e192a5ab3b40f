/*
 * Builds the control tree for a settings panel: a CMSFieldSet wrapping an HTML table with five
 * rows, for authentication name, change password, private address, public address and IPv6
 * address, each holding labels, text boxes, a button or validators. Control flows from
 * FrameworkInitialize through __BuildControlTree into __BuildControl__control2, which calls one
 * builder per row; each row builder fills its cells, and each cell builder calls leaf builders for
 * literals, labels, text boxes and validators. Named builders store their instance in an inherited
 * field, so the base class WebRTCGatewaySettings works with exactly the objects placed in the
 * tree. The order of AddParsedSubObject and Cells.Add calls is the render order. Every builder
 * passes its control to __PageInspector_SetTraceData, which does nothing unless a static method
 * could be resolved once per type.
 */
#pragma warning disable 1591

namespace ASP
{
    /// <summary>
    /// Derives from WebRTCGatewaySettings and adds only tree construction and typed context
    /// accessors. The validator handlers it wires up and the fields it assigns, such as
    /// txtPublicAddress, belong to that base type. Renaming one of them there breaks the builders
    /// here.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class networkservices_webrtcgatewaysettings_ascx : Velrarix.CMS.Web.NetworkServices.WebRTCGatewaySettings
    {
        private static bool @__initialized;
        
        /// <summary>
        /// Constructor; DebuggerNonUserCode lets a debugger set to Just My Code step over this and
        /// the other marked builders.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public networkservices_webrtcgatewaysettings_ascx()
        {
            // Gives the control its app-relative .ascx path, which ASP.NET uses to find the local
            // resource file behind every GetLocalResourceObject call below. Without it, lookups
            // such as "AuthenticationNameText" have no resource file to read from.
            this.AppRelativeVirtualPath = "~/NetworkServices/WebRTCGatewaySettings.ascx";
            if ((@__initialized == false))
            {
                @__initialized = true;
            }
        }
        
        /// <summary>
        /// Typed shortcut to the current request's profile. It only casts, so it throws
        /// InvalidCastException if Context.Profile is not a DefaultProfile.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile
        {
            get
            {
                // A null Context.Profile passes through the cast unchanged and reaches the caller
                // as null.
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Typed shortcut to the HttpApplication handling the request, cast to the global_asax
        /// type.
        /// </summary>
        protected global_asax ApplicationInstance
        {
            get
            {
                // If the running application instance is not a global_asax, this cast throws
                // InvalidCastException instead of returning null.
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Literal that opens the table. Its text contains only the opening &lt;table&gt; tag, so
        /// the rows added after it render between it and the closing literal from
        /// __BuildControl__control42. The table element itself is plain text, not a control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control3()
        {
                System.Web.UI.LiteralControl @__ctrl;
                // The CR/LF and indentation are emitted as they are, so the rendered HTML keeps
                // the same line breaks and spacing.
                @__ctrl = new System.Web.UI.LiteralControl("\r\n    <table>\r\n        ");
                // Each trace call passes a five-element array: the control, a null, two integers
                // and a flag. In this type the flag is true for every literal and false for every
                // other control. The helper receives the values unchanged; nothing here reads them
                // back.
                __PageInspector_SetTraceData(new object[] {
                            @__ctrl,
                            null,
                            284,
                            23,
                            true});
                return @__ctrl;
        }
        
        /// <summary>
        /// Resolves a public method by name on an optional tracing type. It returns null when that
        /// type's assembly cannot be loaded or when no public method has that name, so callers must
        /// allow for null.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName)
        {
            // Passing false for throwOnError makes a missing assembly or type yield null instead
            // of an exception. The second false keeps the type-name match case-sensitive.
            System.Type helperType=System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            // Only when the type was found is GetMethod tried. GetMethod also returns null for an
            // unknown name, so both failure paths end in null.
            if(helperType != null)
                return helperType.GetMethod(helperName);
            return null;
        }
        
        /// <summary>
        /// Forwards trace data to the resolved helper, if any. Every builder calls this just before
        /// returning, so a parent's call comes after all of its children's.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters)
        {
            // Skipping the call when resolution failed is what lets the control run where the
            // tracing assembly is absent. Removing this check would throw a NullReferenceException
            // on the first builder.
            if (__PageInspector_SetTraceDataMethod != null)
            {
                // The null target invokes the method statically. The array is passed as the
                // argument list, so its length and element order must match the helper's
                // signature.
                __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Whitespace literal placed before the authentication-name label inside the first cell of
        /// that row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control6()
        {
                System.Web.UI.LiteralControl @__ctrl;
                @__ctrl = new System.Web.UI.LiteralControl("\r\n                ");
                __PageInspector_SetTraceData(new object[] {
                            @__ctrl,
                            null,
                            386,
                            18,
                            true});
                return @__ctrl;
        }
        
        /// <summary>
        /// Builds the caption label for the authentication-name row and publishes it through the
        /// inherited lblAuthenticationName field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblAuthenticationName()
        {
            System.Web.UI.WebControls.Label @__ctrl;
            // When a service provider is registered as HttpRuntime.WebObjectActivator, the label
            // is requested from it, so a registered provider decides which instance is used.
            // Otherwise a plain new Label is created.
            if ((System.Web.HttpRuntime.WebObjectActivator != null))
            {
                @__ctrl = ((System.Web.UI.WebControls.Label)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else
            {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            // The field is set before any property, so it refers to the same object that is
            // configured below and later added to the cell.
            this.lblAuthenticationName = @__ctrl;
            // The theme skin is applied first so the explicit ID and Text set after it take
            // precedence over any skin values for the same properties.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblAuthenticationName";
            // The caption comes from the local resource key "AuthenticationNameText". If the
            // lookup yields null, Convert.ToString returns an empty string, and the label renders
            // with no text instead of failing.
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("AuthenticationNameText"), System.Globalization.CultureInfo.CurrentCulture);
                __PageInspector_SetTraceData(new object[] {
                            @__ctrl,
                            null,
                            404,
                            104,
                            false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace literal that closes the first cell of the authentication-name row
        /// after its label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control7()
        {
                System.Web.UI.LiteralControl @__ctrl;
                @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
                __PageInspector_SetTraceData(new object[] {
                            @__ctrl,
                            null,
                            508,
                            14,
                            true});
                return @__ctrl;
        }
        
        /// <summary>
        /// Builds the label cell of the authentication-name row: whitespace, label, whitespace, in
        /// that order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control5()
        {
                System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
                // HtmlTableCell with tag "td" renders as a data cell.
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
                System.Web.UI.LiteralControl @__ctrl1;
                @__ctrl1 = this.@__BuildControl__control6();
                // Children go in through IParserAccessor.AddParsedSubObject, the same path markup
                // parsing uses. Each call appends to the cell's Controls, so the three calls below
                // fix the render order.
                global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
                @__parser.AddParsedSubObject(@__ctrl1);
                System.Web.UI.WebControls.Label @__ctrl2;
                @__ctrl2 = this.@__BuildControllblAuthenticationName();
                @__parser.AddParsedSubObject(@__ctrl2);
                System.Web.UI.LiteralControl @__ctrl3;
                @__ctrl3 = this.@__BuildControl__control7();
                @__parser.AddParsedSubObject(@__ctrl3);
                __PageInspector_SetTraceData(new object[] {
                            @__ctrl,
                            null,
                            382,
                            145,
                            false});
                return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace for the input cell of the authentication-name row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control9()
        {
                System.Web.UI.LiteralControl @__ctrl;
                @__ctrl = new System.Web.UI.LiteralControl("\r\n                ");
                __PageInspector_SetTraceData(new object[] {
                            @__ctrl,
                            null,
                            545,
                            18,
                            true});
                return @__ctrl;
        }
        
        /// <summary>
        /// Builds the authentication-name text box and assigns it to the inherited
        /// txtAuthenticationName field, which the RequiredFieldValidator below targets by ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSTextBox @__BuildControltxtAuthenticationName()
        {
            Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null))
            {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSTextBox)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSTextBox))));
            }
            else
            {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSTextBox();
            }
            this.txtAuthenticationName = @__ctrl;
            // InitializeAsUserControl is called with the hosting page instead of applying a skin.
            // It prepares a control created in code so that it takes part in the page's lifecycle
            // before ID and size are set.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtAuthenticationName";
            // AutoCompleteType.Disabled asks the browser not to offer remembered values for this
            // box.
            @__ctrl.AutoCompleteType = System.Web.UI.WebControls.AutoCompleteType.Disabled;
            // Fixed width of 270 pixels. The private, public and IPv6 address boxes use the same
            // value, which keeps the input column even.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(270, System.Web.UI.WebControls.UnitType.Pixel);
                __PageInspector_SetTraceData(new object[] {
                            @__ctrl,
                            null,
                            563,
                            109,
                            false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the authentication-name box and its validator.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control10()
        {
                System.Web.UI.LiteralControl @__ctrl;
                @__ctrl = new System.Web.UI.LiteralControl("\r\n                ");
                __PageInspector_SetTraceData(new object[] {
                            @__ctrl,
                            null,
                            672,
                            18,
                            true});
                return @__ctrl;
        }
        
        /// <summary>
        /// Builds a RequiredFieldValidator for the authentication name. It fails when the box's
        /// value, trimmed, equals the empty InitialValue, so a value made only of spaces also
        /// fails.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlvalidAuthenticationName()
        {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null))
            {
                @__ctrl = ((System.Web.UI.WebControls.RequiredFieldValidator)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.RequiredFieldValidator))));
            }
            else
            {
                @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            }
            this.validAuthenticationName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "validAuthenticationName";
            // The ID string is resolved in the same naming container at validation time. It must
            // match the ID set on the text box exactly; a mismatch throws when validation or
            // rendering runs.
            @__ctrl.ControlToValidate = "txtAuthenticationName";
            // Message text comes from the global "Error" resource class, key
            // "LoginAuthenticationName". A null lookup becomes an empty message through
            // Convert.ToString.
            @__ctrl.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("Error", "LoginAuthenticationName"), System.Globalization.CultureInfo.CurrentCulture);
                __PageInspector_SetTraceData(new object[] {
                            @__ctrl,
                            null,
                            690,
                            201,
                            false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace closing the input cell of the authentication-name row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control11()
        {
                System.Web.UI.LiteralControl @__ctrl;
                @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
                __PageInspector_SetTraceData(new object[] {
                            @__ctrl,
                            null,
                            891,
                            14,
                            true});
                return @__ctrl;
        }
        
        /// <summary>
        /// Input cell of the authentication-name row. The text box, then the validator, so the
        /// validator's inline message renders to the right of the box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control8()
        {
                System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
                System.Web.UI.LiteralControl @__ctrl1;
                @__ctrl1 = this.@__BuildControl__control9();
                global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
                @__parser.AddParsedSubObject(@__ctrl1);
                Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl2;
                @__ctrl2 = this.@__BuildControltxtAuthenticationName();
                @__parser.AddParsedSubObject(@__ctrl2);
                System.Web.UI.LiteralControl @__ctrl3;
                @__ctrl3 = this.@__BuildControl__control10();
                @__parser.AddParsedSubObject(@__ctrl3);
                System.Web.UI.WebControls.RequiredFieldValidator @__ctrl4;
                @__ctrl4 = this.@__BuildControlvalidAuthenticationName();
                @__parser.AddParsedSubObject(@__ctrl4);
                System.Web.UI.LiteralControl @__ctrl5;
                @__ctrl5 = this.@__BuildControl__control11();
                @__parser.AddParsedSubObject(@__ctrl5);
                __PageInspector_SetTraceData(new object[] {
                            @__ctrl,
                            null,
                            541,
                            369,
                            false});
                return @__ctrl;
        }
        
        /// <summary>
        /// Fills a row's Cells collection: label cell first, input cell second. Swapping the two
        /// Add calls would swap the columns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control4(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl)
        {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control5();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control8();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Builds the authentication-name row and exposes it as trAuthenticationName, so code in
        /// the base class can change its visibility as a whole.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrAuthenticationName()
        {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null))
            {
                @__ctrl = ((System.Web.UI.HtmlControls.HtmlTableRow)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else
            {
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.trAuthenticationName = @__ctrl;
            @__ctrl.ID = "trAuthenticationName";
            // Starts hidden. A control with Visible false renders no HTML at all, and its children
            // report Visible false as well. A validator that is not visible counts as valid, so
            // the required-name check cannot block a postback while this row stays hidden.
            @__ctrl.Visible = false;
            // Cells are added after the row's own properties are set. A row takes cells through
            // its Cells collection, not through AddParsedSubObject.
            this.@__BuildControl__control4(@__ctrl.Cells);
                __PageInspector_SetTraceData(new object[] {
                            @__ctrl,
                            null,
                            307,
                            618,
                            false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the authentication-name row and the change-password row inside the
        /// table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control12()
        {
                System.Web.UI.LiteralControl @__ctrl;
                @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
                __PageInspector_SetTraceData(new object[] {
                            @__ctrl,
                            null,
                            925,
                            10,
                            true});
                return @__ctrl;
        }
        
        /// <summary>
        /// Empty first cell of the change-password row. It keeps the button in the second column,
        /// under the input column of the other rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control14()
        {
                System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
                __PageInspector_SetTraceData(new object[] {
                            @__ctrl,
                            null,
                            1006,
                            9,
                            false});
                return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace inside the button cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control16()
        {
                System.Web.UI.LiteralControl @__ctrl;
                @__ctrl = new System.Web.UI.LiteralControl("\r\n                ");
                __PageInspector_SetTraceData(new object[] {
                            @__ctrl,
                            null,
                            1050,
                            18,
                            true});
                return @__ctrl;
        }
        
        /// <summary>
        /// Builds the change-password button and assigns it to the inherited ChangePasswordButton
        /// field, where the base class can attach click handling.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.FormButton @__BuildControlChangePasswordButton()
        {
            Velrarix.CMS.Web.Controls.FormButton @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null))
            {
                @__ctrl = ((Velrarix.CMS.Web.Controls.FormButton)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.FormButton))));
            }
            else
            {
                @__ctrl = new Velrarix.CMS.Web.Controls.FormButton();
            }
            this.ChangePasswordButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ChangePasswordButton";
            // With CausesValidation false, a click does not run the page's validators, so its
            // postback goes ahead even when the address fields are empty or invalid. A click
            // handler that reads Page.IsValid without first calling Validate gets an exception.
            @__ctrl.CausesValidation = false;
            // Sets the FormButton's MinimumRequiredWritePermission to AmendOnly; how that value is
            // applied belongs to FormButton itself.
            @__ctrl.MinimumRequiredWritePermission = Velrarix.CMS.Web.Security.eWritePermission.AmendOnly;
            // Caption comes from the "ToolBar" global resource class, not the local file used for
            // the row labels.
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("ToolBar", "ChangePasswordButtonText"), System.Globalization.CultureInfo.CurrentCulture);
                __PageInspector_SetTraceData(new object[] {
                            @__ctrl,
                            null,
                            1068,
                            214,
                            false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace after the button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control17()
        {
                System.Web.UI.LiteralControl @__ctrl;
                @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
                __PageInspector_SetTraceData(new object[] {
                            @__ctrl,
                            null,
                            1282,
                            14,
                            true});
                return @__ctrl;
        }
        
        /// <summary>
        /// Second cell of the change-password row, holding the button between two whitespace
        /// literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control15()
        {
                System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
                global::System.Web.UI.IAttributeAccessor @__attrAccessor = ((global::System.Web.UI.IAttributeAccessor)(@__ctrl));
                // Set through IAttributeAccessor, the attribute renders verbatim as
                // class="fvPwdBtn" on the td, so style rules can target this cell.
                @__attrAccessor.SetAttribute("class", "fvPwdBtn");
                System.Web.UI.LiteralControl @__ctrl1;
                @__ctrl1 = this.@__BuildControl__control16();
                global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
                @__parser.AddParsedSubObject(@__ctrl1);
                Velrarix.CMS.Web.Controls.FormButton @__ctrl2;
                @__ctrl2 = this.@__BuildControlChangePasswordButton();
                @__parser.AddParsedSubObject(@__ctrl2);
                System.Web.UI.LiteralControl @__ctrl3;
                @__ctrl3 = this.@__BuildControl__control17();
                @__parser.AddParsedSubObject(@__ctrl3);
                __PageInspector_SetTraceData(new object[] {
                            @__ctrl,
                            null,
                            1029,
                            272,
                            false});
                return @__ctrl;
        }
        
        /// <summary>
        /// Fills the change-password row: the empty spacer cell, then the button cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control13(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl)
        {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control14();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control15();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Builds the change-password row and exposes it as trChangePassword.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrChangePassword()
        {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null))
            {
                @__ctrl = ((System.Web.UI.HtmlControls.HtmlTableRow)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else
            {
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.trChangePassword = @__ctrl;
            @__ctrl.ID = "trChangePassword";
            // Hidden like the authentication-name row, so the button renders only if other code
            // sets this row visible. The button is still built and assigned to its field either
            // way.
            @__ctrl.Visible = false;
            this.@__BuildControl__control13(@__ctrl.Cells);
                __PageInspector_SetTraceData(new object[] {
                            @__ctrl,
                            null,
                            935,
                            381,
                            false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the change-password row and the private-address row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control18()
        {
                System.Web.UI.LiteralControl @__ctrl;
                @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
                __PageInspector_SetTraceData(new object[] {
                            @__ctrl,
                            null,
                            1316,
                            10,
                            true});
                return @__ctrl;
        }
        
        /// <summary>
        /// Caption label for the private-address row, stored in lblPrivateAddress.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblPrivateAddress()
        {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null))
            {
                @__ctrl = ((System.Web.UI.WebControls.Label)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else
            {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblPrivateAddress = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblPrivateAddress";
            // Text from local key "PrivateAddressText"; the skin is applied earlier so this value
            // wins.
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("PrivateAddressText"), System.Globalization.CultureInfo.CurrentCulture);
                __PageInspector_SetTraceData(new object[] {
                            @__ctrl,
                            null,
                            1385,
                            96,
                            false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Label cell for the private-address row. Unlike the authentication-name label cell, it
        /// has no whitespace literals, so the label's span sits directly inside the td.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control20()
        {
                System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
                System.Web.UI.WebControls.Label @__ctrl1;
                @__ctrl1 = this.@__BuildControllblPrivateAddress();
                global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
                @__parser.AddParsedSubObject(@__ctrl1);
                __PageInspector_SetTraceData(new object[] {
                            @__ctrl,
                            null,
                            1381,
                            105,
                            false});
                return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace in the private-address input cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control22()
        {
                System.Web.UI.LiteralControl @__ctrl;
                @__ctrl = new System.Web.UI.LiteralControl("\r\n                ");
                __PageInspector_SetTraceData(new object[] {
                            @__ctrl,
                            null,
                            1504,
                            18,
                            true});
                return @__ctrl;
        }
        
        /// <summary>
        /// Builds the private-address text box, stored in txtPrivateAddress. It sets neither
        /// AutoCompleteType nor MaxLength, so the browser defaults apply.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSTextBox @__BuildControltxtPrivateAddress()
        {
            Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null))
            {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSTextBox)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSTextBox))));
            }
            else
            {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSTextBox();
            }
            this.txtPrivateAddress = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtPrivateAddress";
            // Same 270-pixel width as the other input boxes.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(270, System.Web.UI.WebControls.UnitType.Pixel);
                __PageInspector_SetTraceData(new object[] {
                            @__ctrl,
                            null,
                            1522,
                            77,
                            false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace with a blank line, between the text box and the first validator.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control23()
        {
                System.Web.UI.LiteralControl @__ctrl;
                @__ctrl = new System.Web.UI.LiteralControl("\r\n\r\n                ");
                __PageInspector_SetTraceData(new object[] {
                            @__ctrl,
                            null,
                            1599,
                            20,
                            true});
                return @__ctrl;
        }
        
        /// <summary>
        /// Builds the CustomValidator that enforces at least one address. It has no
        /// ControlToValidate, so its ServerValidate handler runs on every validation pass, empty
        /// fields included. That is what lets it detect the all-empty case the per-field validators
        /// skip.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CustomValidator @__BuildControlvalRequiredOneOrMoreAddress()
        {
            System.Web.UI.WebControls.CustomValidator @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null))
            {
                @__ctrl = ((System.Web.UI.WebControls.CustomValidator)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.CustomValidator))));
            }
            else
            {
                @__ctrl = new System.Web.UI.WebControls.CustomValidator();
            }
            this.valRequiredOneOrMoreAddress = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // The ID must stay unique within this control's naming container, like every other ID
            // set here.
            @__ctrl.ID = "valRequiredOneOrMoreAddress";
            // Message from global "Error" key "OneOrMoreAddressesRequired"; null becomes an empty
            // string.
            @__ctrl.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("Error", "OneOrMoreAddressesRequired"), System.Globalization.CultureInfo.CurrentCulture);
            // Removing the handler before adding it means the delegate is attached exactly once,
            // even when the activator hands back an instance that already had it attached.
            // Removing a handler that is not attached does nothing.
            @__ctrl.ServerValidate -= new System.Web.UI.WebControls.ServerValidateEventHandler(this.validOneOrMoreAddress_ServerValidate);
            // validOneOrMoreAddress_ServerValidate is inherited. It sets args.IsValid, and that
            // result feeds Page.IsValid.
            @__ctrl.ServerValidate += new System.Web.UI.WebControls.ServerValidateEventHandler(this.validOneOrMoreAddress_ServerValidate);
                __PageInspector_SetTraceData(new object[] {
                            @__ctrl,
                            null,
                            1619,
                            237,
                            false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace with a blank line between the two validators in this cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control24()
        {
                System.Web.UI.LiteralControl @__ctrl;
                @__ctrl = new System.Web.UI.LiteralControl("\r\n\r\n                ");
                __PageInspector_SetTraceData(new object[] {
                            @__ctrl,
                            null,
                            1856,
                            20,
                            true});
                return @__ctrl;
        }
        
        /// <summary>
        /// Builds the format validator for the private address, stored in validPrivateAddress.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CustomValidator @__BuildControlvalidPrivateAddress()
        {
            System.Web.UI.WebControls.CustomValidator @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null))
            {
                @__ctrl = ((System.Web.UI.WebControls.CustomValidator)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.CustomValidator))));
            }
            else
            {
                @__ctrl = new System.Web.UI.WebControls.CustomValidator();
            }
            this.validPrivateAddress = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "validPrivateAddress";
            // Because ControlToValidate is set and ValidateEmptyText is left false, ServerValidate
            // is skipped when the box is empty. An empty private address passes here and is judged
            // only by the at-least-one-address validator.
            @__ctrl.ControlToValidate = "txtPrivateAddress";
            // Message from global "Error" key "InvalidIP4AddressHostname". The public-address
            // validator uses the same key.
            @__ctrl.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("Error", "InvalidIP4AddressHostname"), System.Globalization.CultureInfo.CurrentCulture);
            // The same validAddress_ServerValidate handler also serves validPublicAddress. It has
            // to work from the sender or args.Value, not from a fixed text box, to check the right
            // field. Remove-then-add keeps a single subscription.
            @__ctrl.ServerValidate -= new System.Web.UI.WebControls.ServerValidateEventHandler(this.validAddress_ServerValidate);
            @__ctrl.ServerValidate += new System.Web.UI.WebControls.ServerValidateEventHandler(this.validAddress_ServerValidate);
                __PageInspector_SetTraceData(new object[] {
                            @__ctrl,
                            null,
                            1876,
                            257,
                            false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace closing the private-address input cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control25()
        {
                System.Web.UI.LiteralControl @__ctrl;
                @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
                __PageInspector_SetTraceData(new object[] {
                            @__ctrl,
                            null,
                            2133,
                            14,
                            true});
                return @__ctrl;
        }
        
        /// <summary>
        /// Input cell order: text box, at-least-one validator, then the format validator. Each
        /// validator renders its message where it sits, so both messages appear after the box in
        /// this order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control21()
        {
                System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
                System.Web.UI.LiteralControl @__ctrl1;
                @__ctrl1 = this.@__BuildControl__control22();
                global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
                @__parser.AddParsedSubObject(@__ctrl1);
                Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl2;
                @__ctrl2 = this.@__BuildControltxtPrivateAddress();
                @__parser.AddParsedSubObject(@__ctrl2);
                System.Web.UI.LiteralControl @__ctrl3;
                @__ctrl3 = this.@__BuildControl__control23();
                @__parser.AddParsedSubObject(@__ctrl3);
                System.Web.UI.WebControls.CustomValidator @__ctrl4;
                @__ctrl4 = this.@__BuildControlvalRequiredOneOrMoreAddress();
                @__parser.AddParsedSubObject(@__ctrl4);
                System.Web.UI.LiteralControl @__ctrl5;
                @__ctrl5 = this.@__BuildControl__control24();
                @__parser.AddParsedSubObject(@__ctrl5);
                System.Web.UI.WebControls.CustomValidator @__ctrl6;
                @__ctrl6 = this.@__BuildControlvalidPrivateAddress();
                @__parser.AddParsedSubObject(@__ctrl6);
                System.Web.UI.LiteralControl @__ctrl7;
                @__ctrl7 = this.@__BuildControl__control25();
                @__parser.AddParsedSubObject(@__ctrl7);
                __PageInspector_SetTraceData(new object[] {
                            @__ctrl,
                            null,
                            1500,
                            652,
                            false});
                return @__ctrl;
        }
        
        /// <summary>
        /// Fills the private-address row: label cell, then input cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control19(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl)
        {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control20();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control21();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Builds the private-address row, stored in trPrivateAddress.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrPrivateAddress()
        {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null))
            {
                @__ctrl = ((System.Web.UI.HtmlControls.HtmlTableRow)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else
            {
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.trPrivateAddress = @__ctrl;
            // No Visible assignment here, so this row renders unless code elsewhere hides it. If
            // it is hidden, its validators become non-visible and pass.
            @__ctrl.ID = "trPrivateAddress";
            this.@__BuildControl__control19(@__ctrl.Cells);
                __PageInspector_SetTraceData(new object[] {
                            @__ctrl,
                            null,
                            1326,
                            841,
                            false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the private-address row and the public-address row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control26()
        {
                System.Web.UI.LiteralControl @__ctrl;
                @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
                __PageInspector_SetTraceData(new object[] {
                            @__ctrl,
                            null,
                            2167,
                            10,
                            true});
                return @__ctrl;
        }
        
        /// <summary>
        /// Caption label for the public-address row, stored in lblPublicAddress.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblPublicAddress()
        {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null))
            {
                @__ctrl = ((System.Web.UI.WebControls.Label)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else
            {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblPublicAddress = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblPublicAddress";
            // Text from local key "PublicAddressText".
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("PublicAddressText"), System.Globalization.CultureInfo.CurrentCulture);
                __PageInspector_SetTraceData(new object[] {
                            @__ctrl,
                            null,
                            2235,
                            94,
                            false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Label cell with no surrounding whitespace literals, matching the private-address label
        /// cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control28()
        {
                System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
                System.Web.UI.WebControls.Label @__ctrl1;
                @__ctrl1 = this.@__BuildControllblPublicAddress();
                global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
                @__parser.AddParsedSubObject(@__ctrl1);
                __PageInspector_SetTraceData(new object[] {
                            @__ctrl,
                            null,
                            2231,
                            103,
                            false});
                return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace in the public-address input cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control30()
        {
                System.Web.UI.LiteralControl @__ctrl;
                @__ctrl = new System.Web.UI.LiteralControl("\r\n                ");
                __PageInspector_SetTraceData(new object[] {
                            @__ctrl,
                            null,
                            2352,
                            18,
                            true});
                return @__ctrl;
        }
        
        /// <summary>
        /// Builds the public-address text box, stored in txtPublicAddress; the same setup as the
        /// private-address box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSTextBox @__BuildControltxtPublicAddress()
        {
            Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null))
            {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSTextBox)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSTextBox))));
            }
            else
            {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSTextBox();
            }
            this.txtPublicAddress = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtPublicAddress";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(270, System.Web.UI.WebControls.UnitType.Pixel);
                __PageInspector_SetTraceData(new object[] {
                            @__ctrl,
                            null,
                            2370,
                            76,
                            false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the public-address box and its validator.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control31()
        {
                System.Web.UI.LiteralControl @__ctrl;
                @__ctrl = new System.Web.UI.LiteralControl("\r\n                ");
                __PageInspector_SetTraceData(new object[] {
                            @__ctrl,
                            null,
                            2446,
                            18,
                            true});
                return @__ctrl;
        }
        
        /// <summary>
        /// Format validator for the public address, stored in validPublicAddress. Like the private
        /// one, it is skipped when its box is empty.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CustomValidator @__BuildControlvalidPublicAddress()
        {
            System.Web.UI.WebControls.CustomValidator @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null))
            {
                @__ctrl = ((System.Web.UI.WebControls.CustomValidator)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.CustomValidator))));
            }
            else
            {
                @__ctrl = new System.Web.UI.WebControls.CustomValidator();
            }
            this.validPublicAddress = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "validPublicAddress";
            @__ctrl.ControlToValidate = "txtPublicAddress";
            // Shares the "InvalidIP4AddressHostname" message with the private-address validator,
            // so a user cannot tell which field failed from the text alone; only the position
            // differs.
            @__ctrl.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("Error", "InvalidIP4AddressHostname"), System.Globalization.CultureInfo.CurrentCulture);
            // Wires the shared validAddress_ServerValidate handler, remove first so it stays
            // attached exactly once.
            @__ctrl.ServerValidate -= new System.Web.UI.WebControls.ServerValidateEventHandler(this.validAddress_ServerValidate);
            @__ctrl.ServerValidate += new System.Web.UI.WebControls.ServerValidateEventHandler(this.validAddress_ServerValidate);
                __PageInspector_SetTraceData(new object[] {
                            @__ctrl,
                            null,
                            2464,
                            255,
                            false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace closing the public-address input cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control32()
        {
                System.Web.UI.LiteralControl @__ctrl;
                @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
                __PageInspector_SetTraceData(new object[] {
                            @__ctrl,
                            null,
                            2719,
                            14,
                            true});
                return @__ctrl;
        }
        
        /// <summary>
        /// Public-address input cell: whitespace, box, whitespace, validator, whitespace. It has no
        /// at-least-one validator; the single one in the private-address cell covers both fields.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control29()
        {
                System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
                System.Web.UI.LiteralControl @__ctrl1;
                @__ctrl1 = this.@__BuildControl__control30();
                global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
                @__parser.AddParsedSubObject(@__ctrl1);
                Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl2;
                @__ctrl2 = this.@__BuildControltxtPublicAddress();
                @__parser.AddParsedSubObject(@__ctrl2);
                System.Web.UI.LiteralControl @__ctrl3;
                @__ctrl3 = this.@__BuildControl__control31();
                @__parser.AddParsedSubObject(@__ctrl3);
                System.Web.UI.WebControls.CustomValidator @__ctrl4;
                @__ctrl4 = this.@__BuildControlvalidPublicAddress();
                @__parser.AddParsedSubObject(@__ctrl4);
                System.Web.UI.LiteralControl @__ctrl5;
                @__ctrl5 = this.@__BuildControl__control32();
                @__parser.AddParsedSubObject(@__ctrl5);
                __PageInspector_SetTraceData(new object[] {
                            @__ctrl,
                            null,
                            2348,
                            390,
                            false});
                return @__ctrl;
        }
        
        /// <summary>
        /// Fills the public-address row: label cell first, input cell second.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control27(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl)
        {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control28();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control29();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Builds the public-address row, stored in trPublicAddress. Visible by default, like the
        /// private-address row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrPublicAddress()
        {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null))
            {
                @__ctrl = ((System.Web.UI.HtmlControls.HtmlTableRow)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else
            {
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.trPublicAddress = @__ctrl;
            @__ctrl.ID = "trPublicAddress";
            this.@__BuildControl__control27(@__ctrl.Cells);
                __PageInspector_SetTraceData(new object[] {
                            @__ctrl,
                            null,
                            2177,
                            576,
                            false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the public-address row and the IPv6 row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control33()
        {
                System.Web.UI.LiteralControl @__ctrl;
                @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
                __PageInspector_SetTraceData(new object[] {
                            @__ctrl,
                            null,
                            2753,
                            10,
                            true});
                return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace in the IPv6 label cell. This label cell has surrounding whitespace,
        /// unlike the two address label cells.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control36()
        {
                System.Web.UI.LiteralControl @__ctrl;
                @__ctrl = new System.Web.UI.LiteralControl("\r\n                ");
                __PageInspector_SetTraceData(new object[] {
                            @__ctrl,
                            null,
                            2818,
                            18,
                            true});
                return @__ctrl;
        }
        
        /// <summary>
        /// Caption label for the IPv6 row, stored in lblIP6Address.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblIP6Address()
        {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null))
            {
                @__ctrl = ((System.Web.UI.WebControls.Label)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else
            {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblIP6Address = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblIP6Address";
            // Text from local key "IP6AddressText".
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("IP6AddressText"), System.Globalization.CultureInfo.CurrentCulture);
                __PageInspector_SetTraceData(new object[] {
                            @__ctrl,
                            null,
                            2836,
                            88,
                            false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace closing the IPv6 label cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control37()
        {
                System.Web.UI.LiteralControl @__ctrl;
                @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
                __PageInspector_SetTraceData(new object[] {
                            @__ctrl,
                            null,
                            2924,
                            14,
                            true});
                return @__ctrl;
        }
        
        /// <summary>
        /// IPv6 label cell: whitespace, label, whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control35()
        {
                System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
                System.Web.UI.LiteralControl @__ctrl1;
                @__ctrl1 = this.@__BuildControl__control36();
                global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
                @__parser.AddParsedSubObject(@__ctrl1);
                System.Web.UI.WebControls.Label @__ctrl2;
                @__ctrl2 = this.@__BuildControllblIP6Address();
                @__parser.AddParsedSubObject(@__ctrl2);
                System.Web.UI.LiteralControl @__ctrl3;
                @__ctrl3 = this.@__BuildControl__control37();
                @__parser.AddParsedSubObject(@__ctrl3);
                __PageInspector_SetTraceData(new object[] {
                            @__ctrl,
                            null,
                            2814,
                            129,
                            false});
                return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace in the IPv6 input cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control39()
        {
                System.Web.UI.LiteralControl @__ctrl;
                @__ctrl = new System.Web.UI.LiteralControl("\r\n                ");
                __PageInspector_SetTraceData(new object[] {
                            @__ctrl,
                            null,
                            2961,
                            18,
                            true});
                return @__ctrl;
        }
        
        /// <summary>
        /// Builds the IPv6 text box, stored in txtIP6Address. It is the only address box here with
        /// a MaxLength.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSTextBox @__BuildControltxtIP6Address()
        {
            Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null))
            {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSTextBox)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSTextBox))));
            }
            else
            {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSTextBox();
            }
            this.txtIP6Address = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtIP6Address";
            // MaxLength 39 renders as a maxlength attribute, so the browser stops typing past 39
            // characters. The server does not check the length from this setting; the regular
            // expression validator is the server-side check.
            @__ctrl.MaxLength = 39;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(270, System.Web.UI.WebControls.UnitType.Pixel);
                __PageInspector_SetTraceData(new object[] {
                            @__ctrl,
                            null,
                            2979,
                            88,
                            false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the IPv6 box and its validator.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control40()
        {
                System.Web.UI.LiteralControl @__ctrl;
                @__ctrl = new System.Web.UI.LiteralControl("\r\n                ");
                __PageInspector_SetTraceData(new object[] {
                            @__ctrl,
                            null,
                            3067,
                            18,
                            true});
                return @__ctrl;
        }
        
        /// <summary>
        /// Builds the regular expression validator for the IPv6 box, stored in valRegexIP6Address.
        /// An empty box passes, so the IPv6 address is optional as far as this control goes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RegularExpressionValidator @__BuildControlvalRegexIP6Address()
        {
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null))
            {
                @__ctrl = ((System.Web.UI.WebControls.RegularExpressionValidator)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.RegularExpressionValidator))));
            }
            else
            {
                @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            }
            this.valRegexIP6Address = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "valRegexIP6Address";
            @__ctrl.ControlToValidate = "txtIP6Address";
            // The pattern comes from the shared WebCommon.IP6AddressExpression, so changing it
            // there changes this check. A non-empty value passes only when the whole text matches,
            // not just a part of it.
            @__ctrl.ValidationExpression = global::Velrarix.CMS.Web.WebCommon.IP6AddressExpression;
            // Message from global "Error" key "InvalidIP6".
            @__ctrl.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("Error", "InvalidIP6"), System.Globalization.CultureInfo.CurrentCulture);
                __PageInspector_SetTraceData(new object[] {
                            @__ctrl,
                            null,
                            3085,
                            179,
                            false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace closing the IPv6 input cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control41()
        {
                System.Web.UI.LiteralControl @__ctrl;
                @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
                __PageInspector_SetTraceData(new object[] {
                            @__ctrl,
                            null,
                            3264,
                            14,
                            true});
                return @__ctrl;
        }
        
        /// <summary>
        /// IPv6 input cell: whitespace, box, whitespace, validator, whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control38()
        {
                System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
                System.Web.UI.LiteralControl @__ctrl1;
                @__ctrl1 = this.@__BuildControl__control39();
                global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
                @__parser.AddParsedSubObject(@__ctrl1);
                Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl2;
                @__ctrl2 = this.@__BuildControltxtIP6Address();
                @__parser.AddParsedSubObject(@__ctrl2);
                System.Web.UI.LiteralControl @__ctrl3;
                @__ctrl3 = this.@__BuildControl__control40();
                @__parser.AddParsedSubObject(@__ctrl3);
                System.Web.UI.WebControls.RegularExpressionValidator @__ctrl4;
                @__ctrl4 = this.@__BuildControlvalRegexIP6Address();
                @__parser.AddParsedSubObject(@__ctrl4);
                System.Web.UI.LiteralControl @__ctrl5;
                @__ctrl5 = this.@__BuildControl__control41();
                @__parser.AddParsedSubObject(@__ctrl5);
                __PageInspector_SetTraceData(new object[] {
                            @__ctrl,
                            null,
                            2957,
                            326,
                            false});
                return @__ctrl;
        }
        
        /// <summary>
        /// Fills the IPv6 row: label cell, then input cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control34(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl)
        {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control35();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control38();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Builds the IPv6 row, stored in trIP6Address; it has no Visible assignment, so it renders
        /// by default.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrIP6Address()
        {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null))
            {
                @__ctrl = ((System.Web.UI.HtmlControls.HtmlTableRow)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else
            {
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.trIP6Address = @__ctrl;
            @__ctrl.ID = "trIP6Address";
            this.@__BuildControl__control34(@__ctrl.Cells);
                __PageInspector_SetTraceData(new object[] {
                            @__ctrl,
                            null,
                            2763,
                            535,
                            false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closing literal with the &lt;/table&gt; tag. It must remain the last child of the field
        /// set so that every row renders inside the table opened by __BuildControl__control3.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control42()
        {
                System.Web.UI.LiteralControl @__ctrl;
                @__ctrl = new System.Web.UI.LiteralControl("\r\n    </table>\r\n");
                __PageInspector_SetTraceData(new object[] {
                            @__ctrl,
                            null,
                            3298,
                            16,
                            true});
                return @__ctrl;
        }
        
        /// <summary>
        /// Assembles the field set: opening table literal, the five rows in display order with
        /// whitespace literals between them, then the closing table literal. Every row builder runs
        /// here, so every inherited field is assigned by the time this returns, hidden rows
        /// included.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSFieldSet @__BuildControl__control2()
        {
            Velrarix.CMS.Web.Controls.CMSFieldSet @__ctrl;
            // The field set is created with the tag string shown, and always with new, not through
            // WebObjectActivator as the named controls are.
            @__ctrl = new Velrarix.CMS.Web.Controls.CMSFieldSet("velrarix:CMSFieldSet");
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control3();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl2;
            @__ctrl2 = this.@__BuildControltrAuthenticationName();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control12();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl4;
            @__ctrl4 = this.@__BuildControltrChangePassword();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control18();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl6;
            @__ctrl6 = this.@__BuildControltrPrivateAddress();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control26();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl8;
            @__ctrl8 = this.@__BuildControltrPublicAddress();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control33();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl10;
            @__ctrl10 = this.@__BuildControltrIP6Address();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control42();
            @__parser.AddParsedSubObject(@__ctrl11);
            // The field set's Text comes from local key "SettingsFieldSetText" and is set after
            // the children are added. Empty if the lookup yields null.
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("SettingsFieldSetText"), System.Globalization.CultureInfo.CurrentCulture);
                __PageInspector_SetTraceData(new object[] {
                            @__ctrl,
                            null,
                            198,
                            3141,
                            false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the fully built field set as the only child of this control, so the whole panel
        /// hangs beneath it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(networkservices_webrtcgatewaysettings_ascx @__ctrl)
        {
            Velrarix.CMS.Web.Controls.CMSFieldSet @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // The field set is added after all of its descendants exist, so it joins this
            // control's tree already complete.
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        /// <summary>
        /// Entry point for building the tree; ASP.NET calls FrameworkInitialize while the control
        /// is being set up, before its lifecycle events run.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize()
        {
            // Base initialization runs first and the tree is built after it. Reversing the two
            // would build the tree before the base class had set itself up.
            base.FrameworkInitialize();
            // After this call, the inherited fields point at live controls, so base-class code
            // running in later lifecycle events can use them.
            this.@__BuildControlTree(this);
        }

        /// <summary>
        /// Resolved once when the type initializes, before any instance exists. A null result
        /// disables all trace calls for the rest of the process.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
    }
}
#pragma warning restore 1591
