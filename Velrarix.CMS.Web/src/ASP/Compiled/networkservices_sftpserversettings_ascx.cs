/*
 * Builds the SFTP server settings form for the control at
 * ~/NetworkServices/SFTPServerSettings.ascx and attaches it to the SFTPServerSettings logic this
 * class inherits. FrameworkInitialize calls __BuildControlTree, which adds one CMSFieldSet. The
 * fieldset's builder calls the per-control builders in document order. Each builder creates a
 * literal, label, text box, validator, button, table cell or row, stores named controls in the
 * inherited fields, sets properties and returns the control to its parent. Each returning builder
 * also passes its control to __PageInspector_SetTraceData, which does nothing unless a tracing
 * helper was found when the type initialized.
 */
namespace ASP {
    
    
    /// <summary>
    /// Inheriting from SFTPServerSettings lets the builders below assign text boxes, validators and
    /// rows to fields the settings code reads. It also lets the validators subscribe protected
    /// handlers such as Address_ServerValidate, RequiredAddress_ServerValidate and
    /// ValidateSFTPCredentials.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class networkservices_sftpserversettings_ascx : global::Velrarix.CMS.Web.NetworkServices.SFTPServerSettings {
        
        /// <summary>
        /// Static, so one flag is shared by every instance of this control; beyond the
        /// constructor's own check nothing in this class reads it.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Runs before FrameworkInitialize builds the tree, so the virtual path is already set when
        /// the builders start resolving resource strings.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public networkservices_sftpserversettings_ascx() {
            // GetLocalResourceObject, used by the label builders and the fieldset builder,
            // resolves its keys against the local resources that belong to this virtual path, so
            // those lookups depend on the value set here.
            this.AppRelativeVirtualPath = "~/NetworkServices/SFTPServerSettings.ascx";
            // Only the first construction in the application domain finds the flag false; the
            // block does nothing beyond setting it.
            if ((global::ASP.networkservices_sftpserversettings_ascx.__initialized == false)) {
                global::ASP.networkservices_sftpserversettings_ascx.__initialized = true;
            }
        }
        
        /// <summary>
        /// Typed view of the request's profile: it casts Context.Profile to DefaultProfile, so it
        /// throws InvalidCastException when the profile object is of another type.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Typed access to the running application object as global_asax; like Profile, it casts,
        /// so a different application class makes the read throw InvalidCastException.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Literal builders return markup text that renders unchanged. This first one opens the
        /// outer table, the first row and its label cell, so everything the fieldset adds until
        /// __BuildControl__control56 closes the table renders inside it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control3() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    <table>\r\n        <tr>\r\n            <td>\r\n                ");
            // The trace call is made for each built control; when no helper method was found it
            // returns after a null check and the control is left untouched.
            global::ASP.networkservices_sftpserversettings_ascx.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        246,
                        63,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Looks up a public method on the browser link tracing helper type by reflection.
        /// Type.GetType is called with throwOnError false, so a type that cannot be found yields
        /// null instead of an exception, and the method then returns null. GetMethod likewise
        /// returns null when the type has no public method of that name.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            global::System.Type helpersType = global::System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if ((helpersType != null)) {
                return helpersType.GetMethod(helperName);
            }
            return null;
        }
        
        /// <summary>
        /// Forwards one control's trace data to the helper resolved when the type initialized. The
        /// array becomes the argument list of a static call, so its length and element types must
        /// fit the helper's signature; each caller here sends the control, a null, two integers and
        /// a flag.
        /// </summary>
        private static void __PageInspector_SetTraceData(object[] parameters) {
            // A null field means LoadHelper found nothing; the call is then skipped.
            if ((global::ASP.networkservices_sftpserversettings_ascx.__PageInspector_SetTraceDataMethod != null)) {
                global::ASP.networkservices_sftpserversettings_ascx.__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }

        /// <summary>
        /// Builds the caption of the private address row. The instance comes from
        /// HttpRuntime.WebObjectActivator when one is registered, which lets a dependency injection
        /// container supply it; otherwise the label is constructed directly.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblPrivateAddress() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                // GetService must return a Label here: another type makes the cast throw
                // InvalidCastException, and a null result fails on the first property assignment
                // below.
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            // Stores the instance in the inherited field so the settings code reaches the same
            // object that is placed in the tree.
            this.lblPrivateAddress = @__ctrl;
            // The page's stylesheet theme skin is applied first, so the ID and Text assigned below
            // override whatever the skin supplies for a Label.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblPrivateAddress";
            // Caption from this control's local resources under PrivateAddressText;
            // Convert.ToString turns a null lookup result into an empty string instead of null,
            // and formats with the current culture.
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("PrivateAddressText"), global::System.Globalization.CultureInfo.CurrentCulture);
            global::ASP.networkservices_sftpserversettings_ascx.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        309,
                        96,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the private address label cell and opens its input cell; the text box and both
        /// address validators built next render inside that cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control4() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td>\r\n                ");
            global::ASP.networkservices_sftpserversettings_ascx.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        405,
                        55,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the private address input. CMSTextBox is set up with InitializeAsUserControl on
        /// this page instead of ApplyStyleSheetSkin, which initializes it as a user control
        /// belonging to this page before its properties are set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSTextBox __BuildControltxtPrivateAddress() {
            global::Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSTextBox))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSTextBox();
            }
            this.txtPrivateAddress = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            // valPrivateAddress refers to this box by the string txtPrivateAddress in
            // ControlToValidate and resolves it at validation time, so renaming one side alone
            // makes validation fail to find the control and throw.
            @__ctrl.ID = "txtPrivateAddress";
            // Caps typed input at 255 characters; PrivateFQDNAddress reads this box's trimmed text
            // and PrivateIPAddress parses the same text.
            @__ctrl.MaxLength = 255;
            // Every text box on this form gets the same 220 pixel width, which keeps the input
            // column even.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(220D, global::System.Web.UI.WebControls.UnitType.Pixel);
            global::ASP.networkservices_sftpserversettings_ascx.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        460,
                        93,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the text box and the first validator in the same cell; it affects
        /// only the rendered text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control5() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
            global::ASP.networkservices_sftpserversettings_ascx.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        553,
                        18,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the check that at least one address is given. It has no ControlToValidate, so on
        /// every server validation it raises ServerValidate with an empty value and
        /// RequiredAddress_ServerValidate reads both boxes itself. The per-box CustomValidators
        /// pass empty text without raising their event, so this is the one check that rejects a
        /// form with both addresses empty.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CustomValidator __BuildControlvalRequiredAddress() {
            global::System.Web.UI.WebControls.CustomValidator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.CustomValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.CustomValidator))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.CustomValidator();
            }
            // Inherited field, so the settings code can reach the validator.
            this.valRequiredAddress = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "valRequiredAddress";
            // Message from the Error global resource class under OneOrMoreAddressesRequired; a
            // null lookup becomes an empty message.
            @__ctrl.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("Error", "OneOrMoreAddressesRequired"), global::System.Globalization.CultureInfo.CurrentCulture);
            // Removing the handler before adding it leaves a single subscription even if this
            // builder ran twice on the same instance; removing a delegate that was never added
            // does nothing.
            @__ctrl.ServerValidate -= new System.Web.UI.WebControls.ServerValidateEventHandler(this.RequiredAddress_ServerValidate);
            @__ctrl.ServerValidate += new System.Web.UI.WebControls.ServerValidateEventHandler(this.RequiredAddress_ServerValidate);
            global::ASP.networkservices_sftpserversettings_ascx.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        571,
                        222,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Second whitespace literal in the private address cell, between the two validators.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control6() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
            global::ASP.networkservices_sftpserversettings_ascx.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        793,
                        18,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Checks the private address format through Address_ServerValidate, which hands e.Value to
        /// NetworkAddress.ValidAddress. Because ControlToValidate is set and ValidateEmptyText
        /// keeps its default, an empty box passes without the handler running; the empty case is
        /// left to valRequiredAddress.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CustomValidator __BuildControlvalPrivateAddress() {
            global::System.Web.UI.WebControls.CustomValidator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.CustomValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.CustomValidator))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.CustomValidator();
            }
            this.valPrivateAddress = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "valPrivateAddress";
            // Same ID string as txtPrivateAddress's ID; the two must change together.
            @__ctrl.ControlToValidate = "txtPrivateAddress";
            // The public address validator uses the same InvalidIP4AddressHostname message and the
            // same handler, so a change to either affects both rows.
            @__ctrl.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("Error", "InvalidIP4AddressHostname"), global::System.Globalization.CultureInfo.CurrentCulture);
            // Same remove-then-add pattern as for valRequiredAddress, keeping one subscription to
            // Address_ServerValidate.
            @__ctrl.ServerValidate -= new System.Web.UI.WebControls.ServerValidateEventHandler(this.Address_ServerValidate);
            @__ctrl.ServerValidate += new System.Web.UI.WebControls.ServerValidateEventHandler(this.Address_ServerValidate);
            global::ASP.networkservices_sftpserversettings_ascx.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        811,
                        248,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the private address row and begins the public address row with its label cell. Both
        /// address rows are literal markup, so unlike the rows further down there is no row object
        /// for code to hide.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control7() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                ");
            global::ASP.networkservices_sftpserversettings_ascx.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1059,
                        84,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption of the public address row, built the same way as the private one, with the
        /// PublicAddressText local resource.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblPublicAddress() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            // Stored in the inherited lblPublicAddress field.
            this.lblPublicAddress = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblPublicAddress";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("PublicAddressText"), global::System.Globalization.CultureInfo.CurrentCulture);
            global::ASP.networkservices_sftpserversettings_ascx.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1143,
                        94,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the public address label cell and opens its input cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control8() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td>\r\n                ");
            global::ASP.networkservices_sftpserversettings_ascx.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1237,
                        55,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the public address input; SFTPServerSettings reads its trimmed text as
        /// PublicFQDNAddress and parses the same text for PublicIPAddress.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSTextBox __BuildControltxtPublicAddress() {
            global::Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSTextBox))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSTextBox();
            }
            this.txtPublicAddress = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            // valPublicAddress refers to this ID by string, so the two must stay in step.
            @__ctrl.ID = "txtPublicAddress";
            // The same 255 character cap as the private address box.
            @__ctrl.MaxLength = 255;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(220D, global::System.Web.UI.WebControls.UnitType.Pixel);
            global::ASP.networkservices_sftpserversettings_ascx.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1292,
                        92,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the public text box and its validator.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control9() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
            global::ASP.networkservices_sftpserversettings_ascx.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1384,
                        18,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Format check for the public address. Empty text again passes here and falls to
        /// valRequiredAddress, which sits in the private address cell but reads both boxes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CustomValidator __BuildControlvalPublicAddress() {
            global::System.Web.UI.WebControls.CustomValidator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.CustomValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.CustomValidator))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.CustomValidator();
            }
            this.valPublicAddress = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "valPublicAddress";
            // Ties this validator to txtPublicAddress by ID string.
            @__ctrl.ControlToValidate = "txtPublicAddress";
            @__ctrl.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("Error", "InvalidIP4AddressHostname"), global::System.Globalization.CultureInfo.CurrentCulture);
            // Shares Address_ServerValidate with valPrivateAddress; the handler uses only e.Value,
            // so it applies to whichever box raised it.
            @__ctrl.ServerValidate -= new System.Web.UI.WebControls.ServerValidateEventHandler(this.Address_ServerValidate);
            @__ctrl.ServerValidate += new System.Web.UI.WebControls.ServerValidateEventHandler(this.Address_ServerValidate);
            global::ASP.networkservices_sftpserversettings_ascx.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1402,
                        246,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the public address row. From here on each row is an HtmlTableRow built by its own
        /// method, so SFTPServerSettings can set its Visible property, as it does for the password
        /// rows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control10() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        ");
            global::ASP.networkservices_sftpserversettings_ascx.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1648,
                        44,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace inside the IPv6 label cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control13() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
            global::ASP.networkservices_sftpserversettings_ascx.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1747,
                        18,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption of the IPv6 row from the IP6AddressText local resource; it goes into a cell
        /// object rather than literal markup because its row is a server-side HtmlTableRow.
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
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("IP6AddressText"), global::System.Globalization.CultureInfo.CurrentCulture);
            global::ASP.networkservices_sftpserversettings_ascx.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1765,
                        88,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace that closes the content of the IPv6 label cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control14() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            global::ASP.networkservices_sftpserversettings_ascx.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1853,
                        14,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Label cell of the IPv6 row. HtmlTableRow accepts only HtmlTableCell children, so the
        /// cell's content of leading whitespace, label and trailing whitespace goes into the cell's
        /// own Controls, and no whitespace is kept between cells.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control12() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            // Cells are created directly with the td tag, not through WebObjectActivator as the
            // named controls are.
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control13();
            @__ctrl.Controls.Add(__ctrl1);
            global::System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControllblIP6Address();
            @__ctrl.Controls.Add(__ctrl2);
            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control14();
            @__ctrl.Controls.Add(__ctrl3);
            global::ASP.networkservices_sftpserversettings_ascx.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1743,
                        129,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control16() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
            global::ASP.networkservices_sftpserversettings_ascx.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1890,
                        18,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the IPv6 input; IPv6Address parses its text and returns null when the text is not
        /// an IP address.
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
            // 39 fits the longest uncompressed IPv6 text: eight groups of four hex digits plus
            // seven colons is 8 × 4 + 7 = 39.
            @__ctrl.MaxLength = 39;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(220D, global::System.Web.UI.WebControls.UnitType.Pixel);
            global::ASP.networkservices_sftpserversettings_ascx.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1908,
                        88,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the IPv6 text box and its validator.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control17() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
            global::ASP.networkservices_sftpserversettings_ascx.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1996,
                        18,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Checks the IPv6 box against WebCommon.IP6AddressExpression. On the server a
        /// RegularExpressionValidator needs the match to cover the whole input, and an empty box
        /// passes, so IPv6 can be left blank; IPv6Address then returns null.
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
            // Tied to txtIP6Address by ID string.
            @__ctrl.ControlToValidate = "txtIP6Address";
            @__ctrl.ValidationExpression = global::Velrarix.CMS.Web.WebCommon.IP6AddressExpression;
            // Uses the InvalidIP message from the Error global resources rather than the host name
            // message the two other address validators show.
            @__ctrl.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("Error", "InvalidIP"), global::System.Globalization.CultureInfo.CurrentCulture);
            global::ASP.networkservices_sftpserversettings_ascx.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2014,
                        178,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control18() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            global::ASP.networkservices_sftpserversettings_ascx.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2192,
                        14,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Input cell of the IPv6 row, holding the text box and its regex validator.
        /// ControlToValidate is resolved within the validator's naming container, so the box and
        /// validator must stay under the same one; table cells and rows do not change that.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control15() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control16();
            @__ctrl.Controls.Add(__ctrl1);
            global::Velrarix.CMS.Web.Controls.CMSTextBox __ctrl2;
            __ctrl2 = this.__BuildControltxtIP6Address();
            @__ctrl.Controls.Add(__ctrl2);
            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control17();
            @__ctrl.Controls.Add(__ctrl3);
            global::System.Web.UI.WebControls.RegularExpressionValidator __ctrl4;
            __ctrl4 = this.__BuildControlvalRegexIP6Address();
            @__ctrl.Controls.Add(__ctrl4);
            global::System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control18();
            @__ctrl.Controls.Add(__ctrl5);
            global::ASP.networkservices_sftpserversettings_ascx.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1886,
                        325,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the IPv6 row's cell collection with the label cell, then the input cell; this
        /// order is the column order of the rendered row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control11(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control12();
            __ctrl.Add(__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control15();
            __ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// IPv6 row as a server-side HtmlTableRow, stored in the inherited trIP6Address field and
        /// built visible. When it is hidden its cells render nothing, and the validator inside is
        /// skipped by validation because its Visible reports false when a parent is hidden.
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
            // Cells are added through the row's Cells collection, which the filler method
            // receives.
            this.__BuildControl__control11(@__ctrl.Cells);
            global::ASP.networkservices_sftpserversettings_ascx.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1692,
                        534,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the IPv6 row and the port row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control19() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            global::ASP.networkservices_sftpserversettings_ascx.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2226,
                        10,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption of the port row from the PortText local resource; this label is the only content
        /// of its cell, with no whitespace literals around it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblPort() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblPort = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblPort";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("PortText"), global::System.Globalization.CultureInfo.CurrentCulture);
            global::ASP.networkservices_sftpserversettings_ascx.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2285,
                        76,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Label cell of the port row, holding only lblPort.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control21() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControllblPort();
            @__ctrl.Controls.Add(__ctrl1);
            global::ASP.networkservices_sftpserversettings_ascx.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2281,
                        85,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace in the port input cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control23() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
            global::ASP.networkservices_sftpserversettings_ascx.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2384,
                        18,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the port input; ServerPort parses its trimmed text with int.Parse, and
        /// ResetServerPortDataProperty writes 22 into it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSTextBox __BuildControltxtPort() {
            global::Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSTextBox))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSTextBox();
            }
            this.txtPort = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtPort";
            // Five characters are enough for 65535, the upper bound rngPort gets in Page_Load.
            @__ctrl.MaxLength = 5;
            // ReadOnly false keeps the port editable by the user.
            @__ctrl.ReadOnly = false;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(220D, global::System.Web.UI.WebControls.UnitType.Pixel);
            global::ASP.networkservices_sftpserversettings_ascx.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2402,
                        98,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the port box and reqPort.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control24() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
            global::ASP.networkservices_sftpserversettings_ascx.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2500,
                        18,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Rejects an empty port. A RequiredFieldValidator compares the trimmed value with its
        /// InitialValue, empty by default, so a port of only spaces fails too; without it
        /// ServerPort's int.Parse would throw on empty text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator __BuildControlreqPort() {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.RequiredFieldValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.RequiredFieldValidator))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            }
            this.reqPort = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "reqPort";
            // Tied to txtPort by ID string, as is rngPort.
            @__ctrl.ControlToValidate = "txtPort";
            // Message from the Error global resources under FileServerPortRequiredError.
            @__ctrl.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("Error", "FileServerPortRequiredError"), global::System.Globalization.CultureInfo.CurrentCulture);
            global::ASP.networkservices_sftpserversettings_ascx.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2518,
                        175,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between reqPort and rngPort.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control25() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
            global::ASP.networkservices_sftpserversettings_ascx.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2693,
                        18,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Integer range check on the port. Bounds and message are left unset here; Page_Load
        /// assigns 1, 65535 and the message. This must happen before validation and rendering,
        /// since a RangeValidator whose bounds do not convert to its type throws. Traced: "8022"
        /// passes, "0" and "70000" fail, "abc" fails because it does not convert, and an empty box
        /// passes here and is caught by reqPort.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RangeValidator __BuildControlrngPort() {
            global::System.Web.UI.WebControls.RangeValidator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.RangeValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.RangeValidator))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.RangeValidator();
            }
            this.rngPort = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rngPort";
            @__ctrl.ControlToValidate = "txtPort";
            // Integer type makes the bounds and the entered text compare as numbers, so "9" is
            // below "10" and not above it as a string would be.
            @__ctrl.Type = global::System.Web.UI.WebControls.ValidationDataType.Integer;
            global::ASP.networkservices_sftpserversettings_ascx.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2711,
                        93,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace in the port input cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control26() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            global::ASP.networkservices_sftpserversettings_ascx.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2804,
                        14,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Input cell of the port row in this order: text box, required check, range check. For an
        /// empty box both validators run, but only reqPort fails, so only its message appears.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control22() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control23();
            @__ctrl.Controls.Add(__ctrl1);
            global::Velrarix.CMS.Web.Controls.CMSTextBox __ctrl2;
            __ctrl2 = this.__BuildControltxtPort();
            @__ctrl.Controls.Add(__ctrl2);
            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control24();
            @__ctrl.Controls.Add(__ctrl3);
            global::System.Web.UI.WebControls.RequiredFieldValidator __ctrl4;
            __ctrl4 = this.__BuildControlreqPort();
            @__ctrl.Controls.Add(__ctrl4);
            global::System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control25();
            @__ctrl.Controls.Add(__ctrl5);
            global::System.Web.UI.WebControls.RangeValidator __ctrl6;
            __ctrl6 = this.__BuildControlrngPort();
            @__ctrl.Controls.Add(__ctrl6);
            global::System.Web.UI.LiteralControl __ctrl7;
            __ctrl7 = this.__BuildControl__control26();
            @__ctrl.Controls.Add(__ctrl7);
            global::ASP.networkservices_sftpserversettings_ascx.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2380,
                        443,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the port row's label cell, then its input cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control20(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control21();
            __ctrl.Add(__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control22();
            __ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Port row as a server-side row stored in trPort and built visible; its ID gives code a
        /// handle for hiding it together with its validators.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrPort() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.trPort = @__ctrl;
            @__ctrl.ID = "trPort";
            // The filler adds both cells through the row's Cells collection.
            this.__BuildControl__control20(@__ctrl.Cells);
            global::ASP.networkservices_sftpserversettings_ascx.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2236,
                        602,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the port row and the user name row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control27() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            global::ASP.networkservices_sftpserversettings_ascx.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2838,
                        10,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption of the user name row from the UsernameText local resource.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblUsername() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblUsername = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblUsername";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("UsernameText"), global::System.Globalization.CultureInfo.CurrentCulture);
            global::ASP.networkservices_sftpserversettings_ascx.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2901,
                        84,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Label cell of the user name row, holding only lblUsername.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control29() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControllblUsername();
            @__ctrl.Controls.Add(__ctrl1);
            global::ASP.networkservices_sftpserversettings_ascx.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2897,
                        93,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace in the user name input cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control31() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
            global::ASP.networkservices_sftpserversettings_ascx.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3008,
                        18,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the user name input; unlike the address and port boxes it has no MaxLength.
        /// Username returns its trimmed text, so leading or trailing spaces never reach the
        /// credentials check.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSTextBox __BuildControltxtUsername() {
            global::Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSTextBox))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSTextBox();
            }
            this.txtUsername = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtUsername";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(220D, global::System.Web.UI.WebControls.UnitType.Pixel);
            global::ASP.networkservices_sftpserversettings_ascx.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3026,
                        71,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the user name box and reqUsername.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control32() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
            global::ASP.networkservices_sftpserversettings_ascx.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3097,
                        18,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Required check on the user name with the LoginNoUsername message;
        /// EnableCredentialsValidators switches it on and off together with validUsername.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator __BuildControlreqUsername() {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.RequiredFieldValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.RequiredFieldValidator))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            }
            this.reqUsername = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "reqUsername";
            // Tied to txtUsername by ID string.
            @__ctrl.ControlToValidate = "txtUsername";
            @__ctrl.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("Error", "LoginNoUsername"), global::System.Globalization.CultureInfo.CurrentCulture);
            global::ASP.networkservices_sftpserversettings_ascx.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3115,
                        170,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between reqUsername and validUsername.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control33() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
            global::ASP.networkservices_sftpserversettings_ascx.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3285,
                        18,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs ValidateSFTPCredentials with no ControlToValidate and no ErrorMessage assigned
        /// here, so it fires on every server validation even when the user name is empty.
        /// validPassword subscribes the same handler, so one credentials failure marks both
        /// validators invalid.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CustomValidator __BuildControlvalidUsername() {
            global::System.Web.UI.WebControls.CustomValidator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.CustomValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.CustomValidator))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.CustomValidator();
            }
            this.validUsername = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "validUsername";
            // Remove then add keeps one subscription of ValidateSFTPCredentials on this validator.
            @__ctrl.ServerValidate -= new System.Web.UI.WebControls.ServerValidateEventHandler(this.ValidateSFTPCredentials);
            @__ctrl.ServerValidate += new System.Web.UI.WebControls.ServerValidateEventHandler(this.ValidateSFTPCredentials);
            global::ASP.networkservices_sftpserversettings_ascx.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3303,
                        100,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace in the user name input cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control34() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            global::ASP.networkservices_sftpserversettings_ascx.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3403,
                        14,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Input cell of the user name row: text box, required check, credentials check, each
        /// separated by whitespace literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control30() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control31();
            @__ctrl.Controls.Add(__ctrl1);
            global::Velrarix.CMS.Web.Controls.CMSTextBox __ctrl2;
            __ctrl2 = this.__BuildControltxtUsername();
            @__ctrl.Controls.Add(__ctrl2);
            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control32();
            @__ctrl.Controls.Add(__ctrl3);
            global::System.Web.UI.WebControls.RequiredFieldValidator __ctrl4;
            __ctrl4 = this.__BuildControlreqUsername();
            @__ctrl.Controls.Add(__ctrl4);
            global::System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control33();
            @__ctrl.Controls.Add(__ctrl5);
            global::System.Web.UI.WebControls.CustomValidator __ctrl6;
            __ctrl6 = this.__BuildControlvalidUsername();
            @__ctrl.Controls.Add(__ctrl6);
            global::System.Web.UI.LiteralControl __ctrl7;
            __ctrl7 = this.__BuildControl__control34();
            @__ctrl.Controls.Add(__ctrl7);
            global::ASP.networkservices_sftpserversettings_ascx.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3004,
                        418,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the user name row's label cell, then its input cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control28(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control29();
            __ctrl.Add(__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control30();
            __ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// User name row stored in trUsername and built visible.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrUsername() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.trUsername = @__ctrl;
            @__ctrl.ID = "trUsername";
            this.__BuildControl__control28(@__ctrl.Cells);
            global::ASP.networkservices_sftpserversettings_ascx.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2848,
                        589,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the user name row and the change-password row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control35() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            global::ASP.networkservices_sftpserversettings_ascx.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3437,
                        10,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Empty first cell of the change-password row: the button goes in the second column, under
        /// the inputs of the other rows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control37() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::ASP.networkservices_sftpserversettings_ascx.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3518,
                        9,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace in the button cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control39() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
            global::ASP.networkservices_sftpserversettings_ascx.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3562,
                        18,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the button that is shown for an existing server in place of the password rows. It
        /// is stored in the inherited ChangePasswordButton field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.FormButton __BuildControlChangePasswordButton() {
            global::Velrarix.CMS.Web.Controls.FormButton @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.FormButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.FormButton))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.FormButton();
            }
            this.ChangePasswordButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ChangePasswordButton";
            // With CausesValidation false, clicking the button does not run the page validators,
            // so it can be pressed while other fields on the form are invalid.
            @__ctrl.CausesValidation = false;
            // The button is gated on write permission. Users below AmendOnly cannot use it to
            // reach the password fields.
            @__ctrl.MinimumRequiredWritePermission = global::Velrarix.CMS.Web.Security.eWritePermission.AmendOnly;
            // Button text from the ToolBar global resource class under ChangePasswordButtonText.
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("ToolBar", "ChangePasswordButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
            global::ASP.networkservices_sftpserversettings_ascx.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3580,
                        214,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace in the button cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control40() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            global::ASP.networkservices_sftpserversettings_ascx.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3794,
                        14,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Button cell of the change-password row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control38() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            // The fvPwdBtn class is added as a plain HTML attribute of the cell.
            @__ctrl.Attributes.Add("class", "fvPwdBtn");
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control39();
            @__ctrl.Controls.Add(__ctrl1);
            global::Velrarix.CMS.Web.Controls.FormButton __ctrl2;
            __ctrl2 = this.__BuildControlChangePasswordButton();
            @__ctrl.Controls.Add(__ctrl2);
            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control40();
            @__ctrl.Controls.Add(__ctrl3);
            global::ASP.networkservices_sftpserversettings_ascx.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3541,
                        272,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the empty cell, then the button cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control36(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control37();
            __ctrl.Add(__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control38();
            __ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Change-password row stored in trChangePassword.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrChangePassword() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.trChangePassword = @__ctrl;
            @__ctrl.ID = "trChangePassword";
            // Built hidden, so a hidden row renders no HTML, button included; LoadNetworkService
            // makes it visible only when an existing file server is loaded, the inverse of
            // trPassword and trPasswordConfirm.
            @__ctrl.Visible = false;
            this.__BuildControl__control36(@__ctrl.Cells);
            global::ASP.networkservices_sftpserversettings_ascx.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3447,
                        381,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the change-password row and the password row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control41() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            global::ASP.networkservices_sftpserversettings_ascx.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3828,
                        10,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption of the password row from the PasswordText local resource.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblPassword() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblPassword = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblPassword";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("PasswordText"), global::System.Globalization.CultureInfo.CurrentCulture);
            global::ASP.networkservices_sftpserversettings_ascx.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3891,
                        84,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Label cell of the password row, holding only lblPassword.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control43() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControllblPassword();
            @__ctrl.Controls.Add(__ctrl1);
            global::ASP.networkservices_sftpserversettings_ascx.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3887,
                        93,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace in the password input cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control45() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
            global::ASP.networkservices_sftpserversettings_ascx.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3998,
                        18,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the password input. Password reads this box only while trPassword is visible;
        /// otherwise it returns the value kept in ViewState.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSTextBox __BuildControltxtPassword() {
            global::Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSTextBox))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSTextBox();
            }
            this.txtPassword = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtPassword";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(220D, global::System.Web.UI.WebControls.UnitType.Pixel);
            ((global::Velrarix.CMS.Web.Controls.CMSTextBox)(@__ctrl)).TextMode = global::Telerik.Web.UI.InputMode.Password;
            // Disabled autocomplete asks the browser not to offer saved entries; together with the
            // password text mode set just above, the typed value is masked.
            @__ctrl.AutoCompleteType = global::System.Web.UI.WebControls.AutoCompleteType.Disabled;
            global::ASP.networkservices_sftpserversettings_ascx.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4016,
                        119,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the password box and reqPassword.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control46() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
            global::ASP.networkservices_sftpserversettings_ascx.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4135,
                        18,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Required check on the password with the LoginNoPassword message.
        /// EnableCredentialsValidators enables it only when credentials are on and the password row
        /// is visible; for an existing server the row is hidden, so the check never fails.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator __BuildControlreqPassword() {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.RequiredFieldValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.RequiredFieldValidator))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            }
            this.reqPassword = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "reqPassword";
            // Tied to txtPassword by ID string, as is validPasswordConfirm.
            @__ctrl.ControlToValidate = "txtPassword";
            @__ctrl.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("Error", "LoginNoPassword"), global::System.Globalization.CultureInfo.CurrentCulture);
            global::ASP.networkservices_sftpserversettings_ascx.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4153,
                        170,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between reqPassword and validPassword.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control47() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
            global::ASP.networkservices_sftpserversettings_ascx.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4323,
                        18,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Second subscriber to ValidateSFTPCredentials, placed in the password cell; it has no
        /// ControlToValidate, so it runs even for an empty password, and the handler decides
        /// whether the password counts.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CustomValidator __BuildControlvalidPassword() {
            global::System.Web.UI.WebControls.CustomValidator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.CustomValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.CustomValidator))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.CustomValidator();
            }
            this.validPassword = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "validPassword";
            @__ctrl.ServerValidate -= new System.Web.UI.WebControls.ServerValidateEventHandler(this.ValidateSFTPCredentials);
            @__ctrl.ServerValidate += new System.Web.UI.WebControls.ServerValidateEventHandler(this.ValidateSFTPCredentials);
            global::ASP.networkservices_sftpserversettings_ascx.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4341,
                        100,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace in the password input cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control48() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            global::ASP.networkservices_sftpserversettings_ascx.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4441,
                        14,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Input cell of the password row: text box, required check and credentials check.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control44() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control45();
            @__ctrl.Controls.Add(__ctrl1);
            global::Velrarix.CMS.Web.Controls.CMSTextBox __ctrl2;
            __ctrl2 = this.__BuildControltxtPassword();
            @__ctrl.Controls.Add(__ctrl2);
            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control46();
            @__ctrl.Controls.Add(__ctrl3);
            global::System.Web.UI.WebControls.RequiredFieldValidator __ctrl4;
            __ctrl4 = this.__BuildControlreqPassword();
            @__ctrl.Controls.Add(__ctrl4);
            global::System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control47();
            @__ctrl.Controls.Add(__ctrl5);
            global::System.Web.UI.WebControls.CustomValidator __ctrl6;
            __ctrl6 = this.__BuildControlvalidPassword();
            @__ctrl.Controls.Add(__ctrl6);
            global::System.Web.UI.LiteralControl __ctrl7;
            __ctrl7 = this.__BuildControl__control48();
            @__ctrl.Controls.Add(__ctrl7);
            global::ASP.networkservices_sftpserversettings_ascx.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3994,
                        466,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the password row's label cell, then its input cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control42(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control43();
            __ctrl.Add(__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control44();
            __ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Password row, visible when built; LoadNetworkService keeps it visible only for a new
        /// server. Password, EnableCredentialsValidators and ValidateSFTPCredentials test its
        /// Visible value, which also reads false whenever any parent, such as the whole control, is
        /// hidden.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrPassword() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.trPassword = @__ctrl;
            @__ctrl.ID = "trPassword";
            this.__BuildControl__control42(@__ctrl.Cells);
            global::ASP.networkservices_sftpserversettings_ascx.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3838,
                        637,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the password row and the confirmation row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control49() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            global::ASP.networkservices_sftpserversettings_ascx.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4475,
                        10,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption of the confirmation row; unlike the other captions it comes from the global
        /// iManager resource class under ConfirmPassword, not from local resources.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblConfirmPassword() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblConfirmPassword = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblConfirmPassword";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("iManager", "ConfirmPassword"), global::System.Globalization.CultureInfo.CurrentCulture);
            global::ASP.networkservices_sftpserversettings_ascx.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4545,
                        102,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Label cell of the confirmation row, holding only lblConfirmPassword.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control51() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControllblConfirmPassword();
            @__ctrl.Controls.Add(__ctrl1);
            global::ASP.networkservices_sftpserversettings_ascx.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4541,
                        111,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace in the confirmation input cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control53() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
            global::ASP.networkservices_sftpserversettings_ascx.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4670,
                        18,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the confirmation input, masked and without autocomplete like txtPassword; no
        /// property in SFTPServerSettings reads it, it is only compared by validPasswordConfirm.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSTextBox __BuildControltxtPasswordConfirm() {
            global::Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSTextBox))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSTextBox();
            }
            this.txtPasswordConfirm = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtPasswordConfirm";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(220D, global::System.Web.UI.WebControls.UnitType.Pixel);
            ((global::Velrarix.CMS.Web.Controls.CMSTextBox)(@__ctrl)).TextMode = global::Telerik.Web.UI.InputMode.Password;
            @__ctrl.AutoCompleteType = global::System.Web.UI.WebControls.AutoCompleteType.Disabled;
            global::ASP.networkservices_sftpserversettings_ascx.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4688,
                        126,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the confirmation box and its validator.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control54() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
            global::ASP.networkservices_sftpserversettings_ascx.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4814,
                        18,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Compares the password box, the validated control, with the confirmation box, the
        /// compared control, for equality as case-sensitive strings. Traced: "Ab1" and "ab1" fail,
        /// and "Ab1" against an empty confirmation fails. When the password box itself is empty the
        /// validator passes without comparing, which leaves that case to reqPassword.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CompareValidator __BuildControlvalidPasswordConfirm() {
            global::System.Web.UI.WebControls.CompareValidator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.CompareValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.CompareValidator))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.CompareValidator();
            }
            this.validPasswordConfirm = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "validPasswordConfirm";
            @__ctrl.ValueToCompare = "Text";
            // The validated control is txtPassword, not the confirmation box, so an empty password
            // box skips the comparison even if the confirmation has text.
            @__ctrl.ControlToValidate = "txtPassword";
            @__ctrl.ControlToCompare = "txtPasswordConfirm";
            // Message from the Error global resources under InvalidPasswordConfirm.
            @__ctrl.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("Error", "InvalidPasswordConfirm"), global::System.Globalization.CultureInfo.CurrentCulture);
            global::ASP.networkservices_sftpserversettings_ascx.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4832,
                        240,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace in the confirmation input cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control55() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            global::ASP.networkservices_sftpserversettings_ascx.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5072,
                        14,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Input cell of the confirmation row: text box and comparison validator.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control52() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control53();
            @__ctrl.Controls.Add(__ctrl1);
            global::Velrarix.CMS.Web.Controls.CMSTextBox __ctrl2;
            __ctrl2 = this.__BuildControltxtPasswordConfirm();
            @__ctrl.Controls.Add(__ctrl2);
            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control54();
            @__ctrl.Controls.Add(__ctrl3);
            global::System.Web.UI.WebControls.CompareValidator __ctrl4;
            __ctrl4 = this.__BuildControlvalidPasswordConfirm();
            @__ctrl.Controls.Add(__ctrl4);
            global::System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control55();
            @__ctrl.Controls.Add(__ctrl5);
            global::ASP.networkservices_sftpserversettings_ascx.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4666,
                        425,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the confirmation row's label cell, then its input cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control50(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control51();
            __ctrl.Add(__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control52();
            __ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Confirmation row, toggled together with trPassword in LoadNetworkService.
        /// EnableCredentialsValidators ties validPasswordConfirm to trPassword's visibility, not to
        /// this row's.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrPasswordConfirm() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.trPasswordConfirm = @__ctrl;
            @__ctrl.ID = "trPasswordConfirm";
            this.__BuildControl__control50(@__ctrl.Cells);
            global::ASP.networkservices_sftpserversettings_ascx.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4485,
                        621,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the table opened by __BuildControl__control3; the fieldset adds this literal
        /// last.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control56() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    </table>\r\n");
            global::ASP.networkservices_sftpserversettings_ascx.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5106,
                        16,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the fieldset that wraps the whole form and is this control's only child. Children
        /// are passed through IParserAccessor.AddParsedSubObject, which lets CMSFieldSet decide how
        /// parsed content is kept. Literals and controls are added in document order, so the order
        /// of these calls is the rendered order of the table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSFieldSet __BuildControl__control2() {
            global::Velrarix.CMS.Web.Controls.CMSFieldSet @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSFieldSet("velrarix:CMSFieldSet");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control3();
            // The two address rows come first as literals mixed with named controls; the
            // server-side rows follow from __BuildControltrIP6Address on.
            @__parser.AddParsedSubObject(__ctrl1);
            global::System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControllblPrivateAddress();
            @__parser.AddParsedSubObject(__ctrl2);
            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control4();
            @__parser.AddParsedSubObject(__ctrl3);
            global::Velrarix.CMS.Web.Controls.CMSTextBox __ctrl4;
            __ctrl4 = this.__BuildControltxtPrivateAddress();
            @__parser.AddParsedSubObject(__ctrl4);
            global::System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control5();
            @__parser.AddParsedSubObject(__ctrl5);
            global::System.Web.UI.WebControls.CustomValidator __ctrl6;
            __ctrl6 = this.__BuildControlvalRequiredAddress();
            @__parser.AddParsedSubObject(__ctrl6);
            global::System.Web.UI.LiteralControl __ctrl7;
            __ctrl7 = this.__BuildControl__control6();
            @__parser.AddParsedSubObject(__ctrl7);
            global::System.Web.UI.WebControls.CustomValidator __ctrl8;
            __ctrl8 = this.__BuildControlvalPrivateAddress();
            @__parser.AddParsedSubObject(__ctrl8);
            global::System.Web.UI.LiteralControl __ctrl9;
            __ctrl9 = this.__BuildControl__control7();
            @__parser.AddParsedSubObject(__ctrl9);
            global::System.Web.UI.WebControls.Label __ctrl10;
            __ctrl10 = this.__BuildControllblPublicAddress();
            @__parser.AddParsedSubObject(__ctrl10);
            global::System.Web.UI.LiteralControl __ctrl11;
            __ctrl11 = this.__BuildControl__control8();
            @__parser.AddParsedSubObject(__ctrl11);
            global::Velrarix.CMS.Web.Controls.CMSTextBox __ctrl12;
            __ctrl12 = this.__BuildControltxtPublicAddress();
            @__parser.AddParsedSubObject(__ctrl12);
            global::System.Web.UI.LiteralControl __ctrl13;
            __ctrl13 = this.__BuildControl__control9();
            @__parser.AddParsedSubObject(__ctrl13);
            global::System.Web.UI.WebControls.CustomValidator __ctrl14;
            __ctrl14 = this.__BuildControlvalPublicAddress();
            @__parser.AddParsedSubObject(__ctrl14);
            global::System.Web.UI.LiteralControl __ctrl15;
            __ctrl15 = this.__BuildControl__control10();
            @__parser.AddParsedSubObject(__ctrl15);
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl16;
            __ctrl16 = this.__BuildControltrIP6Address();
            @__parser.AddParsedSubObject(__ctrl16);
            global::System.Web.UI.LiteralControl __ctrl17;
            __ctrl17 = this.__BuildControl__control19();
            @__parser.AddParsedSubObject(__ctrl17);
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl18;
            __ctrl18 = this.__BuildControltrPort();
            @__parser.AddParsedSubObject(__ctrl18);
            global::System.Web.UI.LiteralControl __ctrl19;
            __ctrl19 = this.__BuildControl__control27();
            @__parser.AddParsedSubObject(__ctrl19);
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl20;
            __ctrl20 = this.__BuildControltrUsername();
            @__parser.AddParsedSubObject(__ctrl20);
            global::System.Web.UI.LiteralControl __ctrl21;
            __ctrl21 = this.__BuildControl__control35();
            @__parser.AddParsedSubObject(__ctrl21);
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl22;
            // The change-password row is added between the user name row and the password row
            // whatever its visibility; the builder has already hidden it.
            __ctrl22 = this.__BuildControltrChangePassword();
            @__parser.AddParsedSubObject(__ctrl22);
            global::System.Web.UI.LiteralControl __ctrl23;
            __ctrl23 = this.__BuildControl__control41();
            @__parser.AddParsedSubObject(__ctrl23);
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl24;
            __ctrl24 = this.__BuildControltrPassword();
            @__parser.AddParsedSubObject(__ctrl24);
            global::System.Web.UI.LiteralControl __ctrl25;
            __ctrl25 = this.__BuildControl__control49();
            @__parser.AddParsedSubObject(__ctrl25);
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl26;
            __ctrl26 = this.__BuildControltrPasswordConfirm();
            @__parser.AddParsedSubObject(__ctrl26);
            global::System.Web.UI.LiteralControl __ctrl27;
            __ctrl27 = this.__BuildControl__control56();
            @__parser.AddParsedSubObject(__ctrl27);
            // Fieldset text from the SettingsFieldSetText local resource, set after all children
            // are added.
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("SettingsFieldSetText"), global::System.Globalization.CultureInfo.CurrentCulture);
            global::ASP.networkservices_sftpserversettings_ascx.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        160,
                        4987,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Attaches the fieldset to the control passed in, which FrameworkInitialize passes as
        /// this; afterwards each control field assigned by the builders holds its control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(networkservices_sftpserversettings_ascx __ctrl) {
            global::Velrarix.CMS.Web.Controls.CMSFieldSet __ctrl1;
            __ctrl1 = this.__BuildControl__control2();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl1);
        }
        
        /// <summary>
        /// Runs as the control is set up, before its Init and Load. The base runs first, then the
        /// tree, so by the time Page_Load in SFTPServerSettings sets rngPort's bounds the
        /// validators and text boxes exist. The tree is rebuilt the same way on every request,
        /// which keeps posted values and view state lining up with the same controls.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
        
        /// <summary>
        /// Resolved once, when the type initializes, and shared by all instances; when it is null
        /// every __PageInspector_SetTraceData call does nothing.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = global::ASP.networkservices_sftpserversettings_ascx.__PageInspector_LoadHelper("SetTraceData");
    }
}
