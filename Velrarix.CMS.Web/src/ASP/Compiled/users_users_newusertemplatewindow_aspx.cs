/*
 * Builds the window page that shows a user name read-only, an editable template name with two
 * validators, and a check box that starts checked, inside the CMSWindow master page with the CMS
 * theme. When the framework calls FrameworkInitialize, the page sets its master page and theme,
 * initializes culture and registers two content templates. When each template is instantiated into
 * its placeholder, it calls a chain of builder methods that create controls in markup order, store
 * them in the inherited fields and append them to the container. Label and title texts come from
 * local resources, and the validator message comes from the global Error resources. The dependency
 * list is built by the first instance that finds the static flag unset, and later instances reuse
 * it.
 */
#pragma warning disable 1591

namespace ASP {
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class users_users_newusertemplatewindow_aspx : Velrarix.CMS.Web.Users.NewUserTemplateWindow, 
        System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Shared by all instances of this page type; once set, later constructors skip rebuilding
        /// the dependency list and reuse __fileDependencies.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the wrapped form of the three dependency paths; it is typed as object because it
        /// is only handed back to AddWrappedFileDependencies and never inspected here.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// The page's app-relative path is set on every instance; only the dependency list sits
        /// behind the static flag.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public users_users_newusertemplatewindow_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/Users/Users/NewUserTemplateWindow.aspx";
            if ((global::ASP.users_users_newusertemplatewindow_aspx.@__initialized == false)) {
                // Lists the page markup, the master page and the text box user control; adding
                // another master or user control to the markup means adding its path here and
                // growing the array.
                dependencies = new string[3];
                dependencies[0] = "~/Users/Users/NewUserTemplateWindow.aspx";
                dependencies[1] = "~/CMSWindow.Master";
                dependencies[2] = "~/Controls/CMSTextBox.ascx";
                // The wrapped list stored here is what FrameworkInitialize later registers on each
                // instance.
                global::ASP.users_users_newusertemplatewindow_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.users_users_newusertemplatewindow_aspx.@__initialized = true;
            }
            // Runs for every instance, outside the one-time block; HttpServerUtility.ScriptTimeout
            // is measured in seconds.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Casts the request's profile to DefaultProfile, so an application configured with another
        /// profile type makes this getter throw InvalidCastException.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Casts the running application object to global_asax, so it throws InvalidCastException
        /// if the application is of any other type.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Hides the base Master with a typed view so callers reach CMSWindowMaster members
        /// directly; it throws InvalidCastException if the master page in use is of another type.
        /// </summary>
        public new Velrarix.CMS.Web.Pages.CMSWindowMaster Master {
            get {
                return ((Velrarix.CMS.Web.Pages.CMSWindowMaster)(base.Master));
            }
        }

        /// <summary>
        /// Resolved once, when the type is first used; it stays null when the tracing helper type
        /// cannot be loaded, and then every __PageInspector_SetTraceData call does nothing.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod 
             = __PageInspector_LoadHelper("SetTraceData");
        
        /// <summary>
        /// Type.GetType is called with throwOnError and ignoreCase both false, so a missing
        /// assembly or type yields null instead of an exception; otherwise this returns the public
        /// method with the given name, or null.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            System.Type runtimeHelpers = System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if ((runtimeHelpers != null)) {
                return runtimeHelpers.GetMethod(helperName);
            }
            return null;
        }
        
        /// <summary>
        /// Passes each built control and its trace arguments to the helper when it was found;
        /// Invoke gets a null target, so this only succeeds for a static method.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            if ((global::ASP.users_users_newusertemplatewindow_aspx.__PageInspector_SetTraceDataMethod != null)) {
                global::ASP.users_users_newusertemplatewindow_aspx.__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Emits the whitespace that comes before the title control in the head placeholder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control2() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 381, 6, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the title through HttpRuntime.WebObjectActivator when one is configured,
        /// otherwise with new. A configured activator must return a Localize instance, because a
        /// null result would fail at the TemplateControl assignment. The text comes from the
        /// TitleText local resource; if that lookup gives null, Convert.ToString turns it into an
        /// empty string.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize @__BuildControlLocalize1() {
            System.Web.UI.WebControls.Localize @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Localize)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Localize))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Localize();
            }
            this.Localize1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "Localize1";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("TitleText"), System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 387, 82, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the head template with a newline after the title.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control3() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 469, 2, true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlheadContent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            System.Web.UI.Control @__parser1 = @__ctrl;
            System.Web.UI.WebControls.Localize @__ctrl2;
            @__ctrl2 = this.@__BuildControlLocalize1();
            ((System.Web.UI.IParserAccessor)(@__parser1)).AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control3();
            ((System.Web.UI.IParserAccessor)(@__parser1)).AddParsedSubObject(@__ctrl3);
        }
        
        /// <summary>
        /// Opens the first table row and its label cell, ahead of the user name label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control4() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    <tr>\r\n        <td>\r\n            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 572, 38, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Follows the same activator pattern as the title. ApplyStyleSheetSkin runs before ID and
        /// Text are set, so the UserNameText resource value assigned afterwards replaces any Text a
        /// skin supplied.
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
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblUserName";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("UserNameText"), System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 610, 84, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the label cell and opens the value cell of the first row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control5() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td>\r\n            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 694, 43, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// The text box is a user control, so it is attached with InitializeAsUserControl on the
        /// page rather than the TemplateControl and skin calls used for the built-in controls.
        /// ReadOnly keeps the user name for display only, and this builder sets no text for it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSTextBox @__BuildControltxtUserName() {
            Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSTextBox)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSTextBox))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSTextBox();
            }
            this.txtUserName = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtUserName";
            @__ctrl.ReadOnly = true;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 737, 73, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends row one and opens row two, which holds the template name.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control6() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td>\r\n            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 810, 64, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the template name, with text from the UserTemplateNameText local resource and
        /// the same skin-then-text order as the other labels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblUserTemplateName() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblUserTemplateName = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblUserTemplateName";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("UserTemplateNameText"), System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 874, 100, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Separates the template name label cell from the cell that holds the input and both
        /// validators.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control7() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td>\r\n            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 974, 43, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Editable, unlike txtUserName. Its ID must stay equal to the required validator's
        /// ControlToValidate string, because the validator finds its target by that ID in the same
        /// naming container; renaming one without the other breaks validation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSTextBox @__BuildControltxtUserTemplateName() {
            Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSTextBox)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSTextBox))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSTextBox();
            }
            this.txtUserTemplateName = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtUserTemplateName";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 1017, 65, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the template name box and the first validator, which renders in the
        /// same cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control8() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 1082, 14, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Rejects an empty template name; RequiredFieldValidator trims the value first, so
        /// whitespace-only input fails too. With client script off, the check runs only on the
        /// server when validation is triggered. Dynamic display takes no space until the message
        /// appears. The message comes from the NoName key of the global Error resources.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlvalRequiredUserTemplateName() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.RequiredFieldValidator)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.RequiredFieldValidator))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            }
            this.valRequiredUserTemplateName = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "valRequiredUserTemplateName";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.ControlToValidate = "txtUserTemplateName";
            @__ctrl.EnableClientScript = false;
            @__ctrl.ErrorMessage = System.Convert.ToString(base.GetGlobalResourceObject("Error", "NoName"), System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 1096, 245, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the two validators inside the template name cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control9() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 1341, 14, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// This builder sets no ErrorMessage, ControlToValidate or validation handler for this
        /// validator. Theming is switched off for it, and like the required validator it runs only
        /// on the server and uses dynamic display.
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
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "validExceptionThrown";
            @__ctrl.EnableTheming = false;
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.EnableClientScript = false;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 1355, 131, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends row two and opens row three for the template selection check box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control10() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td>\r\n            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 1486, 64, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the check box, with text from the SelectUserTemplateText local resource.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblSelectUserTemplate() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblSelectUserTemplate = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblSelectUserTemplate";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("SelectUserTemplateText"), System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 1550, 104, false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control11() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td>\r\n            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 1654, 43, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Built like a standard control rather than a user control. Checked set here is only the
        /// initial state; on a postback, the posted value replaces it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSCheckBox @__BuildControlchkSelectUserTemplate() {
            Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSCheckBox)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSCheckBox))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSCheckBox();
            }
            this.chkSelectUserTemplate = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkSelectUserTemplate";
            @__ctrl.Checked = true;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 1697, 83, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the last row; nothing follows it inside the input placeholder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control12() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 1780, 28, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the input placeholder with 17 children in markup order, alternating literal table
        /// markup with controls: three rows of label and value, with both validators after the
        /// template name box in row two. Each builder also stores its control in the matching
        /// inherited field, so those fields are only populated after this method has run.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlmainContent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control4();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            System.Web.UI.Control @__parser1 = @__ctrl;
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControllblUserName();
            ((System.Web.UI.IParserAccessor)(@__parser1)).AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control5();
            ((System.Web.UI.IParserAccessor)(@__parser1)).AddParsedSubObject(@__ctrl3);
            Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl4;
            @__ctrl4 = this.@__BuildControltxtUserName();
            ((System.Web.UI.IParserAccessor)(@__parser1)).AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control6();
            ((System.Web.UI.IParserAccessor)(@__parser1)).AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.Label @__ctrl6;
            @__ctrl6 = this.@__BuildControllblUserTemplateName();
            ((System.Web.UI.IParserAccessor)(@__parser1)).AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control7();
            ((System.Web.UI.IParserAccessor)(@__parser1)).AddParsedSubObject(@__ctrl7);
            Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl8;
            @__ctrl8 = this.@__BuildControltxtUserTemplateName();
            ((System.Web.UI.IParserAccessor)(@__parser1)).AddParsedSubObject(@__ctrl8);
            System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control8();
            ((System.Web.UI.IParserAccessor)(@__parser1)).AddParsedSubObject(@__ctrl9);
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl10;
            @__ctrl10 = this.@__BuildControlvalRequiredUserTemplateName();
            ((System.Web.UI.IParserAccessor)(@__parser1)).AddParsedSubObject(@__ctrl10);
            System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control9();
            ((System.Web.UI.IParserAccessor)(@__parser1)).AddParsedSubObject(@__ctrl11);
            System.Web.UI.WebControls.CustomValidator @__ctrl12;
            @__ctrl12 = this.@__BuildControlvalidExceptionThrown();
            ((System.Web.UI.IParserAccessor)(@__parser1)).AddParsedSubObject(@__ctrl12);
            System.Web.UI.LiteralControl @__ctrl13;
            @__ctrl13 = this.@__BuildControl__control10();
            ((System.Web.UI.IParserAccessor)(@__parser1)).AddParsedSubObject(@__ctrl13);
            System.Web.UI.WebControls.Label @__ctrl14;
            @__ctrl14 = this.@__BuildControllblSelectUserTemplate();
            ((System.Web.UI.IParserAccessor)(@__parser1)).AddParsedSubObject(@__ctrl14);
            System.Web.UI.LiteralControl @__ctrl15;
            @__ctrl15 = this.@__BuildControl__control11();
            ((System.Web.UI.IParserAccessor)(@__parser1)).AddParsedSubObject(@__ctrl15);
            Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl16;
            @__ctrl16 = this.@__BuildControlchkSelectUserTemplate();
            ((System.Web.UI.IParserAccessor)(@__parser1)).AddParsedSubObject(@__ctrl16);
            System.Web.UI.LiteralControl @__ctrl17;
            @__ctrl17 = this.@__BuildControl__control12();
            ((System.Web.UI.IParserAccessor)(@__parser1)).AddParsedSubObject(@__ctrl17);
        }
        
        /// <summary>
        /// MasterPageFile and Theme can only be set before the page's PreInit stage ends, which is
        /// why they are assigned here during framework initialization. InitializeCulture runs
        /// before the templates are registered, and the resource lookups run later, when each
        /// template is instantiated into its placeholder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.users_users_newusertemplatewindow_aspx @__ctrl) {
            @__ctrl.MasterPageFile = "~/CMSWindow.master";
            @__ctrl.Theme = "CMS";
            this.InitializeCulture();
            // Each placeholder name must match a ContentPlaceHolder ID in the master page: head
            // content goes to headContentPH and the form fields go to inputContentPH.
            base.AddContentTemplate("headContentPH", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlheadContent)));
            base.AddContentTemplate("inputContentPH", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlmainContent)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Only whitespace is added at page level; everything visible arrives through the two
            // content templates.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Runs base initialization, then builds the control tree, then registers the dependency
        /// list that the constructor prepared, then turns on request validation. ValidateInput
        /// makes later reads of form, query string and cookie values checked, so potentially
        /// dangerous input throws HttpRequestValidationException when read.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.users_users_newusertemplatewindow_aspx.@__fileDependencies);
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns a fixed value that identifies this page type to the page framework, independent
        /// of any instance state.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 1434820069;
        }
        
        /// <summary>
        /// IHttpHandler entry point; the whole request lifecycle is handed to the base page
        /// unchanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}

namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using Velrarix.CMS.Web;
    using Velrarix.CMS.Web.Users;
    using Velrarix.CMS.Web.Controls;
    using Velrarix.CMS.Web.Pages;
}
#pragma warning restore 1591
