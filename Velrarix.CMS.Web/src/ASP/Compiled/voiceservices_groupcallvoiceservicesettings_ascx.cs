namespace ASP {
    using System;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;
    using Velrarix.CMS.Web;
    using Velrarix.CMS.Web.Controls;
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScope]
    public class voiceservices_groupcallvoiceservicesettings_ascx : Velrarix.CMS.Web.VoiceServices.GroupCallVoiceServiceSettings {
        
        private static bool @__initialized;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public voiceservices_groupcallvoiceservicesettings_ascx() {
            this.AppRelativeVirtualPath = "~/VoiceServices/GroupCallVoiceServiceSettings.ascx";
            if ((voiceservices_groupcallvoiceservicesettings_ascx.@__initialized == false)) {
                voiceservices_groupcallvoiceservicesettings_ascx.@__initialized = true;
            }
        }
        
        protected System.Web.Profile.DefaultProfile @Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        protected global_asax @ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control2() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    <table>\r\n        <tr>\r\n            <td>\r\n                 ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        default(string),
                        327,
                        64,
                        true});
            return @__ctrl;
        }

        private static System.Reflection.MethodInfo @__PageInspector_LoadHelper(string helperName) {
            System.Type helper = System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.Brows" +
                    "erLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a" +
                    "", false, false);
            if ((helper != null)) {
                return helper.GetMethod(helperName);
            }
            return null;
        }
        
        private void @__PageInspector_SetTraceData(object[] parameters) {
            if ((@__PageInspector_SetTraceDataMethod != null)) {
                @__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblDialNumber() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblDialNumber = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblDialNumber";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("DialNumberText"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        default(string),
                        391,
                        88,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control3() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td>\r\n                ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        default(string),
                        479,
                        55,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private CMSTextBox @__BuildControltxtDialNumber() {
            CMSTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(CMSTextBox))));
            }
            else {
                @__ctrl = new CMSTextBox();
            }
            this.txtDialNumber = @__ctrl;
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            ((System.Web.UI.Control)(@__ctrl)).ID = "txtDialNumber";
            ((Velrarix.CMS.Web.Controls.CMSTextBox)(@__ctrl)).DisableOnSB534NIntregrated = true;
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        default(string),
                        534,
                        93,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control4() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        default(string),
                        627,
                        18,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlvalidRequiredDialNumber() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.RequiredFieldValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.RequiredFieldValidator))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            }
            this.validRequiredDialNumber = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "validRequiredDialNumber";
            @__ctrl.ControlToValidate = "txtDialNumber";
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        default(string),
                        645,
                        108,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control5() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        default(string),
                        753,
                        18,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RegularExpressionValidator @__BuildControlvalidRegExDialNumber() {
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.RegularExpressionValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.RegularExpressionValidator))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            }
            this.validRegExDialNumber = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "validRegExDialNumber";
            @__ctrl.ControlToValidate = "txtDialNumber";
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        default(string),
                        771,
                        109,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control6() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        default(string),
                        880,
                        18,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CustomValidator @__BuildControlvalidDialNumberError() {
            System.Web.UI.WebControls.CustomValidator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.CustomValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.CustomValidator))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.CustomValidator();
            }
            this.validDialNumberError = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "validDialNumberError";
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        default(string),
                        898,
                        64,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control7() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                 ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        default(string),
                        962,
                        85,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblShortLabel() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblShortLabel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblShortLabel";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("ShortLabelText"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        default(string),
                        1047,
                        88,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control8() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td>\r\n                ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        default(string),
                        1135,
                        55,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private CMSTextBox @__BuildControltxtShortLabel() {
            CMSTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(CMSTextBox))));
            }
            else {
                @__ctrl = new CMSTextBox();
            }
            this.txtShortLabel = @__ctrl;
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            ((System.Web.UI.Control)(@__ctrl)).ID = "txtShortLabel";
            ((Velrarix.CMS.Web.Controls.CMSTextBox)(@__ctrl)).DisableOnSB534NIntregrated = true;
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        default(string),
                        1190,
                        93,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control9() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        default(string),
                        1283,
                        18,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlvalidShortLabel() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.RequiredFieldValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.RequiredFieldValidator))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            }
            this.validShortLabel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "validShortLabel";
            @__ctrl.ControlToValidate = "txtShortLabel";
            @__ctrl.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("Error", "NoVSShortLabel"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        default(string),
                        1301,
                        176,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control10() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                 ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        default(string),
                        1477,
                        85,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblPrecedence() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblPrecedence = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblPrecedence";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("PrecedenceText"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        default(string),
                        1562,
                        88,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control11() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td>\r\n                ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        default(string),
                        1650,
                        55,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private CMSNumericTextBox @__BuildControltxtPrecedence() {
            CMSNumericTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((CMSNumericTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(CMSNumericTextBox))));
            }
            else {
                @__ctrl = new CMSNumericTextBox();
            }
            this.txtPrecedence = @__ctrl;
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            ((System.Web.UI.Control)(@__ctrl)).ID = "txtPrecedence";
            ((Velrarix.CMS.Web.Controls.CMSNumericTextBox)(@__ctrl)).DisableOnSB534NIntregrated = true;
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        default(string),
                        1705,
                        100,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control12() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        default(string),
                        1805,
                        18,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlvalidRequiredPrecedence() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.RequiredFieldValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.RequiredFieldValidator))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            }
            this.validRequiredPrecedence = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "validRequiredPrecedence";
            @__ctrl.ControlToValidate = "txtPrecedence";
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        default(string),
                        1823,
                        108,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control13() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        default(string),
                        1931,
                        18,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RangeValidator @__BuildControlvalidRangePrecedence() {
            System.Web.UI.WebControls.RangeValidator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.RangeValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.RangeValidator))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.RangeValidator();
            }
            this.validRangePrecedence = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "validRangePrecedence";
            @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Integer;
            @__ctrl.ControlToValidate = "txtPrecedence";
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        default(string),
                        1949,
                        112,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control14() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                 ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        default(string),
                        2061,
                        85,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblSetupTimeout() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblSetupTimeout = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblSetupTimeout";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("SetupTimeoutText"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        default(string),
                        2146,
                        92,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control15() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td>\r\n                ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        default(string),
                        2238,
                        55,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private CMSNumericTextBox @__BuildControltxtSetupTimeout() {
            CMSNumericTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((CMSNumericTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(CMSNumericTextBox))));
            }
            else {
                @__ctrl = new CMSNumericTextBox();
            }
            this.txtSetupTimeout = @__ctrl;
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            ((System.Web.UI.Control)(@__ctrl)).ID = "txtSetupTimeout";
            ((Velrarix.CMS.Web.Controls.CMSNumericTextBox)(@__ctrl)).DisableOnSB534NIntregrated = true;
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        default(string),
                        2293,
                        102,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control16() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        default(string),
                        2395,
                        18,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlvalidRequiredSetupTimeout() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.RequiredFieldValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.RequiredFieldValidator))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            }
            this.validRequiredSetupTimeout = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "validRequiredSetupTimeout";
            @__ctrl.ControlToValidate = "txtSetupTimeout";
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        default(string),
                        2413,
                        112,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control17() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        default(string),
                        2525,
                        18,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RangeValidator @__BuildControlvalidRangeSetupTimeout() {
            System.Web.UI.WebControls.RangeValidator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.RangeValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.RangeValidator))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.RangeValidator();
            }
            this.validRangeSetupTimeout = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "validRangeSetupTimeout";
            @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Integer;
            @__ctrl.ControlToValidate = "txtSetupTimeout";
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        default(string),
                        2543,
                        116,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control18() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                 ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        default(string),
                        2659,
                        85,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblLockedCall() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblLockedCall = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblLockedCall";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("LockedCallText"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        default(string),
                        2744,
                        88,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control19() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td>\r\n                ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        default(string),
                        2832,
                        55,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSDropDownList @__BuildControlddlLockedCall() {
            Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            this.ddlLockedCall = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((System.Web.UI.Control)(@__ctrl)).ID = "ddlLockedCall";
            @__ctrl.EnableNoSelectionItem = true;
            @__ctrl.DisableOnSB534NIntregrated = true;
            @__ctrl.NoSelectionItemText = System.Convert.ToString(this.GetLocalResourceObject("NotLockedText"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        default(string),
                        2887,
                        225,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control20() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        default(string),
                        3112,
                        66,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblAllowThirdPartyCalls() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblAllowThirdPartyCalls = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblAllowThirdPartyCalls";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("AllowThirdPartyCallsText"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        default(string),
                        3178,
                        108,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control21() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("</td>\r\n            <td>");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        default(string),
                        3286,
                        23,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSCheckBox @__BuildControlchkAllowThirdPartyCalls() {
            Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSCheckBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSCheckBox))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSCheckBox();
            }
            this.chkAllowThirdPartyCalls = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((System.Web.UI.Control)(@__ctrl)).ID = "chkAllowThirdPartyCalls";
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        default(string),
                        3309,
                        70,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control22() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("</td>\r\n        </tr>\r\n        ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        default(string),
                        3379,
                        30,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control25() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                 ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        default(string),
                        3468,
                        19,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblHostDialNumber() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblHostDialNumber = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblHostDialNumber";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("HostDialNumberText"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        default(string),
                        3487,
                        96,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control26() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        default(string),
                        3583,
                        14,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control24() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__control25 = this.@__BuildControl__control25();
            @__parser.AddParsedSubObject(@__control25);
            System.Web.UI.WebControls.Label @__control26 = this.@__BuildControllblHostDialNumber();
            @__parser.AddParsedSubObject(@__control26);
            System.Web.UI.LiteralControl @__control27 = this.@__BuildControl__control26();
            @__parser.AddParsedSubObject(@__control27);
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        default(string),
                        3464,
                        138,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control28() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        default(string),
                        3620,
                        18,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private CMSTextBox @__BuildControltxtHostDialNumber() {
            CMSTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(CMSTextBox))));
            }
            else {
                @__ctrl = new CMSTextBox();
            }
            this.txtHostDialNumber = @__ctrl;
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            ((System.Web.UI.Control)(@__ctrl)).ID = "txtHostDialNumber";
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        default(string),
                        3638,
                        63,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control29() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        default(string),
                        3701,
                        18,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlvalidRequiredHostDialNumber() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.RequiredFieldValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.RequiredFieldValidator))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            }
            this.validRequiredHostDialNumber = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "validRequiredHostDialNumber";
            @__ctrl.ControlToValidate = "txtHostDialNumber";
            @__ctrl.ErrorMessage = System.Convert.ToString(this.GetLocalResourceObject("NoHostDialNumber"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        default(string),
                        3719,
                        189,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control30() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        default(string),
                        3908,
                        14,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control27() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__control28 = this.@__BuildControl__control28();
            @__parser.AddParsedSubObject(@__control28);
            CMSTextBox @__control29 = this.@__BuildControltxtHostDialNumber();
            @__parser.AddParsedSubObject(@__control29);
            System.Web.UI.LiteralControl @__control30 = this.@__BuildControl__control29();
            @__parser.AddParsedSubObject(@__control30);
            System.Web.UI.WebControls.RequiredFieldValidator @__control31 = this.@__BuildControlvalidRequiredHostDialNumber();
            @__parser.AddParsedSubObject(@__control31);
            System.Web.UI.LiteralControl @__control32 = this.@__BuildControl__control30();
            @__parser.AddParsedSubObject(@__control32);
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        default(string),
                        3616,
                        311,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control23(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.@__BuildControl__control24();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = this.@__BuildControl__control27();
            @__ctrl.Add(@__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrHostDialNumber() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.trHostDialNumber = @__ctrl;
            @__ctrl.ID = "trHostDialNumber";
            this.@__BuildControl__control23(@__ctrl.Cells);
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        default(string),
                        3409,
                        533,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control31() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    </table>\r\n");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        default(string),
                        3942,
                        16,
                        true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSFieldSet @__BuildControlfsGroupSettings() {
            Velrarix.CMS.Web.Controls.CMSFieldSet @__ctrl = new Velrarix.CMS.Web.Controls.CMSFieldSet("velrarix:CMSFieldSet");
            this.fsGroupSettings = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ID = "fsGroupSettings";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__control2 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__control2);
            System.Web.UI.WebControls.Label @__control3 = this.@__BuildControllblDialNumber();
            @__parser.AddParsedSubObject(@__control3);
            System.Web.UI.LiteralControl @__control4 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__control4);
            CMSTextBox @__control5 = this.@__BuildControltxtDialNumber();
            @__parser.AddParsedSubObject(@__control5);
            System.Web.UI.LiteralControl @__control6 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__control6);
            System.Web.UI.WebControls.RequiredFieldValidator @__control7 = this.@__BuildControlvalidRequiredDialNumber();
            @__parser.AddParsedSubObject(@__control7);
            System.Web.UI.LiteralControl @__control8 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__control8);
            System.Web.UI.WebControls.RegularExpressionValidator @__control9 = this.@__BuildControlvalidRegExDialNumber();
            @__parser.AddParsedSubObject(@__control9);
            System.Web.UI.LiteralControl @__control10 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(@__control10);
            System.Web.UI.WebControls.CustomValidator @__control11 = this.@__BuildControlvalidDialNumberError();
            @__parser.AddParsedSubObject(@__control11);
            System.Web.UI.LiteralControl @__control12 = this.@__BuildControl__control7();
            @__parser.AddParsedSubObject(@__control12);
            System.Web.UI.WebControls.Label @__control13 = this.@__BuildControllblShortLabel();
            @__parser.AddParsedSubObject(@__control13);
            System.Web.UI.LiteralControl @__control14 = this.@__BuildControl__control8();
            @__parser.AddParsedSubObject(@__control14);
            CMSTextBox @__control15 = this.@__BuildControltxtShortLabel();
            @__parser.AddParsedSubObject(@__control15);
            System.Web.UI.LiteralControl @__control16 = this.@__BuildControl__control9();
            @__parser.AddParsedSubObject(@__control16);
            System.Web.UI.WebControls.RequiredFieldValidator @__control17 = this.@__BuildControlvalidShortLabel();
            @__parser.AddParsedSubObject(@__control17);
            System.Web.UI.LiteralControl @__control18 = this.@__BuildControl__control10();
            @__parser.AddParsedSubObject(@__control18);
            System.Web.UI.WebControls.Label @__control19 = this.@__BuildControllblPrecedence();
            @__parser.AddParsedSubObject(@__control19);
            System.Web.UI.LiteralControl @__control20 = this.@__BuildControl__control11();
            @__parser.AddParsedSubObject(@__control20);
            CMSNumericTextBox @__control21 = this.@__BuildControltxtPrecedence();
            @__parser.AddParsedSubObject(@__control21);
            System.Web.UI.LiteralControl @__control22 = this.@__BuildControl__control12();
            @__parser.AddParsedSubObject(@__control22);
            System.Web.UI.WebControls.RequiredFieldValidator @__control23 = this.@__BuildControlvalidRequiredPrecedence();
            @__parser.AddParsedSubObject(@__control23);
            System.Web.UI.LiteralControl @__control24 = this.@__BuildControl__control13();
            @__parser.AddParsedSubObject(@__control24);
            System.Web.UI.WebControls.RangeValidator @__control25 = this.@__BuildControlvalidRangePrecedence();
            @__parser.AddParsedSubObject(@__control25);
            System.Web.UI.LiteralControl @__control26 = this.@__BuildControl__control14();
            @__parser.AddParsedSubObject(@__control26);
            System.Web.UI.WebControls.Label @__control27 = this.@__BuildControllblSetupTimeout();
            @__parser.AddParsedSubObject(@__control27);
            System.Web.UI.LiteralControl @__control28 = this.@__BuildControl__control15();
            @__parser.AddParsedSubObject(@__control28);
            CMSNumericTextBox @__control29 = this.@__BuildControltxtSetupTimeout();
            @__parser.AddParsedSubObject(@__control29);
            System.Web.UI.LiteralControl @__control30 = this.@__BuildControl__control16();
            @__parser.AddParsedSubObject(@__control30);
            System.Web.UI.WebControls.RequiredFieldValidator @__control31 = this.@__BuildControlvalidRequiredSetupTimeout();
            @__parser.AddParsedSubObject(@__control31);
            System.Web.UI.LiteralControl @__control32 = this.@__BuildControl__control17();
            @__parser.AddParsedSubObject(@__control32);
            System.Web.UI.WebControls.RangeValidator @__control33 = this.@__BuildControlvalidRangeSetupTimeout();
            @__parser.AddParsedSubObject(@__control33);
            System.Web.UI.LiteralControl @__control34 = this.@__BuildControl__control18();
            @__parser.AddParsedSubObject(@__control34);
            System.Web.UI.WebControls.Label @__control35 = this.@__BuildControllblLockedCall();
            @__parser.AddParsedSubObject(@__control35);
            System.Web.UI.LiteralControl @__control36 = this.@__BuildControl__control19();
            @__parser.AddParsedSubObject(@__control36);
            Velrarix.CMS.Web.Controls.CMSDropDownList @__control37 = this.@__BuildControlddlLockedCall();
            @__parser.AddParsedSubObject(@__control37);
            System.Web.UI.LiteralControl @__control38 = this.@__BuildControl__control20();
            @__parser.AddParsedSubObject(@__control38);
            System.Web.UI.WebControls.Label @__control39 = this.@__BuildControllblAllowThirdPartyCalls();
            @__parser.AddParsedSubObject(@__control39);
            System.Web.UI.LiteralControl @__control40 = this.@__BuildControl__control21();
            @__parser.AddParsedSubObject(@__control40);
            Velrarix.CMS.Web.Controls.CMSCheckBox @__control41 = this.@__BuildControlchkAllowThirdPartyCalls();
            @__parser.AddParsedSubObject(@__control41);
            System.Web.UI.LiteralControl @__control42 = this.@__BuildControl__control22();
            @__parser.AddParsedSubObject(@__control42);
            System.Web.UI.HtmlControls.HtmlTableRow @__control43 = this.@__BuildControltrHostDialNumber();
            @__parser.AddParsedSubObject(@__control43);
            System.Web.UI.LiteralControl @__control44 = this.@__BuildControl__control31();
            @__parser.AddParsedSubObject(@__control44);
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("StandardSettingsFieldSetText"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        default(string),
                        212,
                        3771,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(voiceservices_groupcallvoiceservicesettings_ascx @__ctrl) {
            Velrarix.CMS.Web.Controls.CMSFieldSet @__ctrl1 = this.@__BuildControlfsGroupSettings();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
        
        private static System.Reflection.MethodInfo @__PageInspector_SetTraceDataMethod = voiceservices_groupcallvoiceservicesettings_ascx.@__PageInspector_LoadHelper("SetTraceData");
    }
}
