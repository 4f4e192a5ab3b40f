/*
 * Builds the child controls of an IP host entry user control, which renders one table row. The row
 * holds a label cell; an address cell with a text box and two validators; a port cell with a
 * numeric text box and two validators; and a centered cell with an SSL check box.
 * FrameworkInitialize calls __BuildControlTree, which calls one builder per child in markup order
 * and appends each to this control. Literal controls carry the row and cell tags between the
 * children. The validators find their targets by the IDs txtAddress and txtPort set in the
 * builders, and each builder reports its new control to an optional tracing helper resolved once
 * into a static field.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using Velrarix.CMS.Web.Controls;
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class controls_iphostdataentry_ascx : Velrarix.CMS.Web.Controls.IPHostDataEntry {
        
        /// <summary>
        /// Static, so it is shared by every instance in the app domain; it is set true on the first
        /// construction.
        /// </summary>
        private static bool @__initialized;

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public controls_iphostdataentry_ascx() {
            // Sets, on each instance, the app-relative path of this control's markup; the base
            // TemplateControl resolves relative references against it.
            base.AppRelativeVirtualPath = "~/Controls/IPHostDataEntry.ascx";
            if ((global::ASP.controls_iphostdataentry_ascx.@__initialized == false)) {
                global::ASP.controls_iphostdataentry_ascx.@__initialized = true;
            }
        }

        /// <summary>
        /// Casts the request's profile to DefaultProfile; an InvalidCastException results if the
        /// configured profile is a different type.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// The same cast pattern for the application object: it succeeds only when the running
        /// HttpApplication is a global_asax.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }

[System.Diagnostics.DebuggerNonUserCodeAttribute()]
private System.Web.UI.LiteralControl __BuildControl__control2() {

    System.Web.UI.LiteralControl @__ctrl;

    // Leading whitespace before the row. It is added straight to the control before the alias in
    // __BuildControlTree is taken.
    @__ctrl = new System.Web.UI.LiteralControl(@"

");

            __PageInspector_SetTraceData(new System.Object[] {
            @__ctrl /*scope:<empty>*/,
            null /*filePath*/,
            379 /*offset*/,
            4 /*length*/,
            true /*isLiteral*/});

    return @__ctrl;
}

/// <summary>
/// Looks up a public method by name on an external tracing helper type. Type.GetType is called with
/// throwOnError and ignoreCase both false, so a missing assembly or type gives null rather than an
/// exception, and the method then returns null too.
/// </summary>
private static System.Reflection.MethodInfo __PageInspector_LoadHelper(
    string helperName) {
    Type helpers = Type.GetType(
        "Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a",                
        false,
        false);

    if (helpers != null) {
        return helpers.GetMethod(helperName);    
    }
    return null;
}

/// <summary>
/// Calls the helper as a static method (null target) with the given argument array. When the lookup
/// returned null, nothing is traced and building continues unchanged.
/// </summary>
private void __PageInspector_SetTraceData(System.Object[] parameters) {
    if (__PageInspector_SetTraceDataMethod != null) {
        __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
    }
} 

[System.Diagnostics.DebuggerNonUserCodeAttribute()]
private System.Web.UI.LiteralControl __BuildControl__control3() {

    System.Web.UI.LiteralControl @__ctrl;

    // Opens the row and its first cell. No table element is emitted anywhere in this control, so
    // the hosting markup must supply the surrounding table for the row to be valid HTML.
    @__ctrl = new System.Web.UI.LiteralControl(@"
<tr>
    <td>
        ");

            __PageInspector_SetTraceData(new System.Object[] {
            @__ctrl /*scope:<empty>*/,
            null /*filePath*/,
            441 /*offset*/,
            26 /*length*/,
            true /*isLiteral*/});

    return @__ctrl;
}

[System.Diagnostics.DebuggerNonUserCodeAttribute()]
private System.Web.UI.WebControls.Label __BuildControllblAddress() {

    System.Web.UI.WebControls.Label @__ctrl;

    // With an object activator present, the label is obtained from it so a container can supply
    // the instance; otherwise it is created directly. The lines below expect a non-null result
    // either way.
    if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
        @__ctrl = ((System.Web.UI.WebControls.Label)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
    }
    else {
        @__ctrl = new System.Web.UI.WebControls.Label();
    }

    // The field is assigned before configuration, so base-class code reading lblAddress gets the
    // object that goes into the tree.
    this.lblAddress = @__ctrl;
    // Applies the page's stylesheet theme first, so properties set afterwards take precedence over
    // the skin.
    @__ctrl.ApplyStyleSheetSkin(this.Page);
    // No Text is assigned in this method, so the label renders whatever text it is given
    // elsewhere.
    @__ctrl.ID = "lblAddress";

            __PageInspector_SetTraceData(new System.Object[] {
            @__ctrl /*scope:<empty>*/,
            null /*filePath*/,
            467 /*offset*/,
            44 /*length*/,
            false /*isLiteral*/});

    return @__ctrl;
}

[System.Diagnostics.DebuggerNonUserCodeAttribute()]
private System.Web.UI.LiteralControl __BuildControl__control4() {

    System.Web.UI.LiteralControl @__ctrl;

    // Closes the label cell and opens the address cell.
    @__ctrl = new System.Web.UI.LiteralControl(@"
    </td>
    <td>
        ");

            __PageInspector_SetTraceData(new System.Object[] {
            @__ctrl /*scope:<empty>*/,
            null /*filePath*/,
            511 /*offset*/,
            31 /*length*/,
            true /*isLiteral*/});

    return @__ctrl;
}

[System.Diagnostics.DebuggerNonUserCodeAttribute()]
private CMSTextBox __BuildControltxtAddress() {

    CMSTextBox @__relativevarian;

    // The same activator-or-new choice as for the other children, here for the address text box.
    if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
        @__relativevarian = ((CMSTextBox)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(CMSTextBox))));
    }
    else {
        @__relativevarian = new CMSTextBox();
    }

    this.txtAddress = @__relativevarian;
    // CMSTextBox is initialized as a user control against the hosting page so it can build its own
    // children, unlike the plain controls in this row, which get ApplyStyleSheetSkin.
    @__relativevarian.InitializeAsUserControl(this.Page);
    // validAddress and valAddress both point at this ID through ControlToValidate, so it must
    // change together with them.
    @__relativevarian.ID = "txtAddress";
    // MaxLength is set to 256 on the CMSTextBox; how that limit is applied is up to that class.
    @__relativevarian.MaxLength = 256;

            __PageInspector_SetTraceData(new System.Object[] {
            @__relativevarian /*scope:<empty>*/,
            null /*filePath*/,
            542 /*offset*/,
            72 /*length*/,
            false /*isLiteral*/});

    return @__relativevarian;
}

[System.Diagnostics.DebuggerNonUserCodeAttribute()]
private System.Web.UI.LiteralControl __BuildControl__control5() {

    System.Web.UI.LiteralControl @__ctrl;

    @__ctrl = new System.Web.UI.LiteralControl(@"
        ");

            __PageInspector_SetTraceData(new System.Object[] {
            @__ctrl /*scope:<empty>*/,
            null /*filePath*/,
            614 /*offset*/,
            10 /*length*/,
            true /*isLiteral*/});

    return @__ctrl;
}

[System.Diagnostics.DebuggerNonUserCodeAttribute()]
private System.Web.UI.WebControls.RequiredFieldValidator __BuildControlvalidAddress() {

    System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;

    if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
        @__ctrl = ((System.Web.UI.WebControls.RequiredFieldValidator)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.RequiredFieldValidator))));
    }
    else {
        @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
    }

    this.validAddress = @__ctrl;
    @__ctrl.ApplyStyleSheetSkin(this.Page);
    @__ctrl.ID = "validAddress";
    // Fails when the trimmed address text is empty. The CustomValidator below does not check empty
    // text, so this validator is what makes the address required.
    @__ctrl.ControlToValidate = "txtAddress";
    // Adds a type attribute with value Text to this validator's own attribute collection, so it is
    // rendered on the validator's element, not on the text box.
    @__ctrl.Attributes.Add("type", "Text");
    // The message is read from the global resource class Error under key AddressNotConfigured for
    // the current culture; if the lookup returns null, Convert.ToString yields an empty string
    // instead of throwing.
    @__ctrl.ErrorMessage = global::System.Convert.ToString(base.GetGlobalResourceObject("Error", "AddressNotConfigured"), global::System.Globalization.CultureInfo.CurrentCulture);

            __PageInspector_SetTraceData(new System.Object[] {
            @__ctrl /*scope:<empty>*/,
            null /*filePath*/,
            624 /*offset*/,
            179 /*length*/,
            false /*isLiteral*/});

    return @__ctrl;
}

[System.Diagnostics.DebuggerNonUserCodeAttribute()]
private System.Web.UI.LiteralControl __BuildControl__control6() {

    System.Web.UI.LiteralControl @__ctrl;

    @__ctrl = new System.Web.UI.LiteralControl(@"
        ");

            __PageInspector_SetTraceData(new System.Object[] {
            @__ctrl /*scope:<empty>*/,
            null /*filePath*/,
            803 /*offset*/,
            10 /*length*/,
            true /*isLiteral*/});

    return @__ctrl;
}

[System.Diagnostics.DebuggerNonUserCodeAttribute()]
private System.Web.UI.WebControls.CustomValidator __BuildControlvalAddress() {

    System.Web.UI.WebControls.CustomValidator @__ctrl;

    if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
        @__ctrl = ((System.Web.UI.WebControls.CustomValidator)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.CustomValidator))));
    }
    else {
        @__ctrl = new System.Web.UI.WebControls.CustomValidator();
    }

    this.valAddress = @__ctrl;
    @__ctrl.ApplyStyleSheetSkin(this.Page);
    @__ctrl.ID = "valAddress";
    @__ctrl.ControlToValidate = "txtAddress";
    // Same resource lookup under key InvalidAddress, with the same empty-string result when the
    // lookup returns null.
    @__ctrl.ErrorMessage = global::System.Convert.ToString(base.GetGlobalResourceObject("Error", "InvalidAddress"), global::System.Globalization.CultureInfo.CurrentCulture);
    // Removing the handler before adding it keeps exactly one subscription, even if this builder
    // runs again on the same validator. CustomValidator does not raise ServerValidate for empty
    // text unless ValidateEmptyText is set, which this method leaves alone, so empty input is
    // handled only by validAddress.
    @__ctrl.ServerValidate -= new System.Web.UI.WebControls.ServerValidateEventHandler(this.valAddress_ServerValidate);
    @__ctrl.ServerValidate += new System.Web.UI.WebControls.ServerValidateEventHandler(this.valAddress_ServerValidate);

            __PageInspector_SetTraceData(new System.Object[] {
            @__ctrl /*scope:<empty>*/,
            null /*filePath*/,
            813 /*offset*/,
            229 /*length*/,
            false /*isLiteral*/});

    return @__ctrl;
}

[System.Diagnostics.DebuggerNonUserCodeAttribute()]
private System.Web.UI.LiteralControl __BuildControl__control7() {

    System.Web.UI.LiteralControl @__ctrl;

    // Closes the address cell and opens the port cell; the leading spaces are part of the rendered
    // output.
    @__ctrl = new System.Web.UI.LiteralControl(@"                
    </td>
    <td>
        ");

            __PageInspector_SetTraceData(new System.Object[] {
            @__ctrl /*scope:<empty>*/,
            null /*filePath*/,
            1042 /*offset*/,
            47 /*length*/,
            true /*isLiteral*/});

    return @__ctrl;
}

[System.Diagnostics.DebuggerNonUserCodeAttribute()]
private CMSNumericTextBox __BuildControltxtPort() {

    CMSNumericTextBox @__relativevarian;

    if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
        @__relativevarian = ((CMSNumericTextBox)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(CMSNumericTextBox))));
    }
    else {
        @__relativevarian = new CMSNumericTextBox();
    }

    this.txtPort = @__relativevarian;
    // The port box is initialized as a user control against the page, like the address box.
    @__relativevarian.InitializeAsUserControl(this.Page);
    // validPort and validRangePort both reference this ID.
    @__relativevarian.ID = "txtPort";
    // If the box holds only digits, five characters allow values up to 99999. Narrowing that range
    // is left to validRangePort.
    @__relativevarian.MaxLength = 5;
    // Fixes the box at 60 pixels wide.
    @__relativevarian.Width = new System.Web.UI.WebControls.Unit(60D, System.Web.UI.WebControls.UnitType.Pixel);

            __PageInspector_SetTraceData(new System.Object[] {
            @__relativevarian /*scope:<empty>*/,
            null /*filePath*/,
            1089 /*offset*/,
            87 /*length*/,
            false /*isLiteral*/});

    return @__relativevarian;
}

[System.Diagnostics.DebuggerNonUserCodeAttribute()]
private System.Web.UI.LiteralControl __BuildControl__control8() {

    System.Web.UI.LiteralControl @__ctrl;

    @__ctrl = new System.Web.UI.LiteralControl(@"
        ");

            __PageInspector_SetTraceData(new System.Object[] {
            @__ctrl /*scope:<empty>*/,
            null /*filePath*/,
            1176 /*offset*/,
            10 /*length*/,
            true /*isLiteral*/});

    return @__ctrl;
}

[System.Diagnostics.DebuggerNonUserCodeAttribute()]
private System.Web.UI.WebControls.RequiredFieldValidator __BuildControlvalidPort() {

    System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;

    if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
        @__ctrl = ((System.Web.UI.WebControls.RequiredFieldValidator)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.RequiredFieldValidator))));
    }
    else {
        @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
    }

    this.validPort = @__ctrl;
    @__ctrl.ApplyStyleSheetSkin(this.Page);
    @__ctrl.ID = "validPort";
    // Fails when the trimmed port text is empty. validRangePort passes empty input, so this
    // validator is what makes the port required.
    @__ctrl.ControlToValidate = "txtPort";

            __PageInspector_SetTraceData(new System.Object[] {
            @__ctrl /*scope:<empty>*/,
            null /*filePath*/,
            1186 /*offset*/,
            88 /*length*/,
            false /*isLiteral*/});

    return @__ctrl;
}

[System.Diagnostics.DebuggerNonUserCodeAttribute()]
private System.Web.UI.LiteralControl __BuildControl__control9() {

    System.Web.UI.LiteralControl @__ctrl;

    @__ctrl = new System.Web.UI.LiteralControl(@"
        ");

            __PageInspector_SetTraceData(new System.Object[] {
            @__ctrl /*scope:<empty>*/,
            null /*filePath*/,
            1274 /*offset*/,
            10 /*length*/,
            true /*isLiteral*/});

    return @__ctrl;
}

[System.Diagnostics.DebuggerNonUserCodeAttribute()]
private System.Web.UI.WebControls.RangeValidator __BuildControlvalidRangePort() {

    System.Web.UI.WebControls.RangeValidator @__ctrl;

    if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
        @__ctrl = ((System.Web.UI.WebControls.RangeValidator)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.RangeValidator))));
    }
    else {
        @__ctrl = new System.Web.UI.WebControls.RangeValidator();
    }

    this.validRangePort = @__ctrl;
    @__ctrl.ApplyStyleSheetSkin(this.Page);
    @__ctrl.ID = "validRangePort";
    @__ctrl.ControlToValidate = "txtPort";
    // Compares as integers, so text that does not parse as an integer, such as 80a, fails. No
    // minimum or maximum is set in this method.
    @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Integer;

            __PageInspector_SetTraceData(new System.Object[] {
            @__ctrl /*scope:<empty>*/,
            null /*filePath*/,
            1284 /*offset*/,
            100 /*length*/,
            false /*isLiteral*/});

    return @__ctrl;
}

[System.Diagnostics.DebuggerNonUserCodeAttribute()]
private System.Web.UI.LiteralControl __BuildControl__control10() {

    System.Web.UI.LiteralControl @__ctrl;

    // Closes the port cell and opens a center-aligned cell; the doubled quotes in the verbatim
    // string are written out as single quotes.
    @__ctrl = new System.Web.UI.LiteralControl(@"                
    </td>
    <td style=""text-align:center;"">
        ");

            __PageInspector_SetTraceData(new System.Object[] {
            @__ctrl /*scope:<empty>*/,
            null /*filePath*/,
            1384 /*offset*/,
            74 /*length*/,
            true /*isLiteral*/});

    return @__ctrl;
}

[System.Diagnostics.DebuggerNonUserCodeAttribute()]
private Velrarix.CMS.Web.Controls.CMSCheckBox __BuildControlchkUseSSL() {

    Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl;

    if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
        @__ctrl = ((Velrarix.CMS.Web.Controls.CMSCheckBox)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSCheckBox))));
    }
    else {
        @__ctrl = new Velrarix.CMS.Web.Controls.CMSCheckBox();
    }

    this.chkUseSSL = @__ctrl;
    // The check box is a plain control, so it gets the page's theme skin rather than user-control
    // initialization.
    @__ctrl.ApplyStyleSheetSkin(this.Page);
    @__ctrl.ID = "chkUseSSL";

            __PageInspector_SetTraceData(new System.Object[] {
            @__ctrl /*scope:<empty>*/,
            null /*filePath*/,
            1458 /*offset*/,
            56 /*length*/,
            false /*isLiteral*/});

    return @__ctrl;
}

[System.Diagnostics.DebuggerNonUserCodeAttribute()]
private System.Web.UI.LiteralControl __BuildControl__control11() {

    System.Web.UI.LiteralControl @__ctrl;

    // Closes the last cell and the row opened in __BuildControl__control3; without it the row
    // stays open in the output.
    @__ctrl = new System.Web.UI.LiteralControl(@"
    </td>
</tr>");

            __PageInspector_SetTraceData(new System.Object[] {
            @__ctrl /*scope:<empty>*/,
            null /*filePath*/,
            1514 /*offset*/,
            18 /*length*/,
            true /*isLiteral*/});

    return @__ctrl;
}

[System.Diagnostics.DebuggerNonUserCodeAttribute()]
private void __BuildControlTree(controls_iphostdataentry_ascx __ctrl) {

    System.Web.UI.LiteralControl @__ctrl2;
    // AddParsedSubObject appends each child to Controls, so the order of these calls is the order
    // of the row's cells and of their contents.
    @__ctrl2 = this.__BuildControl__control2();
    ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(@__ctrl2);

    // An alias for the same control; every later child is added to it, so all seventeen children
    // share one parent.
    controls_iphostdataentry_ascx @__ctrl1 = __ctrl;

    System.Web.UI.LiteralControl @__ctrl3;
    @__ctrl3 = this.__BuildControl__control3();
    ((System.Web.UI.IParserAccessor)(@__ctrl1)).AddParsedSubObject(@__ctrl3);

    System.Web.UI.WebControls.Label @__ctrl4;
    @__ctrl4 = this.__BuildControllblAddress();
    ((System.Web.UI.IParserAccessor)(@__ctrl1)).AddParsedSubObject(@__ctrl4);

    System.Web.UI.LiteralControl @__ctrl5;
    @__ctrl5 = this.__BuildControl__control4();
    ((System.Web.UI.IParserAccessor)(@__ctrl1)).AddParsedSubObject(@__ctrl5);

    CMSTextBox @__ctrl6;
    @__ctrl6 = this.__BuildControltxtAddress();
    ((System.Web.UI.IParserAccessor)(@__ctrl1)).AddParsedSubObject(@__ctrl6);

    System.Web.UI.LiteralControl @__ctrl7;
    @__ctrl7 = this.__BuildControl__control5();
    ((System.Web.UI.IParserAccessor)(@__ctrl1)).AddParsedSubObject(@__ctrl7);

    // validAddress is added before valAddress, so in the address cell the required-field message
    // renders ahead of the custom check's message.
    System.Web.UI.WebControls.RequiredFieldValidator @__ctrl8;
    @__ctrl8 = this.__BuildControlvalidAddress();
    ((System.Web.UI.IParserAccessor)(@__ctrl1)).AddParsedSubObject(@__ctrl8);

    System.Web.UI.LiteralControl @__ctrl9;
    @__ctrl9 = this.__BuildControl__control6();
    ((System.Web.UI.IParserAccessor)(@__ctrl1)).AddParsedSubObject(@__ctrl9);

    System.Web.UI.WebControls.CustomValidator @__ctrl10;
    @__ctrl10 = this.__BuildControlvalAddress();
    ((System.Web.UI.IParserAccessor)(@__ctrl1)).AddParsedSubObject(@__ctrl10);

    System.Web.UI.LiteralControl @__ctrl11;
    @__ctrl11 = this.__BuildControl__control7();
    ((System.Web.UI.IParserAccessor)(@__ctrl1)).AddParsedSubObject(@__ctrl11);

    CMSNumericTextBox @__ctrl12;
    @__ctrl12 = this.__BuildControltxtPort();
    ((System.Web.UI.IParserAccessor)(@__ctrl1)).AddParsedSubObject(@__ctrl12);

    System.Web.UI.LiteralControl @__ctrl13;
    @__ctrl13 = this.__BuildControl__control8();
    ((System.Web.UI.IParserAccessor)(@__ctrl1)).AddParsedSubObject(@__ctrl13);

    System.Web.UI.WebControls.RequiredFieldValidator @__ctrl14;
    @__ctrl14 = this.__BuildControlvalidPort();
    ((System.Web.UI.IParserAccessor)(@__ctrl1)).AddParsedSubObject(@__ctrl14);

    System.Web.UI.LiteralControl @__ctrl15;
    @__ctrl15 = this.__BuildControl__control9();
    ((System.Web.UI.IParserAccessor)(@__ctrl1)).AddParsedSubObject(@__ctrl15);

    System.Web.UI.WebControls.RangeValidator @__ctrl16;
    // The range validator follows the required-field validator for the same port box, mirroring
    // the pairing in the address cell.
    @__ctrl16 = this.__BuildControlvalidRangePort();
    ((System.Web.UI.IParserAccessor)(@__ctrl1)).AddParsedSubObject(@__ctrl16);

    System.Web.UI.LiteralControl @__ctrl17;
    @__ctrl17 = this.__BuildControl__control10();
    ((System.Web.UI.IParserAccessor)(@__ctrl1)).AddParsedSubObject(@__ctrl17);

    Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl18;
    @__ctrl18 = this.__BuildControlchkUseSSL();
    ((System.Web.UI.IParserAccessor)(@__ctrl1)).AddParsedSubObject(@__ctrl18);

    System.Web.UI.LiteralControl @__ctrl19;
    @__ctrl19 = this.__BuildControl__control11();
    ((System.Web.UI.IParserAccessor)(@__ctrl1)).AddParsedSubObject(@__ctrl19);
}

[System.Diagnostics.DebuggerNonUserCodeAttribute()]
protected override void FrameworkInitialize() {
    // Base initialization runs first and the child tree is built after it, so all children and
    // their fields exist before the Init phase and before any base-class handler, such as
    // valAddress_ServerValidate, can run.
    base.FrameworkInitialize();
    this.__BuildControlTree(this);
}

/// <summary>
/// Resolved once when the type is initialized and shared by every instance; it remains null when
/// the helper type or its SetTraceData method cannot be found.
/// </summary>
private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
    }
}
