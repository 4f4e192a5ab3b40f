/*
 * Builds the page object for an LDAP directory test window, served as an HTTP handler with session
 * access. The constructor stores the page's file dependencies once in static fields.
 * FrameworkInitialize then builds the control tree, adds those dependencies and turns on request
 * input validation. The tree picks a master page and the CMS theme and registers two content
 * templates: a localized title for the head placeholder, and, for the input placeholder, table
 * rows of labels, read-only CMSTextBox controls, a server dropdown fed by a SQL data source, two
 * validators and a hidden splitter row. Most builders also hand their control to an optional trace
 * hook.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using Velrarix.CMS.Web.Controls;
    using Velrarix.CMS.Web.Pages;
    
    /// <summary>
    /// Page type for ~/NetworkServices/LDAPDirectoryTestWindow.aspx. It extends
    /// LDAPDirectoryTestWindow, which supplies the fields the builders below assign and the
    /// Selecting handler they attach. IRequiresSessionState gives each request read-write session
    /// state, and IHttpHandler lets the runtime call ProcessRequest on the instance directly.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class networkservices_ldapdirectorytestwindow_aspx : Velrarix.CMS.Web.NetworkServices.LDAPDirectoryTestWindow, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Shared by every instance of the page. It stays false until the first constructor call
        /// stores the dependency list, and is set only after __fileDependencies has been assigned.
        /// Later instances find it true and reuse the stored list instead of rebuilding it.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the dependency list in the wrapped form returned by GetWrappedFileDependencies. It
        /// is typed as object because the page never looks inside it. It is only handed back to
        /// AddWrappedFileDependencies in FrameworkInitialize on each request.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Runs once per request-handling instance. It sets the page's virtual path, fills the
        /// shared dependency list only on the first construction, and raises the script timeout for
        /// the current request.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public networkservices_ldapdirectorytestwindow_aspx() {
            string[] dependencies;
            // Set on every instance because it is per-instance state. GetLocalResourceObject uses
            // this virtual path to find the page's local resources, so the title and label texts
            // below depend on it being correct.
            this.AppRelativeVirtualPath = "~/NetworkServices/LDAPDirectoryTestWindow.aspx";
            if ((global::ASP.networkservices_ldapdirectorytestwindow_aspx.@__initialized == false)) {
                // Three entries: the page itself, its master page and the CMSTextBox user control.
                // These are the three files the framework tracks for this page type, so the array
                // size must grow if another dependency is listed.
                dependencies = new string[3];
                dependencies[0] = "~/NetworkServices/LDAPDirectoryTestWindow.aspx";
                dependencies[1] = "~/CMSWindow.Master";
                dependencies[2] = "~/Controls/CMSTextBox.ascx";
                // Converts the path array into the wrapped form once. The flag is set on the next
                // step, so any later instance skips this whole block and keeps the first result.
                global::ASP.networkservices_ldapdirectorytestwindow_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.networkservices_ldapdirectorytestwindow_aspx.@__initialized = true;
            }
            // ScriptTimeout is measured in seconds, so 30,000,000 seconds is about 347 days, which
            // in effect removes the time limit for a long test run. It applies to the current
            // request's context and is enforced only when debug compilation is off. That is why it
            // is set on every construction rather than once.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Typed access to the request's profile. The cast throws InvalidCastException if the
        /// configured profile is another type, and gives null when Context.Profile is null.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Typed view of the running application object as global_asax. As with Profile, a
        /// mismatched type throws at the cast rather than returning null.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Hides Page.Master with a typed version, so code can reach CMSWindowMaster members
        /// without casting. base.Master comes from the MasterPageFile set in __BuildControlTree. A
        /// master of another type makes this getter throw InvalidCastException, and no master gives
        /// null.
        /// </summary>
        public new Velrarix.CMS.Web.Pages.CMSWindowMaster Master {
            get {
                return ((Velrarix.CMS.Web.Pages.CMSWindowMaster)(base.Master));
            }
        }
        
        /// <summary>
        /// Leading whitespace literal of the head template. Each literal builder like this one sets
        /// TemplateControl to the page, so the control is tied to this page as its containing
        /// template, and then passes it to the trace hook before returning it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control2() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            @__ctrl.TemplateControl = this;
            // The five values are handed to the trace hook unchanged as its argument list, in this
            // order. Nothing else on the page reads them, and when the hook is absent the call
            // does nothing.
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        395,
                        6,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Looks up a static helper method by name on a tracing type given by its
        /// assembly-qualified name. Type.GetType is called with throwOnError false, so a missing
        /// assembly or type yields null and this method returns null instead of throwing. A type
        /// without a public method of that name also yields null from GetMethod.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            global::System.Type helper;
            // The third argument is ignoreCase false, so the type name must match exactly,
            // including case.
            helper = global::System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if ((helper != null)) {
                return helper.GetMethod(helperName);
            }
            return null;
        }
        
        /// <summary>
        /// Calls the cached helper as a static method, with a null target and the array as its
        /// argument list. When the helper could not be found, the call is skipped, so building the
        /// page never depends on the tracing assembly being present. Exceptions raised inside the
        /// helper arrive wrapped in TargetInvocationException.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            if ((__PageInspector_SetTraceDataMethod != null)) {
                __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Builds the title shown through the head placeholder. Localize renders its Text as it is,
        /// and here that text comes from the page's local resource key TitleText.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize __BuildControlLocalize1() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            // When the application has registered a WebObjectActivator, the control is obtained
            // from its GetService so a dependency-injection container can supply it; otherwise it
            // is created with new. Each named-control builder below makes the same choice before
            // configuring the control.
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Localize)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Localize))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Localize();
            }
            // The inherited field is assigned before any property is set. Code-behind that reads
            // Localize1 therefore works with the same instance the template adds to the tree.
            this.Localize1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "Localize1";
            // Convert.ToString with CurrentCulture turns the resource object into a string, and a
            // null object becomes an empty string. InitializeCulture runs in __BuildControlTree
            // before this template is instantiated, so the lookup uses the culture chosen for the
            // request.
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("TitleText"), global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        401,
                        82,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control3() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        483,
                        2,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for headContentPH. It appends whitespace, the localized title and a
        /// newline to the given container. AddParsedSubObject appends children in call order, which
        /// is also the render order. It runs each time the template is instantiated into the
        /// master's placeholder.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlheadContent(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.Localize @__ctrl2;
            @__ctrl2 = this.@__BuildControlLocalize1();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control3();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
        }
        
        /// <summary>
        /// Opens the first table row and its label cell. The tr and td tags are plain text here, so
        /// each opening literal must be matched by a closing literal later in mainContent or the
        /// rendered table breaks.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control4() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    <tr>\r\n        <td>");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        586,
                        24,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the directory row. ApplyStyleSheetSkin applies the page's stylesheet skin
        /// first. ID and Text are set afterwards, so any value the skin gives them is overwritten.
        /// The same order is used for every skinned control below.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblLDAPDirectory() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblLDAPDirectory = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lblLDAPDirectory";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("LDAPDirectoryText"), global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        610,
                        94,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the directory label cell and opens its value cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control5() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n        <td>");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        704,
                        19,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Read-only box for the directory row. CMSTextBox is a user control, one of the three
        /// tracked dependencies. It is set up with InitializeAsUserControl against this page rather
        /// than skinned. The builder then sets its ID and a ReadOnly value of true; every
        /// CMSTextBox on this page gets the same ReadOnly setting.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSTextBox @__BuildControltxtLDAPDirectory() {
            Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSTextBox))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSTextBox();
            }
            this.txtLDAPDirectory = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtLDAPDirectory";
            ((Velrarix.CMS.Web.Controls.CMSTextBox)(@__ctrl)).ReadOnly = true;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        723,
                        78,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the directory row and opens the first cell of the server-address row. The
        /// indentation whitespace is part of the rendered output.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control6() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n    </tr>\r\n    <tr>\r\n        <td>\r\n            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        801,
                        54,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the server-address row, skinned and filled from the LDAPServerAddressText
        /// local resource in the same way as the directory label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblLDAPServerAddress() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblLDAPServerAddress = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lblLDAPServerAddress";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("LDAPServerAddressText"), global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        855,
                        102,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the server-address label and the validator that shares its cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control7() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        957,
                        14,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// CustomValidator that is not tied to any input control and has no handler attached in
        /// this builder. It is named by the inherited validExceptionThrown field, so other code
        /// decides when it reports an error.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CustomValidator __BuildControlvalidExceptionThrown() {
            global::System.Web.UI.WebControls.CustomValidator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.CustomValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.CustomValidator))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.CustomValidator();
            }
            this.validExceptionThrown = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            // After the ID, theming is switched off for this validator only. This keeps the CMS
            // theme set in __BuildControlTree from applying a theme skin to it later, while the
            // stylesheet skin has already been applied above.
            @__ctrl.ID = "validExceptionThrown";
            ((System.Web.UI.Control)(@__ctrl)).EnableTheming = false;
            // Dynamic display means the validator takes no layout space while valid. It renders
            // its message next to the server-address label only when IsValid is false.
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            // With client script off, this validator has no browser-side check and is evaluated
            // only on the server.
            @__ctrl.EnableClientScript = false;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        971,
                        131,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the label cell and opens the input cell that holds the dropdown, its validator
        /// and the data source.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control8() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td>\r\n            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1102,
                        43,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Dropdown of the chosen directory's LDAP servers, with the CMS no-selection item enabled.
        /// The CMS dropdown type exposes that option as EnableNoSelectionItem.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSDropDownList __BuildControlddlLDAPServerAddress() {
            Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            this.ddlLDAPServerAddress = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            // After the ID, the list is bound by the ID LDAPServerAddresses_SqlDS rather than by
            // reference. It finds that control when it data-binds, even though the data source is
            // added after it in the same template. Each item shows the Address column and carries
            // the ID column as its value.
            @__ctrl.ID = "ddlLDAPServerAddress";
            ((Velrarix.CMS.Web.Controls.CMSDropDownList)(@__ctrl)).EnableNoSelectionItem = true;
            ((System.Web.UI.WebControls.BaseDataBoundControl)(@__ctrl)).DataSourceID = "LDAPServerAddresses_SqlDS";
            ((System.Web.UI.WebControls.ListControl)(@__ctrl)).DataTextField = "Address";
            ((System.Web.UI.WebControls.ListControl)(@__ctrl)).DataValueField = "ID";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1145,
                        202,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the dropdown and its required-field validator.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control9() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1347,
                        14,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Makes choosing a server mandatory. A RequiredFieldValidator is invalid when the trimmed
        /// value of its control equals InitialValue. Client script is off, so the check happens
        /// only when validation runs on the server.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator __BuildControlvalRequiredLDAPServerAddress() {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.RequiredFieldValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.RequiredFieldValidator))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            }
            this.valRequiredLDAPServerAddress = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "valRequiredLDAPServerAddress";
            // Refers to the dropdown by ID string. Renaming ddlLDAPServerAddress without changing
            // this value makes the validator throw when it checks its properties, because it
            // cannot find the control.
            @__ctrl.ControlToValidate = "ddlLDAPServerAddress";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.EnableClientScript = false;
            // Error text comes from the global resource class Error, key NoLDAPServer, converted
            // with the current culture.
            @__ctrl.ErrorMessage = global::System.Convert.ToString(this.GetGlobalResourceObject("Error", "NoLDAPServer"), global::System.Globalization.CultureInfo.CurrentCulture);
            // InitialValue comes from the global resource iManager, key Default_NoSelectionValue.
            // If the list stays on an item whose value equals that string, the values match and
            // IsValid becomes false. A real server item carries its numeric ID and passes unless
            // that ID's text equals the resource string.
            @__ctrl.InitialValue = global::System.Convert.ToString(this.GetGlobalResourceObject("iManager", "Default_NoSelectionValue"), global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1361,
                        320,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the validator and the data source; a SqlDataSource renders no visible
        /// output of its own.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control10() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1681,
                        14,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Defines the one select parameter, LDAPDirectory, as Int32 with default "-1". A plain
        /// Parameter has no source of its own and evaluates to its DefaultValue converted to Int32.
        /// Unless the Selecting handler or other code changes it, the query therefore matches rows
        /// whose LDAPDirectoryID is -1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control12() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "LDAPDirectory";
            @__ctrl.Type = System.TypeCode.Int32;
            @__ctrl.DefaultValue = "-1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the parameter to the given collection. Names added here must match the @-prefixed
        /// names in SelectCommand, or the query runs with an unbound variable.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control11(global::System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            global::System.Web.UI.WebControls.Parameter @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control12();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Data source behind the server dropdown: a CMSSqlDataSource configured through its
        /// SqlDataSource members with a select command, one parameter and the inherited Selecting
        /// handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSSqlDataSource __BuildControlLDAPServerAddresses_SqlDS() {
            Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSSqlDataSource)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSSqlDataSource))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            }
            this.LDAPServerAddresses_SqlDS = @__ctrl;
            @__ctrl.TemplateControl = this;
            // After the ID, the two literal parts of the select text join into one command; the
            // leading space of the second part keeps @LDAPDirectory and AND apart. The query
            // returns Address and ID for one directory, skips rows with a null Address and sorts
            // by ID. For example, if directory 7 has server 3 with an address and server 5 with
            // none, only server 3 is listed.
            @__ctrl.ID = "LDAPServerAddresses_SqlDS";
            ((System.Web.UI.WebControls.SqlDataSource)(@__ctrl)).SelectCommand = "SELECT [Address], [ID] FROM [LDAPServer] WHERE [LDAPDirectoryID] = @LDAPDirectory" +
                " AND [Address] IS NOT NULL ORDER BY [ID]";
            // Attaches the parameter before any select can run. The handler is then removed and
            // added again, which leaves exactly one subscription even if this builder runs twice
            // on one instance. Removing a handler that is not subscribed does nothing. Selecting
            // fires before each query, where the handler can set the directory value or cancel.
            this.@__BuildControl__control11(((System.Web.UI.WebControls.SqlDataSource)(@__ctrl)).SelectParameters);
            ((System.Web.UI.WebControls.SqlDataSource)(@__ctrl)).Selecting -= new System.Web.UI.WebControls.SqlDataSourceSelectingEventHandler(this.LDAPServerAddresses_SqlDS_Selecting);
            ((System.Web.UI.WebControls.SqlDataSource)(@__ctrl)).Selecting += new System.Web.UI.WebControls.SqlDataSourceSelectingEventHandler(this.LDAPServerAddresses_SqlDS_Selecting);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1695,
                        488,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the server-address cell and row. The next row is built as a server control, not
        /// as literal text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control13() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2183,
                        32,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Splitter div placed inside the hidden row's only cell. It is plain markup with no server
        /// behaviour.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control16() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("<div class=\"cmsVirtualSplitter\"></div>");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2295,
                        38,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Server-side cell spanning two columns, matching the label and value columns of the other
        /// rows. It holds only the splitter literal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control15() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.ColSpan = 2;
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control16();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2279,
                        59,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the single cell to the row's Cells collection. This is the only cell the hidden row
        /// ever gets.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control14(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control15();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// The one table row built as a server control, so the page can reach it through the
        /// inherited trLDAPDirectoryVS field. Its cells are filled through its Cells collection
        /// before the row is returned.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrLDAPDirectoryVS() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.trLDAPDirectoryVS = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "trLDAPDirectoryVS";
            // The inline display:none style hides the row in the browser but still sends it,
            // unlike Visible set to false, which would leave it out of the output. Changing this
            // style attribute on the server shows the row on the next render.
            @__ctrl.Attributes["style"] = "display:none;";
            this.@__BuildControl__control14(@__ctrl.Cells);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2215,
                        128,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the row for the existing-entries count.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control17() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    <tr>\r\n        <td>");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2343,
                        24,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Label whose text comes from the ExistingEntriesText resource. It pairs with
        /// txtPreviousEntryCount in the next cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblPreviousEntryCount() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblPreviousEntryCount = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lblPreviousEntryCount";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("ExistingEntriesText"), global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2367,
                        101,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the label cell and opens the value cell of the existing-entries row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control18() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n        <td>");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2468,
                        19,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Read-only box for the existing-entries count, set up like the directory box. Its value
        /// is set only through the inherited txtPreviousEntryCount field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSTextBox __BuildControltxtPreviousEntryCount() {
            Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSTextBox))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSTextBox();
            }
            this.txtPreviousEntryCount = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtPreviousEntryCount";
            ((Velrarix.CMS.Web.Controls.CMSTextBox)(@__ctrl)).ReadOnly = true;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2487,
                        83,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the existing-entries row and opens the next one.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control19() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n    </tr>\r\n    <tr>\r\n        <td>");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2570,
                        40,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Label with the ValidEntriesCountText resource. By position it pairs with the
        /// txtEntriesInImport box rather than a box of the same name.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblNewEntryCount() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblNewEntryCount = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lblNewEntryCount";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("ValidEntriesCountText"), global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2610,
                        98,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the label cell and opens the value cell of the valid-entries row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control20() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n        <td>");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2708,
                        19,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Read-only box placed beside lblNewEntryCount. Code that fills the valid-entries figure
        /// must use this field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSTextBox __BuildControltxtEntriesInImport() {
            Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSTextBox))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSTextBox();
            }
            this.txtEntriesInImport = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtEntriesInImport";
            ((Velrarix.CMS.Web.Controls.CMSTextBox)(@__ctrl)).ReadOnly = true;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2727,
                        80,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the valid-entries row and opens the invalid-entries row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control21() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n    </tr>\r\n    <tr>\r\n        <td>");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2807,
                        40,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Label with the InvalidEntriesCountText resource, paired with txtInvalidEntriesCount.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblInvalidEntriesCount() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblInvalidEntriesCount = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lblInvalidEntriesCount";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("InvalidEntriesCountText"), global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2847,
                        106,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the label cell and opens the value cell of the invalid-entries row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control22() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n        <td>");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2953,
                        19,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Read-only box for the invalid-entries count, set up like the other CMSTextBox controls.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSTextBox __BuildControltxtInvalidEntriesCount() {
            Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSTextBox))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSTextBox();
            }
            this.txtInvalidEntriesCount = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtInvalidEntriesCount";
            ((Velrarix.CMS.Web.Controls.CMSTextBox)(@__ctrl)).ReadOnly = true;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2972,
                        84,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the invalid-entries row and opens the inserted-entries row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control23() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n    </tr>\r\n    <tr>\r\n        <td>");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3056,
                        40,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Label with the InsertedEntryCountText resource, paired with txtInsertedEntriesCount.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblInsertedEntriesCount() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblInsertedEntriesCount = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lblInsertedEntriesCount";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("InsertedEntryCountText"), global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3096,
                        106,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the label cell and opens the value cell of the inserted-entries row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control24() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n        <td>");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3202,
                        19,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Read-only box for the inserted-entries count.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSTextBox __BuildControltxtInsertedEntriesCount() {
            Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSTextBox))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSTextBox();
            }
            this.txtInsertedEntriesCount = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtInsertedEntriesCount";
            ((Velrarix.CMS.Web.Controls.CMSTextBox)(@__ctrl)).ReadOnly = true;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3221,
                        85,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the inserted-entries row and opens the updated-entries row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control25() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n    </tr>\r\n    <tr>\r\n        <td>");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3306,
                        40,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Label with the UpdatedEntryCountText resource, paired with txtUpdatedEntriesCount.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblUpdatedEntriesCount() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblUpdatedEntriesCount = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lblUpdatedEntriesCount";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("UpdatedEntryCountText"), global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3346,
                        104,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the label cell and opens the value cell of the updated-entries row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control26() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n        <td>");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3450,
                        19,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Read-only box for the updated-entries count. It is the last named control in the input
        /// template.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSTextBox __BuildControltxtUpdatedEntriesCount() {
            Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSTextBox))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSTextBox();
            }
            this.txtUpdatedEntriesCount = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtUpdatedEntriesCount";
            ((Velrarix.CMS.Web.Controls.CMSTextBox)(@__ctrl)).ReadOnly = true;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3469,
                        84,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the last cell and row. This must stay the final child so every opened tr and td
        /// is closed.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control27() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n    </tr>\r\n");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3553,
                        18,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for inputContentPH. It appends 37 children that alternate markup literals
        /// with labels, boxes, validators, the data source and the hidden row. The row order is:
        /// directory, server address, hidden splitter, existing, valid, invalid, inserted and
        /// updated entries. Because the literals carry the tr and td tags, moving or removing a
        /// control call without its neighbouring literals breaks the table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlmainContent(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control4();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControllblLDAPDirectory();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control5();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl4;
            @__ctrl4 = this.@__BuildControltxtLDAPDirectory();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control6();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl5);
            global::System.Web.UI.WebControls.Label @__ctrl6;
            @__ctrl6 = this.@__BuildControllblLDAPServerAddress();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control7();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl7);
            // The validator is appended straight after the server-address label and its
            // whitespace, so its message renders in the label cell.
            global::System.Web.UI.WebControls.CustomValidator @__ctrl8;
            @__ctrl8 = this.@__BuildControlvalidExceptionThrown();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl8);
            global::System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control8();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl9);
            // The dropdown comes before its validator and data source in the same cell. Validation
            // and data binding look it up by ID, so this order does not affect them.
            Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl10;
            @__ctrl10 = this.@__BuildControlddlLDAPServerAddress();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl10);
            global::System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control9();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl11);
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl12;
            @__ctrl12 = this.@__BuildControlvalRequiredLDAPServerAddress();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl12);
            global::System.Web.UI.LiteralControl @__ctrl13;
            @__ctrl13 = this.@__BuildControl__control10();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl13);
            // The data source sits in the same container as the dropdown. The lookup by
            // DataSourceID searches that container and finds it there.
            Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl14;
            @__ctrl14 = this.@__BuildControlLDAPServerAddresses_SqlDS();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl14);
            global::System.Web.UI.LiteralControl @__ctrl15;
            @__ctrl15 = this.@__BuildControl__control13();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl15);
            // The hidden row is added as a control between two literals: the previous one closes a
            // row and the next one opens one. Its own tr and td tags come from the row and cell
            // controls.
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl16;
            @__ctrl16 = this.@__BuildControltrLDAPDirectoryVS();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl16);
            global::System.Web.UI.LiteralControl @__ctrl17;
            @__ctrl17 = this.@__BuildControl__control17();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl17);
            global::System.Web.UI.WebControls.Label @__ctrl18;
            @__ctrl18 = this.@__BuildControllblPreviousEntryCount();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl18);
            global::System.Web.UI.LiteralControl @__ctrl19;
            @__ctrl19 = this.@__BuildControl__control18();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl19);
            Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl20;
            @__ctrl20 = this.@__BuildControltxtPreviousEntryCount();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl20);
            global::System.Web.UI.LiteralControl @__ctrl21;
            @__ctrl21 = this.@__BuildControl__control19();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl21);
            global::System.Web.UI.WebControls.Label @__ctrl22;
            @__ctrl22 = this.@__BuildControllblNewEntryCount();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl22);
            global::System.Web.UI.LiteralControl @__ctrl23;
            @__ctrl23 = this.@__BuildControl__control20();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl23);
            Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl24;
            @__ctrl24 = this.@__BuildControltxtEntriesInImport();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl24);
            global::System.Web.UI.LiteralControl @__ctrl25;
            @__ctrl25 = this.@__BuildControl__control21();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl25);
            global::System.Web.UI.WebControls.Label @__ctrl26;
            @__ctrl26 = this.@__BuildControllblInvalidEntriesCount();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl26);
            global::System.Web.UI.LiteralControl @__ctrl27;
            @__ctrl27 = this.@__BuildControl__control22();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl27);
            Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl28;
            @__ctrl28 = this.@__BuildControltxtInvalidEntriesCount();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl28);
            global::System.Web.UI.LiteralControl @__ctrl29;
            @__ctrl29 = this.@__BuildControl__control23();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl29);
            global::System.Web.UI.WebControls.Label @__ctrl30;
            @__ctrl30 = this.@__BuildControllblInsertedEntriesCount();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl30);
            global::System.Web.UI.LiteralControl @__ctrl31;
            @__ctrl31 = this.@__BuildControl__control24();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl31);
            Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl32;
            @__ctrl32 = this.@__BuildControltxtInsertedEntriesCount();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl32);
            global::System.Web.UI.LiteralControl @__ctrl33;
            @__ctrl33 = this.@__BuildControl__control25();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl33);
            global::System.Web.UI.WebControls.Label @__ctrl34;
            @__ctrl34 = this.@__BuildControllblUpdatedEntriesCount();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl34);
            global::System.Web.UI.LiteralControl @__ctrl35;
            @__ctrl35 = this.@__BuildControl__control26();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl35);
            Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl36;
            @__ctrl36 = this.@__BuildControltxtUpdatedEntriesCount();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl36);
            global::System.Web.UI.LiteralControl @__ctrl37;
            @__ctrl37 = this.@__BuildControl__control27();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl37);
        }
        
        /// <summary>
        /// Sets up the page before the life cycle continues. It sets the master page file and the
        /// CMS theme, initializes culture, and registers the two content templates under
        /// placeholder IDs. Those IDs must match ContentPlaceHolder IDs in the master, or the
        /// framework throws when it applies the master.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.networkservices_ldapdirectorytestwindow_aspx @__ctrl) {
            // MasterPageFile and Theme can only be set this early; assigning them after PreInit
            // throws. Setting them here keeps both valid for the request.
            @__ctrl.MasterPageFile = "~/CMSWindow.master";
            @__ctrl.Theme = "CMS";
            // Runs before any template is registered or instantiated, so every resource lookup
            // inside the templates uses the culture it sets.
            this.InitializeCulture();
            // CompiledTemplateBuilder wraps the builder method. The method runs only when the
            // master instantiates the template into headContentPH, not at this point.
            this.AddContentTemplate("headContentPH", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlheadContent)));
            // The input template fills inputContentPH. The two literals added after it hold
            // whitespace only, which is all a page with a master may place outside its content
            // regions.
            this.AddContentTemplate("inputContentPH", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlmainContent)));
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n"));
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Runs once per request, early in the page life cycle. The base setup comes first, then
        /// the control tree, the dependency list and input validation.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Builds the tree on this same instance. The master, theme and templates must be
            // registered before the base life cycle reaches PreInit and master page application.
            this.@__BuildControlTree(this);
            // Adds the list that the constructor stored in the static field. The constructor
            // always runs before this method, so the list is already set.
            this.AddWrappedFileDependencies(global::ASP.networkservices_ldapdirectorytestwindow_aspx.@__fileDependencies);
            // ValidateInput turns on lazy checks of request collections such as Form, QueryString
            // and Cookies. Each collection is checked when first read, and content matching the
            // framework's dangerous-input rules raises HttpRequestValidationException at that
            // read.
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns a fixed value for this page type. The framework uses the type hash, for example
        /// in view state checks, so it must be identical for every instance of the page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 1710385067;
        }
        
        /// <summary>
        /// IHttpHandler entry point. It adds nothing of its own and leaves the whole page life
        /// cycle to the base ProcessRequest.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
        
        /// <summary>
        /// Resolved once when the type's static fields are initialized, before any instance calls
        /// the trace hook. It is null when the tracing type or its SetTraceData method cannot be
        /// found, which turns every trace call on the page into a no-op.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = global::ASP.networkservices_ldapdirectorytestwindow_aspx.__PageInspector_LoadHelper("SetTraceData");
    }
}
#pragma warning restore 1591
