/*
 * Builds the control tree of a window page that finds a directory entry: the page sets its master
 * page and theme, then registers two content templates whose builder methods create every control
 * in render order. Each named control is stored in a page field, and the apply button, the entry
 * list and the SQL data source have their events wired to handlers on the base page. The entry
 * list binds through a data source whose SELECT filters on two LIKE parameters, and a
 * required-field validator checks that list on the server only. Static state shared by all
 * instances holds the file dependency list, which the first constructor fills, and a tracing
 * method looked up once per type and called after each control is built.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// users_corporatedirectory_finddirectoryentrywindow_aspx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class users_corporatedirectory_finddirectoryentrywindow_aspx : global::Velrarix.CMS.Web.CorporateDirectory.FindDirectoryEntryWindow, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set to true once the first instance has built the dependency list; because it is static,
        /// every later instance of this page type skips the rebuild and reuses __fileDependencies.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the wrapped form of the three virtual paths listed in the constructor; all
        /// instances share it, and FrameworkInitialize registers it on each response.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// users_corporatedirectory_finddirectoryentrywindow_aspx constructor.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public users_corporatedirectory_finddirectoryentrywindow_aspx() {
            // The app-relative path of this page's markup, which the framework uses to resolve
            // relative URLs and local resources for the page.
            this.AppRelativeVirtualPath = "~/Users/CorporateDirectory/FindDirectoryEntryWindow.aspx";
            // The check and the two assignments below run only until one instance has completed
            // them; after that, construction does only the path and timeout settings.
            if ((global::ASP.users_corporatedirectory_finddirectoryentrywindow_aspx.@__initialized == false)) {
                string[] dependencies;
                // The list names the page markup, its master page and the text box user control,
                // so a change to any of these three files counts as a change this page depends on.
                dependencies = new string[3];
                dependencies[0] = "~/Users/CorporateDirectory/FindDirectoryEntryWindow.aspx";
                dependencies[1] = "~/CMSWindow.Master";
                dependencies[2] = "~/Controls/CMSTextBox.ascx";
                // GetWrappedFileDependencies turns the virtual paths into the form that
                // AddWrappedFileDependencies accepts later, so the conversion happens once rather
                // than on every request.
                global::ASP.users_corporatedirectory_finddirectoryentrywindow_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.users_corporatedirectory_finddirectoryentrywindow_aspx.@__initialized = true;
            }
            // ScriptTimeout is measured in seconds; this sets it to 30000000 for the request this
            // page serves.
            this.Server.ScriptTimeout = 30000000;
        }

        /// <summary>
        /// Typed view of the request's profile; the cast throws InvalidCastException if the
        /// configured profile is of another type, while a null profile simply stays null.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Typed access to the running application object; the cast requires that object to be a
        /// global_asax instance.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Hides the inherited Master with a typed version so calling code reaches CMSWindowMaster
        /// members without its own cast; if the master is of another type the cast throws.
        /// </summary>
        public new Velrarix.CMS.Web.Pages.CMSWindowMaster Master {
            get {
                return ((Velrarix.CMS.Web.Pages.CMSWindowMaster)(base.Master));
            }
        }

        #pragma warning disable 1998
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control2() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Creates the line break and indent that come before the title in the head content; a
            // literal holds fixed markup and has no ID or events.
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
    ");
            @__ctrl.TemplateControl = this;
            
            #line 2 ""
            // Hands the control and the values in the array to the optional tracing helper; when
            // that helper was not found the call does nothing, so it never changes the rendered
            // output.
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 394, 6, true});
            return @__ctrl;
        }
        #pragma warning restore 1998

        #pragma warning disable 1998
        /// <summary>
        /// Looks up a public static method by name on a tracing helper type and returns it, or null
        /// when the type or the method cannot be found.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_LoadHelper (
                string helperName) {
            // With throwOnError false, Type.GetType returns null instead of throwing when the
            // named assembly or type is not available; ignoreCase false requires the exact casing
            // shown.
            global::System.Type helpers = global::System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if ((helpers != null)) {
                // GetMethod also returns null if no public method has this name, so callers must
                // check for null either way.
                return helpers.GetMethod(helperName);
            }
            return null;
        }
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        private void __PageInspector_SetTraceData(object[] parameters) {
            // The null check turns every call into a no-op when the lookup done at type
            // initialization found nothing.
            if ((global::ASP.users_corporatedirectory_finddirectoryentrywindow_aspx.@__PageInspector_SetTraceDataMethod != null)) {
                // Invoke gets a null target, as a static method needs, and passes the array
                // elements as the method's arguments in order.
                global::ASP.users_corporatedirectory_finddirectoryentrywindow_aspx.@__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        #pragma warning restore 1998

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize __BuildControlLocalize1() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            // When a WebObjectActivator is configured, the runtime's service provider supplies the
            // instance, which lets a container create controls; otherwise the control is
            // constructed directly. Every named control builder below makes the same choice.
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Localize)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Localize))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Localize();
            }
            
            #line 9 ""
            // Storing the instance in the page field before setting its properties makes the base
            // class field point at this control, so page code can read and change it once the tree
            // exists.
            this.Localize1 = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            
            #line 9 ""
            // The ID names the control for FindControl and for references by ID inside the same
            // content container.
            @__ctrl.ID = "Localize1";
            
            #line default
            #line hidden
            
            #line 9 ""
            // Convert.ToString returns an empty string for a null object, so a lookup that yields
            // null leaves the title blank instead of throwing; the current culture is used only as
            // the format provider for the conversion.
            @__ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("TitleText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 9 ""
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 400, 82, false});
            return @__ctrl;
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control3() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
");
            @__ctrl.TemplateControl = this;
            
            #line 9 ""
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 482, 2, true});
            return @__ctrl;
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlheadContent(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.LiteralControl @__ctrl1 = this.__BuildControl__control2();
            // AddParsedSubObject adds each child just as parsed markup would, so the container
            // applies its own rules for accepting children.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            // The same container under its base Control type; casting it again before each add
            // gives the same result as reusing the first cast.
            global::System.Web.UI.Control @__ctrl2 = @__ctrl;
            global::System.Web.UI.WebControls.Localize @__ctrl3 = this.__BuildControlLocalize1();
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl2));
            @__parser.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.LiteralControl @__ctrl4 = this.__BuildControl__control3();
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl2));
            @__parser.AddParsedSubObject(@__ctrl4);
        }
        #pragma warning disable 1998
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control4() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Opens the first table row and its label cell; the literals that follow close and
            // reopen rows and cells, so the row structure spans several literals and has to be
            // edited together with them.
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
    <tr>
        <td>");
            @__ctrl.TemplateControl = this;
            
            #line 14 ""
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 585, 24, true});
            return @__ctrl;
        }
        #pragma warning restore 1998
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblUserName() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            
            #line 16 ""
            this.lblUserName = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            
            #line 16 ""
            // ApplyStyleSheetSkin applies any stylesheet-theme skin of the page to the control
            // before the properties below are set, so those properties take precedence over the
            // skin.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 16 ""
            @__ctrl.ID = "lblUserName";
            
            #line default
            #line hidden
            
            #line 16 ""
            // As with the title, a lookup that yields null gives an empty caption rather than an
            // exception.
            @__ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("UserNameText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 16 ""
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 609, 84, false});
            return @__ctrl;
        }
        #pragma warning disable 1998
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control5() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"</td>
        <td>
            ");
            @__ctrl.TemplateControl = this;
            
            #line 19 ""
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 693, 33, true});
            return @__ctrl;
        }
        #pragma warning restore 1998
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSTextBox __BuildControltxtUserName() {
            global::Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSTextBox))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSTextBox();
            }
            
            #line 21 ""
            this.txtUserName = @__ctrl;
            
            #line default
            #line hidden
            // InitializeAsUserControl replaces the TemplateControl assignment and skinning used
            // for the other controls: it prepares a user control created in code against this page
            // before the control joins the tree. The other text boxes are built the same way.
            @__ctrl.InitializeAsUserControl(this.Page);
            
            #line 21 ""
            @__ctrl.ID = "txtUserName";
            
            #line default
            #line hidden
            
            #line 21 ""
            // Disabled, so the box only displays its value; browsers do not post back disabled
            // fields, so any value shown has to come from server-side state rather than from the
            // form.
            @__ctrl.Enabled = false;
            
            #line default
            #line hidden
            
            #line 21 ""
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 726, 73, false});
            return @__ctrl;
        }
        #pragma warning disable 1998
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control6() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
            ");
            @__ctrl.TemplateControl = this;
            
            #line 22 ""
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 799, 14, true});
            return @__ctrl;
        }
        #pragma warning restore 1998
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CustomValidator __BuildControlvalidExceptionThrown() {
            global::System.Web.UI.WebControls.CustomValidator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.CustomValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.CustomValidator))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.CustomValidator();
            }
            
            #line 24 ""
            // Stored in a page field so page code can reach the validator and change its state and
            // message.
            this.validExceptionThrown = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            
            #line 24 ""
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 24 ""
            // No ControlToValidate is set in this builder, so the validator is not tied to an
            // input; during server validation its result comes only from its ServerValidate event,
            // and no handler for that event is attached here.
            @__ctrl.ID = "validExceptionThrown";
            
            #line default
            #line hidden
            
            #line 24 ""
            // EnableTheming false keeps the page theme's skins from restyling this validator.
            @__ctrl.EnableTheming = false;
            
            #line default
            #line hidden
            
            #line 24 ""
            // Dynamic display takes no layout space until the validator has a message to show, so
            // the user name row keeps its height while the validator is valid.
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            
            #line default
            #line hidden
            
            #line 24 ""
            // With client script off, the validator is evaluated only on the server, during
            // postbacks that run validation.
            @__ctrl.EnableClientScript = false;
            
            #line default
            #line hidden
            
            #line 24 ""
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 813, 131, false});
            return @__ctrl;
        }
        #pragma warning disable 1998
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control7() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
        </td>
    </tr>
    <tr>
        <td>");
            @__ctrl.TemplateControl = this;
            
            #line 28 ""
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 944, 50, true});
            return @__ctrl;
        }
        #pragma warning restore 1998
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblNameFilter() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            
            #line 30 ""
            this.lblNameFilter = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            
            #line 30 ""
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 30 ""
            @__ctrl.ID = "lblNameFilter";
            
            #line default
            #line hidden
            
            #line 30 ""
            @__ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("NameFilterText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 30 ""
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 994, 88, false});
            return @__ctrl;
        }
        #pragma warning disable 1998
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control8() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"</td>
        <td>
            ");
            @__ctrl.TemplateControl = this;
            
            #line 33 ""
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 1082, 33, true});
            return @__ctrl;
        }
        #pragma warning restore 1998
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSTextBox __BuildControltxtNameFilter() {
            global::Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSTextBox))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSTextBox();
            }
            
            #line 35 ""
            this.txtNameFilter = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.InitializeAsUserControl(this.Page);
            
            #line 35 ""
            @__ctrl.ID = "txtNameFilter";
            
            #line default
            #line hidden
            
            #line 35 ""
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 1115, 59, false});
            return @__ctrl;
        }
        #pragma warning disable 1998
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control9() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
        </td>
    </tr>
    <tr>
        <td>");
            @__ctrl.TemplateControl = this;
            
            #line 36 ""
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 1174, 50, true});
            return @__ctrl;
        }
        #pragma warning restore 1998
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblAddressFilter() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            
            #line 38 ""
            this.lblAddressFilter = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            
            #line 38 ""
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 38 ""
            @__ctrl.ID = "lblAddressFilter";
            
            #line default
            #line hidden
            
            #line 38 ""
            @__ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("AddressFilterText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 38 ""
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 1224, 94, false});
            return @__ctrl;
        }
        #pragma warning disable 1998
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control10() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"</td>
        <td>
            ");
            @__ctrl.TemplateControl = this;
            
            #line 41 ""
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 1318, 33, true});
            return @__ctrl;
        }
        #pragma warning restore 1998
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSTextBox __BuildControltxtAddressFilter() {
            global::Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSTextBox))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSTextBox();
            }
            
            #line 43 ""
            this.txtAddressFilter = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.InitializeAsUserControl(this.Page);
            
            #line 43 ""
            @__ctrl.ID = "txtAddressFilter";
            
            #line default
            #line hidden
            
            #line 43 ""
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 1351, 62, false});
            return @__ctrl;
        }
        #pragma warning disable 1998
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control11() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Closes the address filter row and starts a row whose first cell is empty, so the
            // button lines up in the column of the input boxes.
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
        </td>
    </tr>
    <tr>
        <td></td>
        <td>
            ");
            @__ctrl.TemplateControl = this;
            
            #line 48 ""
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 1413, 83, true});
            return @__ctrl;
        }
        #pragma warning restore 1998
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.FormButton __BuildControlbtnApplyFilter() {
            global::Velrarix.CMS.Web.Controls.FormButton @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.FormButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.FormButton))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.FormButton();
            }
            
            #line 50 ""
            this.btnApplyFilter = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            
            #line 50 ""
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 50 ""
            @__ctrl.ID = "btnApplyFilter";
            
            #line default
            #line hidden
            
            #line 50 ""
            // The wndBtn CSS class is written to the button's class attribute and styles it
            // through the site's stylesheets.
            @__ctrl.CssClass = "wndBtn";
            
            #line default
            #line hidden
            
            #line 50 ""
            // CausesValidation false means a click runs no validators, so valRequiredEntry cannot
            // block the filter postback while no entry has been chosen yet.
            @__ctrl.CausesValidation = false;
            
            #line default
            #line hidden
            
            #line 50 ""
            // The button caption comes from the ApplyFilterButtonText local resource.
            @__ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("ApplyFilterButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 50 ""
            // Removing the handler before adding it keeps the wiring single: if this builder ran
            // twice on the same instance the handler would still fire once per click, and removing
            // a delegate that is not attached does nothing.
            @__ctrl.Click -= new global::System.EventHandler(this.btnApplyFilter_Click);
            
            #line default
            #line hidden
            
            #line 50 ""
            @__ctrl.Click += new global::System.EventHandler(this.btnApplyFilter_Click);
            
            #line default
            #line hidden
            
            #line 50 ""
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 1496, 218, false});
            return @__ctrl;
        }
        #pragma warning disable 1998
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control12() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Closes the button row, adds a full-width row that holds only a splitter div between
            // the filter section and the entry section, and opens the caption cell of the entry
            // row.
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
        </td>
    </tr>
    <tr><td colspan=""2""><div class=""cmsVirtualSplitter""></div></td></tr>
    <tr>
        <td>");
            @__ctrl.TemplateControl = this;
            
            #line 52 ""
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 1714, 124, true});
            return @__ctrl;
        }
        #pragma warning restore 1998
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblEntryName() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            
            #line 54 ""
            this.lblEntryName = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            
            #line 54 ""
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 54 ""
            @__ctrl.ID = "lblEntryName";
            
            #line default
            #line hidden
            
            #line 54 ""
            @__ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("EntryNameText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 54 ""
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 1838, 86, false});
            return @__ctrl;
        }
        #pragma warning disable 1998
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control13() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"</td>
        <td>
            ");
            @__ctrl.TemplateControl = this;
            
            #line 57 ""
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 1924, 33, true});
            return @__ctrl;
        }
        #pragma warning restore 1998
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSDropDownList __BuildControlddlEntry() {
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            
            #line 59 ""
            this.ddlEntry = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            
            #line 59 ""
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 59 ""
            @__ctrl.ID = "ddlEntry";
            
            #line default
            #line hidden
            
            #line 59 ""
            // Starts disabled; a disabled select cannot be changed by the user, so its
            // AutoPostBack and SelectedIndexChanged take effect only after server code enables it.
            @__ctrl.Enabled = false;
            
            #line default
            #line hidden
            
            #line 59 ""
            @__ctrl.EnableNoSelectionItem = true;
            
            #line default
            #line hidden
            
            #line 59 ""
            // DataSourceID is resolved by ID when the list binds, not here, so the data source may
            // be built later in the same content, as it is.
            @__ctrl.DataSourceID = "Entry_SqlDS";
            
            #line default
            #line hidden
            
            #line 59 ""
            // Each item shows the ShortLabel column and carries the ID column as its value; both
            // names match the columns of the SELECT. For example, a row with ID 7 and ShortLabel
            // Sales becomes an item that shows Sales and has the value 7.
            @__ctrl.DataTextField = "ShortLabel";
            
            #line default
            #line hidden
            
            #line 59 ""
            @__ctrl.DataValueField = "ID";
            
            #line default
            #line hidden
            
            #line 59 ""
            // AutoPostBack sends the form as soon as the selection changes, which raises
            // SelectedIndexChanged on the server during that postback.
            @__ctrl.AutoPostBack = true;
            
            #line default
            #line hidden
            
            #line 59 ""
            // The same remove-then-add pattern as the button, so ddlEntry_SelectedIndexChanged
            // fires once per change.
            @__ctrl.SelectedIndexChanged -= new global::System.EventHandler(this.ddlEntry_SelectedIndexChanged);
            
            #line default
            #line hidden
            
            #line 59 ""
            @__ctrl.SelectedIndexChanged += new global::System.EventHandler(this.ddlEntry_SelectedIndexChanged);
            
            #line default
            #line hidden
            
            #line 59 ""
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 1957, 288, false});
            return @__ctrl;
        }
        #pragma warning disable 1998
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control14() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
            ");
            @__ctrl.TemplateControl = this;
            
            #line 61 ""
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 2245, 14, true});
            return @__ctrl;
        }
        #pragma warning restore 1998
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator __BuildControlvalRequiredEntry() {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.RequiredFieldValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.RequiredFieldValidator))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            }
            
            #line 63 ""
            this.valRequiredEntry = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            
            #line 63 ""
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 63 ""
            @__ctrl.ID = "valRequiredEntry";
            
            #line default
            #line hidden
            
            #line 63 ""
            // ControlToValidate holds the list's ID, which must resolve within the same naming
            // container; both controls are added to the same content, so the lookup succeeds.
            @__ctrl.ControlToValidate = "ddlEntry";
            
            #line default
            #line hidden
            
            #line 63 ""
            // Server-only, like the custom validator; because the apply button skips validation,
            // this check runs only on postbacks from controls that do validate.
            @__ctrl.EnableClientScript = false;
            
            #line default
            #line hidden
            
            #line 63 ""
            // InitialValue marks the value that counts as no selection: when the selected value
            // equals this global resource text, the validator fails; any other selected value
            // passes.
            @__ctrl.InitialValue = global::System.Convert.ToString(base.GetGlobalResourceObject("iManager", "Default_NoSelectionValue"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 63 ""
            // The message shown when no entry is chosen comes from the NoDirEntry key of the Error
            // global resources.
            @__ctrl.ErrorMessage = global::System.Convert.ToString(base.GetGlobalResourceObject("Error", "NoDirEntry"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 63 ""
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 2259, 275, false});
            return @__ctrl;
        }
        #pragma warning disable 1998
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control15() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
            ");
            @__ctrl.TemplateControl = this;
            
            #line 64 ""
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 2534, 14, true});
            return @__ctrl;
        }
        #pragma warning restore 1998
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control17() {
            global::System.Web.UI.WebControls.Parameter @__parameter;
            @__parameter = new global::System.Web.UI.WebControls.Parameter();
            
            #line 68 ""
            @__parameter.Name = "nameFilter";
            
            #line default
            #line hidden
            
            #line 68 ""
            // TypeCode.String makes the value reach the command as a string, which the LIKE
            // comparison needs.
            @__parameter.Type = System.TypeCode.String;
            
            #line default
            #line hidden
            
            #line 68 ""
            // The LIKE pattern %% matches any non-null text, the empty string included. For
            // example, a ShortLabel of Sales matches, while a NULL ShortLabel never does, because
            // NULL LIKE anything is not true.
            @__parameter.DefaultValue = "%%";
            
            #line default
            #line hidden
            return @__parameter;
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control18() {
            global::System.Web.UI.WebControls.Parameter @__parameter;
            @__parameter = new global::System.Web.UI.WebControls.Parameter();
            
            #line 69 ""
            @__parameter.Name = "addressFilter";
            
            #line default
            #line hidden
            
            #line 69 ""
            @__parameter.Type = System.TypeCode.String;
            
            #line default
            #line hidden
            
            #line 69 ""
            // With %% the address test matches any sub-entry whose Address is not NULL; an entry
            // without any sub-entry rows never appears, even with both defaults, because the IN
            // subquery returns nothing for it.
            @__parameter.DefaultValue = "%%";
            
            #line default
            #line hidden
            return @__parameter;
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control16(global::System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            global::System.Web.UI.WebControls.Parameter @__parameter = this.__BuildControl__control17();
            @__ctrl.Add(@__parameter);
            global::System.Web.UI.WebControls.Parameter @__parameter1 = this.__BuildControl__control18();
            @__ctrl.Add(@__parameter1);
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSSqlDataSource __BuildControlEntry_SqlDS() {
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSSqlDataSource)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSSqlDataSource))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            }
            
            #line 66 ""
            // Stored in a page field so page code can reach the data source.
            this.Entry_SqlDS = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            
            #line 66 ""
            @__ctrl.ID = "Entry_SqlDS";
            
            #line default
            #line hidden
            
            #line 66 ""
            // Returns entries whose ShortLabel matches the name pattern and that own at least one
            // sub-entry whose Address matches the address pattern, sorted by ShortLabel. Because
            // IN only tests membership, an entry with three matching sub-entries still yields one
            // row, so the list shows no duplicates.
            @__ctrl.SelectCommand = @"
                    SELECT [ID], [ShortLabel] FROM [CorporateDirectory]
                    WHERE [ShortLabel] LIKE @nameFilter AND [ID] IN (SELECT [CorporateDirectoryID] FROM [CorporateDirectorySubEntry] WHERE [Address] LIKE @addressFilter)
                    ORDER BY [ShortLabel]";
            
            #line default
            #line hidden
            // Fills SelectParameters before the Selecting handler is attached; no query runs
            // during construction, so the order of these two steps has no effect.
            this.__BuildControl__control16(@__ctrl.SelectParameters);
            
            #line 66 ""
            // Selecting is raised after the command and its parameters are prepared and before the
            // query runs, so its handler can change parameter values or set Cancel to skip the
            // query; the remove-then-add keeps the handler attached once.
            @__ctrl.Selecting -= new System.Web.UI.WebControls.SqlDataSourceSelectingEventHandler(this.Entry_SqlDS_Selecting);
            
            #line default
            #line hidden
            
            #line 66 ""
            @__ctrl.Selecting += new System.Web.UI.WebControls.SqlDataSourceSelectingEventHandler(this.Entry_SqlDS_Selecting);
            
            #line default
            #line hidden
            
            #line 66 ""
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 2548, 717, false});
            return @__ctrl;
        }
        #pragma warning disable 1998
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control19() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Closes the entry row and opens the caption cell of the long label row.
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
        </td>
    </tr>
    <tr>
        <td>");
            @__ctrl.TemplateControl = this;
            
            #line 72 ""
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 3265, 50, true});
            return @__ctrl;
        }
        #pragma warning restore 1998
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblEntryLongLabel() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            
            #line 74 ""
            this.lblEntryLongLabel = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            
            #line 74 ""
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 74 ""
            @__ctrl.ID = "lblEntryLongLabel";
            
            #line default
            #line hidden
            
            #line 74 ""
            @__ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("EntryLongLabelText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 74 ""
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 3315, 96, false});
            return @__ctrl;
        }
        #pragma warning disable 1998
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control20() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"</td>
        <td>
            ");
            @__ctrl.TemplateControl = this;
            
            #line 77 ""
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 3411, 33, true});
            return @__ctrl;
        }
        #pragma warning restore 1998
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSTextBox __BuildControltxtEntryLongLabel() {
            global::Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSTextBox))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSTextBox();
            }
            
            #line 79 ""
            this.txtEntryLongLabel = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.InitializeAsUserControl(this.Page);
            
            #line 79 ""
            @__ctrl.ID = "txtEntryLongLabel";
            
            #line default
            #line hidden
            
            #line 79 ""
            // Disabled for display only, so the value is not posted back and must be kept on the
            // server.
            @__ctrl.Enabled = false;
            
            #line default
            #line hidden
            
            #line 79 ""
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 3444, 79, false});
            return @__ctrl;
        }
        #pragma warning disable 1998
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control21() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Closes the long label row and opens the caption cell of the address row.
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
        </td>
    </tr>
    <tr>
        <td>");
            @__ctrl.TemplateControl = this;
            
            #line 80 ""
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 3523, 50, true});
            return @__ctrl;
        }
        #pragma warning restore 1998
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblEntryAddress() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            
            #line 82 ""
            this.lblEntryAddress = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            
            #line 82 ""
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 82 ""
            @__ctrl.ID = "lblEntryAddress";
            
            #line default
            #line hidden
            
            #line 82 ""
            @__ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("EntryAddressText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 82 ""
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 3573, 92, false});
            return @__ctrl;
        }
        #pragma warning disable 1998
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control22() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"</td>
        <td>
            ");
            @__ctrl.TemplateControl = this;
            
            #line 85 ""
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 3665, 33, true});
            return @__ctrl;
        }
        #pragma warning restore 1998
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSTextBox __BuildControltxtEntryAddress() {
            global::Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSTextBox))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSTextBox();
            }
            
            #line 87 ""
            this.txtEntryAddress = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.InitializeAsUserControl(this.Page);
            
            #line 87 ""
            @__ctrl.ID = "txtEntryAddress";
            
            #line default
            #line hidden
            
            #line 87 ""
            // Disabled like the long label box, so it displays the value without posting it back.
            @__ctrl.Enabled = false;
            
            #line default
            #line hidden
            
            #line 87 ""
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 3698, 77, false});
            return @__ctrl;
        }
        #pragma warning disable 1998
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control23() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Closes the address row, which ends the rows of the input content.
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
        </td>
    </tr>
");
            @__ctrl.TemplateControl = this;
            
            #line 88 ""
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 3775, 28, true});
            return @__ctrl;
        }
        #pragma warning restore 1998
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlmainContent(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.LiteralControl @__ctrl1 = this.__BuildControl__control4();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            // All later adds go through this alias of the placeholder container, so every child
            // becomes a direct child of the placeholder rather than being nested inside another
            // control.
            global::System.Web.UI.Control @__ctrl2 = @__ctrl;
            global::System.Web.UI.WebControls.Label @__ctrl3 = this.__BuildControllblUserName();
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl2));
            @__parser.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.LiteralControl @__ctrl4 = this.__BuildControl__control5();
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl2));
            @__parser.AddParsedSubObject(@__ctrl4);
            global::Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl5 = this.__BuildControltxtUserName();
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl2));
            @__parser.AddParsedSubObject(@__ctrl5);
            global::System.Web.UI.LiteralControl @__ctrl6 = this.__BuildControl__control6();
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl2));
            @__parser.AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.WebControls.CustomValidator @__ctrl7 = this.__BuildControlvalidExceptionThrown();
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl2));
            @__parser.AddParsedSubObject(@__ctrl7);
            global::System.Web.UI.LiteralControl @__ctrl8 = this.__BuildControl__control7();
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl2));
            @__parser.AddParsedSubObject(@__ctrl8);
            global::System.Web.UI.WebControls.Label @__ctrl9 = this.__BuildControllblNameFilter();
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl2));
            @__parser.AddParsedSubObject(@__ctrl9);
            global::System.Web.UI.LiteralControl @__ctrl10 = this.__BuildControl__control8();
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl2));
            @__parser.AddParsedSubObject(@__ctrl10);
            global::Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl11 = this.__BuildControltxtNameFilter();
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl2));
            @__parser.AddParsedSubObject(@__ctrl11);
            global::System.Web.UI.LiteralControl @__ctrl12 = this.__BuildControl__control9();
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl2));
            @__parser.AddParsedSubObject(@__ctrl12);
            global::System.Web.UI.WebControls.Label @__ctrl13 = this.__BuildControllblAddressFilter();
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl2));
            @__parser.AddParsedSubObject(@__ctrl13);
            global::System.Web.UI.LiteralControl @__ctrl14 = this.__BuildControl__control10();
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl2));
            @__parser.AddParsedSubObject(@__ctrl14);
            global::Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl15 = this.__BuildControltxtAddressFilter();
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl2));
            @__parser.AddParsedSubObject(@__ctrl15);
            global::System.Web.UI.LiteralControl @__ctrl16 = this.__BuildControl__control11();
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl2));
            @__parser.AddParsedSubObject(@__ctrl16);
            global::Velrarix.CMS.Web.Controls.FormButton @__ctrl17 = this.__BuildControlbtnApplyFilter();
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl2));
            @__parser.AddParsedSubObject(@__ctrl17);
            global::System.Web.UI.LiteralControl @__ctrl18 = this.__BuildControl__control12();
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl2));
            @__parser.AddParsedSubObject(@__ctrl18);
            global::System.Web.UI.WebControls.Label @__ctrl19 = this.__BuildControllblEntryName();
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl2));
            @__parser.AddParsedSubObject(@__ctrl19);
            global::System.Web.UI.LiteralControl @__ctrl20 = this.__BuildControl__control13();
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl2));
            @__parser.AddParsedSubObject(@__ctrl20);
            // The list is added before the validator and the data source that refer to it by ID;
            // those references are resolved later, so this order matters only for rendering.
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl21 = this.__BuildControlddlEntry();
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl2));
            @__parser.AddParsedSubObject(@__ctrl21);
            global::System.Web.UI.LiteralControl @__ctrl22 = this.__BuildControl__control14();
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl2));
            @__parser.AddParsedSubObject(@__ctrl22);
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl23 = this.__BuildControlvalRequiredEntry();
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl2));
            @__parser.AddParsedSubObject(@__ctrl23);
            global::System.Web.UI.LiteralControl @__ctrl24 = this.__BuildControl__control15();
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl2));
            @__parser.AddParsedSubObject(@__ctrl24);
            // The data source is a child of the placeholder like the list, which keeps both in the
            // same naming container so the list's DataSourceID can find it.
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl25 = this.__BuildControlEntry_SqlDS();
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl2));
            @__parser.AddParsedSubObject(@__ctrl25);
            global::System.Web.UI.LiteralControl @__ctrl26 = this.__BuildControl__control19();
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl2));
            @__parser.AddParsedSubObject(@__ctrl26);
            global::System.Web.UI.WebControls.Label @__ctrl27 = this.__BuildControllblEntryLongLabel();
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl2));
            @__parser.AddParsedSubObject(@__ctrl27);
            global::System.Web.UI.LiteralControl @__ctrl28 = this.__BuildControl__control20();
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl2));
            @__parser.AddParsedSubObject(@__ctrl28);
            global::Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl29 = this.__BuildControltxtEntryLongLabel();
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl2));
            @__parser.AddParsedSubObject(@__ctrl29);
            global::System.Web.UI.LiteralControl @__ctrl30 = this.__BuildControl__control21();
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl2));
            @__parser.AddParsedSubObject(@__ctrl30);
            global::System.Web.UI.WebControls.Label @__ctrl31 = this.__BuildControllblEntryAddress();
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl2));
            @__parser.AddParsedSubObject(@__ctrl31);
            global::System.Web.UI.LiteralControl @__ctrl32 = this.__BuildControl__control22();
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl2));
            @__parser.AddParsedSubObject(@__ctrl32);
            global::Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl33 = this.__BuildControltxtEntryAddress();
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl2));
            @__parser.AddParsedSubObject(@__ctrl33);
            global::System.Web.UI.LiteralControl @__ctrl34 = this.__BuildControl__control23();
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl2));
            @__parser.AddParsedSubObject(@__ctrl34);
        }
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(global::ASP.users_corporatedirectory_finddirectoryentrywindow_aspx @__ctrl) {
            // MasterPageFile and Theme are set here, early in the page life cycle, because the
            // framework rejects changes to either after PreInit.
            @__ctrl.MasterPageFile = "~/CMSWindow.master";
            @__ctrl.Theme = "CMS";
            // InitializeCulture runs before the templates are instantiated, so the culture it sets
            // applies to the resource lookups in the control builders.
            this.InitializeCulture();
            // CompiledTemplateBuilder wraps the builder method as an ITemplate; the master
            // instantiates it inside the placeholder whose ID is headContentPH, so the name here
            // must match that placeholder.
            this.AddContentTemplate("headContentPH", ((System.Web.UI.ITemplate)(new System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControlheadContent)))));
            // The main content goes into the inputContentPH placeholder; the same name matching
            // applies.
            this.AddContentTemplate("inputContentPH", ((System.Web.UI.ITemplate)(new System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControlmainContent)))));
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // The page's own direct children are only whitespace literals, since with a master
            // page all visible content comes from the templates.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"

"));
            
            #line 2 ""
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
"));
            
            #line default
            #line hidden
        }
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base initializes first, so the tree below is built on an initialized page.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            // Registers on this response the dependency list that the first constructor stored in
            // the static field.
            this.AddWrappedFileDependencies(global::ASP.users_corporatedirectory_finddirectoryentrywindow_aspx.@__fileDependencies);
            // ValidateInput turns on request validation: form, query string and cookie values are
            // checked when they are first read, and a value that looks like markup raises
            // HttpRequestValidationException.
            this.Request.ValidateInput();
        }
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -714985781;
        }
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
        #pragma warning restore 1998

        /// <summary>
        /// Initialized once when the type initializes, before any instance exists, so every trace
        /// call in the builders sees its final value; it is null when the helper type or method was
        /// not found.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = global::ASP.users_corporatedirectory_finddirectoryentrywindow_aspx.__PageInspector_LoadHelper("SetTraceData");

    }
}

#pragma warning restore 1591
