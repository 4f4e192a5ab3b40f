/*
 * Builds the dial-rule entry user control at ~/SIP/DialPlanDataEntry.ascx on top of the
 * DialPlanDataEntry base class. The control is a one-row table holding a localized label, a text
 * box and three validators. FrameworkInitialize calls __BuildControlTree, which calls one builder
 * per child in page order and adds each result to the control's children. Builders for named
 * controls also store the instance in an inherited field so the base class can reach it. Every
 * builder reports its control to a tracing helper that is looked up once by reflection and skipped
 * when it cannot be found.
 */
namespace ASP {
    using Velrarix.CMS.Web.SIP;
    using System.Web.Profile;
    using System;
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class sip_dialplandataentry_ascx : Velrarix.CMS.Web.SIP.DialPlanDataEntry {
        
        private static bool @__initialized;
        
        /// <summary>
        /// Resolved once when the type is first used and shared by all instances; it stays null
        /// when the tracing assembly or method is not found, which turns every trace call into a
        /// no-op.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public sip_dialplandataentry_ascx() {
            // GetLocalResourceObject uses this path to find the control's local resource file, so
            // the label text below depends on it matching the markup's location.
            this.AppRelativeVirtualPath = "~/SIP/DialPlanDataEntry.ascx";
            if ((sip_dialplandataentry_ascx.@__initialized == false)) {
                sip_dialplandataentry_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// The cast throws if the configured profile is not a DefaultProfile.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Typed view of the running application object; the cast throws if the application
        /// instance is some other class.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Opens the table, row and first cell; this text is not well-formed HTML on its own and
        /// only becomes valid once the later literals close the tags.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control2() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n\r\n<table>\r\n    <tr>\r\n        <td>\r\n            ");
            // Passes the control, null, two integers and a flag to the tracing helper; nothing
            // here reads them back.
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        174,
                        49,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Type.GetType is called with throwOnError false, so a missing assembly yields null
        /// instead of an exception, and GetMethod also returns null when no public method has that
        /// name.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            System.Type type = System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutr" +
                    "al, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if ((type != null)) {
                return type.GetMethod(helperName);
            }
            return null;
        }

        private void __PageInspector_SetTraceData(object[] parameters)
        {
            // Invoke with a null target calls the helper as a static method.
            if (__PageInspector_SetTraceDataMethod != null)
                __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
        }

        /// <summary>
        /// Creates the caption label and binds it to the inherited lblDialRuleLabel field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblDialRuleLabel() {
            System.Web.UI.WebControls.Label @__ctrl;
            // When an object activator is registered with the runtime, it supplies the instance;
            // otherwise the label is created directly.
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblDialRuleLabel = @__ctrl;
            // The theme skin is applied before ID and Text are set, so these explicit values win
            // over anything the skin sets.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblDialRuleLabel";
            // Text comes from the DialRuleText entry of the control's local resources, converted
            // with the current culture.
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("DialRuleText"), System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        223,
                        89,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control3() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td> \r\n            ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        312,
                        44,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// The text box is itself a user control, so it is initialized against the page, which
        /// builds its own child tree, rather than having a skin applied.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.CMSTextBox @__BuildControltxtDialRule() {
            global::ASP.CMSTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.CMSTextBox))));
            }
            else {
                @__ctrl = new global::ASP.CMSTextBox();
            }
            // Storing the instance first lets the base class reach the text box through
            // txtDialRule.
            this.txtDialRule = @__ctrl;
            ((global::System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtDialRule";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        356,
                        57,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control4() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        413,
                        14,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Rejects an empty dial rule; this check is needed because a regular expression validator
        /// passes empty input without testing it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlreqDialRule() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.RequiredFieldValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.RequiredFieldValidator))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            }
            this.reqDialRule = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "reqDialRule";
            @__ctrl.ControlToValidate = "txtDialRule";
            // Shares its message with the pattern validator, taken from the global Error
            // resources.
            @__ctrl.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("Error", "InvalidDialRuleError"), System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        427,
                        172,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control5() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        599,
                        14,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Checks the pattern of any non-empty dial rule.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RegularExpressionValidator @__BuildControlregDialRule() {
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.RegularExpressionValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.RegularExpressionValidator))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            }
            this.regDialRule = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "regDialRule";
            @__ctrl.ControlToValidate = "txtDialRule";
            // The first character must be a digit and the rest digits, *, # or X in either case:
            // "9X*" and "1#" pass, while "X9" fails on its first character and "9-1" fails on the
            // hyphen.
            @__ctrl.ValidationExpression = "^[0-9][0-9*#Xx]*$";
            @__ctrl.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("Error", "InvalidDialRuleError"), System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        613,
                        234,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control6() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        847,
                        14,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Only ID and skin are set here; no control to validate, message or handler is attached in
        /// this class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CustomValidator @__BuildControlvalidDialRuleError() {
            System.Web.UI.WebControls.CustomValidator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.CustomValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.CustomValidator))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.CustomValidator();
            }
            this.validDialRuleError = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "validDialRuleError";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        861,
                        62,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control7() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the second cell, the row and the table opened by the first literal.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n</table>\r\n");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        923,
                        38,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// The order of AddParsedSubObject calls is the render order, so moving a call splits the
        /// table's literal fragments around the wrong controls and produces broken markup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(sip_dialplandataentry_ascx @__ctrl) {
            // Children are added through the parser interface, the same route the page parser uses
            // for markup content.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControllblDialRuleLabel();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::ASP.CMSTextBox @__ctrl4;
            @__ctrl4 = this.@__BuildControltxtDialRule();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl6;
            @__ctrl6 = this.@__BuildControlreqDialRule();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl8;
            @__ctrl8 = this.@__BuildControlregDialRule();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.WebControls.CustomValidator @__ctrl10;
            @__ctrl10 = this.@__BuildControlvalidDialRuleError();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl11);
        }
        
        /// <summary>
        /// Runs while the control is initialized, before its lifecycle events, so all inherited
        /// control fields are assigned by the time the base class's handlers run.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // The tree is built after the base initialization so the base setup is in place before
            // any child is added.
            this.@__BuildControlTree(this);
        }
    }
}
