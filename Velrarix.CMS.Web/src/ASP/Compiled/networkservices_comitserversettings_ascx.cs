/*
 * Builds the control tree of a server settings form: one fieldset holding an HTML table with rows
 * for a primary domain name, a host address override, a backup domain name that starts hidden, a
 * change-password button row that starts hidden, and password plus confirmation rows.
 * FrameworkInitialize calls __BuildControlTree, which calls __BuildControl__control2. That method
 * calls one builder per child in markup order and appends each result with AddParsedSubObject; row
 * builders fill their cells the same way. Each named builder stores its control in an inherited
 * field, sets its ID and localized text, and links validators to text boxes by ID. Every builder
 * also hands its control to __PageInspector_SetTraceData, which forwards to an optional external
 * helper looked up once by reflection and does nothing when that helper is absent.
 */
namespace ASP {
    using Velrarix.CMS.Web.NetworkServices;
    
    
    /// <summary>
    /// Adds only tree construction on top of ComITServerSettings. The fields it assigns, such as
    /// lblPrimaryDomainName or trPassword, and the handler validAddress_ServerValidate are not
    /// declared in this class, so they come from the base type, which is where any logic that reads
    /// or toggles these controls belongs.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class networkservices_comitserversettings_ascx : Velrarix.CMS.Web.NetworkServices.ComITServerSettings {
        
        private static bool @__initialized;
        
        /// <summary>
        /// The constructor only records the control's app-relative virtual path. It runs before
        /// FrameworkInitialize, so the path is in place when the builders call
        /// GetLocalResourceObject, whose lookup of the local resource file is keyed to the
        /// control's virtual path.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public networkservices_comitserversettings_ascx() {
            this.AppRelativeVirtualPath = "~/NetworkServices/ComITServerSettings.ascx";
            if ((networkservices_comitserversettings_ascx.@__initialized == false)) {
                networkservices_comitserversettings_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Resolved once for the type when its static fields are initialized. It is null when the
        /// helper type or its method cannot be found, and every trace call in this class then does
        /// nothing.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");

        /// <summary>
        /// Casts the request's profile to DefaultProfile. The cast throws InvalidCastException if
        /// the configured profile is of another type, and it needs a current Context, so it is only
        /// usable while a request is being handled.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Same pattern for the application object: it is typed as global_asax so callers can use
        /// that class's members without casting at each site, and any other application type makes
        /// the cast throw.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Opens the table, its first row and its first cell as raw markup. The matching closing
        /// tags come from later literals (control4, control7, control10, control13, control37), so
        /// when markup is moved between these fragments the set as a whole must stay balanced.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control3() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
    <table>        
        <tr>
            <td>
                ");
            // The fixed numbers and flag are passed to the trace helper unchanged, and nothing in
            // this class reads them back.
            __PageInspector_SetTraceData(@__ctrl, null, 280, 71, true);
            return @__ctrl;
        }

        /// <summary>
        /// Looks up a type by its assembly-qualified name with throwOnError and ignoreCase both
        /// false, so an absent assembly yields null instead of an exception. It then returns the
        /// public method named helperName, or null when the type was not found. Type.GetMethod also
        /// returns null when the type has no public method of that name.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            System.Type helperType = System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.B" +
                    "rowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11" +
                    "d50a3a", false, false);
            if ((helperType != null)) {
                return helperType.GetMethod(helperName);
            }
            return null;
        }

        /// <summary>
        /// Calls the resolved helper as a static method (null target). When no helper was found it
        /// does nothing, so every builder can call it unconditionally. Invoke spreads the packed
        /// object[] over the helper's parameters, so that method must accept the five arguments
        /// every call site here passes.
        /// </summary>
        private void __PageInspector_SetTraceData(params object[] parameters) {
            if ((networkservices_comitserversettings_ascx.__PageInspector_SetTraceDataMethod != null)) {
                networkservices_comitserversettings_ascx.__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }

        /// <summary>
        /// Builds the caption of the primary domain name row. Its text is the local resource
        /// PrimaryDomainName.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblPrimaryDomainName() {
            System.Web.UI.WebControls.Label @__ctrl;
            // When the application has registered an IServiceProvider as
            // HttpRuntime.WebObjectActivator, the label is obtained from that provider. Otherwise
            // it is constructed directly. The fallback runs only when no provider is registered,
            // so a registered provider must return an instance of the requested type. Every
            // builder that creates a named control follows this same pattern.
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            // The field is assigned before any property is set, so it refers to exactly the
            // instance that control2 later adds to the fieldset.
            this.lblPrimaryDomainName = @__ctrl;
            // Applies the page's stylesheet-theme skin before the explicit settings below.
            // Settings made afterwards override what the skin supplied; moving this call after
            // them would let skin values replace them.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblPrimaryDomainName";
            // Convert.ToString turns a null resource value into an empty string, so a null result
            // shows a blank label instead of failing here. The current culture is used for the
            // conversion.
            @__ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("PrimaryDomainName"), System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(@__ctrl, null, 351, 98, false);
            return @__ctrl;
        }

        /// <summary>
        /// Closes the caption cell of the primary domain row and opens its input cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control4() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
            </td>
            <td>
                ");
            __PageInspector_SetTraceData(@__ctrl, null, 449, 55, true);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the primary domain name input. Two validators point at it by ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private CMSTextBox @__BuildControltxtPrimaryDomainName() {
            CMSTextBox @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((CMSTextBox)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(CMSTextBox))));
            }
            else {
                @__ctrl = new CMSTextBox();
            }
            this.txtPrimaryDomainName = @__ctrl;
            // CMSTextBox is set up with InitializeAsUserControl against the page, the UserControl
            // method for instances created in code, instead of ApplyStyleSheetSkin. This happens
            // before its ID and other properties are set.
            @__ctrl.InitializeAsUserControl(this.Page);
            // validAddress and validCustomAddress find this box through ControlToValidate by this
            // exact ID. Renaming it means changing both, or the validators fail when they look up
            // their target.
            @__ctrl.ID = "txtPrimaryDomainName";
            @__ctrl.AutoCompleteType = System.Web.UI.WebControls.AutoCompleteType.Disabled;
            __PageInspector_SetTraceData(@__ctrl, null, 504, 94, false);
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace placed between the text box and its validators. It keeps the rendered spacing
        /// of the markup and has no content of its own.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control5() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                ");
            __PageInspector_SetTraceData(@__ctrl, null, 598, 18, true);
            return @__ctrl;
        }

        /// <summary>
        /// Required-field check on the primary domain name. RequiredFieldValidator trims the value,
        /// so empty or whitespace-only text such as "   " fails and shows the InvalidHostname
        /// message from the global Error resources.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlvalidAddress() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.RequiredFieldValidator)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.RequiredFieldValidator))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            }
            this.validAddress = @__ctrl;
            // Validators take the page skin too, so a theme can style their error output. The ID
            // and target are set afterwards.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "validAddress";
            @__ctrl.ControlToValidate = "txtPrimaryDomainName";
            @__ctrl.ErrorMessage = global::System.Convert.ToString(GetGlobalResourceObject("Error", "InvalidHostname"), System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(@__ctrl, null, 616, 181, false);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control6() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                ");
            __PageInspector_SetTraceData(@__ctrl, null, 797, 18, true);
            return @__ctrl;
        }

        /// <summary>
        /// Pairs with validAddress on the same text box. A CustomValidator does not raise
        /// ServerValidate for empty text unless ValidateEmptyText is set, and it is not set here.
        /// An empty name is therefore reported only by validAddress, and any non-empty name is
        /// judged by validAddress_ServerValidate.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CustomValidator @__BuildControlvalidCustomAddress() {
            System.Web.UI.WebControls.CustomValidator @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.CustomValidator)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.CustomValidator))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.CustomValidator();
            }
            this.validCustomAddress = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "validCustomAddress";
            @__ctrl.ControlToValidate = "txtPrimaryDomainName";
            // Uses the same InvalidHostname message as validAddress, so the wording is the same
            // whether the name is missing or rejected by the handler.
            @__ctrl.ErrorMessage = global::System.Convert.ToString(GetGlobalResourceObject("Error", "InvalidHostname"), System.Globalization.CultureInfo.CurrentCulture);
            // The handler is removed and then added. Removing a delegate that is not attached does
            // nothing, so the pair leaves exactly one subscription even when the activator returns
            // an instance that already carries this handler.
            @__ctrl.ServerValidate -= new System.Web.UI.WebControls.ServerValidateEventHandler(this.validAddress_ServerValidate);
            @__ctrl.ServerValidate += new System.Web.UI.WebControls.ServerValidateEventHandler(this.validAddress_ServerValidate);
            __PageInspector_SetTraceData(@__ctrl, null, 815, 249, false);
            return @__ctrl;
        }

        /// <summary>
        /// Ends the primary domain row and opens the caption cell of the host address override row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control7() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
            </td>
        </tr>
        <tr>
            <td>
                ");
            __PageInspector_SetTraceData(@__ctrl, null, 1064, 84, true);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the caption of the override row from the local resource HostAddressOverrideText.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblHostAddressOverride() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblHostAddressOverride = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblHostAddressOverride";
            @__ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("HostAddressOverrideText"), System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(@__ctrl, null, 1148, 106, false);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control8() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
            </td>
            <td>
                ");
            // Closes the override caption cell and opens the cell that holds the address input and
            // its validator.
            __PageInspector_SetTraceData(@__ctrl, null, 1254, 55, true);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the host address override input. valRegexPrimaryServerIPAddress refers to it by
        /// ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private CMSTextBox @__BuildControltxtPrimaryServerIPAddress() {
            CMSTextBox @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((CMSTextBox)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(CMSTextBox))));
            }
            else {
                @__ctrl = new CMSTextBox();
            }
            this.txtPrimaryServerIPAddress = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtPrimaryServerIPAddress";
            @__ctrl.MaxLength = 15;
            __PageInspector_SetTraceData(@__ctrl, null, 1309, 86, false);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control9() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                ");
            __PageInspector_SetTraceData(@__ctrl, null, 1395, 18, true);
            return @__ctrl;
        }

        /// <summary>
        /// Checks the override address and reports the InvalidIP message from the global Error
        /// resources. A RegularExpressionValidator passes empty input, and no required-field
        /// validator is attached to txtPrimaryServerIPAddress, so leaving the override blank passes
        /// validation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RegularExpressionValidator @__BuildControlvalRegexPrimaryServerIPAddress() {
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.RegularExpressionValidator)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.RegularExpressionValidator))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            }
            this.valRegexPrimaryServerIPAddress = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "valRegexPrimaryServerIPAddress";
            // Must match the ID set in __BuildControltxtPrimaryServerIPAddress; the validator
            // resolves its target by this string.
            @__ctrl.ControlToValidate = "txtPrimaryServerIPAddress";
            @__ctrl.ErrorMessage = global::System.Convert.ToString(GetGlobalResourceObject("Error", "InvalidIP"), System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(@__ctrl, null, 1413, 202, false);
            return @__ctrl;
        }

        /// <summary>
        /// Ends the override row and opens the caption cell of the backup domain row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control10() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
            </td>
        </tr>
        <tr>
            <td>
                ");
            __PageInspector_SetTraceData(@__ctrl, null, 1615, 84, true);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the caption of the backup domain row from the local resource BackupDomainName.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblBackupDomainName() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblBackupDomainName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblBackupDomainName";
            // Starts hidden, like txtBackupDomainName. A control with Visible false renders
            // nothing, so the backup row's cells still come out of the literals but stay empty
            // until both controls are made visible.
            @__ctrl.Visible = false;
            @__ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("BackupDomainName"), System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(@__ctrl, null, 1699, 112, false);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control11() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
            </td>
            <td>
                ");
            __PageInspector_SetTraceData(@__ctrl, null, 1811, 55, true);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the backup domain name input. CustomValidator1 refers to it by ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private CMSTextBox @__BuildControltxtBackupDomainName() {
            CMSTextBox @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((CMSTextBox)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(CMSTextBox))));
            }
            else {
                @__ctrl = new CMSTextBox();
            }
            this.txtBackupDomainName = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtBackupDomainName";
            @__ctrl.AutoCompleteType = System.Web.UI.WebControls.AutoCompleteType.Disabled;
            // Hidden together with its label. Showing one without the other leaves an input
            // without a caption, or a caption without an input.
            @__ctrl.Visible = false;
            __PageInspector_SetTraceData(@__ctrl, null, 1866, 109, false);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control12() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                ");
            __PageInspector_SetTraceData(@__ctrl, null, 1975, 18, true);
            return @__ctrl;
        }

        /// <summary>
        /// Validates the backup domain name with the same handler as the primary name but shows the
        /// InvalidAddress message. No required-field validator is attached to this box and
        /// ValidateEmptyText is left unset, so an empty backup name never reaches the handler and
        /// the field is optional.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CustomValidator @__BuildControlCustomValidator1() {
            System.Web.UI.WebControls.CustomValidator @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.CustomValidator)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.CustomValidator))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.CustomValidator();
            }
            this.CustomValidator1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "CustomValidator1";
            @__ctrl.ControlToValidate = "txtBackupDomainName";
            @__ctrl.ErrorMessage = global::System.Convert.ToString(GetGlobalResourceObject("Error", "InvalidAddress"), System.Globalization.CultureInfo.CurrentCulture);
            // The same remove-then-add step as in validCustomAddress keeps a single subscription
            // of the shared handler.
            @__ctrl.ServerValidate -= new System.Web.UI.WebControls.ServerValidateEventHandler(this.validAddress_ServerValidate);
            @__ctrl.ServerValidate += new System.Web.UI.WebControls.ServerValidateEventHandler(this.validAddress_ServerValidate);
            __PageInspector_SetTraceData(@__ctrl, null, 1993, 245, false);
            return @__ctrl;
        }

        /// <summary>
        /// Closes the backup row. The three rows after it are server-side HtmlTableRow objects
        /// rather than literal markup, so each can be shown or hidden as a unit through its field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control13() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
            </td>
        </tr>
        ");
            __PageInspector_SetTraceData(@__ctrl, null, 2238, 44, true);
            return @__ctrl;
        }

        /// <summary>
        /// Empty first cell of the change-password row. It places the button under the input column
        /// of the rows above.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control15() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            __PageInspector_SetTraceData(@__ctrl, null, 2353, 9, false);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control17() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                ");
            __PageInspector_SetTraceData(@__ctrl, null, 2397, 18, true);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the change-password button. Its caption is the global resource
        /// ChangePasswordButtonText from the ToolBar resources.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.FormButton @__BuildControlChangePasswordButton() {
            Velrarix.CMS.Web.Controls.FormButton @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.FormButton)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.FormButton))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.FormButton();
            }
            this.ChangePasswordButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ChangePasswordButton";
            // With CausesValidation false, a click posts back without running page validation. An
            // empty password or a mismatched confirmation therefore cannot block this button.
            @__ctrl.CausesValidation = false;
            @__ctrl.MinimumRequiredWritePermission = Velrarix.CMS.Web.Security.eWritePermission.AmendOnly;
            @__ctrl.Text = global::System.Convert.ToString(base.GetGlobalResourceObject("ToolBar", "ChangePasswordButtonText"), System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(@__ctrl, null, 2415, 214, false);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control18() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
            ");
            __PageInspector_SetTraceData(@__ctrl, null, 2629, 14, true);
            return @__ctrl;
        }

        /// <summary>
        /// Second cell of the change-password row. It carries the fvPwdBtn class and holds the
        /// button between two whitespace literals. The children are appended in this order, and
        /// that order is their render order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control16() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            // Attributes added this way are written onto the td as given, so the stylesheet hooks
            // onto this class name.
            @__ctrl.Attributes.Add("class", "fvPwdBtn");
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control17();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            Velrarix.CMS.Web.Controls.FormButton @__ctrl3;
            @__ctrl3 = this.@__BuildControlChangePasswordButton();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control18();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);
            __PageInspector_SetTraceData(@__ctrl, null, 2376, 272, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the row's cell collection with the empty spacer cell first and the button cell
        /// second. Swapping the two Add calls would swap the columns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control14(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control15();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control16();
            @__ctrl.Add(@__ctrl3);
        }
        
        /// <summary>
        /// Builds the change-password row and records it in trChangePassword so it can be shown
        /// later.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrChangePassword() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.HtmlControls.HtmlTableRow)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.trChangePassword = @__ctrl;
            @__ctrl.ID = "trChangePassword";
            // Hidden by default. Visibility is inherited by children, so the button inside is not
            // rendered until something sets this row's Visible to true.
            @__ctrl.Visible = false;
            // The row must exist before its Cells collection can be filled, which is why its cells
            // are built here and passed the collection, instead of being built by the caller.
            this.@__BuildControl__control14(@__ctrl.Cells);
            __PageInspector_SetTraceData(@__ctrl, null, 2282, 381, false);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control19() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
        ");
            __PageInspector_SetTraceData(@__ctrl, null, 2663, 10, true);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control22() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                ");
            __PageInspector_SetTraceData(@__ctrl, null, 2727, 18, true);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the password caption from the local resource PasswordText.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblPassword() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblPassword = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblPassword";
            @__ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("PasswordText"), System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(@__ctrl, null, 2745, 84, false);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control23() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
            ");
            __PageInspector_SetTraceData(@__ctrl, null, 2829, 14, true);
            return @__ctrl;
        }

        /// <summary>
        /// Caption cell of the password row: whitespace, the label, then whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control21() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control22();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            System.Web.UI.WebControls.Label @__ctrl3;
            @__ctrl3 = this.@__BuildControllblPassword();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control23();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);
            __PageInspector_SetTraceData(@__ctrl, null, 2723, 125, false);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control25() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                ");
            __PageInspector_SetTraceData(@__ctrl, null, 2866, 18, true);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the password input. validPassword and validConfirmPassword refer to it by ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private CMSTextBox @__BuildControltxtPassword() {
            CMSTextBox @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((CMSTextBox)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(CMSTextBox))));
            }
            else {
                @__ctrl = new CMSTextBox();
            }
            this.txtPassword = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            // Both password validators target this ID, validConfirmPassword as the validated side
            // of its comparison. Renaming it means updating both.
            @__ctrl.ID = "txtPassword";
            // Password mode masks the characters as they are typed. The text is still posted to
            // the server, where the two validators check it.
            @__ctrl.TextMode = Telerik.Web.UI.InputMode.Password;
            __PageInspector_SetTraceData(@__ctrl, null, 2884, 77, false);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control26() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"  
                ");
            __PageInspector_SetTraceData(@__ctrl, null, 2961, 20, true);
            return @__ctrl;
        }

        /// <summary>
        /// Fails on empty or whitespace-only password text and shows the LoginNoPassword message.
        /// It is the only check that catches an empty password, because validConfirmPassword skips
        /// its comparison when txtPassword is empty.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlvalidPassword() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.RequiredFieldValidator)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.RequiredFieldValidator))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            }
            this.validPassword = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "validPassword";
            @__ctrl.ControlToValidate = "txtPassword";
            @__ctrl.ErrorMessage = global::System.Convert.ToString(GetGlobalResourceObject("Error", "LoginNoPassword"), System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(@__ctrl, null, 2981, 173, false);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control27() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
            ");
            __PageInspector_SetTraceData(@__ctrl, null, 3154, 14, true);
            return @__ctrl;
        }

        /// <summary>
        /// Input cell of the password row: text box, whitespace, the required validator,
        /// whitespace. The validator's error output follows the box because of this append order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control24() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control25();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            CMSTextBox @__ctrl3;
            @__ctrl3 = this.@__BuildControltxtPassword();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control26();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl5;
            @__ctrl5 = this.@__BuildControlvalidPassword();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl5);
            System.Web.UI.LiteralControl @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control27();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl6);
            __PageInspector_SetTraceData(@__ctrl, null, 2862, 311, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the caption cell and then the input cell to the password row, in that column order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control20(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control21();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control24();
            @__ctrl.Add(@__ctrl3);
        }
        
        /// <summary>
        /// Visible by default, unlike trChangePassword. A validator that is not visible, including
        /// through a hidden parent, is skipped during validation, so hiding this row also switches
        /// off validPassword.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrPassword() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.HtmlControls.HtmlTableRow)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.trPassword = @__ctrl;
            @__ctrl.ID = "trPassword";
            this.@__BuildControl__control20(@__ctrl.Cells);
            __PageInspector_SetTraceData(@__ctrl, null, 2673, 515, false);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control28() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
        ");
            __PageInspector_SetTraceData(@__ctrl, null, 3188, 10, true);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control31() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                ");
            __PageInspector_SetTraceData(@__ctrl, null, 3259, 18, true);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the confirmation caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblPasswordConfirm() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblPasswordConfirm = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblPasswordConfirm";
            // Unlike the other captions, this text comes from the global iManager resources (key
            // ConfirmPassword) rather than from this control's local resources.
            @__ctrl.Text = global::System.Convert.ToString(GetGlobalResourceObject("iManager", "ConfirmPassword"), System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(@__ctrl, null, 3277, 102, false);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control32() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
            ");
            __PageInspector_SetTraceData(@__ctrl, null, 3379, 14, true);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control30() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control31();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            System.Web.UI.WebControls.Label @__ctrl3;
            @__ctrl3 = this.@__BuildControllblPasswordConfirm();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control32();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);
            __PageInspector_SetTraceData(@__ctrl, null, 3255, 143, false);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control34() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                ");
            __PageInspector_SetTraceData(@__ctrl, null, 3416, 18, true);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the confirmation input, which validConfirmPassword compares against the password.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private CMSTextBox @__BuildControltxtPasswordConfirm() {
            CMSTextBox @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((CMSTextBox)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(CMSTextBox))));
            }
            else {
                @__ctrl = new CMSTextBox();
            }
            this.txtPasswordConfirm = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtPasswordConfirm";
            @__ctrl.TextMode = Telerik.Web.UI.InputMode.Password;
            // Auto-completion is disabled here as it is on the domain name inputs. txtPassword
            // does not set it.
            @__ctrl.AutoCompleteType = System.Web.UI.WebControls.AutoCompleteType.Disabled;
            __PageInspector_SetTraceData(@__ctrl, null, 3434, 112, false);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control35() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                ");
            __PageInspector_SetTraceData(@__ctrl, null, 3546, 18, true);
            return @__ctrl;
        }

        /// <summary>
        /// Compares txtPassword with txtPasswordConfirm using CompareValidator's default Equal
        /// operator. For example, password "Abc1" with confirmation "abc1" fails, because the
        /// string comparison is case-sensitive. Password "Abc1" with an empty confirmation also
        /// fails. An empty password skips the comparison and is left to validPassword.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CompareValidator @__BuildControlvalidConfirmPassword() {
            System.Web.UI.WebControls.CompareValidator @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.CompareValidator)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.CompareValidator))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.CompareValidator();
            }
            this.validConfirmPassword = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "validConfirmPassword";
            @__ctrl.ControlToValidate = "txtPassword";
            // The control to compare is resolved by ID in the same way as the control to validate,
            // so it must match the ID set in __BuildControltxtPasswordConfirm.
            @__ctrl.ControlToCompare = "txtPasswordConfirm";
            @__ctrl.ValueToCompare = "Text";
            // The String type compares the values as text, so no type conversion can fail here.
            // Types such as Integer or Date would first require both values to parse.
            @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.String;
            @__ctrl.ErrorMessage = global::System.Convert.ToString(GetGlobalResourceObject("Error", "InvalidPasswordConfirm"), System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(@__ctrl, null, 3564, 276, false);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control36() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
            ");
            __PageInspector_SetTraceData(@__ctrl, null, 3840, 14, true);
            return @__ctrl;
        }

        /// <summary>
        /// Input cell of the confirmation row: text box, whitespace, the compare validator,
        /// whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control33() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control34();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            CMSTextBox @__ctrl3;
            @__ctrl3 = this.@__BuildControltxtPasswordConfirm();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control35();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);
            System.Web.UI.WebControls.CompareValidator @__ctrl5;
            @__ctrl5 = this.@__BuildControlvalidConfirmPassword();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl5);
            System.Web.UI.LiteralControl @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control36();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl6);
            __PageInspector_SetTraceData(@__ctrl, null, 3412, 447, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the caption cell and then the input cell to the confirmation row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control29(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control30();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control33();
            @__ctrl.Add(@__ctrl3);
        }
        
        /// <summary>
        /// Visible by default. As with trPassword, hiding this row makes validConfirmPassword
        /// invisible, so its comparison is skipped.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrPasswordConfirm() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.HtmlControls.HtmlTableRow)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.trPasswordConfirm = @__ctrl;
            @__ctrl.ID = "trPasswordConfirm";
            this.@__BuildControl__control29(@__ctrl.Cells);
            __PageInspector_SetTraceData(@__ctrl, null, 3198, 676, false);
            return @__ctrl;
        }

        /// <summary>
        /// Closes the table opened by control3. It is the last child of the fieldset.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control37() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
    </table>
");
            __PageInspector_SetTraceData(@__ctrl, null, 3874, 16, true);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the fieldset and fills it with the whole table. Each literal and control builder
        /// is called and appended in markup order, and that append order is the render order. Every
        /// named builder runs from here, so each field they assign is set once this method returns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSFieldSet @__BuildControl__control2() {
            Velrarix.CMS.Web.Controls.CMSFieldSet @__ctrl;
            // The constructor receives the tag name the fieldset was declared with.
            @__ctrl = new Velrarix.CMS.Web.Controls.CMSFieldSet("velrarix:CMSFieldSet");
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control3();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            System.Web.UI.WebControls.Label @__ctrl3;
            @__ctrl3 = this.@__BuildControllblPrimaryDomainName();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control4();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);
            CMSTextBox @__ctrl5;
            @__ctrl5 = this.@__BuildControltxtPrimaryDomainName();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl5);
            System.Web.UI.LiteralControl @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control5();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl6);
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl7;
            @__ctrl7 = this.@__BuildControlvalidAddress();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl7);
            System.Web.UI.LiteralControl @__ctrl8;
            @__ctrl8 = this.@__BuildControl__control6();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl8);
            System.Web.UI.WebControls.CustomValidator @__ctrl9;
            @__ctrl9 = this.@__BuildControlvalidCustomAddress();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl9);
            System.Web.UI.LiteralControl @__ctrl10;
            @__ctrl10 = this.@__BuildControl__control7();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl10);
            System.Web.UI.WebControls.Label @__ctrl11;
            @__ctrl11 = this.@__BuildControllblHostAddressOverride();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl11);
            System.Web.UI.LiteralControl @__ctrl12;
            @__ctrl12 = this.@__BuildControl__control8();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl12);
            CMSTextBox @__ctrl13;
            @__ctrl13 = this.@__BuildControltxtPrimaryServerIPAddress();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl13);
            System.Web.UI.LiteralControl @__ctrl14;
            @__ctrl14 = this.@__BuildControl__control9();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl14);
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl15;
            @__ctrl15 = this.@__BuildControlvalRegexPrimaryServerIPAddress();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl15);
            System.Web.UI.LiteralControl @__ctrl16;
            @__ctrl16 = this.@__BuildControl__control10();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl16);
            System.Web.UI.WebControls.Label @__ctrl17;
            @__ctrl17 = this.@__BuildControllblBackupDomainName();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl17);
            System.Web.UI.LiteralControl @__ctrl18;
            @__ctrl18 = this.@__BuildControl__control11();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl18);
            CMSTextBox @__ctrl19;
            @__ctrl19 = this.@__BuildControltxtBackupDomainName();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl19);
            System.Web.UI.LiteralControl @__ctrl20;
            @__ctrl20 = this.@__BuildControl__control12();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl20);
            System.Web.UI.WebControls.CustomValidator @__ctrl21;
            @__ctrl21 = this.@__BuildControlCustomValidator1();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl21);
            System.Web.UI.LiteralControl @__ctrl22;
            @__ctrl22 = this.@__BuildControl__control13();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl22);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl23;
            @__ctrl23 = this.@__BuildControltrChangePassword();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl23);
            System.Web.UI.LiteralControl @__ctrl24;
            @__ctrl24 = this.@__BuildControl__control19();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl24);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl25;
            @__ctrl25 = this.@__BuildControltrPassword();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl25);
            System.Web.UI.LiteralControl @__ctrl26;
            @__ctrl26 = this.@__BuildControl__control28();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl26);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl27;
            @__ctrl27 = this.@__BuildControltrPasswordConfirm();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl27);
            System.Web.UI.LiteralControl @__ctrl28;
            @__ctrl28 = this.@__BuildControl__control37();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl28);
            // The fieldset's Text is set after all children have been appended. It is read from
            // the local resource SettingsFieldSetText.
            @__ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("SettingsFieldSetText"), System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(@__ctrl, null, 194, 3721, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the fieldset as the only child added here, so everything this control renders comes
        /// from that fieldset and its contents.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(networkservices_comitserversettings_ascx @__ctrl) {
            Velrarix.CMS.Web.Controls.CMSFieldSet @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control2();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
        }
        
        /// <summary>
        /// Runs the base initialization and then builds the tree, so the fields, IDs and validator
        /// links exist before the control's Init and Load stages, where the base type's logic can
        /// use them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
