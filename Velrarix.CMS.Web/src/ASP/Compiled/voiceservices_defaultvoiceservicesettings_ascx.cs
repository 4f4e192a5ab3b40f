/*
 * Builds the settings form of a user control as a tree of server controls. Entry is
 * FrameworkInitialize, which calls __BuildControlTree; that adds one fieldset, whose builder calls
 * each child builder in page order and attaches the result before calling the next. The children
 * are literal HTML fragments that open and close table rows and cells, plus labels, text boxes,
 * validators, a check box and two server-side table rows. Each named control is stored in an
 * inherited field as it is built, so the base class can reach it once the tree exists. A trace
 * hook looked up once per type receives every built control and does nothing when its helper type
 * cannot be loaded.
 */
namespace __ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;

    /// <summary>
    /// Holds one static creator method for each of four user control types. Each method asks
    /// HttpRuntime.WebObjectActivator for the type when an activator is registered, and otherwise
    /// constructs it with new.
    /// </summary>
    internal class FastObjectFactory_app_web_nlawc4xp {
        
        /// <summary>
        /// The private constructor means no instance of this holder can be made; it is only a home
        /// for the static creators.
        /// </summary>
        private FastObjectFactory_app_web_nlawc4xp() {
        }
        
        /// <summary>
        /// When an activator is registered, its GetService result is returned as it is, even if
        /// that result is null; the plain constructor is used only when no activator is set. For
        /// example, with an activator that knows nothing of this type, the caller receives null
        /// rather than a new control.
        /// </summary>
        private static object Create_ASP_voiceservices_defaultvoiceservicesettings_ascx() {
            System.IServiceProvider activator = System.Web.HttpRuntime.WebObjectActivator;
            if ((activator != null)) {
                return activator.GetService(typeof(ASP.voiceservices_defaultvoiceservicesettings_ascx));
            }
            return new ASP.voiceservices_defaultvoiceservicesettings_ascx();
        }
        
        /// <summary>
        /// Follows the same rule as the other creators: the activator is used when set, and new is
        /// used only when it is not.
        /// </summary>
        private static object Create_ASP_voiceservices_voiceservicesnavigationbar_ascx() {
            System.IServiceProvider activator = System.Web.HttpRuntime.WebObjectActivator;
            if ((activator != null)) {
                return activator.GetService(typeof(ASP.voiceservices_voiceservicesnavigationbar_ascx));
            }
            return new ASP.voiceservices_voiceservicesnavigationbar_ascx();
        }
        
        /// <summary>
        /// Same pattern for the group call settings control: the activator result is returned as it
        /// is when an activator exists, and a direct construction is used only when none is
        /// registered.
        /// </summary>
        private static object Create_ASP_voiceservices_groupcallvoiceservicesettings_ascx() {
            System.IServiceProvider activator = System.Web.HttpRuntime.WebObjectActivator;
            if ((activator != null)) {
                return activator.GetService(typeof(ASP.voiceservices_groupcallvoiceservicesettings_ascx));
            }
            return new ASP.voiceservices_groupcallvoiceservicesettings_ascx();
        }
        
        /// <summary>
        /// Same pattern for the data entry control, with no extra setup of the instance after it is
        /// created.
        /// </summary>
        private static object Create_ASP_voiceservices_voiceservicesdataentry_ascx() {
            System.IServiceProvider activator = System.Web.HttpRuntime.WebObjectActivator;
            if ((activator != null)) {
                return activator.GetService(typeof(ASP.voiceservices_voiceservicesdataentry_ascx));
            }
            return new ASP.voiceservices_voiceservicesdataentry_ascx();
        }
    }
}
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;

    
    /// <summary>
    /// Concrete control type for the settings form. It inherits its behaviour and its control
    /// fields from DefaultVoiceServiceSettings and adds only the code that builds the control tree
    /// and fills those fields.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class voiceservices_defaultvoiceservicesettings_ascx : Velrarix.CMS.Web.VoiceServices.DefaultVoiceServiceSettings {
        
        /// <summary>
        /// Static flag shared by every instance of this type; the constructor sets it to true on
        /// the first construction.
        /// </summary>
        static bool @__initialized;

        /// <summary>
        /// Sets the app-relative virtual path before anything else. GetLocalResourceObject lookups
        /// in the builders depend on this path to find this control's local resources, so it has to
        /// be in place before FrameworkInitialize runs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public voiceservices_defaultvoiceservicesettings_ascx() {
            this.AppRelativeVirtualPath = "~/VoiceServices/DefaultVoiceServiceSettings.ascx";
            if ((global::ASP.voiceservices_defaultvoiceservicesettings_ascx.@__initialized == false)) {
                global::ASP.voiceservices_defaultvoiceservicesettings_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Casts the request's profile to DefaultProfile. If the context carries a profile of
        /// another type, the cast throws InvalidCastException when this property is read.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Casts the running application object to the global_asax type; an application object of
        /// any other type makes this getter throw InvalidCastException.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Makes the opening markup of the fieldset body: it starts a table, its first row and the
        /// first cell, into which the mnemonic label goes next.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control2() {
                global::System.Web.UI.LiteralControl @__ctrl;
        
        #line 13 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        @__ctrl = new System.Web.UI.LiteralControl("\r\n    <table>\r\n        <tr>   \r\n            <td>\r\n                ");

        #line default
        #line hidden
                
        #line 16 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
                // The array passed here holds the control, a null and three values that go to the
                // trace helper unchanged. When the helper was not found, the call does nothing at
                // all.
                __PageInspector_SetTraceData(new object[] {@__ctrl, null, 316, 66, true});
                
        #line default
        #line hidden
                return @__ctrl;
        }
        
        /// <summary>
        /// Looks up a named public method on a trace helper type by its assembly-qualified name.
        /// Both flags passed to Type.GetType are false, so a missing type gives null instead of an
        /// exception and the name match is case-sensitive.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            // When the assembly holding the helper type cannot be found, GetType returns null here
            // and the whole trace hook stays switched off for the life of this type.
            System.Type helpersType = System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            // GetMethod also returns null when no public method with this name exists, so callers
            // have to handle a null result either way.
            if ((helpersType != null)) {
                return helpersType.GetMethod(helperName);
            }
            return null;
        }
        
        /// <summary>
        /// Invokes the helper as a static method, which is why the target is null. A null method
        /// reference turns each trace call into a no-op, so the builders run the same with or
        /// without the helper.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            if ((__PageInspector_SetTraceDataMethod != null)) {
                __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Builds the caption for the mnemonic field and stores it in the lblMnemonic field. The
        /// caption text comes from the local resource key MnemonicText.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblMnemonic() {
                global::System.Web.UI.WebControls.Label @__ctrl;
        
        #line 16 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        // Each named control is obtained from WebObjectActivator when one is registered and
        // constructed directly otherwise; the same choice is repeated in every named control
        // builder below.
        if (System.Web.HttpRuntime.WebObjectActivator != null) {
            @__ctrl = ((global::System.Web.UI.WebControls.Label)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
        }
        else {
            @__ctrl = new System.Web.UI.WebControls.Label();
        }

        #line default
        #line hidden
        
        #line 16 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        // The field is set before the control is configured, so the base class sees the same
        // instance that ends up in the tree.
        this.lblMnemonic = @__ctrl;

        #line default
        #line hidden
        
        #line 16 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        // The skin is applied before ID and Text are assigned, so the values assigned below win
        // over any skin values for the same properties.
        @__ctrl.ApplyStyleSheetSkin(this.Page);

        #line default
        #line hidden
        
        #line 16 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        @__ctrl.ID = "lblMnemonic";

        #line default
        #line hidden
        
        #line 16 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        // Convert.ToString turns a null resource value into an empty string, so a missing key
        // gives an empty caption rather than an exception at this step.
        @__ctrl.Text = System.Convert.ToString(GetLocalResourceObject("MnemonicText"), System.Globalization.CultureInfo.CurrentCulture);

        #line default
        #line hidden
                
        #line 16 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
                __PageInspector_SetTraceData(new object[] {@__ctrl, null, 382, 84, false});
                
        #line default
        #line hidden
                return @__ctrl;
        }
        
        /// <summary>
        /// Closes the label cell and opens the cell that holds the mnemonic text box and its two
        /// validators.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control3() {
                global::System.Web.UI.LiteralControl @__ctrl;
        
        #line 18 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        @__ctrl = new System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td>\r\n                ");

        #line default
        #line hidden
                
        #line 21 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
                __PageInspector_SetTraceData(new object[] {@__ctrl, null, 466, 55, true});
                
        #line default
        #line hidden
                return @__ctrl;
        }
        
        /// <summary>
        /// Builds the mnemonic text box. Its type lives in the ASP namespace and is set up with
        /// InitializeAsUserControl rather than a skin, because it is a user control and not a plain
        /// web control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.CMSTextBox __BuildControltxtMnemonic() {
                global::ASP.CMSTextBox @__ctrl;
        
        #line 21 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        if (System.Web.HttpRuntime.WebObjectActivator != null) {
            @__ctrl = ((global::ASP.CMSTextBox)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.CMSTextBox))));
        }
        else {
            @__ctrl = new ASP.CMSTextBox();
        }

        #line default
        #line hidden
        
        #line 21 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        this.txtMnemonic = @__ctrl;

        #line default
        #line hidden
        
        #line 21 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        // InitializeAsUserControl binds the new control to the current page; it has to run before
        // the control is added to the tree so that it builds its own content in time.
        @__ctrl.InitializeAsUserControl(Page);

        #line default
        #line hidden
        
        #line 21 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        // This ID is the name both mnemonic validators look up through ControlToValidate; renaming
        // it without updating them breaks validation of this field.
        @__ctrl.ID = "txtMnemonic";

        #line default
        #line hidden
                
        #line 21 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
                __PageInspector_SetTraceData(new object[] {@__ctrl, null, 521, 57, false});
                
        #line default
        #line hidden
                return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace that separates the text box from the required-field validator within the same
        /// cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control4() {
                global::System.Web.UI.LiteralControl @__ctrl;
        
        #line 22 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        @__ctrl = new System.Web.UI.LiteralControl("\r\n                ");

        #line default
        #line hidden
                
        #line 23 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
                __PageInspector_SetTraceData(new object[] {@__ctrl, null, 578, 18, true});
                
        #line default
        #line hidden
                return @__ctrl;
        }
        
        /// <summary>
        /// Builds the validator that rejects an empty mnemonic. Its error text comes from the
        /// global resource class Error under key NoMnemonic.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator __BuildControlvalidRequiredMnemonic() {
                global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
        
        #line 23 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        if (System.Web.HttpRuntime.WebObjectActivator != null) {
            @__ctrl = ((global::System.Web.UI.WebControls.RequiredFieldValidator)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.RequiredFieldValidator))));
        }
        else {
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
        }

        #line default
        #line hidden
        
        #line 23 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        this.validRequiredMnemonic = @__ctrl;

        #line default
        #line hidden
        
        #line 23 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        @__ctrl.ApplyStyleSheetSkin(this.Page);

        #line default
        #line hidden
        
        #line 23 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        @__ctrl.ID = "validRequiredMnemonic";

        #line default
        #line hidden
        
        #line 23 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        // ControlToValidate is a string ID resolved when validation runs, not a reference, so it
        // has to match the text box ID exactly.
        @__ctrl.ControlToValidate = "txtMnemonic";

        #line default
        #line hidden
        
        #line 23 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        // A missing global resource value also becomes an empty error message through
        // Convert.ToString.
        @__ctrl.ErrorMessage = System.Convert.ToString(GetGlobalResourceObject("Error", "NoMnemonic"), System.Globalization.CultureInfo.CurrentCulture);

        #line default
        #line hidden
                
        #line 23 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
                __PageInspector_SetTraceData(new object[] {@__ctrl, null, 596, 176, false});
                
        #line default
        #line hidden
                return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace placed between the two validators in the mnemonic cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control5() {
                global::System.Web.UI.LiteralControl @__ctrl;
        
        #line 24 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        @__ctrl = new System.Web.UI.LiteralControl("\r\n                ");

        #line default
        #line hidden
                
        #line 25 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
                __PageInspector_SetTraceData(new object[] {@__ctrl, null, 772, 18, true});
                
        #line default
        #line hidden
                return @__ctrl;
        }
        
        /// <summary>
        /// Builds a regular expression validator aimed at the mnemonic text box. Only its skin, ID
        /// and target are set here; no ValidationExpression is assigned in this method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RegularExpressionValidator __BuildControlvalidMnemonic() {
                global::System.Web.UI.WebControls.RegularExpressionValidator @__ctrl;
        
        #line 25 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        if (System.Web.HttpRuntime.WebObjectActivator != null) {
            @__ctrl = ((global::System.Web.UI.WebControls.RegularExpressionValidator)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.RegularExpressionValidator))));
        }
        else {
            @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
        }

        #line default
        #line hidden
        
        #line 25 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        this.validMnemonic = @__ctrl;

        #line default
        #line hidden
        
        #line 25 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        @__ctrl.ApplyStyleSheetSkin(this.Page);

        #line default
        #line hidden
        
        #line 25 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        @__ctrl.ID = "validMnemonic";

        #line default
        #line hidden
        
        #line 25 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        // Points at the same text box as the required-field validator, so both checks run against
        // the mnemonic value.
        @__ctrl.ControlToValidate = "txtMnemonic";

        #line default
        #line hidden
                
        #line 25 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
                __PageInspector_SetTraceData(new object[] {@__ctrl, null, 790, 100, false});
                
        #line default
        #line hidden
                return @__ctrl;
        }
        
        /// <summary>
        /// Closes the mnemonic cell and row, then opens the next row and its first cell for the
        /// short label caption.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control6() {
                global::System.Web.UI.LiteralControl @__ctrl;
        
        #line 28 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        @__ctrl = new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                 ");

        #line default
        #line hidden
                
        #line 32 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
                __PageInspector_SetTraceData(new object[] {@__ctrl, null, 890, 85, true});
                
        #line default
        #line hidden
                return @__ctrl;
        }
        
        /// <summary>
        /// Builds the caption for the short label field, taken from the local resource key
        /// ShortLabelText, and stores it in lblShortLabel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblShortLabel() {
                global::System.Web.UI.WebControls.Label @__ctrl;
        
        #line 32 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        if (System.Web.HttpRuntime.WebObjectActivator != null) {
            @__ctrl = ((global::System.Web.UI.WebControls.Label)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
        }
        else {
            @__ctrl = new System.Web.UI.WebControls.Label();
        }

        #line default
        #line hidden
        
        #line 32 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        this.lblShortLabel = @__ctrl;

        #line default
        #line hidden
        
        #line 32 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        @__ctrl.ApplyStyleSheetSkin(this.Page);

        #line default
        #line hidden
        
        #line 32 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        @__ctrl.ID = "lblShortLabel";

        #line default
        #line hidden
        
        #line 32 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        // As with the other captions, a null resource value gives an empty label text.
        @__ctrl.Text = System.Convert.ToString(GetLocalResourceObject("ShortLabelText"), System.Globalization.CultureInfo.CurrentCulture);

        #line default
        #line hidden
                
        #line 32 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
                __PageInspector_SetTraceData(new object[] {@__ctrl, null, 975, 88, false});
                
        #line default
        #line hidden
                return @__ctrl;
        }
        
        /// <summary>
        /// Closes the caption cell and opens the cell that holds the short label text box and its
        /// validator.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control7() {
                global::System.Web.UI.LiteralControl @__ctrl;
        
        #line 34 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        @__ctrl = new System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td>\r\n                ");

        #line default
        #line hidden
                
        #line 37 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
                __PageInspector_SetTraceData(new object[] {@__ctrl, null, 1063, 55, true});
                
        #line default
        #line hidden
                return @__ctrl;
        }
        
        /// <summary>
        /// Builds the short label text box and stores it in txtShortLabel; it is set up the same
        /// way as the mnemonic text box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.CMSTextBox __BuildControltxtShortLabel() {
                global::ASP.CMSTextBox @__ctrl;
        
        #line 37 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        if (System.Web.HttpRuntime.WebObjectActivator != null) {
            @__ctrl = ((global::ASP.CMSTextBox)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.CMSTextBox))));
        }
        else {
            @__ctrl = new ASP.CMSTextBox();
        }

        #line default
        #line hidden
        
        #line 37 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        this.txtShortLabel = @__ctrl;

        #line default
        #line hidden
        
        #line 37 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        // Has to come before the control is attached to the fieldset, for the same reason as the
        // mnemonic text box.
        @__ctrl.InitializeAsUserControl(Page);

        #line default
        #line hidden
        
        #line 37 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        // validShortLabel finds this control by this ID.
        @__ctrl.ID = "txtShortLabel";

        #line default
        #line hidden
                
        #line 37 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
                __PageInspector_SetTraceData(new object[] {@__ctrl, null, 1118, 59, false});
                
        #line default
        #line hidden
                return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the short label text box and its validator.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control8() {
                global::System.Web.UI.LiteralControl @__ctrl;
        
        #line 38 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        @__ctrl = new System.Web.UI.LiteralControl("\r\n                ");

        #line default
        #line hidden
                
        #line 39 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
                __PageInspector_SetTraceData(new object[] {@__ctrl, null, 1177, 18, true});
                
        #line default
        #line hidden
                return @__ctrl;
        }
        
        /// <summary>
        /// Builds the validator that requires a short label value, with its error message from the
        /// global key NoVSShortLabel in the Error class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator __BuildControlvalidShortLabel() {
                global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
        
        #line 39 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        if (System.Web.HttpRuntime.WebObjectActivator != null) {
            @__ctrl = ((global::System.Web.UI.WebControls.RequiredFieldValidator)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.RequiredFieldValidator))));
        }
        else {
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
        }

        #line default
        #line hidden
        
        #line 39 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        this.validShortLabel = @__ctrl;

        #line default
        #line hidden
        
        #line 39 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        @__ctrl.ApplyStyleSheetSkin(this.Page);

        #line default
        #line hidden
        
        #line 39 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        @__ctrl.ID = "validShortLabel";

        #line default
        #line hidden
        
        #line 39 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        // Has to match the ID assigned to the short label text box.
        @__ctrl.ControlToValidate = "txtShortLabel";

        #line default
        #line hidden
        
        #line 39 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        // The error text is read once, when the control is built, and not again when validation
        // fails.
        @__ctrl.ErrorMessage = System.Convert.ToString(GetGlobalResourceObject("Error", "NoVSShortLabel"), System.Globalization.CultureInfo.CurrentCulture);

        #line default
        #line hidden
                
        #line 39 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
                __PageInspector_SetTraceData(new object[] {@__ctrl, null, 1195, 176, false});
                
        #line default
        #line hidden
                return @__ctrl;
        }
        
        /// <summary>
        /// Closes the short label row and opens the long label row and its caption cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control9() {
                global::System.Web.UI.LiteralControl @__ctrl;
        
        #line 41 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        @__ctrl = new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                 ");

        #line default
        #line hidden
                
        #line 45 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
                __PageInspector_SetTraceData(new object[] {@__ctrl, null, 1371, 85, true});
                
        #line default
        #line hidden
                return @__ctrl;
        }
        
        /// <summary>
        /// Builds the caption for the long label field from the local key LongLabelText. No
        /// validator is built for the long label, so an empty value is not rejected by this form.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblLongLabel() {
                global::System.Web.UI.WebControls.Label @__ctrl;
        
        #line 45 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        if (System.Web.HttpRuntime.WebObjectActivator != null) {
            @__ctrl = ((global::System.Web.UI.WebControls.Label)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
        }
        else {
            @__ctrl = new System.Web.UI.WebControls.Label();
        }

        #line default
        #line hidden
        
        #line 45 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        this.lblLongLabel = @__ctrl;

        #line default
        #line hidden
        
        #line 45 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        @__ctrl.ApplyStyleSheetSkin(this.Page);

        #line default
        #line hidden
        
        #line 45 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        @__ctrl.ID = "lblLongLabel";

        #line default
        #line hidden
        
        #line 45 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        // A null resource value gives an empty caption here as well.
        @__ctrl.Text = System.Convert.ToString(GetLocalResourceObject("LongLabelText"), System.Globalization.CultureInfo.CurrentCulture);

        #line default
        #line hidden
                
        #line 45 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
                __PageInspector_SetTraceData(new object[] {@__ctrl, null, 1456, 86, false});
                
        #line default
        #line hidden
                return @__ctrl;
        }
        
        /// <summary>
        /// Closes the caption cell and opens the cell for the long label text box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control10() {
                global::System.Web.UI.LiteralControl @__ctrl;
        
        #line 47 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        @__ctrl = new System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td>\r\n                ");

        #line default
        #line hidden
                
        #line 50 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
                __PageInspector_SetTraceData(new object[] {@__ctrl, null, 1542, 55, true});
                
        #line default
        #line hidden
                return @__ctrl;
        }
        
        /// <summary>
        /// Builds the long label text box and stores it in txtLongLabel, set up like the other two
        /// text boxes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.CMSTextBox __BuildControltxtLongLabel() {
                global::ASP.CMSTextBox @__ctrl;
        
        #line 50 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        if (System.Web.HttpRuntime.WebObjectActivator != null) {
            @__ctrl = ((global::ASP.CMSTextBox)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.CMSTextBox))));
        }
        else {
            @__ctrl = new ASP.CMSTextBox();
        }

        #line default
        #line hidden
        
        #line 50 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        this.txtLongLabel = @__ctrl;

        #line default
        #line hidden
        
        #line 50 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        // Binds the user control to the page before it is added to the tree.
        @__ctrl.InitializeAsUserControl(Page);

        #line default
        #line hidden
        
        #line 50 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        // No validator refers to this ID, unlike the mnemonic and short label boxes.
        @__ctrl.ID = "txtLongLabel";

        #line default
        #line hidden
                
        #line 50 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
                __PageInspector_SetTraceData(new object[] {@__ctrl, null, 1597, 58, false});
                
        #line default
        #line hidden
                return @__ctrl;
        }
        
        /// <summary>
        /// Closes the long label row. What follows is the record row, which is a server control,
        /// not literal markup, so it can be shown or hidden as a unit.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control11() {
                global::System.Web.UI.LiteralControl @__ctrl;
        
        #line 51 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        @__ctrl = new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        ");

        #line default
        #line hidden
                
        #line 54 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
                __PageInspector_SetTraceData(new object[] {@__ctrl, null, 1655, 44, true});
                
        #line default
        #line hidden
                return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace inside the first cell of the record row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control14() {
                global::System.Web.UI.LiteralControl @__ctrl;
        
        #line 57 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        @__ctrl = new System.Web.UI.LiteralControl("\r\n                 ");

        #line default
        #line hidden
                
        #line 59 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
                __PageInspector_SetTraceData(new object[] {@__ctrl, null, 1750, 19, true});
                
        #line default
        #line hidden
                return @__ctrl;
        }
        
        /// <summary>
        /// Builds the caption for the record option from the local key RecordText and stores it in
        /// lblRecord.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblRecord() {
                global::System.Web.UI.WebControls.Label @__ctrl;
        
        #line 59 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        if (System.Web.HttpRuntime.WebObjectActivator != null) {
            @__ctrl = ((global::System.Web.UI.WebControls.Label)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
        }
        else {
            @__ctrl = new System.Web.UI.WebControls.Label();
        }

        #line default
        #line hidden
        
        #line 59 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        this.lblRecord = @__ctrl;

        #line default
        #line hidden
        
        #line 59 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        @__ctrl.ApplyStyleSheetSkin(this.Page);

        #line default
        #line hidden
        
        #line 59 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        @__ctrl.ID = "lblRecord";

        #line default
        #line hidden
        
        #line 59 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        // A null resource value gives an empty caption here too.
        @__ctrl.Text = System.Convert.ToString(GetLocalResourceObject("RecordText"), System.Globalization.CultureInfo.CurrentCulture);

        #line default
        #line hidden
                
        #line 59 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
                __PageInspector_SetTraceData(new object[] {@__ctrl, null, 1769, 80, false});
                
        #line default
        #line hidden
                return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace that closes out the content of the caption cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control15() {
                global::System.Web.UI.LiteralControl @__ctrl;
        
        #line 62 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");

        #line default
        #line hidden
                
        #line 63 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
                __PageInspector_SetTraceData(new object[] {@__ctrl, null, 1849, 14, true});
                
        #line default
        #line hidden
                return @__ctrl;
        }
        
        /// <summary>
        /// Builds the first cell of the record row. The cell is created directly with its tag name,
        /// so the activator is not asked for it; its three children are attached in page order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control13() {
                global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
        
        #line 56 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");

        #line default
        #line hidden
        
        #line 57 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        System.Web.UI.LiteralControl @__ctrl2;
        // Children are added one at a time right after each is built, so their order in the cell
        // follows the order of these calls.
        @__ctrl2 = this.__BuildControl__control14();

        #line default
        #line hidden
        
        #line 56 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);

        #line default
        #line hidden
        
        #line 59 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        System.Web.UI.WebControls.Label @__ctrl3;
        // The label returned here is the same instance stored in lblRecord by its builder.
        @__ctrl3 = this.__BuildControllblRecord();

        #line default
        #line hidden
        
        #line 56 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);

        #line default
        #line hidden
        
        #line 62 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        System.Web.UI.LiteralControl @__ctrl4;
        @__ctrl4 = this.__BuildControl__control15();

        #line default
        #line hidden
        
        #line 56 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);

        #line default
        #line hidden
                
        #line 56 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
                __PageInspector_SetTraceData(new object[] {@__ctrl, null, 1746, 122, false});
                
        #line default
        #line hidden
                return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace inside the second cell of the record row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control17() {
                global::System.Web.UI.LiteralControl @__ctrl;
        
        #line 64 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        @__ctrl = new System.Web.UI.LiteralControl("\r\n                ");

        #line default
        #line hidden
                
        #line 65 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
                __PageInspector_SetTraceData(new object[] {@__ctrl, null, 1886, 18, true});
                
        #line default
        #line hidden
                return @__ctrl;
        }
        
        /// <summary>
        /// Builds the record check box and stores it in chkRecord. Only a skin and an ID are set
        /// here; its checked state is not set in this method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSCheckBox __BuildControlchkRecord() {
                global::Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl;
        
        #line 65 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        if (System.Web.HttpRuntime.WebObjectActivator != null) {
            @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSCheckBox)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSCheckBox))));
        }
        else {
            @__ctrl = new Velrarix.CMS.Web.Controls.CMSCheckBox();
        }

        #line default
        #line hidden
        
        #line 65 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        this.chkRecord = @__ctrl;

        #line default
        #line hidden
        
        #line 65 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        // The skin is applied before the ID is assigned, as with the other web controls.
        @__ctrl.ApplyStyleSheetSkin(this.Page);

        #line default
        #line hidden
        
        #line 65 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        @__ctrl.ID = "chkRecord";

        #line default
        #line hidden
                
        #line 65 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
                __PageInspector_SetTraceData(new object[] {@__ctrl, null, 1904, 56, false});
                
        #line default
        #line hidden
                return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace after the check box in the second cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control18() {
                global::System.Web.UI.LiteralControl @__ctrl;
        
        #line 69 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");

        #line default
        #line hidden
                
        #line 70 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
                __PageInspector_SetTraceData(new object[] {@__ctrl, null, 1960, 14, true});
                
        #line default
        #line hidden
                return @__ctrl;
        }
        
        /// <summary>
        /// Builds the second cell of the record row, which holds the check box between two
        /// whitespace literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control16() {
                global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
        
        #line 63 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");

        #line default
        #line hidden
        
        #line 64 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        System.Web.UI.LiteralControl @__ctrl2;
        @__ctrl2 = this.__BuildControl__control17();

        #line default
        #line hidden
        
        #line 63 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);

        #line default
        #line hidden
        
        #line 65 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl3;
        @__ctrl3 = this.__BuildControlchkRecord();

        #line default
        #line hidden
        
        #line 63 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);

        #line default
        #line hidden
        
        #line 69 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        System.Web.UI.LiteralControl @__ctrl4;
        @__ctrl4 = this.__BuildControl__control18();

        #line default
        #line hidden
        
        #line 63 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);

        #line default
        #line hidden
                
        #line 63 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
                __PageInspector_SetTraceData(new object[] {@__ctrl, null, 1882, 97, false});
                
        #line default
        #line hidden
                return @__ctrl;
        }
        
        /// <summary>
        /// Fills a row's cell collection passed in by the caller: the caption cell first, then the
        /// check box cell. Adding through Cells keeps the cells in this order in the rendered row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control12(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
        
        #line 56 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.__BuildControl__control13();

        #line default
        #line hidden
        
        #line 56 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        // The caption cell is added first so it renders to the left of the check box cell.
        @__ctrl.Add(@__ctrl1);

        #line default
        #line hidden
        
        #line 63 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = this.__BuildControl__control16();

        #line default
        #line hidden
        
        #line 63 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        @__ctrl.Add(@__ctrl2);

        #line default
        #line hidden
        }
        
        /// <summary>
        /// Builds the record row as an HtmlTableRow with the ID trRecord and stores it in the
        /// trRecord field. Because the row is a server control, setting its Visible property hides
        /// the caption and the check box together.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrRecord() {
                global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
        
        #line 53 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        if (System.Web.HttpRuntime.WebObjectActivator != null) {
            @__ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableRow)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlTableRow))));
        }
        else {
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
        }

        #line default
        #line hidden
        
        #line 53 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        this.trRecord = @__ctrl;

        #line default
        #line hidden
        
        #line 53 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        @__ctrl.ID = "trRecord";

        #line default
        #line hidden
        
        #line 64 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        // The cells are added through the row's own Cells collection rather than as parsed
        // children; all content of this row is in those two cells.
        this.__BuildControl__control12(@__ctrl.Cells);

        #line default
        #line hidden
                
        #line 53 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
                __PageInspector_SetTraceData(new object[] {@__ctrl, null, 1699, 295, false});
                
        #line default
        #line hidden
                return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the record row and the password row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control19() {
                global::System.Web.UI.LiteralControl @__ctrl;
        
        #line 72 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");

        #line default
        #line hidden
                
        #line 73 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
                __PageInspector_SetTraceData(new object[] {@__ctrl, null, 1994, 10, true});
                
        #line default
        #line hidden
                return @__ctrl;
        }
        
        /// <summary>
        /// Builds an empty cell for the password row, with no children, no class and no content.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control21() {
                global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
        
        #line 75 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");

        #line default
        #line hidden
                
        #line 75 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
                __PageInspector_SetTraceData(new object[] {@__ctrl, null, 2086, 9, false});
                
        #line default
        #line hidden
                return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace inside the button cell of the password row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control23() {
                global::System.Web.UI.LiteralControl @__ctrl;
        
        #line 76 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        @__ctrl = new System.Web.UI.LiteralControl("\r\n                ");

        #line default
        #line hidden
                
        #line 77 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
                __PageInspector_SetTraceData(new object[] {@__ctrl, null, 2130, 18, true});
                
        #line default
        #line hidden
                return @__ctrl;
        }
        
        /// <summary>
        /// Builds the button that sets an authentication password and stores it in
        /// btnSetAuthenticationPassword. Its label comes from the global resource class Toolbar
        /// under key SetAuthenticationPasswordButtonText.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.FormButton __BuildControlbtnSetAuthenticationPassword() {
                global::Velrarix.CMS.Web.Controls.FormButton @__ctrl;
        
        #line 77 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        if (System.Web.HttpRuntime.WebObjectActivator != null) {
            @__ctrl = ((global::Velrarix.CMS.Web.Controls.FormButton)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.FormButton))));
        }
        else {
            @__ctrl = new Velrarix.CMS.Web.Controls.FormButton();
        }

        #line default
        #line hidden
        
        #line 77 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        this.btnSetAuthenticationPassword = @__ctrl;

        #line default
        #line hidden
        
        #line 77 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        @__ctrl.ApplyStyleSheetSkin(this.Page);

        #line default
        #line hidden
        
        #line 77 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        @__ctrl.ID = "btnSetAuthenticationPassword";

        #line default
        #line hidden
        
        #line 77 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        // With CausesValidation false, clicking this button does not run the mnemonic and short
        // label validators, so it can post back while those fields are empty.
        @__ctrl.CausesValidation = false;

        #line default
        #line hidden
        
        #line 77 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        // MinimumRequiredWritePermission is set to AmendOnly, a value from the CMS security
        // enumeration that this button type reads.
        @__ctrl.MinimumRequiredWritePermission = Velrarix.CMS.Web.Security.eWritePermission.AmendOnly;

        #line default
        #line hidden
        
        #line 77 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        // Text is assigned after the skin, so this value takes the place of any skinned text.
        @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("Toolbar", "SetAuthenticationPasswordButtonText"), System.Globalization.CultureInfo.CurrentCulture);

        #line default
        #line hidden
                
        #line 77 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
                __PageInspector_SetTraceData(new object[] {@__ctrl, null, 2148, 253, false});
                
        #line default
        #line hidden
                return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace at the end of the button cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control24() {
                global::System.Web.UI.LiteralControl @__ctrl;
        
        #line 81 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");

        #line default
        #line hidden
                
        #line 82 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
                __PageInspector_SetTraceData(new object[] {@__ctrl, null, 2401, 14, true});
                
        #line default
        #line hidden
                return @__ctrl;
        }
        
        /// <summary>
        /// Builds the cell holding the password button. It gets the fvPwdBtn class attribute before
        /// its children are added.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control22() {
                global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
        
        #line 75 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");

        #line default
        #line hidden
        
        #line 75 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "fvPwdBtn");

        #line default
        #line hidden
        
        #line 76 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        System.Web.UI.LiteralControl @__ctrl2;
        @__ctrl2 = this.__BuildControl__control23();

        #line default
        #line hidden
        
        #line 75 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);

        #line default
        #line hidden
        
        #line 77 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        Velrarix.CMS.Web.Controls.FormButton @__ctrl3;
        // The button is added between two whitespace literals, the same pattern used in the other
        // cells.
        @__ctrl3 = this.__BuildControlbtnSetAuthenticationPassword();

        #line default
        #line hidden
        
        #line 75 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);

        #line default
        #line hidden
        
        #line 81 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        System.Web.UI.LiteralControl @__ctrl4;
        @__ctrl4 = this.__BuildControl__control24();

        #line default
        #line hidden
        
        #line 75 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);

        #line default
        #line hidden
                
        #line 75 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
                __PageInspector_SetTraceData(new object[] {@__ctrl, null, 2109, 311, false});
                
        #line default
        #line hidden
                return @__ctrl;
        }
        
        /// <summary>
        /// Fills the password row with two cells: the empty cell first, then the button cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control20(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
        
        #line 75 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.__BuildControl__control21();

        #line default
        #line hidden
        
        #line 75 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        // The empty cell is added first, so the button lines up with the text box column of the
        // rows above.
        @__ctrl.Add(@__ctrl1);

        #line default
        #line hidden
        
        #line 75 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = this.__BuildControl__control22();

        #line default
        #line hidden
        
        #line 75 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        @__ctrl.Add(@__ctrl2);

        #line default
        #line hidden
        }
        
        /// <summary>
        /// Builds the row that holds the password button and stores it in
        /// trSetAuthenticationPassword.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrSetAuthenticationPassword() {
                global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
        
        #line 73 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        if (System.Web.HttpRuntime.WebObjectActivator != null) {
            @__ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableRow)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlTableRow))));
        }
        else {
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
        }

        #line default
        #line hidden
        
        #line 73 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        this.trSetAuthenticationPassword = @__ctrl;

        #line default
        #line hidden
        
        #line 73 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        @__ctrl.ID = "trSetAuthenticationPassword";

        #line default
        #line hidden
        
        #line 73 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        // The row starts hidden. A control with Visible false is not rendered, and neither are its
        // children, so the button does not appear unless this row is made visible after the tree
        // is built.
        @__ctrl.Visible = false;

        #line default
        #line hidden
        
        #line 75 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        // The cells are built even though the row is hidden, so btnSetAuthenticationPassword is
        // never null once the tree exists.
        this.__BuildControl__control20(@__ctrl.Cells);

        #line default
        #line hidden
                
        #line 73 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
                __PageInspector_SetTraceData(new object[] {@__ctrl, null, 2004, 431, false});
                
        #line default
        #line hidden
                return @__ctrl;
        }
        
        /// <summary>
        /// Closes the table that was opened in the first literal of the fieldset.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control25() {
                global::System.Web.UI.LiteralControl @__ctrl;
        
        #line 84 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        @__ctrl = new System.Web.UI.LiteralControl("\r\n    </table>\r\n");

        #line default
        #line hidden
                
        #line 86 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
                __PageInspector_SetTraceData(new object[] {@__ctrl, null, 2435, 16, true});
                
        #line default
        #line hidden
                return @__ctrl;
        }
        
        /// <summary>
        /// Builds the fieldset that wraps the whole form and stores it in fsVSSettings. It adds
        /// each child in page order, alternating markup literals with named controls, and sets the
        /// fieldset title last.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSFieldSet __BuildControlfsVSSettings() {
                global::Velrarix.CMS.Web.Controls.CMSFieldSet @__ctrl;
        
        #line 86 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        // Unlike most named controls here, the fieldset is created directly with a tag name, and
        // no skin is applied to it.
        @__ctrl = new Velrarix.CMS.Web.Controls.CMSFieldSet("velrarix:CMSFieldSet");

        #line default
        #line hidden
        
        #line 86 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        // Stored before its children are built, so the field is set even while the child builders
        // are running.
        this.fsVSSettings = @__ctrl;

        #line default
        #line hidden
        
        #line 86 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        @__ctrl.ID = "fsVSSettings";

        #line default
        #line hidden
        global::System.Web.UI.LiteralControl @__ctrl1;
        
        #line 13 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        // The first literal opens the table; any child added before it would render outside the
        // table.
        @__ctrl1 = this.__BuildControl__control2();

        #line default
        #line hidden
        
        #line 86 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);

        #line default
        #line hidden
        
        #line 16 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        global::System.Web.UI.WebControls.Label @__ctrl3;
        @__ctrl3 = this.__BuildControllblMnemonic();

        #line default
        #line hidden
        
        #line 86 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);

        #line default
        #line hidden
        
        #line 18 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        global::System.Web.UI.LiteralControl @__ctrl4;
        @__ctrl4 = this.__BuildControl__control3();

        #line default
        #line hidden
        
        #line 86 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);

        #line default
        #line hidden
        
        #line 21 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        global::ASP.CMSTextBox @__ctrl5;
        @__ctrl5 = this.__BuildControltxtMnemonic();

        #line default
        #line hidden
        
        #line 86 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl5);

        #line default
        #line hidden
        
        #line 22 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        global::System.Web.UI.LiteralControl @__ctrl6;
        @__ctrl6 = this.__BuildControl__control4();

        #line default
        #line hidden
        
        #line 86 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl6);

        #line default
        #line hidden
        
        #line 23 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl7;
        @__ctrl7 = this.__BuildControlvalidRequiredMnemonic();

        #line default
        #line hidden
        
        #line 86 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl7);

        #line default
        #line hidden
        
        #line 24 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        global::System.Web.UI.LiteralControl @__ctrl8;
        @__ctrl8 = this.__BuildControl__control5();

        #line default
        #line hidden
        
        #line 86 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl8);

        #line default
        #line hidden
        
        #line 25 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        global::System.Web.UI.WebControls.RegularExpressionValidator @__ctrl9;
        @__ctrl9 = this.__BuildControlvalidMnemonic();

        #line default
        #line hidden
        
        #line 86 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl9);

        #line default
        #line hidden
        
        #line 28 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        global::System.Web.UI.LiteralControl @__ctrl10;
        @__ctrl10 = this.__BuildControl__control6();

        #line default
        #line hidden
        
        #line 86 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl10);

        #line default
        #line hidden
        
        #line 31 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        global::System.Web.UI.WebControls.Label @__ctrl11;
        @__ctrl11 = this.__BuildControllblShortLabel();

        #line default
        #line hidden
        
        #line 86 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl11);

        #line default
        #line hidden
        
        #line 34 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        global::System.Web.UI.LiteralControl @__ctrl12;
        @__ctrl12 = this.__BuildControl__control7();

        #line default
        #line hidden
        
        #line 86 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl12);

        #line default
        #line hidden
        
        #line 37 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        global::ASP.CMSTextBox @__ctrl13;
        @__ctrl13 = this.__BuildControltxtShortLabel();

        #line default
        #line hidden
        
        #line 86 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl13);

        #line default
        #line hidden
        
        #line 38 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        global::System.Web.UI.LiteralControl @__ctrl14;
        @__ctrl14 = this.__BuildControl__control8();

        #line default
        #line hidden
        
        #line 86 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl14);

        #line default
        #line hidden
        
        #line 39 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl15;
        @__ctrl15 = this.__BuildControlvalidShortLabel();

        #line default
        #line hidden
        
        #line 86 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl15);

        #line default
        #line hidden
        
        #line 41 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        global::System.Web.UI.LiteralControl @__ctrl16;
        @__ctrl16 = this.__BuildControl__control9();

        #line default
        #line hidden
        
        #line 86 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl16);

        #line default
        #line hidden
        
        #line 44 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        global::System.Web.UI.WebControls.Label @__ctrl17;
        @__ctrl17 = this.__BuildControllblLongLabel();

        #line default
        #line hidden
        
        #line 86 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl17);

        #line default
        #line hidden
        
        #line 47 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        global::System.Web.UI.LiteralControl @__ctrl18;
        @__ctrl18 = this.__BuildControl__control10();

        #line default
        #line hidden
        
        #line 86 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl18);

        #line default
        #line hidden
        
        #line 50 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        global::ASP.CMSTextBox @__ctrl19;
        @__ctrl19 = this.__BuildControltxtLongLabel();

        #line default
        #line hidden
        
        #line 86 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl19);

        #line default
        #line hidden
        
        #line 51 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        global::System.Web.UI.LiteralControl @__ctrl20;
        @__ctrl20 = this.__BuildControl__control11();

        #line default
        #line hidden
        
        #line 86 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl20);

        #line default
        #line hidden
        
        #line 53 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        // The record row is attached here, after the literal that closes the long label row, so it
        // becomes the fourth row of the table.
        System.Web.UI.HtmlControls.HtmlTableRow @__ctrl21;
        @__ctrl21 = this.__BuildControltrRecord();

        #line default
        #line hidden
        
        #line 86 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl21);

        #line default
        #line hidden
        
        #line 72 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        System.Web.UI.LiteralControl @__ctrl22;
        @__ctrl22 = this.__BuildControl__control19();

        #line default
        #line hidden
        
        #line 86 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl22);

        #line default
        #line hidden
        
        #line 73 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        // The password row comes last, right before the literal that closes the table.
        System.Web.UI.HtmlControls.HtmlTableRow @__ctrl23;
        @__ctrl23 = this.__BuildControltrSetAuthenticationPassword();

        #line default
        #line hidden
        
        #line 86 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl23);

        #line default
        #line hidden
        
        #line 84 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        System.Web.UI.LiteralControl @__ctrl24;
        @__ctrl24 = this.__BuildControl__control25();

        #line default
        #line hidden
        
        #line 86 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl24);

        #line default
        #line hidden
        
        #line 86 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        // The fieldset title comes from the local key HootSettingsFieldSetText; a null value
        // becomes an empty title.
        @__ctrl.Text = System.Convert.ToString(GetLocalResourceObject("HootSettingsFieldSetText"), System.Globalization.CultureInfo.CurrentCulture);

        #line default
        #line hidden
                
        #line 86 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
                // The fieldset is traced only after all of its children have been built and
                // attached.
                __PageInspector_SetTraceData(new object[] {@__ctrl, null, 208, 2268, false});
                
        #line default
        #line hidden
                return @__ctrl;
        }
        
        /// <summary>
        /// Trailing line break that follows the fieldset at the top level of the control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control26() {
                global::System.Web.UI.LiteralControl @__ctrl;
        
        #line 1 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        @__ctrl = new System.Web.UI.LiteralControl("\r\n");

        #line default
        #line hidden
                
        #line 88 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
                __PageInspector_SetTraceData(new object[] {@__ctrl, null, 2476, 2, true});
                
        #line default
        #line hidden
                return @__ctrl;
        }
        
        /// <summary>
        /// Attaches the two top-level children to the control passed in: the fieldset, then a
        /// trailing line break. All named fields are filled as a side effect of building the
        /// fieldset.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(global::ASP.voiceservices_defaultvoiceservicesettings_ascx @__ctrl) {
        
        #line 86 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        // Building the fieldset runs every other builder in this type, so after this call all
        // control fields are set.
        global::Velrarix.CMS.Web.Controls.CMSFieldSet @__ctrl1 = this.__BuildControlfsVSSettings();

        #line default
        #line hidden
        
        #line 86 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);

        #line default
        #line hidden
        
        #line 1 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        global::System.Web.UI.LiteralControl @__ctrl2;
        // The trailing literal is added after the fieldset, so it renders after the fieldset.
        @__ctrl2 = this.__BuildControl__control26();

        #line default
        #line hidden
        
        #line 88 "C:\inetpub\wwwroot\VelrarixCMS_v2\VoiceServices\DefaultVoiceServiceSettings.ascx"
        ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);

        #line default
        #line hidden
        }
        
        /// <summary>
        /// Runs the base initialization and then builds the whole control tree; the control fields
        /// are null until this has run.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base call comes first, so the tree is built on a control whose framework setup
            // is complete.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }

        /// <summary>
        /// Resolved once for the type and shared by all instances; when it is null, every
        /// __PageInspector_SetTraceData call returns without doing anything.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = global::ASP.voiceservices_defaultvoiceservicesettings_ascx.__PageInspector_LoadHelper("SetTraceData");
    }
}
