/*
 * Builds the child controls of the SMTP server settings user control: a field set holding one HTML
 * table whose rows take a sender e-mail address, a server address, a port, an SSL checkbox, a
 * username, a change-password button row that starts out hidden, and a password with its
 * confirmation. FrameworkInitialize calls __BuildControlTree, which calls the field-set builder.
 * That builder calls one builder per table row, interleaved with literal builders for the markup
 * between rows. Each row builder fills its cells through a cell-collection builder, and each cell
 * builder calls the builders for its label, input, validators and whitespace literals in render
 * order. Every named control is stored in an inherited field as soon as it is created, and each
 * builder passes the new control to an optional tracing helper that is resolved once by
 * reflection.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Compilation;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Globalization;
    using System.Resources;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;
    using System.Runtime.CompilerServices;
    using Microsoft.CSharp;
    using System.Web.Profile;
    using Telerik.Web.UI;
    using Velrarix.CMS.Web.Controls;
    using Velrarix.CMS.Web.Security;
    using Velrarix.CMS.Web.Debugging;
    
    
    /// <summary>
    /// Derives from SMTPServerSettings, which supplies the control fields assigned below and the
    /// validAddress_ServerValidate handler wired to the custom address validator. This type adds
    /// the control construction, the virtual path binding and the typed Profile and
    /// ApplicationInstance accessors on top of it.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class networkservices_smtpserversettings_ascx : Velrarix.CMS.Web.NetworkServices.SMTPServerSettings {
        
        /// <summary>
        /// Static, so one flag is shared by every instance in the application domain. The first
        /// constructor call flips it to true and later calls see it already set.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// The static initializer calls __PageInspector_LoadHelper once, when the type is first
        /// initialized. The result is cached for all instances. If the helper type cannot be
        /// loaded, the field stays null and every __PageInspector_SetTraceData call becomes a
        /// no-op.
        /// </summary>
        private static global::System.Reflection.MethodInfo @__PageInspector_SetTraceDataMethod = @__PageInspector_LoadHelper("SetTraceData");
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public networkservices_smtpserversettings_ascx() {
            // Binds the instance to its .ascx path relative to the application root.
            // GetLocalResourceObject relies on this path to find the control's local resources, so
            // it must be set before FrameworkInitialize runs the label builders that read keys
            // such as SenderEmailAddressText.
            this.AppRelativeVirtualPath = "~/NetworkServices/SMTPServerSettings.ascx";
            // The check and the set are not synchronized. If two constructors race, both write
            // true and the resulting state is the same, so the flag ends up set either way.
            if ((networkservices_smtpserversettings_ascx.@__initialized == false)) {
                networkservices_smtpserversettings_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Casts the request's profile to DefaultProfile. A null profile passes through the cast as
        /// null, and a profile object of another type throws InvalidCastException when the property
        /// is read.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Casts the current HttpApplication to the global_asax type, giving derived code typed
        /// access to members declared there. An application instance of another type throws
        /// InvalidCastException on access.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }

        /// <summary>
        /// Opens the table. This literal is the first child of the field set, and the table it
        /// opens is closed only by the literal from __BuildControl__control64, so every row added
        /// between the two renders inside the table. Reordering these children in the field-set
        /// builder would break the table markup.
        /// </summary>
        private global::System.Web.UI.LiteralControl @__BuildControl__control3() {
    global::System.Web.UI.LiteralControl @__ctrl;
    @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    <table>\r\n        ");
    // Passes the control, a null, two fixed integers and a flag to the tracing helper. Literal
    // builders in this class pass true as the last element and the other builders pass false.
    // Nothing here reads the values back.
    this.@__PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            278,
            23,
            true});
    return @__ctrl;
}

/// <summary>
/// Resolves a static helper method by name. It returns null when the helper type is unavailable.
/// Type.GetType with throwOnError set to false yields null instead of throwing when the assembly or
/// type cannot be found, so the control still builds on machines without the tracing assembly.
/// </summary>
private static global::System.Reflection.MethodInfo @__PageInspector_LoadHelper(string helperName) {
    global::System.Type helperType;
    helperType = global::System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", throwOnError: false);
    // A missing helper type ends the lookup here. The null result then makes the cached MethodInfo
    // null.
    if ((helperType == null)) {
        return null;
    }
    // GetMethod by name returns null when the type has no public method with that name, which
    // again disables tracing. It throws AmbiguousMatchException if the name is overloaded, and
    // because this runs in a static initializer that exception would surface as a
    // TypeInitializationException.
    return helperType.GetMethod(helperName);
}

/// <summary>
/// Forwards the argument array to the cached helper when one was found and does nothing otherwise,
/// so every builder can call it unconditionally.
/// </summary>
private void @__PageInspector_SetTraceData(object[] parameters) {
    if ((networkservices_smtpserversettings_ascx.@__PageInspector_SetTraceDataMethod != null)) {
        // The null target means the helper is invoked as a static method. Any exception it throws
        // arrives wrapped in a TargetInvocationException and would abort building the control
        // tree.
        networkservices_smtpserversettings_ascx.@__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
    }
}
        
        /// <summary>
        /// Creates the sender address caption label. The pattern here repeats in every named
        /// control builder: obtain the instance, store it in the inherited field, apply the skin,
        /// set the ID and properties, trace, then return it to the cell builder that parents it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblSenderEmailAddress() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            // When the application has registered a service provider in
            // HttpRuntime.WebObjectActivator, the label is obtained from it, for example to allow
            // dependency injection. Otherwise it is constructed directly. The result is cast
            // straight to Label, so the provider must return an instance of that type.
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            // Assigned before any other setup, so the base class field refers to this exact
            // instance. Base class code that later reads or changes the label depends on this
            // assignment.
            this.lblSenderEmailAddress = @__ctrl;
            // Applies the page theme's stylesheet skin first. Properties assigned afterwards, such
            // as Text, therefore override any value the skin supplies rather than being
            // overwritten by it.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblSenderEmailAddress";
            // The resource value is looked up for the current UI culture and converted to a string
            // with CurrentCulture. Convert.ToString turns a null object into an empty string, so a
            // null resource value leaves the label blank instead of failing.
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("SenderEmailAddressText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.@__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    364,
                    104,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Wraps the sender address label in the first td of its row. Table cells are constructed
        /// directly with the tag name rather than through WebObjectActivator, and they get no ID or
        /// field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control5() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.WebControls.Label @__ctrl1;
            // AddParsedSubObject appends the label as the cell's only child, so the cell renders
            // just the caption.
            @__ctrl1 = this.@__BuildControllblSenderEmailAddress();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            this.@__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    360,
                    113,
                    false});
            return @__ctrl;
        }

/// <summary>
/// Whitespace literal placed before the sender address text box. It only affects the indentation of
/// the rendered HTML, not the layout.
/// </summary>
private global::System.Web.UI.LiteralControl @__BuildControl__control7() {
    global::System.Web.UI.LiteralControl @__ctrl;
    @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
    this.@__PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            491,
            18,
            true});
    return @__ctrl;
}

/// <summary>
/// Creates the sender address input and stores it in txtSenderEmailAddress, the ID that both sender
/// validators reference through ControlToValidate.
/// </summary>
private CMSTextBox @__BuildControltxtSenderEmailAddress() {
    CMSTextBox @__ctrl;
    if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
        @__ctrl = ((CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(CMSTextBox))));
    }
    else {
        @__ctrl = new CMSTextBox();
    }
    this.txtSenderEmailAddress = @__ctrl;
    // CMSTextBox instances are initialized with InitializeAsUserControl against the page instead
    // of ApplyStyleSheetSkin. This keeps the same ordering rule: initialize first, then assign ID
    // and properties.
    @__ctrl.InitializeAsUserControl(this.Page);
    // This ID must stay identical to the ControlToValidate strings in validSenderEmailAddress and
    // validRegexSenderEmailAddress. If it is renamed without them, the validators cannot find
    // their target and throw an HttpException when the page validates or renders.
    @__ctrl.ID = "txtSenderEmailAddress";
    // Unit(300d, Pixel) fixes the width at 300 pixels, rendered as 300px. All four text inputs and
    // the port box use this width so the column lines up.
    @__ctrl.Width = new System.Web.UI.WebControls.Unit(300d, System.Web.UI.WebControls.UnitType.Pixel);
    this.@__PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            509,
            81,
            false});
    return @__ctrl;
}

private global::System.Web.UI.LiteralControl @__BuildControl__control8() {
    global::System.Web.UI.LiteralControl @__ctrl;
    @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
    this.@__PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            590,
            18,
            true});
    return @__ctrl;
}

/// <summary>
/// Required check for the sender address. A RequiredFieldValidator fails when the trimmed value
/// equals its InitialValue, which is empty by default. An input of three spaces, for example, is
/// treated as blank and fails.
/// </summary>
private global::System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlvalidSenderEmailAddress() {
    global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
    if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
        @__ctrl = ((global::System.Web.UI.WebControls.RequiredFieldValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.RequiredFieldValidator))));
    }
    else {
        @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
    }
    this.validSenderEmailAddress = @__ctrl;
    @__ctrl.ApplyStyleSheetSkin(this.Page);
    @__ctrl.ID = "validSenderEmailAddress";
    // Refers to the text box by its string ID, resolved in the same naming container when
    // validation runs.
    @__ctrl.ControlToValidate = "txtSenderEmailAddress";
    // The message comes from the global resource class Error, key InvalidEmail. The regular
    // expression validator uses the same key, so both failures show identical text.
    @__ctrl.ErrorMessage = global::System.Convert.ToString(this.GetGlobalResourceObject("Error", "InvalidEmail"), global::System.Globalization.CultureInfo.CurrentCulture);
    this.@__PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            608,
            190,
            false});
    return @__ctrl;
}

private global::System.Web.UI.LiteralControl @__BuildControl__control9() {
    global::System.Web.UI.LiteralControl @__ctrl;
    @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
    this.@__PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            798,
            18,
            true});
    return @__ctrl;
}

/// <summary>
/// Second check on the sender address, placed after the required validator in the same cell. A
/// RegularExpressionValidator reports success on an empty value, so blank input is caught only by
/// the required validator above.
/// </summary>
private global::System.Web.UI.WebControls.RegularExpressionValidator @__BuildControlvalidRegexSenderEmailAddress() {
    global::System.Web.UI.WebControls.RegularExpressionValidator @__ctrl;
    if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
        @__ctrl = ((global::System.Web.UI.WebControls.RegularExpressionValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.RegularExpressionValidator))));
    }
    else {
        @__ctrl = new global::System.Web.UI.WebControls.RegularExpressionValidator();
    }
    this.validRegexSenderEmailAddress = @__ctrl;
    @__ctrl.ApplyStyleSheetSkin(this.Page);
    @__ctrl.ID = "validRegexSenderEmailAddress";
    @__ctrl.ControlToValidate = "txtSenderEmailAddress";
    @__ctrl.ErrorMessage = global::System.Convert.ToString(this.GetGlobalResourceObject("Error", "InvalidEmail"), global::System.Globalization.CultureInfo.CurrentCulture);
    this.@__PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            816,
            199,
            false});
    return @__ctrl;
}

/// <summary>
/// Closing whitespace of the sender address input cell. It comes just before the cell's end tag,
/// which the HtmlTableCell writes itself.
/// </summary>
private global::System.Web.UI.LiteralControl @__BuildControl__control10() {
    global::System.Web.UI.LiteralControl @__ctrl;
    @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
    this.@__PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            1015,
            14,
            true});
    return @__ctrl;
}
        
        /// <summary>
        /// Builds the input cell for the sender address. The children are added in the order
        /// literal, text box, literal, required validator, literal, regex validator, literal, which
        /// is exactly the order in which they render. Validator messages therefore appear after the
        /// box and the required message comes first.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control6() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control7();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            CMSTextBox @__ctrl2;
            @__ctrl2 = this.@__BuildControltxtSenderEmailAddress();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control8();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl4;
            @__ctrl4 = this.@__BuildControlvalidSenderEmailAddress();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control9();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl5);
            global::System.Web.UI.WebControls.RegularExpressionValidator @__ctrl6;
            @__ctrl6 = this.@__BuildControlvalidRegexSenderEmailAddress();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control10();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl7);
            this.@__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    487,
                    547,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the given row's cell collection with the caption cell followed by the input cell.
        /// Both cells must be added to Cells, not to the row as parsed children, because
        /// HtmlTableRow renders its cells from this collection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control4(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control5();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control6();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Creates the sender address row and stores it in trSenderEmailAddress. This lets the base
        /// class show or hide the whole row, caption and input together, by changing the row's
        /// Visible property.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrSenderEmailAddress() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.trSenderEmailAddress = @__ctrl;
            // The row's ID is set before its cells are built, so the row's identity is in place by
            // the time the children are attached.
            @__ctrl.ID = "trSenderEmailAddress";
            this.@__BuildControl__control4(@__ctrl.Cells);
            this.@__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    301,
                    748,
                    false});
            return @__ctrl;
        }

/// <summary>
/// Whitespace literal between the sender address row and the server address row, added directly to
/// the field set.
/// </summary>
private global::System.Web.UI.LiteralControl @__BuildControl__control11() {
    global::System.Web.UI.LiteralControl @__ctrl;
    @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
    this.@__PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            1049,
            10,
            true});
    return @__ctrl;
}
        
        /// <summary>
        /// Creates the server address caption from the local resource key AddressText. It follows
        /// the same steps as the sender label: activator or new, store in the field, apply the
        /// skin, then set the ID and Text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblAddress() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblAddress = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblAddress";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("AddressText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.@__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    1111,
                    82,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Places lblAddress alone in the first cell of the address row, matching the layout of the
        /// sender address row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control13() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControllblAddress();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            this.@__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    1107,
                    91,
                    false});
            return @__ctrl;
        }

private global::System.Web.UI.LiteralControl @__BuildControl__control15() {
    global::System.Web.UI.LiteralControl @__ctrl;
    @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
    this.@__PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            1216,
            18,
            true});
    return @__ctrl;
}

/// <summary>
/// Creates the server address input. Its ID, txtAddress, is the ControlToValidate target of both
/// validAddress and validCustomAddress.
/// </summary>
private CMSTextBox @__BuildControltxtAddress() {
    CMSTextBox @__ctrl;
    if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
        @__ctrl = ((CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(CMSTextBox))));
    }
    else {
        @__ctrl = new CMSTextBox();
    }
    this.txtAddress = @__ctrl;
    @__ctrl.InitializeAsUserControl(this.Page);
    @__ctrl.ID = "txtAddress";
    @__ctrl.Width = new System.Web.UI.WebControls.Unit(300d, System.Web.UI.WebControls.UnitType.Pixel);
    this.@__PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            1234,
            70,
            false});
    return @__ctrl;
}

private global::System.Web.UI.LiteralControl @__BuildControl__control16() {
    global::System.Web.UI.LiteralControl @__ctrl;
    @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
    this.@__PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            1304,
            18,
            true});
    return @__ctrl;
}

/// <summary>
/// Required check on the server address. A blank or whitespace-only entry fails here before any
/// custom logic runs.
/// </summary>
private global::System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlvalidAddress() {
    global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
    if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
        @__ctrl = ((global::System.Web.UI.WebControls.RequiredFieldValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.RequiredFieldValidator))));
    }
    else {
        @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
    }
    this.validAddress = @__ctrl;
    @__ctrl.ApplyStyleSheetSkin(this.Page);
    @__ctrl.ID = "validAddress";
    @__ctrl.ControlToValidate = "txtAddress";
    // Shares the Error/InvalidAddress message with the custom validator, so a blank address and an
    // address rejected by the server-side handler display the same text.
    @__ctrl.ErrorMessage = global::System.Convert.ToString(this.GetGlobalResourceObject("Error", "InvalidAddress"), global::System.Globalization.CultureInfo.CurrentCulture);
    this.@__PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            1322,
            170,
            false});
    return @__ctrl;
}

private global::System.Web.UI.LiteralControl @__BuildControl__control17() {
    global::System.Web.UI.LiteralControl @__ctrl;
    @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
    this.@__PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            1492,
            18,
            true});
    return @__ctrl;
}

/// <summary>
/// Custom server-side check on the address. The inherited validAddress_ServerValidate decides
/// validity when the page validates. Because ControlToValidate is set and ValidateEmptyText keeps
/// its default of false, the handler is skipped for empty input, and validAddress covers that case.
/// </summary>
private global::System.Web.UI.WebControls.CustomValidator @__BuildControlvalidCustomAddress() {
    global::System.Web.UI.WebControls.CustomValidator @__ctrl;
    if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
        @__ctrl = ((global::System.Web.UI.WebControls.CustomValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.CustomValidator))));
    }
    else {
        @__ctrl = new global::System.Web.UI.WebControls.CustomValidator();
    }
    this.validCustomAddress = @__ctrl;
    @__ctrl.ApplyStyleSheetSkin(this.Page);
    @__ctrl.ID = "validCustomAddress";
    @__ctrl.ControlToValidate = "txtAddress";
    @__ctrl.ErrorMessage = global::System.Convert.ToString(this.GetGlobalResourceObject("Error", "InvalidAddress"), global::System.Globalization.CultureInfo.CurrentCulture);
    // Removes the handler before adding it. Removing a delegate that is not attached is a no-op,
    // and if the builder ever runs again on the same validator, the handler stays attached once
    // instead of firing twice per validation.
    @__ctrl.ServerValidate -= new System.Web.UI.WebControls.ServerValidateEventHandler(this.validAddress_ServerValidate);
    @__ctrl.ServerValidate += new System.Web.UI.WebControls.ServerValidateEventHandler(this.validAddress_ServerValidate);
    this.@__PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            1510,
            238,
            false});
    return @__ctrl;
}

private global::System.Web.UI.LiteralControl @__BuildControl__control18() {
    global::System.Web.UI.LiteralControl @__ctrl;
    @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
    this.@__PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            1748,
            14,
            true});
    return @__ctrl;
}
        
        /// <summary>
        /// Builds the address input cell in the order literal, text box, literal, required
        /// validator, literal, custom validator, literal. It mirrors the sender address cell with
        /// the custom validator in place of the regex validator.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control14() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control15();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            CMSTextBox @__ctrl2;
            @__ctrl2 = this.@__BuildControltxtAddress();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control16();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl4;
            @__ctrl4 = this.@__BuildControlvalidAddress();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control17();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl5);
            global::System.Web.UI.WebControls.CustomValidator @__ctrl6;
            @__ctrl6 = this.@__BuildControlvalidCustomAddress();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control18();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl7);
            this.@__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    1212,
                    555,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the address caption cell and then its input cell to the row's cell collection,
        /// giving the same two-column layout as the other rows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control12(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control13();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control14();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Creates the server address row and stores it in trAddress so the base class can toggle
        /// its visibility as a unit.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrAddress() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.trAddress = @__ctrl;
            @__ctrl.ID = "trAddress";
            this.@__BuildControl__control12(@__ctrl.Cells);
            this.@__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    1059,
                    723,
                    false});
            return @__ctrl;
        }

/// <summary>
/// Whitespace literal separating the address row from the port row.
/// </summary>
private global::System.Web.UI.LiteralControl @__BuildControl__control19() {
    global::System.Web.UI.LiteralControl @__ctrl;
    @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
    this.@__PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            1782,
            10,
            true});
    return @__ctrl;
}

private global::System.Web.UI.LiteralControl @__BuildControl__control22() {
    global::System.Web.UI.LiteralControl @__ctrl;
    @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
    this.@__PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            1841,
            18,
            true});
    return @__ctrl;
}

/// <summary>
/// Creates the port caption from the local resource key PortText. Unlike the sender and address
/// captions, this label is surrounded by whitespace literals inside its cell.
/// </summary>
private global::System.Web.UI.WebControls.Label @__BuildControllblPort() {
    global::System.Web.UI.WebControls.Label @__ctrl;
    if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
        @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
    }
    else {
        @__ctrl = new global::System.Web.UI.WebControls.Label();
    }
    this.lblPort = @__ctrl;
    @__ctrl.ApplyStyleSheetSkin(this.Page);
    @__ctrl.ID = "lblPort";
    @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("PortText"), global::System.Globalization.CultureInfo.CurrentCulture);
    this.@__PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            1859,
            76,
            false});
    return @__ctrl;
}

private global::System.Web.UI.LiteralControl @__BuildControl__control23() {
    global::System.Web.UI.LiteralControl @__ctrl;
    @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
    this.@__PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            1935,
            14,
            true});
    return @__ctrl;
}
        
        /// <summary>
        /// Builds the port caption cell from a literal, the label and a literal, added in that
        /// order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control21() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control22();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControllblPort();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control23();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            this.@__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    1837,
                    117,
                    false});
            return @__ctrl;
        }

private global::System.Web.UI.LiteralControl @__BuildControl__control25() {
    global::System.Web.UI.LiteralControl @__ctrl;
    @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
    this.@__PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            1972,
            18,
            true});
    return @__ctrl;
}

/// <summary>
/// Creates the port input as a CMSNumericTextBox and stores it in txtPort. The required and range
/// validators target this control by the ID txtPort.
/// </summary>
private CMSNumericTextBox @__BuildControltxtPort() {
    CMSNumericTextBox @__ctrl;
    if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
        @__ctrl = ((CMSNumericTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(CMSNumericTextBox))));
    }
    else {
        @__ctrl = new CMSNumericTextBox();
    }
    this.txtPort = @__ctrl;
    @__ctrl.InitializeAsUserControl(this.Page);
    @__ctrl.ID = "txtPort";
    // MaxLength 5 limits what the browser lets a user type. For example, 587 fits, while a sixth
    // digit cannot be entered. The limit is rendered as an attribute, so a posted value is not
    // shortened by it on the server.
    @__ctrl.MaxLength = 5;
    @__ctrl.Width = new System.Web.UI.WebControls.Unit(300d, System.Web.UI.WebControls.UnitType.Pixel);
    this.@__PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            1990,
            88,
            false});
    return @__ctrl;
}

private global::System.Web.UI.LiteralControl @__BuildControl__control26() {
    global::System.Web.UI.LiteralControl @__ctrl;
    @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
    this.@__PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            2078,
            18,
            true});
    return @__ctrl;
}

/// <summary>
/// Required check on the port. A blank port fails here, because the range validator below accepts
/// empty input.
/// </summary>
private global::System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlvalidPort() {
    global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
    if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
        @__ctrl = ((global::System.Web.UI.WebControls.RequiredFieldValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.RequiredFieldValidator))));
    }
    else {
        @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
    }
    this.validPort = @__ctrl;
    @__ctrl.ApplyStyleSheetSkin(this.Page);
    @__ctrl.ID = "validPort";
    // Bound by string ID to the numeric port box. Renaming txtPort means changing this line and
    // the range validator's ControlToValidate as well.
    @__ctrl.ControlToValidate = "txtPort";
    this.@__PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            2096,
            88,
            false});
    return @__ctrl;
}

private global::System.Web.UI.LiteralControl @__BuildControl__control27() {
    global::System.Web.UI.LiteralControl @__ctrl;
    @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
    this.@__PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            2184,
            18,
            true});
    return @__ctrl;
}

/// <summary>
/// Range check on the port, added after the required validator in the same cell. Like the other
/// comparison validators, it reports success when the box is empty.
/// </summary>
private global::System.Web.UI.WebControls.RangeValidator @__BuildControlvalidRangePort() {
    global::System.Web.UI.WebControls.RangeValidator @__ctrl;
    if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
        @__ctrl = ((global::System.Web.UI.WebControls.RangeValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.RangeValidator))));
    }
    else {
        @__ctrl = new global::System.Web.UI.WebControls.RangeValidator();
    }
    this.validRangePort = @__ctrl;
    @__ctrl.ApplyStyleSheetSkin(this.Page);
    @__ctrl.ID = "validRangePort";
    @__ctrl.ControlToValidate = "txtPort";
    // Integer typing makes the comparison numeric, not textual. For example, 80 is less than 443
    // as an integer, although the string "80" sorts after "443". Text that cannot be converted to
    // an integer, such as "2a", fails the check.
    @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Integer;
    this.@__PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            2202,
            100,
            false});
    return @__ctrl;
}

private global::System.Web.UI.LiteralControl @__BuildControl__control28() {
    global::System.Web.UI.LiteralControl @__ctrl;
    @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
    this.@__PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            2302,
            14,
            true});
    return @__ctrl;
}
        
        /// <summary>
        /// Builds the port input cell in the order literal, numeric box, literal, required
        /// validator, literal, range validator, literal, so the required message renders before the
        /// range message.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control24() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control25();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            CMSNumericTextBox @__ctrl2;
            @__ctrl2 = this.@__BuildControltxtPort();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control26();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl4;
            @__ctrl4 = this.@__BuildControlvalidPort();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control27();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl5);
            global::System.Web.UI.WebControls.RangeValidator @__ctrl6;
            @__ctrl6 = this.@__BuildControlvalidRangePort();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control28();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl7);
            this.@__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    1968,
                    353,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the port caption cell and then the port input cell to the row's cell collection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control20(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control21();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control24();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Creates the port row and stores it in trPort so it can be shown or hidden as a unit.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrPort() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.trPort = @__ctrl;
            @__ctrl.ID = "trPort";
            this.@__BuildControl__control20(@__ctrl.Cells);
            this.@__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    1792,
                    544,
                    false});
            return @__ctrl;
        }

/// <summary>
/// Whitespace literal separating the port row from the SSL row.
/// </summary>
private global::System.Web.UI.LiteralControl @__BuildControl__control29() {
    global::System.Web.UI.LiteralControl @__ctrl;
    @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
    this.@__PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            2336,
            10,
            true});
    return @__ctrl;
}
        
        /// <summary>
        /// Creates the SSL caption from the local resource key UseSSLText, following the same steps
        /// as the other labels.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblUseSSL() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblUseSSL = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblUseSSL";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("UseSSLText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.@__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    2397,
                    80,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Places lblUseSSL alone in the first cell of the SSL row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control31() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControllblUseSSL();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            this.@__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    2393,
                    89,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the SSL checkbox and stores it in chkUseSSL. There is no validator for it, since
        /// a checkbox always posts either checked or unchecked.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private CMSCheckBox @__BuildControlchkUseSSL() {
            CMSCheckBox @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((CMSCheckBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(CMSCheckBox))));
            }
            else {
                @__ctrl = new CMSCheckBox();
            }
            this.chkUseSSL = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkUseSSL";
            // The browser runs the script SetSMTPPortToDefault() when the box is clicked, before
            // any postback. The function must be defined on the rendered page, or each click
            // raises a script error in the browser.
            @__ctrl.OnClientClick = "SetSMTPPortToDefault();";
            this.@__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    2500,
                    96,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Places the checkbox alone in the second cell, without surrounding literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control32() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            CMSCheckBox @__ctrl1;
            @__ctrl1 = this.@__BuildControlchkUseSSL();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            this.@__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    2496,
                    105,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the SSL caption cell and then the checkbox cell to the row's cell collection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control30(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control31();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control32();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Creates the SSL row and stores it in trUseSSL so it can be shown or hidden as a unit.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrUseSSL() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.trUseSSL = @__ctrl;
            @__ctrl.ID = "trUseSSL";
            this.@__BuildControl__control30(@__ctrl.Cells);
            this.@__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    2346,
                    270,
                    false});
            return @__ctrl;
        }

/// <summary>
/// Whitespace literal separating the SSL row from the username row.
/// </summary>
private global::System.Web.UI.LiteralControl @__BuildControl__control33() {
    global::System.Web.UI.LiteralControl @__ctrl;
    @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
    this.@__PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            2616,
            10,
            true});
    return @__ctrl;
}
        
        /// <summary>
        /// Creates the username caption from the local resource key UsernameText.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblUsername() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblUsername = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblUsername";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("UsernameText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.@__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    2679,
                    84,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Places lblUsername alone in the first cell of the username row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control35() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControllblUsername();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            this.@__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    2675,
                    93,
                    false});
            return @__ctrl;
        }

private global::System.Web.UI.LiteralControl @__BuildControl__control37() {
    global::System.Web.UI.LiteralControl @__ctrl;
    @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
    this.@__PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            2786,
            18,
            true});
    return @__ctrl;
}

/// <summary>
/// Creates the username input, stored in txtUsername and targeted by validUsername.
/// </summary>
private CMSTextBox @__BuildControltxtUsername() {
    CMSTextBox @__ctrl;
    if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
        @__ctrl = ((CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(CMSTextBox))));
    }
    else {
        @__ctrl = new CMSTextBox();
    }
    this.txtUsername = @__ctrl;
    @__ctrl.InitializeAsUserControl(this.Page);
    @__ctrl.ID = "txtUsername";
    // Disabled autocomplete asks the browser not to offer previously entered values for this
    // field. The password confirmation box uses the same setting.
    @__ctrl.AutoCompleteType = System.Web.UI.WebControls.AutoCompleteType.Disabled;
    @__ctrl.Width = new System.Web.UI.WebControls.Unit(300d, System.Web.UI.WebControls.UnitType.Pixel);
    this.@__PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            2804,
            99,
            false});
    return @__ctrl;
}

private global::System.Web.UI.LiteralControl @__BuildControl__control38() {
    global::System.Web.UI.LiteralControl @__ctrl;
    @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
    this.@__PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            2903,
            18,
            true});
    return @__ctrl;
}

/// <summary>
/// Required check on the username. A blank or whitespace-only name fails with the
/// Error/LoginNoUsername message.
/// </summary>
private global::System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlvalidUsername() {
    global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
    if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
        @__ctrl = ((global::System.Web.UI.WebControls.RequiredFieldValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.RequiredFieldValidator))));
    }
    else {
        @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
    }
    this.validUsername = @__ctrl;
    @__ctrl.ApplyStyleSheetSkin(this.Page);
    @__ctrl.ID = "validUsername";
    @__ctrl.ControlToValidate = "txtUsername";
    @__ctrl.ErrorMessage = global::System.Convert.ToString(this.GetGlobalResourceObject("Error", "LoginNoUsername"), global::System.Globalization.CultureInfo.CurrentCulture);
    this.@__PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            2921,
            173,
            false});
    return @__ctrl;
}

private global::System.Web.UI.LiteralControl @__BuildControl__control39() {
    global::System.Web.UI.LiteralControl @__ctrl;
    @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
    this.@__PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            3094,
            14,
            true});
    return @__ctrl;
}
        
        /// <summary>
        /// Builds the username input cell in the order literal, text box, literal, required
        /// validator, literal. It is the only input cell here with a single validator.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control36() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control37();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            CMSTextBox @__ctrl2;
            @__ctrl2 = this.@__BuildControltxtUsername();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control38();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl4;
            @__ctrl4 = this.@__BuildControlvalidUsername();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control39();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl5);
            this.@__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    2782,
                    331,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the username caption cell and then the username input cell to the row's cell
        /// collection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control34(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control35();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control36();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Creates the username row and stores it in trUsername.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrUsername() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.trUsername = @__ctrl;
            @__ctrl.ID = "trUsername";
            this.@__BuildControl__control34(@__ctrl.Cells);
            this.@__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    2626,
                    502,
                    false});
            return @__ctrl;
        }

/// <summary>
/// Whitespace literal separating the username row from the change-password row.
/// </summary>
private global::System.Web.UI.LiteralControl @__BuildControl__control40() {
    global::System.Web.UI.LiteralControl @__ctrl;
    @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
    this.@__PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            3128,
            10,
            true});
    return @__ctrl;
}
        
        /// <summary>
        /// An empty first cell with no children. It keeps the change-password button in the second
        /// column, aligned with the inputs above it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control42() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.@__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    3209,
                    9,
                    false});
            return @__ctrl;
        }

private global::System.Web.UI.LiteralControl @__BuildControl__control44() {
    global::System.Web.UI.LiteralControl @__ctrl;
    @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
    this.@__PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            3253,
            18,
            true});
    return @__ctrl;
}
        
        /// <summary>
        /// Creates the change-password button and stores it in ChangePasswordButton. Its caption
        /// comes from the global resource class ToolBar, key ChangePasswordButtonText.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.FormButton @__BuildControlChangePasswordButton() {
            Velrarix.CMS.Web.Controls.FormButton @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.FormButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.FormButton))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.FormButton();
            }
            this.ChangePasswordButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ChangePasswordButton";
            // With CausesValidation set to false, clicking the button posts back without running
            // the validators. Empty or mismatched password fields, or any other invalid field in
            // the form, therefore do not block it.
            @__ctrl.CausesValidation = false;
            // Sets the button's MinimumRequiredWritePermission to the AmendOnly value of
            // eWritePermission.
            @__ctrl.MinimumRequiredWritePermission = Velrarix.CMS.Web.Security.eWritePermission.AmendOnly;
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("ToolBar", "ChangePasswordButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.@__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    3271,
                    214,
                    false});
            return @__ctrl;
        }

private global::System.Web.UI.LiteralControl @__BuildControl__control45() {
    global::System.Web.UI.LiteralControl @__ctrl;
    @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
    this.@__PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            3485,
            14,
            true});
    return @__ctrl;
}
        
        /// <summary>
        /// Builds the button cell from a literal, the button and a literal, in that order. The cell
        /// also carries a CSS class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control43() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            // Writes class="fvPwdBtn" on the rendered td, so styling for the button cell hangs on
            // that class name.
            @__ctrl.Attributes["class"] = "fvPwdBtn";
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control44();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            global::Velrarix.CMS.Web.Controls.FormButton @__ctrl2;
            @__ctrl2 = this.@__BuildControlChangePasswordButton();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control45();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            this.@__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    3232,
                    272,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the empty spacer cell and then the button cell to the change-password row's cell
        /// collection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control41(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control42();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control43();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Creates the change-password row and stores it in trChangePassword.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrChangePassword() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.trChangePassword = @__ctrl;
            @__ctrl.ID = "trChangePassword";
            // The row starts invisible. Neither it nor its button is rendered until code sets
            // trChangePassword.Visible to true. The controls still exist in the tree, so the
            // fields remain usable while the row is hidden.
            @__ctrl.Visible = false;
            this.@__BuildControl__control41(@__ctrl.Cells);
            this.@__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    3138,
                    381,
                    false});
            return @__ctrl;
        }

/// <summary>
/// Whitespace literal separating the change-password row from the password row.
/// </summary>
private global::System.Web.UI.LiteralControl @__BuildControl__control46() {
    global::System.Web.UI.LiteralControl @__ctrl;
    @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
    this.@__PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            3519,
            10,
            true});
    return @__ctrl;
}

private global::System.Web.UI.LiteralControl @__BuildControl__control49() {
    global::System.Web.UI.LiteralControl @__ctrl;
    @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
    this.@__PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            3583,
            18,
            true});
    return @__ctrl;
}
        
        /// <summary>
        /// Creates the password caption from the local resource key PasswordText, wrapped in
        /// whitespace literals by its cell builder.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblPassword() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblPassword = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblPassword";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("PasswordText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.@__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    3601,
                    84,
                    false});
            return @__ctrl;
        }

private global::System.Web.UI.LiteralControl @__BuildControl__control50() {
    global::System.Web.UI.LiteralControl @__ctrl;
    @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
    this.@__PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            3685,
            14,
            true});
    return @__ctrl;
}
        
        /// <summary>
        /// Builds the password caption cell from a literal, the label and a literal, in that order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control48() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control49();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControllblPassword();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control50();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            this.@__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    3579,
                    125,
                    false});
            return @__ctrl;
        }

private global::System.Web.UI.LiteralControl @__BuildControl__control52() {
    global::System.Web.UI.LiteralControl @__ctrl;
    @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
    this.@__PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            3722,
            18,
            true});
    return @__ctrl;
}

/// <summary>
/// Creates the password input, stored in txtPassword. Both validPassword and the CompareValidator
/// in the confirmation row refer to it by that ID.
/// </summary>
private CMSTextBox @__BuildControltxtPassword() {
    CMSTextBox @__ctrl;
    if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
        @__ctrl = ((CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(CMSTextBox))));
    }
    else {
        @__ctrl = new CMSTextBox();
    }
    this.txtPassword = @__ctrl;
    @__ctrl.InitializeAsUserControl(this.Page);
    @__ctrl.ID = "txtPassword";
    // The Telerik password input mode renders the box as a masked password field. The same mode is
    // used for the confirmation box.
    @__ctrl.TextMode = Telerik.Web.UI.InputMode.Password;
    @__ctrl.Width = new System.Web.UI.WebControls.Unit(300d, System.Web.UI.WebControls.UnitType.Pixel);
    this.@__PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            3740,
            91,
            false});
    return @__ctrl;
}

private global::System.Web.UI.LiteralControl @__BuildControl__control53() {
    global::System.Web.UI.LiteralControl @__ctrl;
    @__ctrl = new global::System.Web.UI.LiteralControl("  \r\n                ");
    this.@__PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            3831,
            20,
            true});
    return @__ctrl;
}

/// <summary>
/// Required check on the password. An empty password fails here with Error/LoginNoPassword, since
/// the comparison with the confirmation does not fail on an empty password.
/// </summary>
private global::System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlvalidPassword() {
    global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
    if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
        @__ctrl = ((global::System.Web.UI.WebControls.RequiredFieldValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.RequiredFieldValidator))));
    }
    else {
        @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
    }
    this.validPassword = @__ctrl;
    @__ctrl.ApplyStyleSheetSkin(this.Page);
    @__ctrl.ID = "validPassword";
    @__ctrl.ControlToValidate = "txtPassword";
    @__ctrl.ErrorMessage = global::System.Convert.ToString(this.GetGlobalResourceObject("Error", "LoginNoPassword"), global::System.Globalization.CultureInfo.CurrentCulture);
    this.@__PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            3851,
            173,
            false});
    return @__ctrl;
}

private global::System.Web.UI.LiteralControl @__BuildControl__control54() {
    global::System.Web.UI.LiteralControl @__ctrl;
    @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
    this.@__PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            4024,
            14,
            true});
    return @__ctrl;
}
        
        /// <summary>
        /// Builds the password input cell in the order literal, text box, literal, required
        /// validator, literal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control51() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control52();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            CMSTextBox @__ctrl2;
            @__ctrl2 = this.@__BuildControltxtPassword();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control53();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl4;
            @__ctrl4 = this.@__BuildControlvalidPassword();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control54();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl5);
            this.@__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    3718,
                    325,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the password caption cell and then the password input cell to the row's cell
        /// collection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control47(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control48();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control51();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Creates the password row and stores it in trPassword, so the base class can hide it
        /// together with the other credential rows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrPassword() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.trPassword = @__ctrl;
            @__ctrl.ID = "trPassword";
            this.@__BuildControl__control47(@__ctrl.Cells);
            this.@__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    3529,
                    529,
                    false});
            return @__ctrl;
        }

/// <summary>
/// Whitespace literal separating the password row from the confirmation row.
/// </summary>
private global::System.Web.UI.LiteralControl @__BuildControl__control55() {
    global::System.Web.UI.LiteralControl @__ctrl;
    @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
    this.@__PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            4058,
            10,
            true});
    return @__ctrl;
}

private global::System.Web.UI.LiteralControl @__BuildControl__control58() {
    global::System.Web.UI.LiteralControl @__ctrl;
    @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
    this.@__PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            4129,
            18,
            true});
    return @__ctrl;
}
        
        /// <summary>
        /// Creates the confirmation caption. Unlike the other captions, its text comes from the
        /// global resource class iManager, key ConfirmPassword, so changing it means editing that
        /// global resource and not the control's local resources.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblPasswordConfirm() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblPasswordConfirm = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblPasswordConfirm";
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("iManager", "ConfirmPassword"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.@__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    4147,
                    102,
                    false});
            return @__ctrl;
        }

private global::System.Web.UI.LiteralControl @__BuildControl__control59() {
    global::System.Web.UI.LiteralControl @__ctrl;
    @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
    this.@__PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            4249,
            14,
            true});
    return @__ctrl;
}
        
        /// <summary>
        /// Builds the confirmation caption cell from a literal, the label and a literal, in that
        /// order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control57() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control58();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControllblPasswordConfirm();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control59();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            this.@__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    4125,
                    143,
                    false});
            return @__ctrl;
        }

private global::System.Web.UI.LiteralControl @__BuildControl__control61() {
    global::System.Web.UI.LiteralControl @__ctrl;
    @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
    this.@__PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            4286,
            18,
            true});
    return @__ctrl;
}

/// <summary>
/// Creates the confirmation input and stores it in txtPasswordConfirm. Its ID is the
/// ControlToCompare of validConfirmPassword.
/// </summary>
private CMSTextBox @__BuildControltxtPasswordConfirm() {
    CMSTextBox @__ctrl;
    if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
        @__ctrl = ((CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(CMSTextBox))));
    }
    else {
        @__ctrl = new CMSTextBox();
    }
    this.txtPasswordConfirm = @__ctrl;
    @__ctrl.InitializeAsUserControl(this.Page);
    @__ctrl.ID = "txtPasswordConfirm";
    @__ctrl.TextMode = Telerik.Web.UI.InputMode.Password;
    @__ctrl.AutoCompleteType = System.Web.UI.WebControls.AutoCompleteType.Disabled;
    @__ctrl.Width = new System.Web.UI.WebControls.Unit(300d, System.Web.UI.WebControls.UnitType.Pixel);
    this.@__PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            4304,
            126,
            false});
    return @__ctrl;
}

private global::System.Web.UI.LiteralControl @__BuildControl__control62() {
    global::System.Web.UI.LiteralControl @__ctrl;
    @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
    this.@__PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            4430,
            18,
            true});
    return @__ctrl;
}

/// <summary>
/// Checks that the password and the confirmation match. It sits in the confirmation cell, so its
/// message appears next to the confirmation box even though it validates txtPassword.
/// </summary>
private global::System.Web.UI.WebControls.CompareValidator @__BuildControlvalidConfirmPassword() {
    global::System.Web.UI.WebControls.CompareValidator @__ctrl;
    if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
        @__ctrl = ((global::System.Web.UI.WebControls.CompareValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.CompareValidator))));
    }
    else {
        @__ctrl = new global::System.Web.UI.WebControls.CompareValidator();
    }
    this.validConfirmPassword = @__ctrl;
    @__ctrl.ApplyStyleSheetSkin(this.Page);
    @__ctrl.ID = "validConfirmPassword";
    // The password box is the control under validation. Because a CompareValidator passes when
    // that control is empty, a blank password is reported only by validPassword. For example, a
    // password of abc with an empty confirmation fails here.
    @__ctrl.ControlToValidate = "txtPassword";
    // When ControlToCompare is set, the comparison uses the confirmation box's value, which takes
    // precedence over the literal in ValueToCompare on the next line.
    @__ctrl.ControlToCompare = "txtPasswordConfirm";
    @__ctrl.ValueToCompare = "Text";
    // String typing compares the two texts as strings with the default Equal operator. For
    // example, Secret and secret do not match.
    @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.String;
    @__ctrl.ErrorMessage = global::System.Convert.ToString(this.GetGlobalResourceObject("Error", "InvalidPasswordConfirm"), global::System.Globalization.CultureInfo.CurrentCulture);
    this.@__PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            4448,
            276,
            false});
    return @__ctrl;
}

private global::System.Web.UI.LiteralControl @__BuildControl__control63() {
    global::System.Web.UI.LiteralControl @__ctrl;
    @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
    this.@__PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            4724,
            14,
            true});
    return @__ctrl;
}
        
        /// <summary>
        /// Builds the confirmation input cell in the order literal, text box, literal, compare
        /// validator, literal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control60() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control61();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            CMSTextBox @__ctrl2;
            @__ctrl2 = this.@__BuildControltxtPasswordConfirm();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control62();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.WebControls.CompareValidator @__ctrl4;
            @__ctrl4 = this.@__BuildControlvalidConfirmPassword();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control63();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl5);
            this.@__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    4282,
                    461,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the confirmation caption cell and then the confirmation input cell to the row's
        /// cell collection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control56(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control57();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control60();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Creates the confirmation row and stores it in trPasswordConfirm. It is the last row
        /// inside the table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrPasswordConfirm() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.trPasswordConfirm = @__ctrl;
            @__ctrl.ID = "trPasswordConfirm";
            this.@__BuildControl__control56(@__ctrl.Cells);
            this.@__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    4068,
                    690,
                    false});
            return @__ctrl;
        }

/// <summary>
/// Closes the table opened by __BuildControl__control3. It must remain the last child of the field
/// set, after every row.
/// </summary>
private global::System.Web.UI.LiteralControl @__BuildControl__control64() {
    global::System.Web.UI.LiteralControl @__ctrl;
    @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    </table>\r\n");
    this.@__PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            4758,
            16,
            true});
    return @__ctrl;
}
        
        /// <summary>
        /// Builds the field set that holds the whole form. Its children alternate between literals
        /// and the seven rows: sender address, address, port, SSL, username, change password,
        /// password and confirmation, with the table's opening and closing literals at either end.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSFieldSet @__BuildControl__control2() {
            // The tag name string is passed to the CMSFieldSet constructor directly. The field set
            // is not stored in a field and is not obtained through WebObjectActivator.
            Velrarix.CMS.Web.Controls.CMSFieldSet @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSFieldSet("velrarix:CMSFieldSet");
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control3();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl2;
            @__ctrl2 = this.@__BuildControltrSenderEmailAddress();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control11();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl4;
            @__ctrl4 = this.@__BuildControltrAddress();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control19();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl5);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl6;
            @__ctrl6 = this.@__BuildControltrPort();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control29();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl7);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl8;
            @__ctrl8 = this.@__BuildControltrUseSSL();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl8);
            global::System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control33();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl9);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl10;
            @__ctrl10 = this.@__BuildControltrUsername();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl10);
            global::System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control40();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl11);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl12;
            @__ctrl12 = this.@__BuildControltrChangePassword();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl12);
            global::System.Web.UI.LiteralControl @__ctrl13;
            @__ctrl13 = this.@__BuildControl__control46();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl13);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl14;
            @__ctrl14 = this.@__BuildControltrPassword();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl14);
            global::System.Web.UI.LiteralControl @__ctrl15;
            @__ctrl15 = this.@__BuildControl__control55();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl15);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl16;
            @__ctrl16 = this.@__BuildControltrPasswordConfirm();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl16);
            global::System.Web.UI.LiteralControl @__ctrl17;
            @__ctrl17 = this.@__BuildControl__control64();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl17);
            // The legend text from the local resource key SettingsFieldSetText is set after all
            // children have been added. Because the resource lookup uses AppRelativeVirtualPath,
            // that path must already be set by the constructor.
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("SettingsFieldSetText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.@__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    192,
                    4607,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the field set as the only child of this control. Every row and input is reached
        /// through that field set and through the inherited fields assigned during construction.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(networkservices_smtpserversettings_ascx @__ctrl) {
            global::Velrarix.CMS.Web.Controls.CMSFieldSet @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
        }
        
        /// <summary>
        /// Runs when the framework initializes the control, before its Init event. The whole tree
        /// and all inherited control fields therefore exist before any lifecycle handler of the
        /// base class reads them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // Base initialization runs first, then the tree is built. Swapping these two steps
            // would build the children before the base setup they may depend on.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
