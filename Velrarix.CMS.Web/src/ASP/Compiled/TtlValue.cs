/*
 * Builds the child controls of a numeric entry user control: a numeric text box, then a
 * required-field validator and an integer range validator, with whitespace literals between them.
 * Both validators find the text box by its ID. FrameworkInitialize calls __BuildControlTree, which
 * calls one builder method per child in markup order and appends each result to this control, so
 * the order of those calls is the render order. Each builder also passes its new control to an
 * optional tracing helper. That helper is looked up once by reflection into a static field and
 * skipped when it is absent.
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
    public class TtlValue : Velrarix.CMS.Web.Controls.TtlValue {
        
        /// <summary>
        /// Static, so it is shared by every instance in the app domain; the constructor sets it
        /// true the first time any instance is created.
        /// </summary>
        private static bool @__initialized;

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public TtlValue() {
            // Sets, on each instance, the app-relative path of the markup this control comes from;
            // the base TemplateControl resolves relative references against it.
            base.AppRelativeVirtualPath = "~/Controls/TtlValue.ascx";
            if ((global::ASP.TtlValue.@__initialized == false)) {
                global::ASP.TtlValue.@__initialized = true;
            }
        }

        /// <summary>
        /// Casts the request's profile to DefaultProfile, so an InvalidCastException results if the
        /// configured profile is of another type.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }

[System.Diagnostics.DebuggerNonUserCodeAttribute()]
private CMSNumericTextBox __BuildControlttlNTB() {

    CMSNumericTextBox @__relativevarian;

    // When the runtime has an object activator, the text box comes from it, which lets a
    // dependency-injection container supply the instance; otherwise it is created directly. In
    // both cases the lines below need a non-null instance.
    if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
        @__relativevarian = ((CMSNumericTextBox)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(CMSNumericTextBox))));
    }
    else {
        @__relativevarian = new CMSNumericTextBox();
    }

    // The field is assigned before the control is configured, so base-class code that reads ttlNTB
    // sees the same object that goes into the tree.
    this.ttlNTB = @__relativevarian;
    // CMSNumericTextBox is initialized as a user control against the hosting page, which lets it
    // build its own children; the plain validators below get ApplyStyleSheetSkin instead.
    @__relativevarian.InitializeAsUserControl(this.Page);
    // Both validators locate the text box through ControlToValidate using this exact ID, so
    // renaming it here alone breaks validation.
    @__relativevarian.ID = "ttlNTB";

            // Hands the control, with the offset, length and literal flag shown, to the tracing
            // helper; when the helper was not found this does nothing.
            __PageInspector_SetTraceData(new System.Object[] {
            @__relativevarian /*scope:<empty>*/,
            null /*filePath*/,
            296 /*offset*/,
            59 /*length*/,
            false /*isLiteral*/});

    return @__relativevarian;
}

/// <summary>
/// Resolves a public method by name on an external tracing helper type. Type.GetType is called with
/// throwOnError and ignoreCase both false, so a missing assembly or type gives null instead of an
/// exception, and this method then returns null as well.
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
/// Invokes the helper as a static method (null target) with the given argument array; when the
/// lookup produced null, every call here is a no-op.
/// </summary>
private void __PageInspector_SetTraceData(System.Object[] parameters) {
    if (__PageInspector_SetTraceDataMethod != null) {
        __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
    }
} 

[System.Diagnostics.DebuggerNonUserCodeAttribute()]
private System.Web.UI.LiteralControl __BuildControl__control2() {

    System.Web.UI.LiteralControl @__ctrl;

    @__ctrl = new System.Web.UI.LiteralControl(@"

");

            __PageInspector_SetTraceData(new System.Object[] {
            @__ctrl /*scope:<empty>*/,
            null /*filePath*/,
            355 /*offset*/,
            4 /*length*/,
            true /*isLiteral*/});

    return @__ctrl;
}

[System.Diagnostics.DebuggerNonUserCodeAttribute()]
private System.Web.UI.LiteralControl __BuildControl__control3() {

    System.Web.UI.LiteralControl @__ctrl;

    @__ctrl = new System.Web.UI.LiteralControl(@"
");

            __PageInspector_SetTraceData(new System.Object[] {
            @__ctrl /*scope:<empty>*/,
            null /*filePath*/,
            411 /*offset*/,
            2 /*length*/,
            true /*isLiteral*/});

    return @__ctrl;
}

[System.Diagnostics.DebuggerNonUserCodeAttribute()]
private System.Web.UI.WebControls.RequiredFieldValidator __BuildControlreqVal() {

    System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;

    if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
        @__ctrl = ((System.Web.UI.WebControls.RequiredFieldValidator)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.RequiredFieldValidator))));
    }
    else {
        @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
    }

    this.reqVal = @__ctrl;
    // Applies the page's stylesheet theme before the properties below are set, so those values
    // take precedence over the skin.
    @__ctrl.ApplyStyleSheetSkin(this.Page);
    @__ctrl.ID = "reqVal";
    // Fails when the text box value, trimmed, is empty. It is needed because the range validator
    // below lets empty input pass.
    @__ctrl.ControlToValidate = "ttlNTB";

            __PageInspector_SetTraceData(new System.Object[] {
            @__ctrl /*scope:<empty>*/,
            null /*filePath*/,
            413 /*offset*/,
            84 /*length*/,
            false /*isLiteral*/});

    return @__ctrl;
}

[System.Diagnostics.DebuggerNonUserCodeAttribute()]
private System.Web.UI.LiteralControl __BuildControl__control4() {

    System.Web.UI.LiteralControl @__ctrl;

    @__ctrl = new System.Web.UI.LiteralControl(@"

");

            __PageInspector_SetTraceData(new System.Object[] {
            @__ctrl /*scope:<empty>*/,
            null /*filePath*/,
            497 /*offset*/,
            4 /*length*/,
            true /*isLiteral*/});

    return @__ctrl;
}

[System.Diagnostics.DebuggerNonUserCodeAttribute()]
private System.Web.UI.LiteralControl __BuildControl__control5() {

    System.Web.UI.LiteralControl @__ctrl;

    @__ctrl = new System.Web.UI.LiteralControl(@"
");

            __PageInspector_SetTraceData(new System.Object[] {
            @__ctrl /*scope:<empty>*/,
            null /*filePath*/,
            561 /*offset*/,
            2 /*length*/,
            true /*isLiteral*/});

    return @__ctrl;
}

[System.Diagnostics.DebuggerNonUserCodeAttribute()]
private System.Web.UI.WebControls.RangeValidator __BuildControlrangeVal() {

    System.Web.UI.WebControls.RangeValidator @__ctrl;

    if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
        @__ctrl = ((System.Web.UI.WebControls.RangeValidator)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.RangeValidator))));
    }
    else {
        @__ctrl = new System.Web.UI.WebControls.RangeValidator();
    }

    this.rangeVal = @__ctrl;
    @__ctrl.ApplyStyleSheetSkin(this.Page);
    @__ctrl.ID = "rangeVal";
    // Compares as integers, so text that does not parse as an integer fails; no bounds are set in
    // this method. Empty input passes this check, which is why reqVal is paired with it.
    @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Integer;
    @__ctrl.ControlToValidate = "ttlNTB";

            __PageInspector_SetTraceData(new System.Object[] {
            @__ctrl /*scope:<empty>*/,
            null /*filePath*/,
            563 /*offset*/,
            93 /*length*/,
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
            656 /*offset*/,
            2 /*length*/,
            true /*isLiteral*/});

    return @__ctrl;
}

[System.Diagnostics.DebuggerNonUserCodeAttribute()]
private void __BuildControlTree(TtlValue __ctrl) {

    CMSNumericTextBox @__ctrl1;
    // AddParsedSubObject appends each child to the Controls collection, so reordering these calls
    // reorders the rendered output.
    @__ctrl1 = this.__BuildControlttlNTB();
    ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(@__ctrl1);

    // An alias of the same control. All eight children end up under one parent.
    TtlValue @__ctrl2 = __ctrl;

    System.Web.UI.LiteralControl @__ctrl4;
    @__ctrl4 = this.__BuildControl__control2();
    ((System.Web.UI.IParserAccessor)(@__ctrl2)).AddParsedSubObject(@__ctrl4);

    System.Web.UI.LiteralControl @__ctrl5;
    @__ctrl5 = this.__BuildControl__control3();
    ((System.Web.UI.IParserAccessor)(@__ctrl2)).AddParsedSubObject(@__ctrl5);

    System.Web.UI.WebControls.RequiredFieldValidator @__ctrl6;
    @__ctrl6 = this.__BuildControlreqVal();
    ((System.Web.UI.IParserAccessor)(@__ctrl2)).AddParsedSubObject(@__ctrl6);

    System.Web.UI.LiteralControl @__ctrl7;
    @__ctrl7 = this.__BuildControl__control4();
    ((System.Web.UI.IParserAccessor)(@__ctrl2)).AddParsedSubObject(@__ctrl7);

    System.Web.UI.LiteralControl @__ctrl8;
    @__ctrl8 = this.__BuildControl__control5();
    ((System.Web.UI.IParserAccessor)(@__ctrl2)).AddParsedSubObject(@__ctrl8);

    System.Web.UI.WebControls.RangeValidator @__ctrl9;
    @__ctrl9 = this.__BuildControlrangeVal();
    ((System.Web.UI.IParserAccessor)(@__ctrl2)).AddParsedSubObject(@__ctrl9);

    System.Web.UI.LiteralControl @__ctrl10;
    @__ctrl10 = this.__BuildControl__control6();
    ((System.Web.UI.IParserAccessor)(@__ctrl2)).AddParsedSubObject(@__ctrl10);
}

[System.Diagnostics.DebuggerNonUserCodeAttribute()]
protected override void FrameworkInitialize() {
    // Base initialization runs first and the child tree is built after it, so the children and
    // their fields exist before the Init phase and before any base-class handler uses them.
    base.FrameworkInitialize();
    this.__BuildControlTree(this);
}

/// <summary>
/// Resolved once when the type is initialized and shared by all instances; it stays null if the
/// helper type or method cannot be found.
/// </summary>
private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
    }
}
