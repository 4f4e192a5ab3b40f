namespace ASP
{
    
    
    /// <summary>
    /// networkservices_dnsserversettings_ascx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class networkservices_dnsserversettings_ascx : global::Velrarix.CMS.Web.NetworkServices.DNSServerSettings
    {
        
        private static bool @__initialized;
        
        /// <summary>
        /// Constructor.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public networkservices_dnsserversettings_ascx() {
            this.AppRelativeVirtualPath = "~/NetworkServices/DNSServerSettings.ascx";
            if ((global::ASP.networkservices_dnsserversettings_ascx.@__initialized == false)) {
                global::ASP.networkservices_dnsserversettings_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Profile property.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile
        {
            get
            {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// ApplicationInstance property.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance
        {
            get
            {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// __BuildControl__control3 builder method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control3() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    <table>\r\n        <tr>\r\n            <td>\r\n                ");
            this.__PageInspector_SetTraceData(@__ctrl, null, 276, 63, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Retrieve helper method.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName)
        {
            // Find BrowserLink's TraceHelpers type.
            global::System.Type t = global::System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if ((t != null))
            {
                // Find helper method in BrowserLink's TraceHelpers.
                return t.GetMethod(helperName);
            }
            return null;
        }
        
        /// <summary>
        /// Call _TraceHelper_SetTraceData helper.
        /// </summary>
        private void __PageInspector_SetTraceData(object traceDataInstance, object traceDataType, int lineNumber, int lengthInFile, bool isSynthetic)
        {
            if ((global::ASP.networkservices_dnsserversettings_ascx.__PageInspector_SetTraceDataMethod != null))
            {
                global::ASP.networkservices_dnsserversettings_ascx.__PageInspector_SetTraceDataMethod.Invoke(null, new object[] {
                            traceDataInstance,
                            traceDataType,
                            lineNumber,
                            lengthInFile,
                            isSynthetic});
            }
        }
        
        /// <summary>
        /// __BuildControllblPrivateIPAddress builder method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblPrivateIPAddress() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblPrivateIPAddress = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblPrivateIPAddress";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("PrivateIPAddressText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(@__ctrl, null, 339, 100, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control4 builder method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control4() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td>\r\n                ");
            this.__PageInspector_SetTraceData(@__ctrl, null, 439, 55, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControltxtPrivateIPAddress builder method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSTextBox __BuildControltxtPrivateIPAddress() {
            global::Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSTextBox))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSTextBox();
            }
            this.txtPrivateIPAddress = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtPrivateIPAddress";
            @__ctrl.MaxLength = 15;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(270D, global::System.Web.UI.WebControls.UnitType.Pixel);
            this.__PageInspector_SetTraceData(@__ctrl, null, 494, 94, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control5 builder method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control5() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
            this.__PageInspector_SetTraceData(@__ctrl, null, 588, 18, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlvalRequiredIPAddress builder method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CustomValidator __BuildControlvalRequiredIPAddress() {
            global::System.Web.UI.WebControls.CustomValidator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.CustomValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.CustomValidator))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.CustomValidator();
            }
            this.valRequiredIPAddress = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "valRequiredIPAddress";
            @__ctrl.ErrorMessage = global::System.Convert.ToString(this.GetGlobalResourceObject("Error", "OneOrMoreIPAddressesRequired"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.ServerValidate -= new global::System.Web.UI.WebControls.ServerValidateEventHandler(this.valRequiredIPAddress_ServerValidate);
            @__ctrl.ServerValidate += new global::System.Web.UI.WebControls.ServerValidateEventHandler(this.valRequiredIPAddress_ServerValidate);
            this.__PageInspector_SetTraceData(@__ctrl, null, 606, 231, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control6 builder method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control6() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
            this.__PageInspector_SetTraceData(@__ctrl, null, 837, 18, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlvalRegexPrivateIPAddress builder method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RegularExpressionValidator __BuildControlvalRegexPrivateIPAddress() {
            global::System.Web.UI.WebControls.RegularExpressionValidator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.RegularExpressionValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.RegularExpressionValidator))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.RegularExpressionValidator();
            }
            this.valRegexPrivateIPAddress = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "valRegexPrivateIPAddress";
            @__ctrl.ControlToValidate = "txtPrivateIPAddress";
            @__ctrl.ValidationExpression = global::Velrarix.CMS.Web.WebCommon.IP4AddressExpression;
            @__ctrl.ErrorMessage = global::System.Convert.ToString(this.GetGlobalResourceObject("Error", "InvalidIP4"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(@__ctrl, null, 855, 191, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control7 builder method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control7() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                ");
            this.__PageInspector_SetTraceData(@__ctrl, null, 1046, 84, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControllblPublicIPAddress builder method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblPublicIPAddress() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblPublicIPAddress = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblPublicIPAddress";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("PublicIPAddressText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(@__ctrl, null, 1130, 98, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control8 builder method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control8() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td>\r\n                ");
            this.__PageInspector_SetTraceData(@__ctrl, null, 1228, 55, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControltxtPublicIPAddress builder method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSTextBox __BuildControltxtPublicIPAddress() {
            global::Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSTextBox))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSTextBox();
            }
            this.txtPublicIPAddress = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtPublicIPAddress";
            @__ctrl.MaxLength = 15;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(270D, global::System.Web.UI.WebControls.UnitType.Pixel);
            this.__PageInspector_SetTraceData(@__ctrl, null, 1283, 93, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control9 builder method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control9() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
            this.__PageInspector_SetTraceData(@__ctrl, null, 1376, 18, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlvalRegexPublicIPAddress builder method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RegularExpressionValidator __BuildControlvalRegexPublicIPAddress() {
            global::System.Web.UI.WebControls.RegularExpressionValidator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.RegularExpressionValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.RegularExpressionValidator))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.RegularExpressionValidator();
            }
            this.valRegexPublicIPAddress = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "valRegexPublicIPAddress";
            @__ctrl.ControlToValidate = "txtPublicIPAddress";
            @__ctrl.ValidationExpression = global::Velrarix.CMS.Web.WebCommon.IP4AddressExpression;
            @__ctrl.ErrorMessage = global::System.Convert.ToString(this.GetGlobalResourceObject("Error", "InvalidIP4"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(@__ctrl, null, 1394, 189, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control10 builder method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control10() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n                ");
            this.__PageInspector_SetTraceData(@__ctrl, null, 1583, 52, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control13 builder method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control13() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
            this.__PageInspector_SetTraceData(@__ctrl, null, 1690, 18, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControllblIP6Address builder method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblIP6Address() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblIP6Address = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblIP6Address";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("IP6AddressText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(@__ctrl, null, 1708, 88, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control14 builder method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control14() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            this.__PageInspector_SetTraceData(@__ctrl, null, 1796, 14, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control12 builder method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control12() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.LiteralControl __ctrl13;
            __ctrl13 = this.__BuildControl__control13();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl13);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__parser1 = @__ctrl;
            global::System.Web.UI.WebControls.Label __ctrllblIP6Address;
            __ctrllblIP6Address = this.__BuildControllblIP6Address();
            ((global::System.Web.UI.IParserAccessor)(@__parser1)).AddParsedSubObject(__ctrllblIP6Address);
            global::System.Web.UI.LiteralControl __ctrl14;
            __ctrl14 = this.__BuildControl__control14();
            ((global::System.Web.UI.IParserAccessor)(@__parser1)).AddParsedSubObject(__ctrl14);
            this.__PageInspector_SetTraceData(@__ctrl, null, 1686, 129, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control16 builder method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control16() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
            this.__PageInspector_SetTraceData(@__ctrl, null, 1833, 18, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControltxtIP6Address builder method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSTextBox __BuildControltxtIP6Address() {
            global::Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSTextBox))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSTextBox();
            }
            this.txtIP6Address = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtIP6Address";
            @__ctrl.MaxLength = 39;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(270D, global::System.Web.UI.WebControls.UnitType.Pixel);
            this.__PageInspector_SetTraceData(@__ctrl, null, 1851, 88, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control17 builder method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control17() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
            this.__PageInspector_SetTraceData(@__ctrl, null, 1939, 18, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlvalRegexIP6Address builder method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RegularExpressionValidator __BuildControlvalRegexIP6Address() {
            global::System.Web.UI.WebControls.RegularExpressionValidator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.RegularExpressionValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.RegularExpressionValidator))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.RegularExpressionValidator();
            }
            this.valRegexIP6Address = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "valRegexIP6Address";
            @__ctrl.ControlToValidate = "txtIP6Address";
            @__ctrl.ValidationExpression = global::Velrarix.CMS.Web.WebCommon.IP6AddressExpression;
            @__ctrl.ErrorMessage = global::System.Convert.ToString(this.GetGlobalResourceObject("Error", "InvalidIP6"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(@__ctrl, null, 1957, 179, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control18 builder method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control18() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            this.__PageInspector_SetTraceData(@__ctrl, null, 2136, 14, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control15 builder method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control15() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.LiteralControl __ctrl16;
            __ctrl16 = this.__BuildControl__control16();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl16);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__parser1 = @__ctrl;
            global::Velrarix.CMS.Web.Controls.CMSTextBox __ctrltxtIP6Address;
            __ctrltxtIP6Address = this.__BuildControltxtIP6Address();
            ((global::System.Web.UI.IParserAccessor)(@__parser1)).AddParsedSubObject(__ctrltxtIP6Address);
            global::System.Web.UI.LiteralControl __ctrl17;
            __ctrl17 = this.__BuildControl__control17();
            ((global::System.Web.UI.IParserAccessor)(@__parser1)).AddParsedSubObject(__ctrl17);
            global::System.Web.UI.WebControls.RegularExpressionValidator __ctrl18;
            __ctrl18 = this.__BuildControlvalRegexIP6Address();
            ((global::System.Web.UI.IParserAccessor)(@__parser1)).AddParsedSubObject(__ctrl18);
            global::System.Web.UI.LiteralControl __ctrl19;
            __ctrl19 = this.__BuildControl__control18();
            ((global::System.Web.UI.IParserAccessor)(@__parser1)).AddParsedSubObject(__ctrl19);
            this.__PageInspector_SetTraceData(@__ctrl, null, 1829, 326, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control11 builder method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control11(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl12;
            __ctrl12 = this.__BuildControl__control12();
            @__ctrl.Add(__ctrl12);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl15;
            __ctrl15 = this.__BuildControl__control15();
            @__ctrl.Add(__ctrl15);
        }
        
        /// <summary>
        /// __BuildControltrIP6Address builder method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrIP6Address() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.trIP6Address = @__ctrl;
            @__ctrl.ID = "trIP6Address";
            this.__BuildControl__control11(@__ctrl.Cells);
            this.__PageInspector_SetTraceData(@__ctrl, null, 1635, 535, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control19 builder method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control19() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    </table>\r\n");
            this.__PageInspector_SetTraceData(@__ctrl, null, 2170, 16, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control2 builder method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSFieldSet __BuildControl__control2() {
            global::Velrarix.CMS.Web.Controls.CMSFieldSet @__ctrl;
            @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSFieldSet("velrarix:CMSFieldSet");
            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control3();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl3);
            global::Velrarix.CMS.Web.Controls.CMSFieldSet @__parser1 = @__ctrl;
            global::System.Web.UI.WebControls.Label __ctrllblPrivateIPAddress;
            __ctrllblPrivateIPAddress = this.__BuildControllblPrivateIPAddress();
            ((global::System.Web.UI.IParserAccessor)(@__parser1)).AddParsedSubObject(__ctrllblPrivateIPAddress);
            global::System.Web.UI.LiteralControl __ctrl4;
            __ctrl4 = this.__BuildControl__control4();
            ((global::System.Web.UI.IParserAccessor)(@__parser1)).AddParsedSubObject(__ctrl4);
            global::Velrarix.CMS.Web.Controls.CMSTextBox __ctrltxtPrivateIPAddress;
            __ctrltxtPrivateIPAddress = this.__BuildControltxtPrivateIPAddress();
            ((global::System.Web.UI.IParserAccessor)(@__parser1)).AddParsedSubObject(__ctrltxtPrivateIPAddress);
            global::System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control5();
            ((global::System.Web.UI.IParserAccessor)(@__parser1)).AddParsedSubObject(__ctrl5);
            global::System.Web.UI.WebControls.CustomValidator __ctrlvalRequiredIPAddress;
            __ctrlvalRequiredIPAddress = this.__BuildControlvalRequiredIPAddress();
            ((global::System.Web.UI.IParserAccessor)(@__parser1)).AddParsedSubObject(__ctrlvalRequiredIPAddress);
            global::System.Web.UI.LiteralControl __ctrl6;
            __ctrl6 = this.__BuildControl__control6();
            ((global::System.Web.UI.IParserAccessor)(@__parser1)).AddParsedSubObject(__ctrl6);
            global::System.Web.UI.WebControls.RegularExpressionValidator __ctrlvalRegexPrivateIPAddress;
            __ctrlvalRegexPrivateIPAddress = this.__BuildControlvalRegexPrivateIPAddress();
            ((global::System.Web.UI.IParserAccessor)(@__parser1)).AddParsedSubObject(__ctrlvalRegexPrivateIPAddress);
            global::System.Web.UI.LiteralControl __ctrl7;
            __ctrl7 = this.__BuildControl__control7();
            ((global::System.Web.UI.IParserAccessor)(@__parser1)).AddParsedSubObject(__ctrl7);
            global::System.Web.UI.WebControls.Label __ctrllblPublicIPAddress;
            __ctrllblPublicIPAddress = this.__BuildControllblPublicIPAddress();
            ((global::System.Web.UI.IParserAccessor)(@__parser1)).AddParsedSubObject(__ctrllblPublicIPAddress);
            global::System.Web.UI.LiteralControl __ctrl8;
            __ctrl8 = this.__BuildControl__control8();
            ((global::System.Web.UI.IParserAccessor)(@__parser1)).AddParsedSubObject(__ctrl8);
            global::Velrarix.CMS.Web.Controls.CMSTextBox __ctrltxtPublicIPAddress;
            __ctrltxtPublicIPAddress = this.__BuildControltxtPublicIPAddress();
            ((global::System.Web.UI.IParserAccessor)(@__parser1)).AddParsedSubObject(__ctrltxtPublicIPAddress);
            global::System.Web.UI.LiteralControl __ctrl9;
            __ctrl9 = this.__BuildControl__control9();
            ((global::System.Web.UI.IParserAccessor)(@__parser1)).AddParsedSubObject(__ctrl9);
            global::System.Web.UI.WebControls.RegularExpressionValidator __ctrlvalRegexPublicIPAddress;
            __ctrlvalRegexPublicIPAddress = this.__BuildControlvalRegexPublicIPAddress();
            ((global::System.Web.UI.IParserAccessor)(@__parser1)).AddParsedSubObject(__ctrlvalRegexPublicIPAddress);
            global::System.Web.UI.LiteralControl __ctrl10;
            __ctrl10 = this.__BuildControl__control10();
            ((global::System.Web.UI.IParserAccessor)(@__parser1)).AddParsedSubObject(__ctrl10);
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrltrIP6Address;
            __ctrltrIP6Address = this.__BuildControltrIP6Address();
            ((global::System.Web.UI.IParserAccessor)(@__parser1)).AddParsedSubObject(__ctrltrIP6Address);
            global::System.Web.UI.LiteralControl __ctrl20;
            __ctrl20 = this.__BuildControl__control19();
            ((global::System.Web.UI.IParserAccessor)(@__parser1)).AddParsedSubObject(__ctrl20);
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("SettingsFieldSetText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(@__ctrl, null, 190, 2021, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlTree method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(global::ASP.networkservices_dnsserversettings_ascx @__ctrl) {
            global::Velrarix.CMS.Web.Controls.CMSFieldSet __ctrl2;
            __ctrl2 = this.__BuildControl__control2();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl2);
        }
        
        /// <summary>
        /// FrameworkInitialize method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
        
        static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
    }
}
