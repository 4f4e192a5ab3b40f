/*
 * Builds the control tree of a user control for editing a default gateway: a fieldset around an
 * HTML table with an IPv4 row and a server-side IPv6 row. FrameworkInitialize calls
 * __BuildControlTree, which calls __BuildControl__control2, which calls each builder in turn and
 * appends each result through IParserAccessor.AddParsedSubObject, so the order of those calls is
 * the order of the rendered HTML. Each server-control builder also stores its control in a field
 * such as txtIPAddress, and the DefaultGatewaySettings code-behind reads these fields. Every
 * builder hands its control to __PageInspector_SetTraceData, which does nothing unless a tracing
 * helper type was found when the class was initialized.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    
    /// <summary>
    /// Derives from DefaultGatewaySettings, so the code-behind's IPAddress and IP6Address
    /// properties read the same text box instances that the builders below assign.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class networkservices_defaultgatewaysettings_ascx : Velrarix.CMS.Web.NetworkServices.DefaultGatewaySettings {
        
        /// <summary>
        /// Set to true by the first constructor call; the check in the constructor leaves it
        /// unchanged on every later call.
        /// </summary>
        private static bool __initialized;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public networkservices_defaultgatewaysettings_ascx() {
            // GetLocalResourceObject resolves local resources against this virtual path, so the
            // label and fieldset texts below depend on it being set before the tree is built.
            base.AppRelativeVirtualPath = "~/NetworkServices/DefaultGatewaySettings.ascx";
            if ((networkservices_defaultgatewaysettings_ascx.__initialized == false)) {
                networkservices_defaultgatewaysettings_ascx.__initialized = true;
            }
        }
        
        /// <summary>
        /// The cast throws InvalidCastException if the current profile is not a DefaultProfile.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// The cast throws InvalidCastException if the running application object is not a
        /// global_asax.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Set once, when the type is initialized; null when the helper type or method can't be
        /// found, and then every __PageInspector_SetTraceData call returns without doing anything.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control3() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n    <table>\r\n        <tr>\r\n            <td>\r\n                ");
            // Passes the control, a null and three fixed values; literal builders pass true as the
            // last value and server-control builders pass false.
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        286,
                        63,
                        true});
            return __ctrl;
        }
        
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            // The two false arguments make Type.GetType return null instead of throwing when the
            // assembly or type is missing, and make the name match case-sensitive.
            System.Type runtimeHelperType = System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if ((runtimeHelperType != null)) {
                // GetMethod(string) returns null if there is no public method of that name, and
                // throws AmbiguousMatchException if the name is overloaded.
                return runtimeHelperType.GetMethod(helperName);
            }
            return null;
        }
        
        private void __PageInspector_SetTraceData(object[] parameters) {
            // Invokes the helper as a static method (null target); the array's length and types
            // must match the helper's parameters, or Invoke throws.
            if ((networkservices_defaultgatewaysettings_ascx.__PageInspector_SetTraceDataMethod != null)) {
                networkservices_defaultgatewaysettings_ascx.__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblIPAddress() {
            System.Web.UI.WebControls.Label __ctrl;
            // When a WebObjectActivator is registered, the control comes from it instead of from
            // the constructor; the result is cast, so the activator must return a Label or a
            // subtype.
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((System.Web.UI.WebControls.Label)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                __ctrl = new System.Web.UI.WebControls.Label();
            }
            // The field is assigned before any property is set, so it refers to the same instance
            // that is added to the tree.
            this.lblIPAddress = __ctrl;
            // The skin is applied before ID and Text, so the values set below take precedence over
            // any the skin supplies.
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lblIPAddress";
            // Convert.ToString of a null object returns an empty string, so a missing
            // IPAddressText resource gives an empty label rather than an exception.
            __ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("IPAddressText"), System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        349,
                        86,
                        false});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control4() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td>\r\n                ");
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        435,
                        55,
                        true});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSTextBox __BuildControltxtIPAddress() {
            Velrarix.CMS.Web.Controls.CMSTextBox __ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((Velrarix.CMS.Web.Controls.CMSTextBox)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSTextBox))));
            }
            else {
                __ctrl = new Velrarix.CMS.Web.Controls.CMSTextBox();
            }
            this.txtIPAddress = __ctrl;
            // CMSTextBox is set up with InitializeAsUserControl rather than ApplyStyleSheetSkin,
            // so it gets no skin call here.
            __ctrl.InitializeAsUserControl(this.Page);
            __ctrl.ID = "txtIPAddress";
            __ctrl.MaxLength = 15;
            __ctrl.Width = new System.Web.UI.WebControls.Unit(270, System.Web.UI.WebControls.UnitType.Pixel);
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        490,
                        87,
                        false});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control5() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                ");
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        577,
                        18,
                        true});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator __BuildControlvalRequiredIPAddress() {
            System.Web.UI.WebControls.RequiredFieldValidator __ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((System.Web.UI.WebControls.RequiredFieldValidator)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.RequiredFieldValidator))));
            }
            else {
                __ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            }
            // The first of five validators that all point at txtIPAddress; in the table cell they
            // sit after the text box in this order, and each one shows its own message.
            this.valRequiredIPAddress = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "valRequiredIPAddress";
            // ControlToValidate holds the ID of the text box, not a reference, so it must stay
            // equal to the ID set in __BuildControltxtIPAddress.
            __ctrl.ControlToValidate = "txtIPAddress";
            // With the default empty InitialValue, a RequiredFieldValidator fails when the trimmed
            // input is empty, so "   " is rejected just like "".
            __ctrl.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("Error", "IPAddressRequired"), System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        595,
                        184,
                        false});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control6() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                ");
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        779,
                        18,
                        true});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator __BuildControlvalRequiredIPAddress2() {
            System.Web.UI.WebControls.RequiredFieldValidator __ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((System.Web.UI.WebControls.RequiredFieldValidator)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.RequiredFieldValidator))));
            }
            else {
                __ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            }
            this.valRequiredIPAddress2 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "valRequiredIPAddress2";
            __ctrl.InitialValue = "127.0.0.1";
            __ctrl.ControlToValidate = "txtIPAddress";
            // The message comes from the global resource class Error; Convert.ToString turns a
            // missing key into empty text.
            __ctrl.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("Error", "NoGatewayIP127"), System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        797,
                        206,
                        false});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control7() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                ");
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        1003,
                        18,
                        true});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator __BuildControlvalRequiredIPAddress3() {
            System.Web.UI.WebControls.RequiredFieldValidator __ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((System.Web.UI.WebControls.RequiredFieldValidator)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.RequiredFieldValidator))));
            }
            else {
                __ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            }
            this.valRequiredIPAddress3 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "valRequiredIPAddress3";
            __ctrl.InitialValue = "0.0.0.0";
            __ctrl.ControlToValidate = "txtIPAddress";
            __ctrl.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("Error", "NoGatewayIP0000"), System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        1021,
                        205,
                        false});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control8() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                ");
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        1226,
                        18,
                        true});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RegularExpressionValidator __BuildControlvalRegexIPAddress() {
            System.Web.UI.WebControls.RegularExpressionValidator __ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((System.Web.UI.WebControls.RegularExpressionValidator)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.RegularExpressionValidator))));
            }
            else {
                __ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            }
            // A RegularExpressionValidator passes empty input and otherwise requires the whole
            // trimmed text to match the pattern, so it checks format only when something was
            // typed.
            this.valRegexIPAddress = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "valRegexIPAddress";
            __ctrl.ControlToValidate = "txtIPAddress";
            // The pattern comes from WebCommon.IP4AddressExpression; its matching rules are
            // defined there.
            __ctrl.ValidationExpression = global::Velrarix.CMS.Web.WebCommon.IP4AddressExpression;
            __ctrl.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("Error", "InvalidIP4"), System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        1244,
                        177,
                        false});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control9() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                ");
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        1421,
                        18,
                        true});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.UnicastValidator __BuildControlvalSBUnicastGateway() {
            Velrarix.CMS.Web.Controls.UnicastValidator __ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((Velrarix.CMS.Web.Controls.UnicastValidator)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.UnicastValidator))));
            }
            else {
                __ctrl = new Velrarix.CMS.Web.Controls.UnicastValidator();
            }
            // Also validates txtIPAddress; the test it applies is UnicastValidator's own, and only
            // its message key InvalidUnicastIP is set here.
            this.valSBUnicastGateway = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "valSBUnicastGateway";
            __ctrl.ControlToValidate = "txtIPAddress";
            __ctrl.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("Error", "InvalidUnicastIP"), System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        1439,
                        182,
                        false});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control10() {
            System.Web.UI.LiteralControl __ctrl;
            // Closes the IPv4 cell, row and the markup before the IPv6 row; the IPv6 row is added
            // next as a server control rather than as literal text.
            __ctrl = new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        ");
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        1621,
                        44,
                        true});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control13() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                ");
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        1720,
                        18,
                        true});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblIP6Address() {
            System.Web.UI.WebControls.Label __ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((System.Web.UI.WebControls.Label)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                __ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblIP6Address = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lblIP6Address";
            __ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("IP6AddressText"), System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        1738,
                        88,
                        false});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control14() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        1826,
                        14,
                        true});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control12() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl __ctrl1;
            System.Web.UI.WebControls.Label __ctrl2;
            System.Web.UI.LiteralControl __ctrl3;
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __ctrl1 = this.__BuildControl__control13();
            __parser.AddParsedSubObject(__ctrl1);
            // The label builder also assigns the lblIP6Address field as a side effect.
            __ctrl2 = this.__BuildControllblIP6Address();
            __parser.AddParsedSubObject(__ctrl2);
            __ctrl3 = this.__BuildControl__control14();
            __parser.AddParsedSubObject(__ctrl3);
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        1716,
                        129,
                        false});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control16() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                ");
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        1863,
                        18,
                        true});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSTextBox __BuildControltxtIP6Address() {
            Velrarix.CMS.Web.Controls.CMSTextBox __ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((Velrarix.CMS.Web.Controls.CMSTextBox)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSTextBox))));
            }
            else {
                __ctrl = new Velrarix.CMS.Web.Controls.CMSTextBox();
            }
            this.txtIP6Address = __ctrl;
            __ctrl.InitializeAsUserControl(this.Page);
            __ctrl.ID = "txtIP6Address";
            // 39 is the length of a fully written IPv6 address: eight groups of four hex digits
            // (32) plus seven colons.
            __ctrl.MaxLength = 39;
            __ctrl.Width = new System.Web.UI.WebControls.Unit(270, System.Web.UI.WebControls.UnitType.Pixel);
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        1881,
                        88,
                        false});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control17() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                ");
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        1969,
                        18,
                        true});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RegularExpressionValidator __BuildControlvalRegexIP6Address() {
            System.Web.UI.WebControls.RegularExpressionValidator __ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((System.Web.UI.WebControls.RegularExpressionValidator)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.RegularExpressionValidator))));
            }
            else {
                __ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            }
            this.valRegexIP6Address = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "valRegexIP6Address";
            // This validator targets txtIP6Address; no RequiredFieldValidator does, so an empty
            // IPv6 box passes validation.
            __ctrl.ControlToValidate = "txtIP6Address";
            // The pattern comes from WebCommon.IP6AddressExpression; its matching rules are
            // defined there.
            __ctrl.ValidationExpression = global::Velrarix.CMS.Web.WebCommon.IP6AddressExpression;
            __ctrl.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("Error", "InvalidIP6"), System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        1987,
                        179,
                        false});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control18() {
            System.Web.UI.LiteralControl __ctrl;
            // The HTML comments are inside a literal, so they are sent to the browser as they
            // stand.
            __ctrl = new System.Web.UI.LiteralControl("\r\n                <!-- RequireFieldValidator - optional either ip4 and/or ip6 required -->\r\n                <!-- IPv6 has no broadcast addresses: multicast addresses took over. -->\r\n                <!-- Link Local Addresses FE8x::xxxx, Multicast Addresses FFxx::xxxx -->\r\n            ");
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        2166,
                        284,
                        true});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control15() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl __ctrl1;
            Velrarix.CMS.Web.Controls.CMSTextBox __ctrl2;
            System.Web.UI.LiteralControl __ctrl3;
            System.Web.UI.WebControls.RegularExpressionValidator __ctrl4;
            System.Web.UI.LiteralControl __ctrl5;
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __ctrl1 = this.__BuildControl__control16();
            __parser.AddParsedSubObject(__ctrl1);
            __ctrl2 = this.__BuildControltxtIP6Address();
            __parser.AddParsedSubObject(__ctrl2);
            __ctrl3 = this.__BuildControl__control17();
            __parser.AddParsedSubObject(__ctrl3);
            __ctrl4 = this.__BuildControlvalRegexIP6Address();
            __parser.AddParsedSubObject(__ctrl4);
            __ctrl5 = this.__BuildControl__control18();
            __parser.AddParsedSubObject(__ctrl5);
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        1859,
                        596,
                        false});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control11(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl1 = this.__BuildControl__control12();
            __ctrl.Add(__ctrl1);
            __ctrl2 = this.__BuildControl__control15();
            __ctrl.Add(__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrIP6Address() {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((System.Web.UI.HtmlControls.HtmlTableRow)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.trIP6Address = __ctrl;
            __ctrl.ID = "trIP6Address";
            // The cells are added through the row's Cells collection rather than through
            // AddParsedSubObject.
            this.__BuildControl__control11(__ctrl.Cells);
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        1665,
                        805,
                        false});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control19() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n    </table>\r\n");
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        2470,
                        16,
                        true});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSFieldSet __BuildControl__control2() {
            Velrarix.CMS.Web.Controls.CMSFieldSet __ctrl;
            // The string passed to the constructor is the tag name the fieldset is given.
            __ctrl = new Velrarix.CMS.Web.Controls.CMSFieldSet("velrarix:CMSFieldSet");
            System.Web.UI.LiteralControl __ctrl1;
            System.Web.UI.WebControls.Label __ctrl2;
            System.Web.UI.LiteralControl __ctrl3;
            Velrarix.CMS.Web.Controls.CMSTextBox __ctrl4;
            System.Web.UI.LiteralControl __ctrl5;
            System.Web.UI.WebControls.RequiredFieldValidator __ctrl6;
            System.Web.UI.LiteralControl __ctrl7;
            System.Web.UI.WebControls.RequiredFieldValidator __ctrl8;
            System.Web.UI.LiteralControl __ctrl9;
            System.Web.UI.WebControls.RequiredFieldValidator __ctrl10;
            System.Web.UI.LiteralControl __ctrl11;
            System.Web.UI.WebControls.RegularExpressionValidator __ctrl12;
            System.Web.UI.LiteralControl __ctrl13;
            Velrarix.CMS.Web.Controls.UnicastValidator __ctrl14;
            System.Web.UI.LiteralControl __ctrl15;
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl16;
            System.Web.UI.LiteralControl __ctrl17;
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __ctrl1 = this.__BuildControl__control3();
            __parser.AddParsedSubObject(__ctrl1);
            __ctrl2 = this.__BuildControllblIPAddress();
            __parser.AddParsedSubObject(__ctrl2);
            __ctrl3 = this.__BuildControl__control4();
            __parser.AddParsedSubObject(__ctrl3);
            __ctrl4 = this.__BuildControltxtIPAddress();
            __parser.AddParsedSubObject(__ctrl4);
            __ctrl5 = this.__BuildControl__control5();
            __parser.AddParsedSubObject(__ctrl5);
            __ctrl6 = this.__BuildControlvalRequiredIPAddress();
            __parser.AddParsedSubObject(__ctrl6);
            __ctrl7 = this.__BuildControl__control6();
            __parser.AddParsedSubObject(__ctrl7);
            __ctrl8 = this.__BuildControlvalRequiredIPAddress2();
            __parser.AddParsedSubObject(__ctrl8);
            __ctrl9 = this.__BuildControl__control7();
            __parser.AddParsedSubObject(__ctrl9);
            __ctrl10 = this.__BuildControlvalRequiredIPAddress3();
            __parser.AddParsedSubObject(__ctrl10);
            __ctrl11 = this.__BuildControl__control8();
            __parser.AddParsedSubObject(__ctrl11);
            __ctrl12 = this.__BuildControlvalRegexIPAddress();
            __parser.AddParsedSubObject(__ctrl12);
            __ctrl13 = this.__BuildControl__control9();
            __parser.AddParsedSubObject(__ctrl13);
            __ctrl14 = this.__BuildControlvalSBUnicastGateway();
            __parser.AddParsedSubObject(__ctrl14);
            __ctrl15 = this.__BuildControl__control10();
            __parser.AddParsedSubObject(__ctrl15);
            __ctrl16 = this.__BuildControltrIP6Address();
            __parser.AddParsedSubObject(__ctrl16);
            __ctrl17 = this.__BuildControl__control19();
            __parser.AddParsedSubObject(__ctrl17);
            // The fieldset's Text comes from the local resource SettingsFieldSetText and is set
            // after all children have been added.
            __ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("SettingsFieldSetText"), System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                        __ctrl,
                        null,
                        200,
                        2311,
                        false});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(networkservices_defaultgatewaysettings_ascx __ctrl) {
            Velrarix.CMS.Web.Controls.CMSFieldSet __ctrl1;
            __ctrl1 = this.__BuildControl__control2();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base call runs first, then the tree is built, so every field assigned by the
            // builders is set once this method returns; code-behind members that read those fields
            // need it to have run.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
