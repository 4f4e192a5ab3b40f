/*
 * Builds the control tree of the new-users window: a page that fills two placeholders of the
 * CMSWindow master with a localized title and with a form asking for a user template, how many
 * users to create, a user name and optional logon credentials. FrameworkInitialize sets the
 * master, theme and culture, then registers two template delegates; when the master instantiates
 * them, each builder method creates one control, stores it in the matching field of the
 * NewUsersWindow base page, configures it and returns it for its parent to add. Literal controls
 * between the built controls carry the raw table row and cell tags, so the order of the
 * AddParsedSubObject calls is the HTML order of the form. Every validator runs only on the server,
 * and most credential rows start hidden by an inline style. Each built control is also passed to
 * an optional Browser Link trace helper located by reflection.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.UI;
    using System.Web.SessionState;
    using System.Web.Profile;
    
    
    /// <summary>
    /// Page type served for the path set in the constructor. It takes its control fields and event
    /// handlers from NewUsersWindow. Implementing IRequiresSessionState makes the runtime acquire
    /// read/write session state, with its per-session lock, before ProcessRequest runs, so
    /// concurrent requests from one session to this page are serialized.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class users_users_newuserswindow_aspx : Velrarix.CMS.Web.Users.NewUsersWindow, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Static, so one value is shared by every instance in the application domain. It becomes
        /// true once the dependency list has been wrapped, and from then on constructors skip that
        /// work and reuse the stored result.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds whatever GetWrappedFileDependencies returned for the four paths. It is typed as
        /// object because it is only handed back to AddWrappedFileDependencies in
        /// FrameworkInitialize, never read here.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// A new instance is constructed for every request to this page. The constructor records
        /// the page path, computes the shared dependency list on first use only, and raises the
        /// script timeout for the current request.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public users_users_newuserswindow_aspx() {
            string[] dependencies;
            // Tells the runtime which application-relative path this instance stands for.
            // GetLocalResourceObject uses this path to find the page's local resources (TitleText,
            // UserTemplateText and the other keys below), so changing it would break every label
            // text lookup.
            base.AppRelativeVirtualPath = "~/Users/Users/NewUsersWindow.aspx";
            // The first construction in the application domain fills the static dependency object.
            // Every later construction sees the flag set and leaves the stored list untouched.
            if ((global::ASP.users_users_newuserswindow_aspx.@__initialized == false)) {
                // Exactly four entries: the page file, its master, and the two user-control files
                // whose types are created in the builders below. A file used by the page but
                // absent from this list would not be tracked as a dependency.
                dependencies = new string[4];
                dependencies[0] = "~/Users/Users/NewUsersWindow.aspx";
                dependencies[1] = "~/CMSWindow.Master";
                dependencies[2] = "~/Controls/CMSNumericTextBox.ascx";
                dependencies[3] = "~/Controls/CMSTextBox.ascx";
                // The wrapped list is stored before the flag is set, so any constructor that sees
                // the flag as true also finds the list already in place.
                global::ASP.users_users_newuserswindow_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.users_users_newuserswindow_aspx.@__initialized = true;
            }
            // ScriptTimeout is in seconds, so 30,000,000 seconds is about 347 days (30,000,000 /
            // 86,400 ≈ 347.2). It is assigned on every construction and affects only the request
            // currently running. ASP.NET enforces this limit only when debug compilation is off.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Casts the request's profile to DefaultProfile. A null profile comes back as null, and a
        /// profile of any other type throws InvalidCastException the moment this property is read.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Typed view of the application object that is handling the current request. The cast
        /// throws InvalidCastException if the request is handled by an application instance of a
        /// different type.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Hides Page.Master with the concrete master type. base.Master loads the master named by
        /// MasterPageFile, which is set in __BuildControlTree. It returns null when no master is
        /// set and throws InvalidCastException if a master of another type is used.
        /// </summary>
        public Velrarix.CMS.Web.Pages.CMSWindowMaster Master {
            get {
                return ((Velrarix.CMS.Web.Pages.CMSWindowMaster)(base.Master));
            }
        }
        
        /// <summary>
        /// First child of the head placeholder: the whitespace that comes before the localized
        /// title. Setting TemplateControl to this page keeps the literal tied to the page even
        /// though it ends up inside the master's placeholder container.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control2() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            @__ctrl.TemplateControl = this;
            // Hands the new control and a few fixed values, passed as they are, to the Browser
            // Link trace helper. When that helper could not be loaded, the call does nothing.
            // Every builder below ends with a call of this form.
            __PageInspector_SetTraceData(new object[] {
                        (object)@__ctrl,
                        null,
                        367,
                        6,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Resolves one static method on the Browser Link trace helper type. Because throwOnError
        /// is false, an absent or unloadable assembly yields a null type and this returns null
        /// instead of throwing. GetMethod itself would throw AmbiguousMatchException if several
        /// public overloads shared the requested name.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            System.Type helpers;
            helpers = System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink" +
                    ".Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
                    "a", false, false);
            // A null type leaves page tracing switched off for the lifetime of the application
            // domain, since the result is cached in a static field.
            if ((helpers != null)) {
                return helpers.GetMethod(helperName);
            }
            return null;
        }
        
        /// <summary>
        /// Initialized once, when the type is first used and before any instance exists. A null
        /// value turns every __PageInspector_SetTraceData call into a no-op, so the page works the
        /// same whether or not the tracing assembly is present.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = global::ASP.users_users_newuserswindow_aspx.__PageInspector_LoadHelper("SetTraceData");
        
        /// <summary>
        /// Invokes the cached static method with a null target and the given argument array. Any
        /// exception the helper throws reaches the caller wrapped in a TargetInvocationException
        /// and would abort building the control tree.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            if ((global::ASP.users_users_newuserswindow_aspx.__PageInspector_SetTraceDataMethod != null)) {
                global::ASP.users_users_newuserswindow_aspx.__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }

        /// <summary>
        /// Creates the title control for the head placeholder. Localize renders its Text as a plain
        /// literal, and that text comes from the TitleText key of this page's local resources.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize @__BuildControlLocalize1() {
            System.Web.UI.WebControls.Localize @__ctrl;
            // When the application has registered a WebObjectActivator, the control is obtained
            // from it instead of being constructed directly. The activator must return an instance
            // of the requested type: a different type makes the cast throw InvalidCastException,
            // and a null result throws NullReferenceException at the first property set below. The
            // same pattern appears in every builder that fills a field.
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Localize)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Localize))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Localize();
            }
            // The field is assigned before any property is set, so base-page code that reads
            // Localize1 gets the very instance placed in the tree. Until the head template runs,
            // the field stays unset.
            this.Localize1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "Localize1";
            // Resource lookup uses the current UI culture chosen in InitializeCulture. If the
            // lookup yields null, Convert.ToString returns an empty string, so the title renders
            // empty instead of throwing.
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("TitleText"), System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                        (object)@__ctrl,
                        null,
                        373,
                        82,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closing newline after the title. It is the last child of the head placeholder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control3() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        (object)@__ctrl,
                        null,
                        455,
                        2,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for headContentPH. The master calls it with the placeholder's container,
        /// and it appends three children in order: leading whitespace, Localize1, and a trailing
        /// newline. Reordering these calls changes the rendered text order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlheadContent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.WebControls.Localize @__ctrl1;
            System.Web.UI.LiteralControl @__ctrl2;
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl2 = this.@__BuildControl__control2();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            @__ctrl1 = this.@__BuildControlLocalize1();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            @__ctrl3 = this.@__BuildControl__control3();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
        }
        
        /// <summary>
        /// Opens the first form row and its left cell. The table element that contains these rows
        /// is not emitted anywhere in this content, so the rows rely on markup around the
        /// placeholder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control4() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    <tr>\r\n        <td>\r\n            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        (object)@__ctrl,
                        null,
                        558,
                        38,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Left-cell caption for the template list. ApplyStyleSheetSkin runs before ID and Text are
        /// assigned; stylesheet-theme values act as defaults, so the explicit values set afterwards
        /// take precedence over the skin.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblUserTemplate() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblUserTemplate = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblUserTemplate";
            // Caption text comes from the page-local UserTemplateText key. If the lookup yields
            // null, it becomes an empty string.
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("UserTemplateText"), System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                        (object)@__ctrl,
                        null,
                        596,
                        92,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the caption cell and opens the input cell of the first row. The list, its
        /// validators and the data source that follow all render inside this one cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control5() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td>\r\n            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        (object)@__ctrl,
                        null,
                        688,
                        43,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the user-template drop-down list, which is bound to UserTemplates_SqlDS and
        /// posts back as soon as the selection changes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSDropDownList @__BuildControlddlUserTemplate() {
            Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSDropDownList)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            this.ddlUserTemplate = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlUserTemplate";
            // EnableNoSelectionItem is a property of CMSDropDownList. valRequiredUserTemplate
            // rejects the selection only when its value equals the no-selection resource string,
            // so the two must agree for a no-selection choice to be caught.
            @__ctrl.EnableNoSelectionItem = true;
            // The data source is found by this ID when the list binds, not when it is built. That
            // is why UserTemplates_SqlDS can be added to the tree after the list, as long as both
            // stay in the same naming container.
            @__ctrl.DataSourceID = "UserTemplates_SqlDS";
            // Each item shows the Name column and carries the ID column as its value, matching the
            // two columns of the select command. Renaming either column in the query breaks
            // binding.
            @__ctrl.DataTextField = "Name";
            @__ctrl.DataValueField = "ID";
            // Every selection change posts the form back at once. ListControl.CausesValidation
            // defaults to false, so this postback does not run the validators unless that property
            // is changed.
            @__ctrl.AutoPostBack = true;
            // Removing the handler before adding it leaves exactly one subscription even if this
            // builder runs more than once for the same page instance.
            // ddlUserTemplate_SelectedIndexChanged is inherited from the base page.
            this.ddlUserTemplate.SelectedIndexChanged -= new System.EventHandler(this.ddlUserTemplate_SelectedIndexChanged);
            this.ddlUserTemplate.SelectedIndexChanged += new System.EventHandler(this.ddlUserTemplate_SelectedIndexChanged);
            __PageInspector_SetTraceData(new object[] {
                        (object)@__ctrl,
                        null,
                        731,
                        288,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the template list and its required-field validator, inside the same
        /// cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control6() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        (object)@__ctrl,
                        null,
                        1019,
                        14,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Rejects a postback when no user template has been picked.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlvalRequiredUserTemplate() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.RequiredFieldValidator)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.RequiredFieldValidator))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            }
            this.valRequiredUserTemplate = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "valRequiredUserTemplate";
            // Reads the selected value of ddlUserTemplate, which is an ID from the data source or
            // the value of the no-selection item.
            @__ctrl.ControlToValidate = "ddlUserTemplate";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            // With client script off, nothing is checked in the browser; the error only appears
            // after a round trip, when server validation runs. Every validator on this page uses
            // the same setting.
            @__ctrl.EnableClientScript = false;
            // The selection fails when its value, after trimming, equals this global resource
            // string. For example, if the no-selection item carries this same string as its value,
            // picking it fails, while any template ID passes. If the lookup yields null,
            // InitialValue becomes empty and only an empty value fails.
            @__ctrl.InitialValue = System.Convert.ToString(this.GetGlobalResourceObject("iManager", "Default_NoSelectionValue"), System.Globalization.CultureInfo.CurrentCulture);
            // Message shown in place, because Display is Dynamic: the validator takes up layout
            // space only while it is invalid.
            @__ctrl.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("Error", "UserTemplateRequired"), System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                        (object)@__ctrl,
                        null,
                        1033,
                        335,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the template validator and validExceptionThrown.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control7() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        (object)@__ctrl,
                        null,
                        1368,
                        14,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// A CustomValidator with no ControlToValidate. It raises ServerValidate on every
        /// validation pass, whether or not any field is empty. No ServerValidate handler or message
        /// is attached here, so by itself it always passes; it reports an error only when page code
        /// marks it invalid.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CustomValidator @__BuildControlvalidExceptionThrown() {
            System.Web.UI.WebControls.CustomValidator @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.CustomValidator)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.CustomValidator))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.CustomValidator();
            }
            this.validExceptionThrown = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "validExceptionThrown";
            // Theme skins are not applied to this validator, so the CMS theme cannot change how it
            // looks.
            @__ctrl.EnableTheming = false;
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.EnableClientScript = false;
            __PageInspector_SetTraceData(new object[] {
                        (object)@__ctrl,
                        null,
                        1382,
                        131,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace before the data source control. The data source renders no markup of its own,
        /// so only this literal appears in the output.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control8() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        (object)@__ctrl,
                        null,
                        1513,
                        14,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the data source that feeds ddlUserTemplate. It is matched to the list through
        /// the DataSourceID "UserTemplates_SqlDS".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSSqlDataSource @__BuildControlUserTemplates_SqlDS() {
            Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSSqlDataSource)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSSqlDataSource))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            }
            this.UserTemplates_SqlDS = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "UserTemplates_SqlDS";
            // Selects only rows whose IsTemplate flag is 1, ordered by Name. The list therefore
            // shows template users alphabetically; an empty result leaves only whatever items the
            // list adds itself.
            @__ctrl.SelectCommand = "SELECT [Name], [ID] FROM [User] WHERE [IsTemplate] = 1 ORDER BY [Name]";
            __PageInspector_SetTraceData(new object[] {
                        (object)@__ctrl,
                        null,
                        1527,
                        158,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the first row and opens the left cell of the user-count row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control9() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td>\r\n            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        (object)@__ctrl,
                        null,
                        1685,
                        64,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the user-count box, taken from the NewUserCountText local resource.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblNewUserCount() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblNewUserCount = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblNewUserCount";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("NewUserCountText"), System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                        (object)@__ctrl,
                        null,
                        1749,
                        92,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the count caption cell and opens the cell that holds the numeric box and its two
        /// validators.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control10() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td>\r\n            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        (object)@__ctrl,
                        null,
                        1841,
                        43,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the numeric input for how many users to make. The value is checked on the server
        /// by valRequiredNewUserCount and valRangeNewUserCount.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private CMSNumericTextBox @__BuildControltxtNewUserCount() {
            CMSNumericTextBox @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((CMSNumericTextBox)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(CMSNumericTextBox))));
            }
            else {
                @__ctrl = new CMSNumericTextBox();
            }
            this.txtNewUserCount = @__ctrl;
            // The box is a user control created directly rather than loaded from its file.
            // InitializeAsUserControl attaches it to this page and runs its own setup so that its
            // child controls exist before its properties are set.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtNewUserCount";
            // MaxLength is a property of CMSNumericTextBox. Independently of it, the range
            // validator accepts only 1 through 100.
            @__ctrl.MaxLength = 3;
            // Starts at 1, the lowest value the range validator accepts, so an untouched form
            // passes both count checks.
            @__ctrl.Value = 1;
            __PageInspector_SetTraceData(new object[] {
                        (object)@__ctrl,
                        null,
                        1884,
                        92,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the count box and its required-field validator.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control11() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        (object)@__ctrl,
                        null,
                        1976,
                        14,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Ensures a count was entered. ControlToValidate names a user control, so
        /// CMSNumericTextBox must declare a ValidationProperty attribute; without one, validation
        /// throws an HttpException when it tries to read the value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlvalRequiredNewUserCount() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.RequiredFieldValidator)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.RequiredFieldValidator))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            }
            this.valRequiredNewUserCount = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            // The value is trimmed before it is compared with the default empty InitialValue, so
            // an entry made only of spaces fails just like a blank one.
            @__ctrl.ID = "valRequiredNewUserCount";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.ControlToValidate = "txtNewUserCount";
            @__ctrl.EnableClientScript = false;
            @__ctrl.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("Error", "NewUserCountRequired"), System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                        (object)@__ctrl,
                        null,
                        1990,
                        251,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the two count validators.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control12() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        (object)@__ctrl,
                        null,
                        2241,
                        14,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Limits the count to whole numbers from 1 to 100. An empty value passes this validator,
        /// which is why valRequiredNewUserCount is also attached to the box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RangeValidator @__BuildControlvalRangeNewUserCount() {
            System.Web.UI.WebControls.RangeValidator @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.RangeValidator)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.RangeValidator))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.RangeValidator();
            }
            this.valRangeNewUserCount = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "valRangeNewUserCount";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            // Integer type makes the check numeric rather than textual. For example, "0" and "101"
            // fail, "1" and "100" pass, and "abc" fails because it does not convert to an integer.
            @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Integer;
            // The bounds are strings that are converted with the Integer type. Both ends are
            // inclusive.
            @__ctrl.MinimumValue = "1";
            @__ctrl.MaximumValue = "100";
            @__ctrl.ControlToValidate = "txtNewUserCount";
            @__ctrl.EnableClientScript = false;
            // Message taken from the NewUserCountOutOfRange key of the global Error resources.
            @__ctrl.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("Error", "NewUserCountOutOfRange"), System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                        (object)@__ctrl,
                        null,
                        2255,
                        313,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the count row and opens the caption cell of the user-name row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control13() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td>\r\n            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        (object)@__ctrl,
                        null,
                        2568,
                        64,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the user-name field, taken from the UserNameText local resource.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblUserName() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblUserName = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblUserName";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("UserNameText"), System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                        (object)@__ctrl,
                        null,
                        2632,
                        84,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the name caption cell and opens the cell for the name box and its validator.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control14() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td>\r\n            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        (object)@__ctrl,
                        null,
                        2716,
                        43,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the user-name text box, another directly constructed user control, initialized
        /// against this page like the others.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private CMSTextBox @__BuildControltxtUserName() {
            CMSTextBox @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((CMSTextBox)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(CMSTextBox))));
            }
            else {
                @__ctrl = new CMSTextBox();
            }
            this.txtUserName = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtUserName";
            __PageInspector_SetTraceData(new object[] {
                        (object)@__ctrl,
                        null,
                        2759,
                        57,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the name box and its validator.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control15() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        (object)@__ctrl,
                        null,
                        2816,
                        14,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Rejects a blank or whitespace-only user name. This requires CMSTextBox to expose a
        /// validation property, just as the numeric box does.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlvalRequiredUserName() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.RequiredFieldValidator)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.RequiredFieldValidator))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            }
            this.valRequiredUserName = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "valRequiredUserName";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.ControlToValidate = "txtUserName";
            @__ctrl.EnableClientScript = false;
            // Message taken from the NoUsername key of the global Error resources.
            @__ctrl.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("Error", "NoUsername"), System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                        (object)@__ctrl,
                        null,
                        2830,
                        233,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the name row and opens a new row. The left cell is opened with no trailing
        /// whitespace, so the checkbox caption sits directly inside the tag.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control16() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td>");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        (object)@__ctrl,
                        null,
                        3063,
                        50,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for chkGenerateISeriesLogon, taken from the GenerateiSeriesLogonIDText local
        /// resource.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblGenerateiSeriesLogon() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblGenerateiSeriesLogon = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblGenerateiSeriesLogon";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("GenerateiSeriesLogonIDText"), System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                        (object)@__ctrl,
                        null,
                        3113,
                        110,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the caption cell and opens the checkbox cell with no whitespace on either side.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control17() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("</td>\r\n        <td>");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        (object)@__ctrl,
                        null,
                        3223,
                        19,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the first of the three generate-logon checkboxes. Its row is written as literal
        /// markup, and the two hidden PIN rows follow it directly.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSCheckBox @__BuildControlchkGenerateISeriesLogon() {
            Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSCheckBox)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSCheckBox))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSCheckBox();
            }
            this.chkGenerateISeriesLogon = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkGenerateISeriesLogon";
            // Unchecked when first rendered. On postbacks the submitted state replaces this value.
            @__ctrl.Checked = false;
            __PageInspector_SetTraceData(new object[] {
                        (object)@__ctrl,
                        null,
                        3242,
                        86,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the checkbox row. The trailing indentation comes right before the server-side row
        /// trLogonPIN.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control18() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("</td>\r\n    </tr>\r\n    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        (object)@__ctrl,
                        null,
                        3328,
                        22,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the PIN field. Unlike the captions above, this builder leaves
        /// TemplateControl unset; the getter then falls back to the parent's TemplateControl once
        /// the label is in the tree. The text lookup is unaffected because it calls this page
        /// directly.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblLogonPIN() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblLogonPIN = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblLogonPIN";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("LogonPINText"), System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                        (object)@__ctrl,
                        null,
                        3422,
                        84,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Left cell of trLogonPIN. The cell is created with the td tag directly, without going
        /// through the activator, and holds only lblLogonPIN.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control20() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControllblLogonPIN();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            __PageInspector_SetTraceData(new object[] {
                        (object)@__ctrl,
                        null,
                        3418,
                        93,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace at the start of the PIN input cell, before txtLogonPIN.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control22() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            __PageInspector_SetTraceData(new object[] {
                        (object)@__ctrl,
                        null,
                        3525,
                        14,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the PIN box in the hidden trLogonPIN row. Its input is checked by valRegexPIN,
        /// valRequiredLogonPIN and valCompareLogonPIN.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private CMSTextBox @__BuildControltxtLogonPIN() {
            CMSTextBox @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((CMSTextBox)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(CMSTextBox))));
            }
            else {
                @__ctrl = new CMSTextBox();
            }
            this.txtLogonPIN = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtLogonPIN";
            // Password mode from the Telerik InputMode enum, so typed characters are masked.
            @__ctrl.TextMode = Telerik.Web.UI.InputMode.Password;
            @__ctrl.AutoCompleteType = System.Web.UI.WebControls.AutoCompleteType.Disabled;
            __PageInspector_SetTraceData(new object[] {
                        (object)@__ctrl,
                        null,
                        3539,
                        105,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the PIN box and its format validator.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control23() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            __PageInspector_SetTraceData(new object[] {
                        (object)@__ctrl,
                        null,
                        3644,
                        14,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Requires the PIN to be exactly four digits when one is entered.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RegularExpressionValidator @__BuildControlvalRegexPIN() {
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.RegularExpressionValidator)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.RegularExpressionValidator))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            }
            this.valRegexPIN = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "valRegexPIN";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.EnableClientScript = false;
            @__ctrl.ControlToValidate = "txtLogonPIN";
            // RegularExpressionValidator requires the match to cover the whole value. For example,
            // "1234" passes, while "123", "12345" and "12a4" fail. In .NET, \d also matches
            // non-ASCII Unicode digits. An empty value skips this check and is left to
            // valRequiredLogonPIN.
            @__ctrl.ValidationExpression = "\\d{4}";
            @__ctrl.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("Error", "InvalidISeriesPin"), System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                        (object)@__ctrl,
                        null,
                        3658,
                        284,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the format validator and the required-field validator of the PIN.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control24() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            __PageInspector_SetTraceData(new object[] {
                        (object)@__ctrl,
                        null,
                        3942,
                        14,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Requires a PIN. Its row is hidden only by a CSS style, which does not remove controls
        /// from the tree, so this validator still runs during server validation unless code
        /// disables it or hides the row through Visible.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlvalRequiredLogonPIN() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.RequiredFieldValidator)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.RequiredFieldValidator))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            }
            this.valRequiredLogonPIN = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "valRequiredLogonPIN";
            @__ctrl.ControlToValidate = "txtLogonPIN";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.EnableClientScript = false;
            // Message taken from the NoISeriesPin key of the global Error resources.
            @__ctrl.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("Error", "NoISeriesPin"), System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                        (object)@__ctrl,
                        null,
                        3956,
                        235,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the content of the PIN input cell with indentation before its end tag.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control25() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            __PageInspector_SetTraceData(new object[] {
                        (object)@__ctrl,
                        null,
                        4191,
                        10,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Right cell of trLogonPIN. Its children are added in this order: whitespace, the PIN box,
        /// whitespace, the format validator, whitespace, the required-field validator, and closing
        /// whitespace. Each validator message therefore appears after the box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control21() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control22();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            CMSTextBox @__ctrl3;
            @__ctrl3 = this.@__BuildControltxtLogonPIN();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control23();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl5;
            @__ctrl5 = this.@__BuildControlvalRegexPIN();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl5);
            System.Web.UI.LiteralControl @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control24();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl6);
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl7;
            @__ctrl7 = this.@__BuildControlvalRequiredLogonPIN();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl7);
            System.Web.UI.LiteralControl @__ctrl8;
            @__ctrl8 = this.@__BuildControl__control25();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl8);
            __PageInspector_SetTraceData(new object[] {
                        (object)@__ctrl,
                        null,
                        3521,
                        685,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the row's Cells collection. Adding a cell appends it to the row's controls, so the
        /// caption cell must be added before the input cell to render on the left.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control19(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl1 = this.@__BuildControl__control20();
            @__ctrl.Add(@__ctrl1);
            @__ctrl2 = this.@__BuildControl__control21();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Creates the server-side row that holds the PIN fields. Because it is a server control
        /// with an ID, page code can change its style or visibility.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrLogonPIN() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.HtmlControls.HtmlTableRow)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.trLogonPIN = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "trLogonPIN";
            // The inline style hides the row in the browser while leaving it, and all the controls
            // in it, in the server control tree.
            @__ctrl.Attributes.Add("style", "display:none;");
            this.@__BuildControl__control19(@__ctrl.Cells);
            __PageInspector_SetTraceData(new object[] {
                        (object)@__ctrl,
                        null,
                        3350,
                        867,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the two hidden PIN rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control26() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        (object)@__ctrl,
                        null,
                        4217,
                        6,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the PIN confirmation box, taken from the VerifyPINText local resource, which
        /// is also used for the intercom confirmation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblVerifyLogonPIN() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblVerifyLogonPIN = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblVerifyLogonPIN";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("VerifyPINText"), System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                        (object)@__ctrl,
                        null,
                        4301,
                        91,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Left cell of trVerifyLogonPIN, holding the confirmation caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control28() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControllblVerifyLogonPIN();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            __PageInspector_SetTraceData(new object[] {
                        (object)@__ctrl,
                        null,
                        4297,
                        100,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace at the start of the confirmation cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control30() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            __PageInspector_SetTraceData(new object[] {
                        (object)@__ctrl,
                        null,
                        4411,
                        14,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Second PIN entry, compared with txtLogonPIN by valCompareLogonPIN. It has no format or
        /// required-field check of its own.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private CMSTextBox @__BuildControltxtVerifyLogonPIN() {
            CMSTextBox @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((CMSTextBox)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(CMSTextBox))));
            }
            else {
                @__ctrl = new CMSTextBox();
            }
            this.txtVerifyLogonPIN = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtVerifyLogonPIN";
            @__ctrl.TextMode = Telerik.Web.UI.InputMode.Password;
            @__ctrl.AutoCompleteType = System.Web.UI.WebControls.AutoCompleteType.Disabled;
            __PageInspector_SetTraceData(new object[] {
                        (object)@__ctrl,
                        null,
                        4425,
                        111,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the confirmation box and the compare validator.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control31() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            __PageInspector_SetTraceData(new object[] {
                        (object)@__ctrl,
                        null,
                        4536,
                        14,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Requires both PIN entries to match.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CompareValidator @__BuildControlvalCompareLogonPIN() {
            System.Web.UI.WebControls.CompareValidator @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.CompareValidator)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.CompareValidator))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.CompareValidator();
            }
            this.valCompareLogonPIN = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "valCompareLogonPIN";
            // Validates txtLogonPIN against the text of txtVerifyLogonPIN with the default Equal
            // operator. For example, "1234" against "1234" passes and "1234" against "1243" fails.
            // When txtLogonPIN is empty, the compare validator passes without comparing.
            @__ctrl.ControlToValidate = "txtLogonPIN";
            @__ctrl.ControlToCompare = "txtVerifyLogonPIN";
            @__ctrl.ValueToCompare = "Text";
            // String comparison, so the two values must match character for character, including
            // case.
            @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.String;
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.EnableClientScript = false;
            // Message taken from the InvalidISeriesPinConfirm key of the global Error resources.
            @__ctrl.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("Error", "InvalidISeriesPinConfirm"), System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                        (object)@__ctrl,
                        null,
                        4550,
                        331,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closing indentation of the confirmation cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control32() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            __PageInspector_SetTraceData(new object[] {
                        (object)@__ctrl,
                        null,
                        4881,
                        10,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Right cell of trVerifyLogonPIN: whitespace, the confirmation box, whitespace, the
        /// compare validator, then closing whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control29() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control30();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            CMSTextBox @__ctrl3;
            @__ctrl3 = this.@__BuildControltxtVerifyLogonPIN();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control31();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);
            System.Web.UI.WebControls.CompareValidator @__ctrl5;
            @__ctrl5 = this.@__BuildControlvalCompareLogonPIN();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl5);
            System.Web.UI.LiteralControl @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control32();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl6);
            __PageInspector_SetTraceData(new object[] {
                        (object)@__ctrl,
                        null,
                        4407,
                        489,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the caption cell and then the input cell to the confirmation row, in that order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control27(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl1 = this.@__BuildControl__control28();
            @__ctrl.Add(@__ctrl1);
            @__ctrl2 = this.@__BuildControl__control29();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Creates the hidden row for PIN confirmation. It sits directly below trLogonPIN.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrVerifyLogonPIN() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.HtmlControls.HtmlTableRow)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.trVerifyLogonPIN = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "trVerifyLogonPIN";
            // Hidden by the same inline style as trLogonPIN; its compare validator still takes
            // part in server validation.
            @__ctrl.Attributes.Add("style", "display:none;");
            this.@__BuildControl__control27(@__ctrl.Cells);
            __PageInspector_SetTraceData(new object[] {
                        (object)@__ctrl,
                        null,
                        4223,
                        684,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens a plain literal row for the second generate-logon checkbox.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control33() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    <tr>\r\n        <td>");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        (object)@__ctrl,
                        null,
                        4907,
                        24,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for chkGenerateID808Logon, taken from the GenerateiD808LogonNameText local
        /// resource.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblGenerateiD808Logon() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblGenerateiD808Logon = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblGenerateiD808Logon";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("GenerateiD808LogonNameText"), System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                        (object)@__ctrl,
                        null,
                        4931,
                        108,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the caption cell and opens the checkbox cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control34() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("</td>\r\n        <td>");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        (object)@__ctrl,
                        null,
                        5039,
                        19,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the second generate-logon checkbox. The hidden password rows trLogonPassword and
        /// trVerifyLogonPassword follow it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSCheckBox @__BuildControlchkGenerateID808Logon() {
            Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSCheckBox)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSCheckBox))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSCheckBox();
            }
            this.chkGenerateID808Logon = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkGenerateID808Logon";
            // Starts unchecked; on postback the submitted state replaces this value.
            @__ctrl.Checked = false;
            __PageInspector_SetTraceData(new object[] {
                        (object)@__ctrl,
                        null,
                        5058,
                        84,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the checkbox row; the indentation comes before trLogonPassword.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control35() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("</td>\r\n    </tr>\r\n    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        (object)@__ctrl,
                        null,
                        5142,
                        22,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the logon password box, taken from the LogonPasswordText local resource.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblLogonPassword() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblLogonPassword = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblLogonPassword";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("LogonPasswordText"), System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                        (object)@__ctrl,
                        null,
                        5241,
                        94,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Left cell of trLogonPassword.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control37() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControllblLogonPassword();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            __PageInspector_SetTraceData(new object[] {
                        (object)@__ctrl,
                        null,
                        5237,
                        103,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace at the start of the password input cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control39() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            __PageInspector_SetTraceData(new object[] {
                        (object)@__ctrl,
                        null,
                        5354,
                        14,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the password box in the hidden trLogonPassword row. It is compared with
        /// txtVerifyLogonPassword by valCompareLogonPassword on the next row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private CMSTextBox @__BuildControltxtLogonPassword() {
            CMSTextBox @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((CMSTextBox)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(CMSTextBox))));
            }
            else {
                @__ctrl = new CMSTextBox();
            }
            this.txtLogonPassword = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtLogonPassword";
            // Masked input through the Telerik password mode, like the PIN boxes.
            @__ctrl.TextMode = Telerik.Web.UI.InputMode.Password;
            @__ctrl.AutoCompleteType = System.Web.UI.WebControls.AutoCompleteType.Disabled;
            __PageInspector_SetTraceData(new object[] {
                        (object)@__ctrl,
                        null,
                        5368,
                        110,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace after the password box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control40() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            __PageInspector_SetTraceData(new object[] {
                        (object)@__ctrl,
                        null,
                        5478,
                        14,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closing indentation of the password cell. It follows the previous literal directly, so
        /// their texts render back to back.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control41() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            __PageInspector_SetTraceData(new object[] {
                        (object)@__ctrl,
                        null,
                        5797,
                        10,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Right cell of trLogonPassword: whitespace, the password box, and two whitespace
        /// literals. No validator is placed in this cell; the only check on this password is the
        /// compare validator in the confirmation row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control38() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control39();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            CMSTextBox @__ctrl3;
            @__ctrl3 = this.@__BuildControltxtLogonPassword();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control40();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control41();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl5);
            __PageInspector_SetTraceData(new object[] {
                        (object)@__ctrl,
                        null,
                        5350,
                        462,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the caption cell and then the input cell to trLogonPassword.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control36(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl1 = this.@__BuildControl__control37();
            @__ctrl.Add(@__ctrl1);
            @__ctrl2 = this.@__BuildControl__control38();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Creates the hidden server-side row that holds the logon password field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrLogonPassword() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.HtmlControls.HtmlTableRow)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.trLogonPassword = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "trLogonPassword";
            // Hidden by an inline style, so the row is still part of the server tree and its box
            // still posts back.
            @__ctrl.Attributes.Add("style", "display:none;");
            this.@__BuildControl__control36(@__ctrl.Cells);
            __PageInspector_SetTraceData(new object[] {
                        (object)@__ctrl,
                        null,
                        5164,
                        659,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the two hidden password rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control42() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        (object)@__ctrl,
                        null,
                        5823,
                        6,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the password confirmation, taken from the VerifyPasswordText local resource.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblVerifyLogonPassword() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblVerifyLogonPassword = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblVerifyLogonPassword";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("VerifyPasswordText"), System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                        (object)@__ctrl,
                        null,
                        5912,
                        101,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Left cell of trVerifyLogonPassword.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control44() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControllblVerifyLogonPassword();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            __PageInspector_SetTraceData(new object[] {
                        (object)@__ctrl,
                        null,
                        5908,
                        110,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace at the start of the password-confirmation cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control46() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            __PageInspector_SetTraceData(new object[] {
                        (object)@__ctrl,
                        null,
                        6032,
                        14,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Second password entry, used only as the comparison target of valCompareLogonPassword.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private CMSTextBox @__BuildControltxtVerifyLogonPassword() {
            CMSTextBox @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((CMSTextBox)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(CMSTextBox))));
            }
            else {
                @__ctrl = new CMSTextBox();
            }
            this.txtVerifyLogonPassword = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtVerifyLogonPassword";
            @__ctrl.TextMode = Telerik.Web.UI.InputMode.Password;
            @__ctrl.AutoCompleteType = System.Web.UI.WebControls.AutoCompleteType.Disabled;
            __PageInspector_SetTraceData(new object[] {
                        (object)@__ctrl,
                        null,
                        6046,
                        116,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the confirmation box and its compare validator.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control47() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            __PageInspector_SetTraceData(new object[] {
                        (object)@__ctrl,
                        null,
                        6162,
                        14,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Requires the two password entries to match.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CompareValidator @__BuildControlvalCompareLogonPassword() {
            System.Web.UI.WebControls.CompareValidator @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.CompareValidator)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.CompareValidator))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.CompareValidator();
            }
            this.valCompareLogonPassword = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "valCompareLogonPassword";
            // String type with the default Equal operator. The comparison is case-sensitive, so
            // "Secret" against "secret" fails.
            @__ctrl.ValueToCompare = "Text";
            @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.String;
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.EnableClientScript = false;
            // Validates txtLogonPassword against txtVerifyLogonPassword. An empty first box passes
            // without comparing, even if the confirmation box holds text.
            @__ctrl.ControlToValidate = "txtLogonPassword";
            @__ctrl.ControlToCompare = "txtVerifyLogonPassword";
            // Message taken from the InvalidTurretPasswordConfirm key of the global Error
            // resources.
            @__ctrl.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("Error", "InvalidTurretPasswordConfirm"), System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                        (object)@__ctrl,
                        null,
                        6176,
                        350,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closing indentation of the password-confirmation cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control48() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            __PageInspector_SetTraceData(new object[] {
                        (object)@__ctrl,
                        null,
                        6526,
                        10,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Right cell of trVerifyLogonPassword: whitespace, the confirmation box, whitespace, the
        /// compare validator, then closing whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control45() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control46();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            CMSTextBox @__ctrl3;
            @__ctrl3 = this.@__BuildControltxtVerifyLogonPassword();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control47();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);
            System.Web.UI.WebControls.CompareValidator @__ctrl5;
            @__ctrl5 = this.@__BuildControlvalCompareLogonPassword();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl5);
            System.Web.UI.LiteralControl @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control48();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl6);
            __PageInspector_SetTraceData(new object[] {
                        (object)@__ctrl,
                        null,
                        6028,
                        513,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the caption cell and then the input cell to the password-confirmation row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control43(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl1 = this.@__BuildControl__control44();
            @__ctrl.Add(@__ctrl1);
            @__ctrl2 = this.@__BuildControl__control45();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Creates the hidden row for password confirmation, directly below trLogonPassword.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrVerifyLogonPassword() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.HtmlControls.HtmlTableRow)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.trVerifyLogonPassword = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "trVerifyLogonPassword";
            // Hidden with the same inline style as the other credential rows.
            @__ctrl.Attributes.Add("style", "display:none;");
            this.@__BuildControl__control43(@__ctrl.Cells);
            __PageInspector_SetTraceData(new object[] {
                        (object)@__ctrl,
                        null,
                        5829,
                        723,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace before the intercom checkbox row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control49() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        (object)@__ctrl,
                        null,
                        6552,
                        6,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for chkGenerateIntercomLogon, taken from the GenerateIntercomLogonIDText local
        /// resource.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblGenerateIntercomLogon() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblGenerateIntercomLogon = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblGenerateIntercomLogon";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("GenerateIntercomLogonIDText"), System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                        (object)@__ctrl,
                        null,
                        6624,
                        112,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Left cell of trGenerateIntercomLogonPIN, holding the intercom caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control51() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControllblGenerateIntercomLogon();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            __PageInspector_SetTraceData(new object[] {
                        (object)@__ctrl,
                        null,
                        6620,
                        121,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the third generate-logon checkbox. Unlike the other two, it sits in a
        /// server-side row and cell instead of literal markup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSCheckBox @__BuildControlchkGenerateIntercomLogon() {
            Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSCheckBox)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSCheckBox))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSCheckBox();
            }
            this.chkGenerateIntercomLogon = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkGenerateIntercomLogon";
            // Starts unchecked; on postback the submitted state replaces this value.
            @__ctrl.Checked = false;
            __PageInspector_SetTraceData(new object[] {
                        (object)@__ctrl,
                        null,
                        6755,
                        87,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Right cell of trGenerateIntercomLogonPIN, holding only the checkbox with no surrounding
        /// whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control52() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl1;
            @__ctrl1 = this.@__BuildControlchkGenerateIntercomLogon();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            __PageInspector_SetTraceData(new object[] {
                        (object)@__ctrl,
                        null,
                        6751,
                        96,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the caption cell and then the checkbox cell to the intercom checkbox row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control50(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl1 = this.@__BuildControl__control51();
            @__ctrl.Add(@__ctrl1);
            @__ctrl2 = this.@__BuildControl__control52();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Creates the server-side row that holds the intercom checkbox. It gets no hiding style,
        /// so it is shown when the page first renders, while the two intercom PIN rows below start
        /// hidden.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrGenerateIntercomLogonPIN() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.HtmlControls.HtmlTableRow)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.trGenerateIntercomLogonPIN = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "trGenerateIntercomLogonPIN";
            this.@__BuildControl__control50(@__ctrl.Cells);
            __PageInspector_SetTraceData(new object[] {
                        (object)@__ctrl,
                        null,
                        6558,
                        300,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the intercom checkbox row and the intercom PIN row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control53() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        (object)@__ctrl,
                        null,
                        6858,
                        6,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the intercom PIN, reusing the LogonPINText resource key of lblLogonPIN, so
        /// both captions always show the same text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblIntercomLogonPIN() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblIntercomLogonPIN = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblIntercomLogonPIN";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("LogonPINText"), System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                        (object)@__ctrl,
                        null,
                        6944,
                        92,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Left cell of trIntercomLogonPIN.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control55() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControllblIntercomLogonPIN();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            __PageInspector_SetTraceData(new object[] {
                        (object)@__ctrl,
                        null,
                        6940,
                        101,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace, including a tab character, at the start of the intercom PIN cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control57() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n	        ");
            __PageInspector_SetTraceData(new object[] {
                        (object)@__ctrl,
                        null,
                        7055,
                        11,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the intercom PIN box. It is checked by valRegexIntercomPIN,
        /// valRequiredIntercomLogonPIN and valCompareIntercomLogonPIN.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private CMSTextBox @__BuildControltxtIntercomLogonPIN() {
            CMSTextBox @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((CMSTextBox)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(CMSTextBox))));
            }
            else {
                @__ctrl = new CMSTextBox();
            }
            this.txtIntercomLogonPIN = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtIntercomLogonPIN";
            // Masked input through the Telerik password mode.
            @__ctrl.TextMode = Telerik.Web.UI.InputMode.Password;
            @__ctrl.AutoCompleteType = System.Web.UI.WebControls.AutoCompleteType.Disabled;
            __PageInspector_SetTraceData(new object[] {
                        (object)@__ctrl,
                        null,
                        7066,
                        113,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the intercom PIN box and valRegexIntercomPIN.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control58() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n	        ");
            __PageInspector_SetTraceData(new object[] {
                        (object)@__ctrl,
                        null,
                        7179,
                        11,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Server-only validator attached to txtIntercomLogonPIN, with dynamic display like the
        /// rest of the cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RegularExpressionValidator @__BuildControlvalRegexIntercomPIN() {
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.RegularExpressionValidator)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.RegularExpressionValidator))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            }
            this.valRegexIntercomPIN = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "valRegexIntercomPIN";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.ControlToValidate = "txtIntercomLogonPIN";
            @__ctrl.EnableClientScript = false;
            __PageInspector_SetTraceData(new object[] {
                        (object)@__ctrl,
                        null,
                        7190,
                        175,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the two intercom PIN validators.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control59() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n	        ");
            __PageInspector_SetTraceData(new object[] {
                        (object)@__ctrl,
                        null,
                        7365,
                        11,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Requires an intercom PIN. Like the other validators in hidden rows, it still runs on the
        /// server while its row is hidden only by style.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlvalRequiredIntercomLogonPIN() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.RequiredFieldValidator)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.RequiredFieldValidator))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            }
            this.valRequiredIntercomLogonPIN = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "valRequiredIntercomLogonPIN";
            @__ctrl.ControlToValidate = "txtIntercomLogonPIN";
            @__ctrl.Attributes.Add("ValidateEmptyText", "true");
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.EnableClientScript = false;
            // Message taken from the NoIntercomPin key of the global Error resources.
            @__ctrl.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("Error", "NoIntercomPin"), System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                        (object)@__ctrl,
                        null,
                        7376,
                        289,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closing indentation of the intercom PIN cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control60() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            __PageInspector_SetTraceData(new object[] {
                        (object)@__ctrl,
                        null,
                        7665,
                        10,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Right cell of trIntercomLogonPIN: whitespace, the PIN box, whitespace, the
        /// regular-expression validator, whitespace, the required-field validator, then closing
        /// whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control56() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control57();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            CMSTextBox @__ctrl3;
            @__ctrl3 = this.@__BuildControltxtIntercomLogonPIN();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control58();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl5;
            @__ctrl5 = this.@__BuildControlvalRegexIntercomPIN();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl5);
            System.Web.UI.LiteralControl @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control59();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl6);
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl7;
            @__ctrl7 = this.@__BuildControlvalRequiredIntercomLogonPIN();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl7);
            System.Web.UI.LiteralControl @__ctrl8;
            @__ctrl8 = this.@__BuildControl__control60();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl8);
            __PageInspector_SetTraceData(new object[] {
                        (object)@__ctrl,
                        null,
                        7051,
                        629,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the caption cell and then the input cell to the intercom PIN row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control54(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl1 = this.@__BuildControl__control55();
            @__ctrl.Add(@__ctrl1);
            @__ctrl2 = this.@__BuildControl__control56();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Creates the hidden row for the intercom PIN. It sits below the visible intercom checkbox
        /// row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrIntercomLogonPIN() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.HtmlControls.HtmlTableRow)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.trIntercomLogonPIN = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "trIntercomLogonPIN";
            // The inline style hides the row in the browser while keeping it in the server tree.
            @__ctrl.Attributes.Add("style", "display:none;");
            this.@__BuildControl__control54(@__ctrl.Cells);
            __PageInspector_SetTraceData(new object[] {
                        (object)@__ctrl,
                        null,
                        6864,
                        827,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the two hidden intercom rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control61() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        (object)@__ctrl,
                        null,
                        7691,
                        6,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the intercom confirmation, using the same VerifyPINText key as
        /// lblVerifyLogonPIN.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblVerifyIntercomLogonPIN() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblVerifyIntercomLogonPIN = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblVerifyIntercomLogonPIN";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("VerifyPINText"), System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                        (object)@__ctrl,
                        null,
                        7783,
                        99,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Left cell of trVerifyIntercomLogonPIN.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control63() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControllblVerifyIntercomLogonPIN();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            __PageInspector_SetTraceData(new object[] {
                        (object)@__ctrl,
                        null,
                        7779,
                        108,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace, including a tab, at the start of the intercom confirmation cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control65() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n	        ");
            __PageInspector_SetTraceData(new object[] {
                        (object)@__ctrl,
                        null,
                        7901,
                        11,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Second intercom PIN entry, compared with txtIntercomLogonPIN.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private CMSTextBox @__BuildControltxtVerifyIntercomLogonPIN() {
            CMSTextBox @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((CMSTextBox)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(CMSTextBox))));
            }
            else {
                @__ctrl = new CMSTextBox();
            }
            this.txtVerifyIntercomLogonPIN = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtVerifyIntercomLogonPIN";
            @__ctrl.TextMode = Telerik.Web.UI.InputMode.Password;
            @__ctrl.AutoCompleteType = System.Web.UI.WebControls.AutoCompleteType.Disabled;
            __PageInspector_SetTraceData(new object[] {
                        (object)@__ctrl,
                        null,
                        7912,
                        119,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the confirmation box and its compare validator.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control66() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n	        ");
            __PageInspector_SetTraceData(new object[] {
                        (object)@__ctrl,
                        null,
                        8031,
                        11,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Requires the two intercom PIN entries to match.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CompareValidator @__BuildControlvalCompareIntercomLogonPIN() {
            System.Web.UI.WebControls.CompareValidator @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.CompareValidator)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.CompareValidator))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.CompareValidator();
            }
            this.valCompareIntercomLogonPIN = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "valCompareIntercomLogonPIN";
            // Validates txtIntercomLogonPIN against the text of txtVerifyIntercomLogonPIN as
            // strings with Equal. For example, "0042" against "42" fails because no numeric
            // conversion takes place. An empty first box passes.
            @__ctrl.ControlToValidate = "txtIntercomLogonPIN";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.EnableClientScript = false;
            @__ctrl.ControlToCompare = "txtVerifyIntercomLogonPIN";
            @__ctrl.ValueToCompare = "Text";
            @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.String;
            // Message taken from the InvalidIntercomPinConfirm key of the global Error resources.
            @__ctrl.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("Error", "InvalidIntercomPinConfirm"), System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                        (object)@__ctrl,
                        null,
                        8042,
                        352,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closing indentation of the intercom confirmation cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control67() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            __PageInspector_SetTraceData(new object[] {
                        (object)@__ctrl,
                        null,
                        8394,
                        10,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Right cell of trVerifyIntercomLogonPIN: whitespace, the confirmation box, whitespace,
        /// the compare validator, then closing whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control64() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control65();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            CMSTextBox @__ctrl3;
            @__ctrl3 = this.@__BuildControltxtVerifyIntercomLogonPIN();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control66();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);
            System.Web.UI.WebControls.CompareValidator @__ctrl5;
            @__ctrl5 = this.@__BuildControlvalCompareIntercomLogonPIN();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl5);
            System.Web.UI.LiteralControl @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control67();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl6);
            __PageInspector_SetTraceData(new object[] {
                        (object)@__ctrl,
                        null,
                        7897,
                        512,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the caption cell and then the input cell to the intercom confirmation row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control62(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl1 = this.@__BuildControl__control63();
            @__ctrl.Add(@__ctrl1);
            @__ctrl2 = this.@__BuildControl__control64();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Creates the last hidden credential row, directly below trIntercomLogonPIN.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrVerifyIntercomLogonPIN() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.HtmlControls.HtmlTableRow)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.trVerifyIntercomLogonPIN = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "trVerifyIntercomLogonPIN";
            @__ctrl.Attributes.Add("style", "display:none;");
            this.@__BuildControl__control62(@__ctrl.Cells);
            __PageInspector_SetTraceData(new object[] {
                        (object)@__ctrl,
                        null,
                        7697,
                        723,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Final newline of the input placeholder content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control68() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        (object)@__ctrl,
                        null,
                        8420,
                        2,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for inputContentPH. Literal markup alternates with built controls, so the
        /// order of the calls below is exactly the order of the rows and cells in the rendered
        /// HTML. Moving a call changes the layout, and moving a literal can break the nesting of tr
        /// and td tags. The fields of the base page are set only while this method runs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlmainContent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            System.Web.UI.WebControls.Label @__ctrl2;
            System.Web.UI.LiteralControl @__ctrl3;
            Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl4;
            System.Web.UI.LiteralControl @__ctrl5;
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl6;
            System.Web.UI.LiteralControl @__ctrl7;
            System.Web.UI.WebControls.CustomValidator @__ctrl8;
            System.Web.UI.LiteralControl @__ctrl9;
            Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl10;
            System.Web.UI.LiteralControl @__ctrl11;
            System.Web.UI.WebControls.Label @__ctrl12;
            System.Web.UI.LiteralControl @__ctrl13;
            CMSNumericTextBox @__ctrl14;
            System.Web.UI.LiteralControl @__ctrl15;
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl16;
            System.Web.UI.LiteralControl @__ctrl17;
            System.Web.UI.WebControls.RangeValidator @__ctrl18;
            System.Web.UI.LiteralControl @__ctrl19;
            System.Web.UI.WebControls.Label @__ctrl20;
            System.Web.UI.LiteralControl @__ctrl21;
            CMSTextBox @__ctrl22;
            System.Web.UI.LiteralControl @__ctrl23;
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl24;
            System.Web.UI.LiteralControl @__ctrl25;
            System.Web.UI.WebControls.Label @__ctrl26;
            System.Web.UI.LiteralControl @__ctrl27;
            Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl28;
            System.Web.UI.LiteralControl @__ctrl29;
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl30;
            System.Web.UI.LiteralControl @__ctrl31;
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl32;
            System.Web.UI.LiteralControl @__ctrl33;
            System.Web.UI.WebControls.Label @__ctrl34;
            System.Web.UI.LiteralControl @__ctrl35;
            Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl36;
            System.Web.UI.LiteralControl @__ctrl37;
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl38;
            System.Web.UI.LiteralControl @__ctrl39;
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl40;
            System.Web.UI.LiteralControl @__ctrl41;
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl42;
            System.Web.UI.LiteralControl @__ctrl43;
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl44;
            System.Web.UI.LiteralControl @__ctrl45;
            // First row: template caption, drop-down list, its validators and the data source, all
            // added before the literal that closes the row.
            @__ctrl1 = this.@__BuildControl__control4();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            @__ctrl2 = this.@__BuildControllblUserTemplate();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            @__ctrl3 = this.@__BuildControl__control5();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            @__ctrl4 = this.@__BuildControlddlUserTemplate();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);
            @__ctrl5 = this.@__BuildControl__control6();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl5);
            @__ctrl6 = this.@__BuildControlvalRequiredUserTemplate();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl6);
            @__ctrl7 = this.@__BuildControl__control7();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl7);
            @__ctrl8 = this.@__BuildControlvalidExceptionThrown();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl8);
            @__ctrl9 = this.@__BuildControl__control8();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl9);
            // Added after ddlUserTemplate. This position works because DataSourceID is looked up
            // when the list binds, not when it is built.
            @__ctrl10 = this.@__BuildControlUserTemplates_SqlDS();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl10);
            @__ctrl11 = this.@__BuildControl__control9();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl11);
            // Second row: count caption, numeric box, required-field validator and range
            // validator.
            @__ctrl12 = this.@__BuildControllblNewUserCount();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl12);
            @__ctrl13 = this.@__BuildControl__control10();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl13);
            @__ctrl14 = this.@__BuildControltxtNewUserCount();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl14);
            @__ctrl15 = this.@__BuildControl__control11();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl15);
            @__ctrl16 = this.@__BuildControlvalRequiredNewUserCount();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl16);
            @__ctrl17 = this.@__BuildControl__control12();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl17);
            @__ctrl18 = this.@__BuildControlvalRangeNewUserCount();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl18);
            @__ctrl19 = this.@__BuildControl__control13();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl19);
            // Third row: the user-name caption, box and validator, followed by the first checkbox
            // row.
            @__ctrl20 = this.@__BuildControllblUserName();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl20);
            @__ctrl21 = this.@__BuildControl__control14();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl21);
            @__ctrl22 = this.@__BuildControltxtUserName();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl22);
            @__ctrl23 = this.@__BuildControl__control15();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl23);
            @__ctrl24 = this.@__BuildControlvalRequiredUserName();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl24);
            @__ctrl25 = this.@__BuildControl__control16();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl25);
            @__ctrl26 = this.@__BuildControllblGenerateiSeriesLogon();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl26);
            @__ctrl27 = this.@__BuildControl__control17();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl27);
            @__ctrl28 = this.@__BuildControlchkGenerateISeriesLogon();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl28);
            @__ctrl29 = this.@__BuildControl__control18();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl29);
            // The two hidden PIN rows are added directly after the literal that closes the first
            // checkbox row, with only whitespace between them.
            @__ctrl30 = this.@__BuildControltrLogonPIN();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl30);
            @__ctrl31 = this.@__BuildControl__control26();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl31);
            @__ctrl32 = this.@__BuildControltrVerifyLogonPIN();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl32);
            @__ctrl33 = this.@__BuildControl__control33();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl33);
            // Second checkbox row, written as literal markup around its caption and checkbox,
            // followed by the two hidden password rows.
            @__ctrl34 = this.@__BuildControllblGenerateiD808Logon();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl34);
            @__ctrl35 = this.@__BuildControl__control34();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl35);
            @__ctrl36 = this.@__BuildControlchkGenerateID808Logon();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl36);
            @__ctrl37 = this.@__BuildControl__control35();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl37);
            @__ctrl38 = this.@__BuildControltrLogonPassword();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl38);
            @__ctrl39 = this.@__BuildControl__control42();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl39);
            @__ctrl40 = this.@__BuildControltrVerifyLogonPassword();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl40);
            @__ctrl41 = this.@__BuildControl__control49();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl41);
            // The intercom block: the visible checkbox row, then the hidden PIN row and the hidden
            // confirmation row.
            @__ctrl42 = this.@__BuildControltrGenerateIntercomLogonPIN();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl42);
            @__ctrl43 = this.@__BuildControl__control53();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl43);
            @__ctrl44 = this.@__BuildControltrIntercomLogonPIN();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl44);
            @__ctrl45 = this.@__BuildControl__control61();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl45);
            // Declared here, after the block of locals above, but it follows the same
            // build-then-add pattern as every other child.
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl46;
            @__ctrl46 = this.@__BuildControltrVerifyIntercomLogonPIN();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl46);
            System.Web.UI.LiteralControl @__ctrl47;
            @__ctrl47 = this.@__BuildControl__control68();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl47);
        }
        
        /// <summary>
        /// Sets up the page before the page lifecycle starts: it chooses the master and theme,
        /// applies culture, and maps the two template methods to placeholder IDs of the master. It
        /// creates no form controls itself; those appear only when the master instantiates the
        /// templates.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.users_users_newuserswindow_aspx @__ctrl) {
            // Must be set before PreInit ends; assigning MasterPageFile later throws
            // InvalidOperationException. Running from FrameworkInitialize keeps it within that
            // window.
            this.MasterPageFile = "~/CMSWindow.master";
            // Like MasterPageFile, Theme may only be set before PreInit ends. Its skins are
            // applied later and override the property values set by the builders, except on
            // validExceptionThrown, which turns theming off.
            this.Theme = "CMS";
            // Runs before the templates are registered, so when the master later instantiates
            // them, every resource lookup in the builders sees the culture chosen here.
            this.InitializeCulture();
            // The string must match a ContentPlaceHolder ID in the master. The master calls the
            // builder method with that placeholder's container when it instantiates the template.
            this.AddContentTemplate("headContentPH", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlheadContent)));
            // Same mapping for the form content. If the master had no inputContentPH placeholder,
            // loading the master would fail instead of silently dropping the form.
            this.AddContentTemplate("inputContentPH", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlmainContent)));
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Entry point the runtime calls once per instance before the lifecycle events. The base
        /// call comes first, then the control tree, dependency registration and request validation,
        /// in that order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base Page setup must run before the tree is built.
            base.FrameworkInitialize();
            // Passes the page itself as the root. Only the whitespace literals are added directly
            // to it, because a page with a master may contain nothing but content templates and
            // whitespace at its top level.
            this.@__BuildControlTree(this);
            // Registers the shared dependency list prepared by the first constructor, so that a
            // change to the page, master or user-control files can be detected.
            this.AddWrappedFileDependencies(global::ASP.users_users_newuserswindow_aspx.@__fileDependencies);
            // Turns on request validation: form, query string and cookie values are checked when
            // they are first read, and markup-like input then throws
            // HttpRequestValidationException instead of reaching the page code.
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Fixed value that identifies this page type, for example when view state is checked
        /// against the page that produced it. Changing it would make view state issued under the
        /// old value be rejected.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 898256280;
        }
        
        /// <summary>
        /// Request entry point required by IHttpHandler. It simply runs the standard Page pipeline
        /// on the given context.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
