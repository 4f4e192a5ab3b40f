/*
 * Builds the fixed control tree for an audio settings user control. The tree is a fieldset holding
 * a warning label and a two-row table. The first row has a label, a numeric text box, and required
 * and range validators for a speaker digital boost value. The second row has a label and a check
 * box for a gooseneck mic digital boost. FrameworkInitialize calls __BuildControlTree, which calls
 * __BuildControl__control2, and that method calls each control builder in markup order, appending
 * each result with AddParsedSubObject, so call order is render order. Each builder stores its
 * control in an inherited field for the base class to use, and passes the control to
 * __PageInspector_SetTraceData, a no-op unless a tracing helper type could be loaded by
 * reflection.
 */
namespace ASP {
    using System;
    using System.Diagnostics;
    using System.Globalization;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Hosting;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    
    
    /// <summary>
    /// Derives from the settings class whose members (lblWarning, txtSpeakerDigitalBoost, the
    /// validators and chkGooseneckMicDigitalBoost) the builders below assign, so any logic reading
    /// those fields runs against the instances placed in this tree.
    /// </summary>
    [CompilerGlobalScopeAttribute()]
    public class devicepolicies_customid712audiosettings_ascx : Velrarix.CMS.Web.DevicePolicies.CustomID712AudioSettings {
        
        /// <summary>
        /// Static, so it is shared by every instance of this type; the first constructor call flips
        /// it to true and nothing shown ever resets it.
        /// </summary>
        private static bool @__initialized;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public devicepolicies_customid712audiosettings_ascx() {
            // Local resource lookups such as GetLocalResourceObject("WarningText") resolve
            // relative to this virtual path, so it must be set before the tree is built in
            // FrameworkInitialize.
            this.AppRelativeVirtualPath = "~/DevicePolicies/CustomID712AudioSettings.ascx";
            if ((devicepolicies_customid712audiosettings_ascx.@__initialized == false)) {
                devicepolicies_customid712audiosettings_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Casts the request's profile to DefaultProfile; the cast throws if the configured profile
        /// is another type, and Context must exist, so this is usable only during a request.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returns the running application object cast to the global_asax type; like Profile, it
        /// depends on a live HttpContext.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control3() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Opens the padded div that wraps the warning label; the literal's whitespace is
            // rendered verbatim.
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
    <div style=""padding: 4px;"">
        ");
            // Forwards the control and fixed values to the tracing helper; when the helper was not
            // found this does nothing, so rendering never depends on it.
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        289,
                        43,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Looks up the helper type with throwOnError and ignoreCase both false, so a missing
        /// assembly yields null instead of an exception, and the method lookup is skipped.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            System.Type ptype;
            ptype = System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.B" +
                    "rowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f1" +
                    "1d50a3a", false, false);
            if ((ptype != null)) {
                // GetMethod returns null when no public method has this name, which also leaves
                // tracing disabled.
                return ptype.GetMethod(helperName);
            }
            return null;
        }
        
        /// <summary>
        /// Central guard for all trace calls: the cached MethodInfo is checked for null on each
        /// call, so every builder can call this unconditionally.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            if ((devicepolicies_customid712audiosettings_ascx.__PageInspector_SetTraceDataMethod != null)) {
                // Invoked with a null target because the helper is looked up as a static method;
                // the object array is spread as its argument list.
                devicepolicies_customid712audiosettings_ascx.__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblWarning() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            // When a web object activator is registered, the label is resolved through it so
            // dependency injection can supply it; otherwise it is created directly. The cast
            // requires the activator to return a Label.
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            // The field is assigned before any property is set, so the base class sees the same
            // instance that ends up in the tree.
            this.lblWarning = @__ctrl;
            // The style sheet skin is applied first so the explicit ID, CssClass and Text set
            // afterwards override any skin values.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblWarning";
            @__ctrl.CssClass = "cmsWarningLabel";
            // With theming off, the page theme does not skin this label, so the CssClass set just
            // above is what renders.
            @__ctrl.EnableTheming = false;
            // Convert.ToString with a null resource value gives an empty string, so a missing
            // WarningText entry renders an empty label instead of failing here.
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("WarningText"), global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        332,
                        131,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control4() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Closes the warning div and opens the table and the first cell of the speaker row.
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
    </div>
    <table>
        <tr>
            <td>                
                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        463,
                        91,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblSpeakerDigitalBoost() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            // Same creation pattern as the warning label, but without theming disabled, so theme
            // skins may still restyle this label.
            this.lblSpeakerDigitalBoost = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblSpeakerDigitalBoost";
            // Label text comes from the SpeakerDigitalBoostText local resource under the current
            // UI culture.
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("SpeakerDigitalBoostText"), global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        554,
                        106,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control5() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
            </td>
            <td>
                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        660,
                        55,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.CMSNumericTextBox __BuildControltxtSpeakerDigitalBoost() {
            global::ASP.CMSNumericTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.CMSNumericTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.CMSNumericTextBox))));
            }
            else {
                // This type lives in the ASP namespace and is cast to UserControl on the next
                // line, so it is initialised as a user control.
                @__ctrl = new global::ASP.CMSNumericTextBox();
            }
            // The field is set first, and then the user control is attached to the page, which
            // builds its own children before the ID and MaxLength are assigned.
            this.txtSpeakerDigitalBoost = @__ctrl;
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtSpeakerDigitalBoost";
            // A one-character limit; the range validator below checks the value as an integer on
            // top of this.
            @__ctrl.MaxLength = 1;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        715,
                        89,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control6() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        804,
                        18,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator __BuildControlvalRequiredSpeakerDigitalBoost() {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.RequiredFieldValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.RequiredFieldValidator))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            }
            // The required validator rejects empty input; the range validator below skips empty
            // values, so the two are needed together.
            this.valRequiredSpeakerDigitalBoost = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "valRequiredSpeakerDigitalBoost";
            // ControlToValidate is matched by ID string within this user control's naming
            // container, so it must stay equal to the ID set in
            // __BuildControltxtSpeakerDigitalBoost or validation fails to bind.
            @__ctrl.ControlToValidate = "txtSpeakerDigitalBoost";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        822,
                        124,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control7() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        946,
                        18,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RangeValidator __BuildControlvalRangeSpeakerDigitalBoost() {
            global::System.Web.UI.WebControls.RangeValidator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.RangeValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.RangeValidator))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.RangeValidator();
            }
            // Bound to the same text box as the required validator, by the same ID string.
            this.valRangeSpeakerDigitalBoost = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "valRangeSpeakerDigitalBoost";
            @__ctrl.ControlToValidate = "txtSpeakerDigitalBoost";
            // With Type Integer, text that does not parse as an integer fails the check; for
            // example "a" is rejected while "3" is compared as the number 3.
            @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Integer;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        964,
                        128,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control8() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Closes the speaker row and opens the gooseneck row's first cell.
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
            </td>
        </tr>
        <tr>
            <td>
                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1092,
                        84,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblGooseneckMicDigitalBoost() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblGooseneckMicDigitalBoost = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblGooseneckMicDigitalBoost";
            // Text is taken from the GooseneckMicDigitalBoostText local resource, resolved through
            // this control's virtual path.
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("GooseneckMicDigitalBoostText"), global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1176,
                        116,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control9() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
            </td>
            <td>
                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1292,
                        55,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSCheckBox __BuildControlchkGooseneckMicDigitalBoost() {
            global::Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSCheckBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSCheckBox))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSCheckBox();
            }
            // Stored before skinning so base-class code reads and writes the check state on this
            // exact instance.
            this.chkGooseneckMicDigitalBoost = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkGooseneckMicDigitalBoost";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1347,
                        74,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control10() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Closes the last row and the table; this literal is the fieldset's final child.
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
            </td>
        </tr>
    </table>
");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1421,
                        50,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSFieldSet __BuildControl__control2() {
            global::Velrarix.CMS.Web.Controls.CMSFieldSet @__ctrl;
            // The fieldset is the single root of the settings markup; every label, input and
            // validator above is added to it here.
            @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSFieldSet("velrarix:CMSFieldSet");
            global::System.Web.UI.LiteralControl __ctrl1;
            // Children are appended in strict markup order, so moving any of these calls moves
            // that element in the rendered HTML and can break the table structure formed by the
            // literals.
            __ctrl1 = this.__BuildControl__control3();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
            global::Velrarix.CMS.Web.Controls.CMSFieldSet @__parser1;
            // An alias of the same fieldset; every AddParsedSubObject below adds to the same
            // parent.
            @__parser1 = @__ctrl;
            global::System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControllblWarning();
            ((System.Web.UI.IParserAccessor)(@__parser1)).AddParsedSubObject(__ctrl2);
            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control4();
            ((System.Web.UI.IParserAccessor)(@__parser1)).AddParsedSubObject(__ctrl3);
            global::System.Web.UI.WebControls.Label __ctrl4;
            __ctrl4 = this.__BuildControllblSpeakerDigitalBoost();
            ((System.Web.UI.IParserAccessor)(@__parser1)).AddParsedSubObject(__ctrl4);
            global::System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control5();
            ((System.Web.UI.IParserAccessor)(@__parser1)).AddParsedSubObject(__ctrl5);
            global::ASP.CMSNumericTextBox __ctrl6;
            __ctrl6 = this.__BuildControltxtSpeakerDigitalBoost();
            ((System.Web.UI.IParserAccessor)(@__parser1)).AddParsedSubObject(__ctrl6);
            global::System.Web.UI.LiteralControl __ctrl7;
            __ctrl7 = this.__BuildControl__control6();
            ((System.Web.UI.IParserAccessor)(@__parser1)).AddParsedSubObject(__ctrl7);
            global::System.Web.UI.WebControls.RequiredFieldValidator __ctrl8;
            __ctrl8 = this.__BuildControlvalRequiredSpeakerDigitalBoost();
            ((System.Web.UI.IParserAccessor)(@__parser1)).AddParsedSubObject(__ctrl8);
            global::System.Web.UI.LiteralControl __ctrl9;
            __ctrl9 = this.__BuildControl__control7();
            ((System.Web.UI.IParserAccessor)(@__parser1)).AddParsedSubObject(__ctrl9);
            global::System.Web.UI.WebControls.RangeValidator __ctrl10;
            __ctrl10 = this.__BuildControlvalRangeSpeakerDigitalBoost();
            ((System.Web.UI.IParserAccessor)(@__parser1)).AddParsedSubObject(__ctrl10);
            global::System.Web.UI.LiteralControl __ctrl11;
            __ctrl11 = this.__BuildControl__control8();
            ((System.Web.UI.IParserAccessor)(@__parser1)).AddParsedSubObject(__ctrl11);
            global::System.Web.UI.WebControls.Label __ctrl12;
            __ctrl12 = this.__BuildControllblGooseneckMicDigitalBoost();
            ((System.Web.UI.IParserAccessor)(@__parser1)).AddParsedSubObject(__ctrl12);
            global::System.Web.UI.LiteralControl __ctrl13;
            __ctrl13 = this.__BuildControl__control9();
            ((System.Web.UI.IParserAccessor)(@__parser1)).AddParsedSubObject(__ctrl13);
            global::Velrarix.CMS.Web.Controls.CMSCheckBox __ctrl14;
            __ctrl14 = this.__BuildControlchkGooseneckMicDigitalBoost();
            ((System.Web.UI.IParserAccessor)(@__parser1)).AddParsedSubObject(__ctrl14);
            global::System.Web.UI.LiteralControl __ctrl15;
            __ctrl15 = this.__BuildControl__control10();
            ((System.Web.UI.IParserAccessor)(@__parser1)).AddParsedSubObject(__ctrl15);
            // The fieldset caption is set after all children are added, from the
            // SettingsFieldSetText local resource.
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("SettingsFieldSetText"), global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        203,
                        1293,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control11() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // A trailing line break rendered after the fieldset.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1496,
                        2,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(devicepolicies_customid712audiosettings_ascx @__ctrl) {
            global::Velrarix.CMS.Web.Controls.CMSFieldSet __ctrl1;
            __ctrl1 = this.__BuildControl__control2();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
            devicepolicies_customid712audiosettings_ascx @__parser1;
            // Same object as the parameter; the second child is added to this user control too.
            @__parser1 = @__ctrl;
            global::System.Web.UI.LiteralControl __ctrl2;
            __ctrl2 = this.__BuildControl__control11();
            ((System.Web.UI.IParserAccessor)(@__parser1)).AddParsedSubObject(__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base call comes first so base initialization is complete before the child tree
            // is added.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
        /// <summary>
        /// Resolved once per type by the static initializer, before any instance exists; a null
        /// here disables tracing for all instances for the life of the app domain.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
    }
}
