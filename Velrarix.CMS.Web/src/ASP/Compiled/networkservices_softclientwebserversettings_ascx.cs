/*
 * Builds the fixed control tree of the SoftClientWebServerSettings.ascx user control on top of its
 * SoftClientWebServerSettings base class: a CMSFieldSet holding a table with a URL row and
 * private, public and IPv6 address rows, each with a label, a 270-pixel CMSTextBox and one
 * validator. FrameworkInitialize calls __BuildControlTree, which calls __BuildControl__control2
 * for the fieldset, which calls one builder per child in markup order; the two server-side rows
 * fill their Cells collections through cell-collection builders. Each named builder stores its
 * control in a base-class field such as txtPrivateAddress. LoadNetworkService writes those fields,
 * and GetAddresses, CreateNetworkService and UpdateNetworkService read them, so all four need the
 * tree to be built first. Each builder that returns a control also passes it to
 * __PageInspector_SetTraceData, which does nothing when the tracing helper cannot be loaded.
 */
namespace ASP {
    using System;
    using System.Globalization;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using Telerik.Web.UI;
    
    
    /// <summary>
    /// The class derives from the code-behind class, so the fields it assigns (lblAyreUrl,
    /// txtAyreUrl, trAyreUrl and the rest) are the same ones that LoadNetworkService,
    /// CreateNetworkService and UpdateNetworkService use. The two ServerValidate handlers wired up
    /// below also come from that class.
    /// </summary>
    [CompilerGlobalScopeAttribute()]
    public class networkservices_softclientwebserversettings_ascx : Velrarix.CMS.Web.NetworkServices.SoftClientWebServerSettings {
        
        /// <summary>
        /// The flag is static, so one value is shared by every instance in the application domain.
        /// The constructor flips it from false to true on the first instance built.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// This is resolved once, when the type is initialized. It holds null whenever the tracing
        /// helper type cannot be loaded or has no SetTraceData method, and
        /// __PageInspector_SetTraceData then skips every call.
        /// </summary>
        private static global::System.Reflection.MethodInfo @__PageInspector_SetTraceDataMethod = @__PageInspector_LoadHelper("SetTraceData");
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public networkservices_softclientwebserversettings_ascx() {
            // The path is set in the constructor, before FrameworkInitialize builds any control.
            // The GetLocalResourceObject calls in the builders look up the local resources tied to
            // this path for keys such as AyreUrlText, PrivateAddressText and SettingsFieldSetText.
            this.AppRelativeVirtualPath = "~/NetworkServices/SoftClientWebServerSettings.ascx";
            // The check and the set are not locked together, so two threads building the first
            // instances could both see false; both then only store true, so the end state is the
            // same.
            if ((global::ASP.networkservices_softclientwebserversettings_ascx.@__initialized == false)) {
                global::ASP.networkservices_softclientwebserversettings_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// This is an explicit cast of the request's profile, so it throws InvalidCastException
        /// when the configured profile object is neither DefaultProfile nor derived from it.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// The same cast pattern applies to the application object, typed as the site's global_asax
        /// class; it throws if the running application instance is another type.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// This opens the table as plain markup text. The closing tag comes from
        /// __BuildControl__control27, so the two must stay paired around everything the fieldset
        /// builder adds between them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control3() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
    <table>
        ");
        // The trailing arguments go to the tracing helper exactly as they stand. Literal-text
        // builders here pass true in last place, and builders of server controls pass false.
        __PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            299,
            23,
            true});
            return @__ctrl;
        }

        /// <summary>
        /// Type.GetType with an assembly-qualified name returns null rather than throwing when the
        /// assembly is absent, so the lookup falls back to null. GetMethod likewise returns null
        /// when no public method of that name exists.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            var mTracingHelper = Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
            return mTracingHelper == null ? null : mTracingHelper.GetMethod(helperName);
        }

        /// <summary>
        /// Invoke gets a null target, so SetTraceData is called as a static method. With the lookup
        /// null, every trace call is a no-op, and the built tree is the same either way.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            if (@__PageInspector_SetTraceDataMethod != null) {
                @__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// This is whitespace before the URL caption inside the first cell of trAyreUrl. Literal
        /// controls like this render their stored text unchanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control6() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                ");
        __PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            374,
            18,
            true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the caption label of the URL row. When an application-wide WebObjectActivator is
        /// set, that service provider supplies the instance; otherwise the label is constructed
        /// directly. Literal text, table cells and the fieldset skip this branch and are always
        /// created with new.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblAyreUrl() {
            System.Web.UI.WebControls.Label @__ctrl;
            // If the provider returns null for the Label type, the cast still succeeds and
            // ApplyStyleSheetSkin below throws NullReferenceException. If it returns another type,
            // the cast throws InvalidCastException.
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
			// The page's stylesheet skin is applied before ID and Text are set, so the explicit
			// values set below take precedence over the skin's values.
			@__ctrl.ApplyStyleSheetSkin(this.Page);
            
            // The field is assigned before the control is returned, which makes the label
            // reachable from SoftClientWebServerSettings code once the tree exists.
            this.lblAyreUrl = @__ctrl;
            @__ctrl.ID = "lblAyreUrl";
            // Convert.ToString with a null object gives an empty string, so a missing AyreUrlText
            // resource leaves the caption blank instead of throwing.
            @__ctrl.Text = global::System.Convert.ToString(GetLocalResourceObject("AyreUrlText"), global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            392,
            82,
            false});
            return @__ctrl;
        }
        
        /// <summary>
        /// This is the whitespace that closes the URL caption cell after lblAyreUrl.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control7() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
            ");
            
            __PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            474,
            14,
            true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the URL caption cell from whitespace, lblAyreUrl and whitespace.
        /// AddParsedSubObject appends to the cell's child controls, so the order of the calls is
        /// the render order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control5() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            // The td tag name is passed directly. Cells are kept in no field, so code can reach
            // them only through trAyreUrl.Cells.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control6();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControllblAyreUrl();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control7();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            __PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            370,
            123,
            false});
            return @__ctrl;
        }
        
        /// <summary>
        /// This is leading whitespace of the URL input cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control9() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                ");
        __PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            511,
            18,
            true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the URL box. CreateNetworkService and UpdateNetworkService read it with
        /// surrounding spaces trimmed. LoadNetworkService fills it from the server's AyreUrl, or
        /// with an empty string when the loaded service is not an IWSServer.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSTextBox @__BuildControltxtAyreUrl() {
            Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSTextBox))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSTextBox();
            }
            // The CMSTextBox is set up with InitializeAsUserControl against this page, unlike the
            // labels and validators, which get ApplyStyleSheetSkin.
            @__ctrl.InitializeAsUserControl(this.Page);
            
            this.txtAyreUrl = @__ctrl;
            // This ID is the string that the required-field validator's ControlToValidate must
            // match. Renaming one without the other breaks validation.
            @__ctrl.ID = "txtAyreUrl";
            // All four boxes share this 270-pixel width; only the IPv6 box also sets MaxLength.
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(270, global::System.Web.UI.WebControls.UnitType.Pixel);
            __PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            529,
            70,
            false});
            return @__ctrl;
        }
        
        /// <summary>
        /// This is whitespace between the URL box and its required-field validator.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control10() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                ");
        __PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            599,
            18,
            true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the validator that makes a URL mandatory. It fails when the box is empty or holds
        /// only whitespace, while the three address boxes have no such rule and may stay empty.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlayreUrlRequiredFieldValidator() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.RequiredFieldValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.RequiredFieldValidator))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            }
			@__ctrl.ApplyStyleSheetSkin(this.Page);
            
            this.ayreUrlRequiredFieldValidator = @__ctrl;
            @__ctrl.ID = "ayreUrlRequiredFieldValidator";
            // The box is found by ID, not by reference. If no control with this ID is found, the
            // validator throws an HttpException when its properties are checked, not a validation
            // failure.
            @__ctrl.ControlToValidate = "txtAyreUrl";
            // Error text comes from the global Error resource class, while the captions come from
            // the control's local resources. A missing key again gives an empty string.
            @__ctrl.ErrorMessage = global::System.Convert.ToString(GetGlobalResourceObject("Error", "AyreUrlRequired"), global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            617,
            187,
            false});
            return @__ctrl;
        }
        
        /// <summary>
        /// This is the whitespace that closes the URL input cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control11() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
            ");
            
            __PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            804,
            14,
            true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the URL input cell in this order: whitespace, txtAyreUrl, whitespace, the
        /// required-field validator, whitespace. The validator follows the box, so its message
        /// renders after it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control8() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control9();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl2;
            @__ctrl2 = this.@__BuildControltxtAyreUrl();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control10();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl4;
            @__ctrl4 = this.@__BuildControlayreUrlRequiredFieldValidator();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control11();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl5);
            __PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            507,
            316,
            false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the URL row's cell collection with the caption cell first and the input cell
        /// second. Cells added through HtmlTableCellCollection.Add become the row's child controls
        /// in that order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control4(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control5();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control8();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Builds the URL row as a server-side HtmlTableRow kept in trAyreUrl, so code-behind can
        /// reach the whole row, for example through its Visible property. The private and public
        /// rows are plain markup text and have no such handle.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrAyreUrl() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            // Same activator-or-new choice as for the labels; a provider returning null for
            // HtmlTableRow would make the ID assignment below throw.
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            }
            
            this.trAyreUrl = @__ctrl;
            @__ctrl.ID = "trAyreUrl";
            // The cells are added after the ID is set. The collection builder receives the row's
            // Cells rather than the row itself.
            this.@__BuildControl__control4(@__ctrl.Cells);
            __PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            322,
            516,
            false});
            return @__ctrl;
        }
        
        /// <summary>
        /// This markup text opens the private-address row and its caption cell. That row is not a
        /// server control, so its tr and td tags are split across this literal,
        /// __BuildControl__control13 and __BuildControl__control15.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control12() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
        <tr>
            <td>
                ");
        __PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            838,
            50,
            true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the caption of the private-address row from the PrivateAddressText local
        /// resource. Unlike the URL caption, it is a direct child of the fieldset, not of a cell
        /// control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblPrivateIpAddress() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
			@__ctrl.ApplyStyleSheetSkin(this.Page);
            
            this.lblPrivateIpAddress = @__ctrl;
            @__ctrl.ID = "lblPrivateIpAddress";
            @__ctrl.Text = global::System.Convert.ToString(GetLocalResourceObject("PrivateAddressText"), global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            888,
            98,
            false});
            return @__ctrl;
        }
        
        /// <summary>
        /// This text closes the private caption cell and opens the private input cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control13() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
            </td>
            <td>
                ");
            __PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            986,
            55,
            true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSTextBox @__BuildControltxtPrivateAddress() {
            Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSTextBox))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSTextBox();
            }
            @__ctrl.InitializeAsUserControl(this.Page);
            
            this.txtPrivateAddress = @__ctrl;
            @__ctrl.ID = "txtPrivateAddress";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(270, global::System.Web.UI.WebControls.UnitType.Pixel);
            __PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            1041,
            77,
            false});
            return @__ctrl;
        }
        
        /// <summary>
        /// This is whitespace between the private-address box and its validator.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control14() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                ");
        __PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            1118,
            18,
            true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the server-side validator for the private address. Its check is
        /// valPrivateAddress_OnServerValidate, which sets IsValid from NetworkAddress.ValidAddress
        /// on the value it receives.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CustomValidator @__BuildControlvalPrivateAddress() {
            System.Web.UI.WebControls.CustomValidator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.CustomValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.CustomValidator))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.CustomValidator();
            }
			@__ctrl.ApplyStyleSheetSkin(this.Page);
            
            this.valPrivateAddress = @__ctrl;
            @__ctrl.ID = "valPrivateAddress";
            @__ctrl.ErrorMessage = global::System.Convert.ToString(GetGlobalResourceObject("Error", "PrivateAddressErrorMessage"), global::System.Globalization.CultureInfo.CurrentCulture);
            // Removing the handler before adding it keeps a single subscription, even if
            // WebObjectActivator hands back an instance that already has this handler attached.
            // Removing a handler that is not attached does nothing.
            @__ctrl.ServerValidate -= new System.Web.UI.WebControls.ServerValidateEventHandler(this.valPrivateAddress_OnServerValidate);
            @__ctrl.ServerValidate += new System.Web.UI.WebControls.ServerValidateEventHandler(this.valPrivateAddress_OnServerValidate);
            __PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            1136,
            223,
            false});
            return @__ctrl;
        }
        
        /// <summary>
        /// This one piece of text closes the private row, then opens the public row and its caption
        /// cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control15() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
            </td>
        </tr>
        <tr>
            <td>
                ");
        __PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            1359,
            84,
            true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the caption of the public-address row from the PublicAddressText local resource.
        /// Like the private caption, it is a direct child of the fieldset.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblPublicIpAddress() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
			@__ctrl.ApplyStyleSheetSkin(this.Page);
            
            this.lblPublicIpAddress = @__ctrl;
            @__ctrl.ID = "lblPublicIpAddress";
            @__ctrl.Text = global::System.Convert.ToString(GetLocalResourceObject("PublicAddressText"), global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            1443,
            96,
            false});
            return @__ctrl;
        }
        
        /// <summary>
        /// This text closes the public caption cell and opens the public input cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control16() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
            </td>
            <td>
                ");
            __PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            1539,
            55,
            true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the public-address box, which GetAddressTextBox returns for AddressType.Public.
        /// LoadNetworkService writes an empty string into it when the server has no public address
        /// entry or when that entry's Address is null.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSTextBox @__BuildControltxtPublicAddress() {
            Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSTextBox))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSTextBox();
            }
            @__ctrl.InitializeAsUserControl(this.Page);
            
            this.txtPublicAddress = @__ctrl;
            @__ctrl.ID = "txtPublicAddress";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(270, global::System.Web.UI.WebControls.UnitType.Pixel);
            __PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            1594,
            76,
            false});
            return @__ctrl;
        }
        
        /// <summary>
        /// This is whitespace between the public-address box and its validator.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control17() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                ");
        __PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            1670,
            18,
            true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Set up the same way as valPrivateAddress, with its own error text and handler; both
        /// handlers apply the same NetworkAddress.ValidAddress check.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CustomValidator @__BuildControlvalPublicAddress() {
            System.Web.UI.WebControls.CustomValidator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.CustomValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.CustomValidator))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.CustomValidator();
            }
			@__ctrl.ApplyStyleSheetSkin(this.Page);
            
            this.valPublicAddress = @__ctrl;
            @__ctrl.ID = "valPublicAddress";
            @__ctrl.ErrorMessage = global::System.Convert.ToString(GetGlobalResourceObject("Error", "PublicAddressErrorMessage"), global::System.Globalization.CultureInfo.CurrentCulture);
            // Same remove-then-add pattern as the private validator, for the same reason.
            @__ctrl.ServerValidate -= new System.Web.UI.WebControls.ServerValidateEventHandler(this.valPublicAddress_OnServerValidate);
            @__ctrl.ServerValidate += new System.Web.UI.WebControls.ServerValidateEventHandler(this.valPublicAddress_OnServerValidate);
            __PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            1688,
            220,
            false});
            return @__ctrl;
        }
        
        /// <summary>
        /// This text closes the public row. The IPv6 row that follows is a server-side
        /// HtmlTableRow, which renders its own tr tags.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control18() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
            </td>
        </tr>
        ");
        __PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            1908,
            44,
            true});
            return @__ctrl;
        }
        
        /// <summary>
        /// This is leading whitespace of the IPv6 caption cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control21() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                ");
        __PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            2007,
            18,
            true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the caption of the IPv6 row from the IP6AddressText local resource. It sits
        /// inside a cell control because this row, like the URL row, is a server-side row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblIP6Address() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
			@__ctrl.ApplyStyleSheetSkin(this.Page);
            
            this.lblIP6Address = @__ctrl;
            @__ctrl.ID = "lblIP6Address";
            @__ctrl.Text = global::System.Convert.ToString(GetLocalResourceObject("IP6AddressText"), global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            2025,
            88,
            false});
            return @__ctrl;
        }
        
        /// <summary>
        /// This is the whitespace that closes the IPv6 caption cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control22() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
            ");
            
            __PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            2113,
            14,
            true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the IPv6 caption cell from whitespace, lblIP6Address and whitespace, in that
        /// order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control20() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control21();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControllblIP6Address();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control22();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            __PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            2003,
            129,
            false});
            return @__ctrl;
        }
        
        /// <summary>
        /// This is leading whitespace of the IPv6 input cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control24() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                ");
        __PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            2150,
            18,
            true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the box that GetAddressTextBox returns, through its default branch, for every
        /// AddressType other than Private and Public. LoadNetworkService and GetAddresses therefore
        /// reach this box for the IPv6 type and for any further enum value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSTextBox @__BuildControltxtIP6Address() {
            Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSTextBox))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSTextBox();
            }
            @__ctrl.InitializeAsUserControl(this.Page);
            
            this.txtIP6Address = @__ctrl;
            @__ctrl.ID = "txtIP6Address";
            // MaxLength is set to 39 only on this box. The regular-expression validator below
            // still checks whatever text reaches the server.
            @__ctrl.MaxLength = 39;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(270, global::System.Web.UI.WebControls.UnitType.Pixel);
            __PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            2168,
            88,
            false});
            return @__ctrl;
        }
        
        /// <summary>
        /// This is whitespace between the IPv6 box and its validator.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control25() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                ");
        __PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            2256,
            18,
            true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the format check for the IPv6 box. A RegularExpressionValidator passes an empty
        /// box without applying the pattern, which fits GetAddresses turning empty text into a null
        /// address. Any non-empty value must match WebCommon.IP6AddressExpression in full.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RegularExpressionValidator @__BuildControlvalRegexIP6Address() {
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.RegularExpressionValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.RegularExpressionValidator))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            }
			@__ctrl.ApplyStyleSheetSkin(this.Page);
            
            this.valRegexIP6Address = @__ctrl;
            @__ctrl.ID = "valRegexIP6Address";
            @__ctrl.ControlToValidate = "txtIP6Address";
            // The pattern is read from a static member when the control is built, so editing
            // WebCommon.IP6AddressExpression changes this check without touching this code.
            @__ctrl.ValidationExpression = global::Velrarix.CMS.Web.WebCommon.IP6AddressExpression;
            @__ctrl.ErrorMessage = global::System.Convert.ToString(GetGlobalResourceObject("Error", "InvalidIP6"), global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            2274,
            179,
            false});
            return @__ctrl;
        }
        
        /// <summary>
        /// This is the whitespace that closes the IPv6 input cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control26() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
            ");
            
            __PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            2453,
            14,
            true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the IPv6 input cell in this order: whitespace, txtIP6Address, whitespace, the
        /// regular-expression validator, whitespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control23() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control24();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl2;
            @__ctrl2 = this.@__BuildControltxtIP6Address();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control25();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl4;
            @__ctrl4 = this.@__BuildControlvalRegexIP6Address();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control26();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl5);
            __PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            2146,
            326,
            false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the IPv6 row's caption cell, then its input cell, in the same two-cell layout as
        /// __BuildControl__control4.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control19(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control20();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control23();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Builds the IPv6 row as a server-side row kept in trIP6Address. Together with trAyreUrl,
        /// it is one of the two rows here that have their own field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrIP6Address() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            }
            
            this.trIP6Address = @__ctrl;
            @__ctrl.ID = "trIP6Address";
            this.@__BuildControl__control19(@__ctrl.Cells);
            __PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            1952,
            535,
            false});
            return @__ctrl;
        }
        
        /// <summary>
        /// This closes the table opened by __BuildControl__control3.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control27() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
    </table>
");
            __PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            2487,
            16,
            true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the fieldset and its whole content. Children are appended in markup order: the
        /// opening table text, the URL row, the private and public rows as loose literals, labels,
        /// boxes and validators, then the IPv6 row and the closing table text. Moving a call here
        /// moves the rendered HTML, and moving it across a literal breaks the table's tag nesting.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSFieldSet @__BuildControl__control2() {
            Velrarix.CMS.Web.Controls.CMSFieldSet @__ctrl;
            // The fieldset is created with new and a tag-name argument, not through
            // WebObjectActivator, so a service provider never supplies it.
            @__ctrl = new Velrarix.CMS.Web.Controls.CMSFieldSet("velrarix:CMSFieldSet");
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control3();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl2;
            @__ctrl2 = this.@__BuildControltrAyreUrl();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control12();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.Label @__ctrl4;
            @__ctrl4 = this.@__BuildControllblPrivateIpAddress();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control13();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl5);
            Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl6;
            @__ctrl6 = this.@__BuildControltxtPrivateAddress();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control14();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl7);
            System.Web.UI.WebControls.CustomValidator @__ctrl8;
            @__ctrl8 = this.@__BuildControlvalPrivateAddress();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl8);
            System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control15();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl9);
            System.Web.UI.WebControls.Label @__ctrl10;
            @__ctrl10 = this.@__BuildControllblPublicIpAddress();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl10);
            System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control16();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl11);
            Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl12;
            @__ctrl12 = this.@__BuildControltxtPublicAddress();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl12);
            System.Web.UI.LiteralControl @__ctrl13;
            @__ctrl13 = this.@__BuildControl__control17();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl13);
            System.Web.UI.WebControls.CustomValidator @__ctrl14;
            @__ctrl14 = this.@__BuildControlvalPublicAddress();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl14);
            System.Web.UI.LiteralControl @__ctrl15;
            @__ctrl15 = this.@__BuildControl__control18();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl15);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl16;
            @__ctrl16 = this.@__BuildControltrIP6Address();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl16);
            System.Web.UI.LiteralControl @__ctrl17;
            @__ctrl17 = this.@__BuildControl__control27();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl17);
            
            // The fieldset's Text is set only after all the children are added, from the
            // SettingsFieldSetText local resource; a missing key gives an empty string.
            @__ctrl.Text = global::System.Convert.ToString(GetLocalResourceObject("SettingsFieldSetText"), global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            213,
            2315,
            false});
            return @__ctrl;
        }
        
        /// <summary>
        /// This is a trailing line break, rendered after the fieldset as the user control's last
        /// child.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control28() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
");
            
            __PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            2528,
            2,
            true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Attaches the fieldset, then the trailing text, directly to the control passed in.
        /// FrameworkInitialize passes this instance.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(networkservices_softclientwebserversettings_ascx @__ctrl) {
            Velrarix.CMS.Web.Controls.CMSFieldSet @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control28();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
        }
        
        /// <summary>
        /// Runs base initialization first, then builds the tree, so every field the builders assign
        /// is set before this control's Init. Calling LoadNetworkService or GetAddresses before
        /// this point would dereference null text-box fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
