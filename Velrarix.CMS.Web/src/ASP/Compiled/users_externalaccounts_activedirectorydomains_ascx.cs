/*
 * Builds the complete control tree for the Active Directory domains screen. The tree is a splitter
 * holding a grid pane and a form pane. The grid pane holds a navigation bar, a five-button toolbar
 * and a grid bound to a SQL select over the domain table. The form pane holds a tab strip, and a
 * multipage with one page that hosts a data-entry user control. FrameworkInitialize calls
 * __BuildControlTree, which walks the builders depth first. Each builder creates its control,
 * stores it in an inherited member, sets its properties, wires handlers from the base class and
 * adds children in order. All builders share one static reflected trace method, which is null when
 * the helper type cannot be loaded.
 */
namespace ASP {
    using System;
    using System.Web;
    
    
    /// <summary>
    /// Declares no members or event handlers of its own beyond tree building. Every field it
    /// assigns, such as NewButton or ActiveDirectoryDomainsGrid, and every handler it wires, such
    /// as NewButton_Click, comes from the base class, so renaming one of those there breaks this
    /// class.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class users_externalaccounts_activedirectorydomains_ascx : Velrarix.CMS.Web.Users.ExternalAccounts.ActiveDirectoryDomains {
        
        /// <summary>
        /// Shared by every instance in the application domain, starting false; only the constructor
        /// reads or writes it.
        /// </summary>
        private static bool @__initialized;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public users_externalaccounts_activedirectorydomains_ascx() {
            // The virtual path is what GetLocalResourceObject uses to find this control's local
            // resources, so the NameColumnText and GeneralTabText lookups further down depend on
            // this exact value.
            this.AppRelativeVirtualPath = "~/Users/ExternalAccounts/ActiveDirectoryDomains.ascx";
            // Only the first instance constructed sees false here and flips it; every later
            // construction finds true and skips the block.
            if ((ASP.users_externalaccounts_activedirectorydomains_ascx.@__initialized == false)) {
                ASP.users_externalaccounts_activedirectorydomains_ascx.@__initialized = true;
            }
        }

        /// <summary>
        /// Hard cast of the request's profile, so it throws InvalidCastException if the configured
        /// profile object is not a DefaultProfile; it is only evaluated when accessed, not during
        /// tree building.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Same pattern as Profile: a direct cast of the running application instance to
        /// global_asax, which throws if the application object is of another type.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Whitespace text that sits between the splitter's start and its first pane;
        /// LiteralControl renders its text verbatim, so editing it changes only the output spacing.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control2() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            // Copies the static trace method into a local once, so the null check and the call
            // below use the same reference; the same two-step pattern closes nearly every builder
            // in this class.
            System.Reflection.MethodInfo m = ASP.users_externalaccounts_activedirectorydomains_ascx.__PageInspector_SetTraceDataMethod;
            if ((m != null)) {
                // Static method, so the target is null; the control is passed first with fixed
                // values after it. Every LiteralControl builder passes true as the last element
                // and every other traced builder passes false.
                m.Invoke(null, new object[] {@__ctrl, null, 527, 6, true});
            }
            return @__ctrl;
        }
        
        /// <summary>
        /// Resolves a named public method on the BrowserLink trace helper type by reflection and
        /// returns null when either the type or the method cannot be found; the only call in this
        /// class feeds the static field at the end.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            // The two false arguments are throwOnError and ignoreCase, so an unloadable assembly
            // or unknown type yields null here instead of an exception, and name matching is
            // case-sensitive.
            System.Type helpersType = System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.We" +
                    "bTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b0" +
                    "3f5f7f11d50a3a", false, false);
            // With no helper type there is nothing to look up, so null flows back and every trace
            // call in the builders becomes a no-op.
            if ((helpersType != null)) {
                return helpersType.GetMethod(helperName);
            }
            return null;
        }
        
        /// <summary>
        /// Instance wrapper that forwards an argument array to the same static trace method and
        /// does nothing when the method was not found; callers must build the array in the layout
        /// the builders use.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            if ((ASP.users_externalaccounts_activedirectorydomains_ascx.__PageInspector_SetTraceDataMethod != null)) {
                ASP.users_externalaccounts_activedirectorydomains_ascx.__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Leading whitespace inside the grid pane, added before the navigation bar; text only, it
        /// owns no state.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control3() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            System.Reflection.MethodInfo m = ASP.users_externalaccounts_activedirectorydomains_ascx.__PageInspector_SetTraceDataMethod;
            if ((m != null)) {
                m.Invoke(null, new object[] {@__ctrl, null, 602, 10, true});
            }
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ASP.users_externalaccounts_externalaccountsnavigationbar_ascx @__BuildControlExternalAccountsNavBar() {
            ASP.users_externalaccounts_externalaccountsnavigationbar_ascx @__ctrl;
            // When an application has registered a WebObjectActivator, every control here is
            // obtained through it, for example from a dependency container. The cast result is
            // used directly, so the provider must return an instance of exactly this type.
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((ASP.users_externalaccounts_externalaccountsnavigationbar_ascx)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(ASP.users_externalaccounts_externalaccountsnavigationbar_ascx))));
            }
            else {
                // Without an activator the control is constructed directly with its parameterless
                // constructor.
                @__ctrl = new ASP.users_externalaccounts_externalaccountsnavigationbar_ascx();
            }
            // Stored in the inherited member before any further setup, so base-class code that
            // runs later in the page lifecycle sees the same instance that is placed in the tree.
            this.ExternalAccountsNavBar = @__ctrl;
            // A user control created in code needs this call to build its own child tree and
            // attach to the page. Skipping it would leave the navigation bar's contents unbuilt.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "ExternalAccountsNavBar";
            // Selects which navigation button shows as current; the value is an enum on the
            // navigation bar type, not a string, so a rename there fails to compile here.
            @__ctrl.ActiveButton = Velrarix.CMS.Web.Users.ExternalAccounts.ExternalAccountsNavigationBar.ButtonType.ActiveDirectoryDomains;
            System.Reflection.MethodInfo m = ASP.users_externalaccounts_activedirectorydomains_ascx.__PageInspector_SetTraceDataMethod;
            if ((m != null)) {
                m.Invoke(null, new object[] {@__ctrl, null, 612, 125, false});
            }
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control4() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            System.Reflection.MethodInfo m = ASP.users_externalaccounts_activedirectorydomains_ascx.__PageInspector_SetTraceDataMethod;
            if ((m != null)) {
                m.Invoke(null, new object[] {@__ctrl, null, 737, 10, true});
            }
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.ToolbarButton @__BuildControlNewButton() {
            Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.ToolbarButton)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.ToolbarButton();
            }
            this.NewButton = @__ctrl;
            // Applies the page's style-sheet theme skin first, so the properties assigned on the
            // following lines override any skin values rather than being overwritten by them.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "NewButton";
            // New, Delete and Cancel set this to false; Apply and OK leave it at the button's
            // default.
            @__ctrl.CausesValidation = false;
            // Reads the label from the global resource class ToolBar. If the key is missing the
            // resource lookup yields null, and Convert.ToString turns a null object into an empty
            // string, so the button shows no text instead of throwing.
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("ToolBar", "NewButtonText"), System.Globalization.CultureInfo.CurrentCulture);
            // Removing the delegate before adding it means the handler is attached exactly once
            // per button, even if the same delegate were already on the event.
            @__ctrl.Click -= new System.EventHandler(this.NewButton_Click);
            @__ctrl.Click += new System.EventHandler(this.NewButton_Click);
            System.Reflection.MethodInfo m = ASP.users_externalaccounts_activedirectorydomains_ascx.__PageInspector_SetTraceDataMethod;
            if ((m != null)) {
                m.Invoke(null, new object[] {@__ctrl, null, 876, 199, false});
            }
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.ToolbarButton @__BuildControlDeleteButton() {
            Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.ToolbarButton)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.ToolbarButton();
            }
            this.DeleteButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DeleteButton";
            // The tree builder never enables this button, so it renders disabled unless something
            // changes Enabled after construction.
            @__ctrl.Enabled = false;
            @__ctrl.CausesValidation = false;
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("ToolBar", "DeleteButtonText"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click -= new System.EventHandler(this.DeleteButton_Click);
            @__ctrl.Click += new System.EventHandler(this.DeleteButton_Click);
            System.Reflection.MethodInfo m = ASP.users_externalaccounts_activedirectorydomains_ascx.__PageInspector_SetTraceDataMethod;
            if ((m != null)) {
                m.Invoke(null, new object[] {@__ctrl, null, 1093, 223, false});
            }
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.ToolbarButton @__BuildControlApplyButton() {
            Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.ToolbarButton)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.ToolbarButton();
            }
            this.ApplyButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ApplyButton";
            // Starts disabled like Delete; Apply does not set CausesValidation here, so it keeps
            // the button's default.
            @__ctrl.Enabled = false;
            // Apply amends the selected domain, so it needs AmendOnly. Its permission check
            // therefore comes from this value and not from the toolbar's default.
            @__ctrl.MinimumRequiredWritePermission = Velrarix.CMS.Web.Security.eWritePermission.AmendOnly;
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("ToolBar", "ApplyButtonText"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click -= new System.EventHandler(this.ApplyButton_Click);
            @__ctrl.Click += new System.EventHandler(this.ApplyButton_Click);
            System.Reflection.MethodInfo m = ASP.users_externalaccounts_activedirectorydomains_ascx.__PageInspector_SetTraceDataMethod;
            if ((m != null)) {
                m.Invoke(null, new object[] {@__ctrl, null, 1334, 261, false});
            }
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.ToolbarButton @__BuildControlOKButton() {
            Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.ToolbarButton)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.ToolbarButton();
            }
            this.OKButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "OKButton";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("ToolBar", "OKButtonText"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click -= new System.EventHandler(this.OKButton_Click);
            @__ctrl.Click += new System.EventHandler(this.OKButton_Click);
            System.Reflection.MethodInfo m = ASP.users_externalaccounts_activedirectorydomains_ascx.__PageInspector_SetTraceDataMethod;
            if ((m != null)) {
                m.Invoke(null, new object[] {@__ctrl, null, 1613, 171, false});
            }
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.ToolbarButton @__BuildControlCancelButton() {
            Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.ToolbarButton)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.ToolbarButton();
            }
            this.CancelButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "CancelButton";
            @__ctrl.CausesValidation = false;
            // None here, compared with AmendOnly on Apply. New, Delete and OK set no permission at
            // all, so they use whatever ToolbarButton defaults to.
            @__ctrl.MinimumRequiredWritePermission = Velrarix.CMS.Web.Security.eWritePermission.None;
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("ToolBar", "CancelButtonText"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click -= new System.EventHandler(this.CancelButton_Click);
            @__ctrl.Click += new System.EventHandler(this.CancelButton_Click);
            System.Reflection.MethodInfo m = ASP.users_externalaccounts_activedirectorydomains_ascx.__PageInspector_SetTraceDataMethod;
            if ((m != null)) {
                m.Invoke(null, new object[] {@__ctrl, null, 1802, 268, false});
            }
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Collections.Generic.List<System.Web.UI.Control> @__BuildControl__control5() {
            System.Collections.Generic.List<System.Web.UI.Control> @__ctrl = new System.Collections.Generic.List<System.Web.UI.Control>();
            Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl1;
            @__ctrl1 = this.@__BuildControlNewButton();
            @__ctrl.Add(@__ctrl1);
            Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl2;
            @__ctrl2 = this.@__BuildControlDeleteButton();
            @__ctrl.Add(@__ctrl2);
            Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl3;
            @__ctrl3 = this.@__BuildControlApplyButton();
            @__ctrl.Add(@__ctrl3);
            Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl4;
            @__ctrl4 = this.@__BuildControlOKButton();
            @__ctrl.Add(@__ctrl4);
            Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl5;
            @__ctrl5 = this.@__BuildControlCancelButton();
            @__ctrl.Add(@__ctrl5);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.ToolbarControl @__BuildControlActiveDirectoryDomainsToolbar() {
            Velrarix.CMS.Web.Controls.ToolbarControl @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.ToolbarControl)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.ToolbarControl))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.ToolbarControl();
            }
            this.ActiveDirectoryDomainsToolbar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ActiveDirectoryDomainsToolbar";
            System.Collections.Generic.List<System.Web.UI.Control> __parsedCtrl;
            __parsedCtrl = this.@__BuildControl__control5();
            // The toolbar receives the buttons only through this property, so a button built but
            // left out of the list returned by __BuildControl__control5 would exist as a field but
            // never reach the toolbar.
            @__ctrl.ToolbarComponents = __parsedCtrl;
            System.Reflection.MethodInfo m = ASP.users_externalaccounts_activedirectorydomains_ascx.__PageInspector_SetTraceDataMethod;
            if ((m != null)) {
                m.Invoke(null, new object[] {@__ctrl, null, 747, 1395, false});
            }
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control6() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            System.Reflection.MethodInfo m = ASP.users_externalaccounts_activedirectorydomains_ascx.__PageInspector_SetTraceDataMethod;
            if ((m != null)) {
                m.Invoke(null, new object[] {@__ctrl, null, 2142, 10, true});
            }
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control11() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            @__ctrl.TemplateControl = this;
            System.Reflection.MethodInfo m = ASP.users_externalaccounts_activedirectorydomains_ascx.__PageInspector_SetTraceDataMethod;
            if ((m != null)) {
                m.Invoke(null, new object[] {@__ctrl, null, 2664, 30, true});
            }
            return @__ctrl;
        }

        /// <summary>
        /// Indentation inside the row's div, placed before the icon image.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control13() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            System.Reflection.MethodInfo m = ASP.users_externalaccounts_activedirectorydomains_ascx.__PageInspector_SetTraceDataMethod;
            if ((m != null)) {
                m.Invoke(null, new object[] {@__ctrl, null, 2739, 34, true});
            }
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image @__BuildControl__control14() {
            System.Web.UI.WebControls.Image @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Image)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Image))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Image();
            }
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // The same ID icon is given to the image in every row, because each template
            // instantiation calls this builder again.
            @__ctrl.ID = "icon";
            System.Reflection.MethodInfo m = ASP.users_externalaccounts_activedirectorydomains_ascx.__PageInspector_SetTraceDataMethod;
            if ((m != null)) {
                m.Invoke(null, new object[] {@__ctrl, null, 2773, 38, false});
            }
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the row icon and the row label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control15() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            System.Reflection.MethodInfo m = ASP.users_externalaccounts_activedirectorydomains_ascx.__PageInspector_SetTraceDataMethod;
            if ((m != null)) {
                m.Invoke(null, new object[] {@__ctrl, null, 2811, 34, true});
            }
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControl__control16() {
            System.Web.UI.WebControls.Literal @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Literal)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Literal))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Literal();
            }
            @__ctrl.ID = "itemLabel";
            // A plain +=, without the -= used on the buttons, since a new Literal is created for
            // every row and starts with no handlers.
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control16);
            System.Reflection.MethodInfo m = ASP.users_externalaccounts_activedirectorydomains_ascx.__PageInspector_SetTraceDataMethod;
            if ((m != null)) {
                m.Invoke(null, new object[] {@__ctrl, null, 2845, 72, false});
            }
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs when the grid data-binds a row. It writes the current row's Name value into the
        /// Literal that raised the event.
        /// </summary>
        public void __DataBinding__control16(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Literal @__ctrl = ((System.Web.UI.WebControls.Literal)(sender));
            System.Web.UI.Control Container = ((System.Web.UI.Control)(@__ctrl.BindingContainer));
            // Eval reads Name from the data item currently being bound, so it only works during
            // data binding. For a row whose Name is SALES the label text becomes SALES, and a
            // database null becomes an empty string through Convert.ToString.
            @__ctrl.Text = System.Convert.ToString(this.Eval("Name"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Trailing whitespace inside the row's div, after the label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control17() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            System.Reflection.MethodInfo m = ASP.users_externalaccounts_activedirectorydomains_ascx.__PageInspector_SetTraceDataMethod;
            if ((m != null)) {
                m.Invoke(null, new object[] {@__ctrl, null, 2917, 30, true});
            }
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControl__control12() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            @__ctrl.TemplateControl = this;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "RadGrid_CMS_Item");
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.@__BuildControl__control13();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Image __ctrl2;
            __ctrl2 = this.@__BuildControl__control14();
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.@__BuildControl__control15();
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.WebControls.Literal __ctrl4;
            __ctrl4 = this.@__BuildControl__control16();
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.@__BuildControl__control17();
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl5);
            System.Reflection.MethodInfo m = ASP.users_externalaccounts_activedirectorydomains_ascx.__PageInspector_SetTraceDataMethod;
            if ((m != null)) {
                // This traced call is the only one with a plain HTML element as its control; it
                // follows the same null check as the rest.
                m.Invoke(null, new object[] {@__ctrl, null, 2694, 259, false});
            }
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control18() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
            @__ctrl.TemplateControl = this;
            System.Reflection.MethodInfo m = ASP.users_externalaccounts_activedirectorydomains_ascx.__PageInspector_SetTraceDataMethod;
            if ((m != null)) {
                m.Invoke(null, new object[] {@__ctrl, null, 2953, 26, true});
            }
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control10(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.@__BuildControl__control11();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2;
            __ctrl2 = this.@__BuildControl__control12();
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.@__BuildControl__control18();
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl3);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.GridTemplateColumn @__BuildControl__control9() {
            Telerik.Web.UI.GridTemplateColumn @__ctrl = new Telerik.Web.UI.GridTemplateColumn();
            // UniqueName identifies the column within the grid. SortExpression must name a column
            // the select returns, and Name does.
            @__ctrl.UniqueName = "Name";
            @__ctrl.SortExpression = "Name";
            // The header comes from this control's local resources under NameColumnText, found
            // through the virtual path set in the constructor; a missing key gives an empty
            // header.
            @__ctrl.HeaderText = System.Convert.ToString(this.GetLocalResourceObject("NameColumnText"), System.Globalization.CultureInfo.CurrentCulture);
            // Wraps the row builder in a delegate, so the grid can call it again for every item it
            // creates.
            System.Web.UI.BuildTemplateMethod @__template = new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control10);
            // The null second argument means the template supplies no values for two-way binding;
            // the row label only reads data through Eval.
            System.Web.UI.CompiledBindableTemplateBuilder @__styleBuilder = new System.Web.UI.CompiledBindableTemplateBuilder(@__template, null);
            @__ctrl.ItemTemplate = @__styleBuilder;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control8(Telerik.Web.UI.GridColumnCollection @__ctrl) {
            Telerik.Web.UI.GridTemplateColumn __ctrl1;
            __ctrl1 = this.@__BuildControl__control9();
            @__ctrl.Add(__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control7(Telerik.Web.UI.GridTableView @__ctrl) {
            string[] __keysArray;
            __keysArray = new string[3];
            __keysArray[0] = "ID";
            __keysArray[1] = "Name";
            __keysArray[2] = "RowVersion";
            // The three key names must match the column names the select returns. ID, Name and rv
            // renamed to RowVersion give exactly these three, so changing an alias in
            // SelectCommand without changing this array breaks key lookups.
            @__ctrl.DataKeyNames = __keysArray;
            this.@__BuildControl__control8(@__ctrl.Columns);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSGrid @__BuildControlActiveDirectoryDomainsGrid() {
            Velrarix.CMS.Web.Controls.CMSGrid @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSGrid)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSGrid))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSGrid();
            }
            this.ActiveDirectoryDomainsGrid = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ActiveDirectoryDomainsGrid";
            // Tags the grid with the ActiveDirectoryDomain record type from a shared enum.
            @__ctrl.RowType = Velrarix.CMS.Common.CMSRecordType.ActiveDirectoryDomain;
            // This string must equal the ID given in __BuildControlActiveDirectoryDomains_SqlDS.
            // The data source is added to the pane after the grid, so the link is only by name,
            // not by object reference.
            @__ctrl.DataSourceID = "ActiveDirectoryDomains_SqlDS";
            // The master table view must be configured on this grid instance before it is returned
            // and added to the pane, so keys and columns exist when binding first happens.
            this.@__BuildControl__control7(@__ctrl.MasterTableView);
            // ActiveDirectoryDomainsGrid_ItemDataBound lives in the base class and is attached
            // once, through the same remove-then-add pattern as the buttons.
            @__ctrl.ItemDataBound -= new Telerik.Web.UI.GridItemEventHandler(this.ActiveDirectoryDomainsGrid_ItemDataBound);
            @__ctrl.ItemDataBound += new Telerik.Web.UI.GridItemEventHandler(this.ActiveDirectoryDomainsGrid_ItemDataBound);
            System.Reflection.MethodInfo m = ASP.users_externalaccounts_activedirectorydomains_ascx.__PageInspector_SetTraceDataMethod;
            if ((m != null)) {
                m.Invoke(null, new object[] {@__ctrl, null, 2152, 984, false});
            }
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control19() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            System.Reflection.MethodInfo m = ASP.users_externalaccounts_activedirectorydomains_ascx.__PageInspector_SetTraceDataMethod;
            if ((m != null)) {
                m.Invoke(null, new object[] {@__ctrl, null, 3136, 10, true});
            }
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSSqlDataSource @__BuildControlActiveDirectoryDomains_SqlDS() {
            Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSSqlDataSource)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSSqlDataSource))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            }
            this.ActiveDirectoryDomains_SqlDS = @__ctrl;
            @__ctrl.ID = "ActiveDirectoryDomains_SqlDS";
            // Returns every domain, sorted by Name, with three columns that match the grid's
            // DataKeyNames. It takes no parameters and has no filter, so the whole table is
            // listed.
            @__ctrl.SelectCommand = "\r\n                SELECT [ID], [Name], [rv] AS [RowVersion]\r\n                FROM [ActiveDirec" +
                "toryDomain] \r\n                ORDER BY [Name]";
            System.Reflection.MethodInfo m = ASP.users_externalaccounts_activedirectorydomains_ascx.__PageInspector_SetTraceDataMethod;
            if ((m != null)) {
                m.Invoke(null, new object[] {@__ctrl, null, 3146, 288, false});
            }
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control20() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            System.Reflection.MethodInfo m = ASP.users_externalaccounts_activedirectorydomains_ascx.__PageInspector_SetTraceDataMethod;
            if ((m != null)) {
                m.Invoke(null, new object[] {@__ctrl, null, 3434, 6, true});
            }
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadPane @__BuildControlActiveDirectoryDomainsGridPane() {
            Telerik.Web.UI.RadPane @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Telerik.Web.UI.RadPane)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Telerik.Web.UI.RadPane))));
            }
            else {
                @__ctrl = new Telerik.Web.UI.RadPane();
            }
            this.ActiveDirectoryDomainsGridPane = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ActiveDirectoryDomainsGridPane";
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.@__BuildControl__control3();
            // AddParsedSubObject adds each child in sequence; the cast is repeated before every
            // add, but it always refers to this pane.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            ASP.users_externalaccounts_externalaccountsnavigationbar_ascx __ctrl2;
            // The navigation bar is built and stored in its field at this point, so
            // ExternalAccountsNavBar is set before the toolbar and grid fields.
            __ctrl2 = this.@__BuildControlExternalAccountsNavBar();
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.@__BuildControl__control4();
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl3);
            Velrarix.CMS.Web.Controls.ToolbarControl __ctrl4;
            __ctrl4 = this.@__BuildControlActiveDirectoryDomainsToolbar();
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.@__BuildControl__control6();
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl5);
            Velrarix.CMS.Web.Controls.CMSGrid __ctrl6;
            // The grid is built and added before the data source it names, so only its
            // DataSourceID string ties the two together at this stage.
            __ctrl6 = this.@__BuildControlActiveDirectoryDomainsGrid();
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl6);
            System.Web.UI.LiteralControl __ctrl7;
            __ctrl7 = this.@__BuildControl__control19();
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl7);
            Velrarix.CMS.Web.Controls.CMSSqlDataSource __ctrl8;
            __ctrl8 = this.@__BuildControlActiveDirectoryDomains_SqlDS();
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl8);
            System.Web.UI.LiteralControl __ctrl9;
            __ctrl9 = this.@__BuildControl__control20();
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl9);
            System.Reflection.MethodInfo m = ASP.users_externalaccounts_activedirectorydomains_ascx.__PageInspector_SetTraceDataMethod;
            if ((m != null)) {
                m.Invoke(null, new object[] {@__ctrl, null, 533, 2925, false});
            }
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control21() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            System.Reflection.MethodInfo m = ASP.users_externalaccounts_activedirectorydomains_ascx.__PageInspector_SetTraceDataMethod;
            if ((m != null)) {
                m.Invoke(null, new object[] {@__ctrl, null, 3458, 6, true});
            }
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadSplitBar @__BuildControlActiveDirectoryDomainsSplitBar() {
            Telerik.Web.UI.RadSplitBar @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Telerik.Web.UI.RadSplitBar)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Telerik.Web.UI.RadSplitBar))));
            }
            else {
                @__ctrl = new Telerik.Web.UI.RadSplitBar();
            }
            this.ActiveDirectoryDomainsSplitBar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ActiveDirectoryDomainsSplitBar";
            System.Reflection.MethodInfo m = ASP.users_externalaccounts_activedirectorydomains_ascx.__PageInspector_SetTraceDataMethod;
            if ((m != null)) {
                m.Invoke(null, new object[] {@__ctrl, null, 3464, 74, false});
            }
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control22() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            System.Reflection.MethodInfo m = ASP.users_externalaccounts_activedirectorydomains_ascx.__PageInspector_SetTraceDataMethod;
            if ((m != null)) {
                m.Invoke(null, new object[] {@__ctrl, null, 3538, 6, true});
            }
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control23() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            System.Reflection.MethodInfo m = ASP.users_externalaccounts_activedirectorydomains_ascx.__PageInspector_SetTraceDataMethod;
            if ((m != null)) {
                m.Invoke(null, new object[] {@__ctrl, null, 3612, 10, true});
            }
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control24() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            System.Reflection.MethodInfo m = ASP.users_externalaccounts_activedirectorydomains_ascx.__PageInspector_SetTraceDataMethod;
            if ((m != null)) {
                m.Invoke(null, new object[] {@__ctrl, null, 3686, 14, true});
            }
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadTab @__BuildControl__control26() {
            Telerik.Web.UI.RadTab @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Telerik.Web.UI.RadTab)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Telerik.Web.UI.RadTab))));
            }
            else {
                @__ctrl = new Telerik.Web.UI.RadTab();
            }
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // Must equal the ID set in __BuildControlGeneralPage, since the tab is linked to its
            // page view only by this name.
            @__ctrl.PageViewID = "GeneralPage";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("GeneralTabText"), System.Globalization.CultureInfo.CurrentCulture);
            System.Reflection.MethodInfo m = ASP.users_externalaccounts_activedirectorydomains_ascx.__PageInspector_SetTraceDataMethod;
            if ((m != null)) {
                m.Invoke(null, new object[] {@__ctrl, null, 3868, 99, false});
            }
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control25(Telerik.Web.UI.RadTabCollection @__ctrl) {
            Telerik.Web.UI.RadTab __ctrl1;
            __ctrl1 = this.@__BuildControl__control26();
            @__ctrl.Add(__ctrl1);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSTabStrip @__BuildControlActiveDirectoryDomainsTabStrip() {
            Velrarix.CMS.Web.Controls.CMSTabStrip @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSTabStrip)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSTabStrip))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSTabStrip();
            }
            this.ActiveDirectoryDomainsTabStrip = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ActiveDirectoryDomainsTabStrip";
            // Must equal the multipage ID set in __BuildControlActiveDirectoryDomainsMultiPage.
            // The multipage is built after the strip, so this name is the only link when the strip
            // is created.
            @__ctrl.MultiPageID = "ActiveDirectoryDomainsMultiPage";
            this.@__BuildControl__control25(@__ctrl.Tabs);
            System.Reflection.MethodInfo m = ASP.users_externalaccounts_activedirectorydomains_ascx.__PageInspector_SetTraceDataMethod;
            if ((m != null)) {
                m.Invoke(null, new object[] {@__ctrl, null, 3700, 331, false});
            }
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control27() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            System.Reflection.MethodInfo m = ASP.users_externalaccounts_activedirectorydomains_ascx.__PageInspector_SetTraceDataMethod;
            if ((m != null)) {
                m.Invoke(null, new object[] {@__ctrl, null, 4031, 14, true});
            }
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control28() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                ");
            System.Reflection.MethodInfo m = ASP.users_externalaccounts_activedirectorydomains_ascx.__PageInspector_SetTraceDataMethod;
            if ((m != null)) {
                m.Invoke(null, new object[] {@__ctrl, null, 4123, 18, true});
            }
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control29() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            System.Reflection.MethodInfo m = ASP.users_externalaccounts_activedirectorydomains_ascx.__PageInspector_SetTraceDataMethod;
            if ((m != null)) {
                m.Invoke(null, new object[] {@__ctrl, null, 4198, 22, true});
            }
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ASP.users_externalaccounts_activedirectorydomainsdataentry_ascx @__BuildControlGeneralDEC() {
            ASP.users_externalaccounts_activedirectorydomainsdataentry_ascx @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((ASP.users_externalaccounts_activedirectorydomainsdataentry_ascx)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(ASP.users_externalaccounts_activedirectorydomainsdataentry_ascx))));
            }
            else {
                @__ctrl = new ASP.users_externalaccounts_activedirectorydomainsdataentry_ascx();
            }
            this.GeneralDEC = @__ctrl;
            // Needed so this code-created user control builds its own child controls and joins the
            // page; without it GeneralDEC would be an empty shell.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "GeneralDEC";
            System.Reflection.MethodInfo m = ASP.users_externalaccounts_activedirectorydomains_ascx.__PageInspector_SetTraceDataMethod;
            if ((m != null)) {
                m.Invoke(null, new object[] {@__ctrl, null, 4220, 77, false});
            }
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control30() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                ");
            System.Reflection.MethodInfo m = ASP.users_externalaccounts_activedirectorydomains_ascx.__PageInspector_SetTraceDataMethod;
            if ((m != null)) {
                m.Invoke(null, new object[] {@__ctrl, null, 4297, 18, true});
            }
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSPageView @__BuildControlGeneralPage() {
            Velrarix.CMS.Web.Controls.CMSPageView @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSPageView)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSPageView))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSPageView();
            }
            this.GeneralPage = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "GeneralPage";
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.@__BuildControl__control29();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            ASP.users_externalaccounts_activedirectorydomainsdataentry_ascx __ctrl2;
            __ctrl2 = this.@__BuildControlGeneralDEC();
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.@__BuildControl__control30();
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl3);
            System.Reflection.MethodInfo m = ASP.users_externalaccounts_activedirectorydomains_ascx.__PageInspector_SetTraceDataMethod;
            if ((m != null)) {
                m.Invoke(null, new object[] {@__ctrl, null, 4141, 199, false});
            }
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control31() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            System.Reflection.MethodInfo m = ASP.users_externalaccounts_activedirectorydomains_ascx.__PageInspector_SetTraceDataMethod;
            if ((m != null)) {
                m.Invoke(null, new object[] {@__ctrl, null, 4340, 14, true});
            }
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSMultiPage @__BuildControlActiveDirectoryDomainsMultiPage() {
            Velrarix.CMS.Web.Controls.CMSMultiPage @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSMultiPage)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSMultiPage))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSMultiPage();
            }
            this.ActiveDirectoryDomainsMultiPage = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ActiveDirectoryDomainsMultiPage";
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.@__BuildControl__control28();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            Velrarix.CMS.Web.Controls.CMSPageView __ctrl2;
            __ctrl2 = this.@__BuildControlGeneralPage();
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.@__BuildControl__control31();
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl3);
            System.Reflection.MethodInfo m = ASP.users_externalaccounts_activedirectorydomains_ascx.__PageInspector_SetTraceDataMethod;
            if ((m != null)) {
                m.Invoke(null, new object[] {@__ctrl, null, 4045, 335, false});
            }
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control32() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            System.Reflection.MethodInfo m = ASP.users_externalaccounts_activedirectorydomains_ascx.__PageInspector_SetTraceDataMethod;
            if ((m != null)) {
                m.Invoke(null, new object[] {@__ctrl, null, 4380, 10, true});
            }
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel @__BuildControlActiveDirectoryDomainsFormPanel() {
            System.Web.UI.WebControls.Panel @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Panel)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Panel))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Panel();
            }
            this.ActiveDirectoryDomainsFormPanel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ActiveDirectoryDomainsFormPanel";
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.@__BuildControl__control24();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            Velrarix.CMS.Web.Controls.CMSTabStrip __ctrl2;
            __ctrl2 = this.@__BuildControlActiveDirectoryDomainsTabStrip();
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.@__BuildControl__control27();
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl3);
            Velrarix.CMS.Web.Controls.CMSMultiPage __ctrl4;
            __ctrl4 = this.@__BuildControlActiveDirectoryDomainsMultiPage();
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.@__BuildControl__control32();
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl5);
            System.Reflection.MethodInfo m = ASP.users_externalaccounts_activedirectorydomains_ascx.__PageInspector_SetTraceDataMethod;
            if ((m != null)) {
                m.Invoke(null, new object[] {@__ctrl, null, 3622, 780, false});
            }
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control33() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            System.Reflection.MethodInfo m = ASP.users_externalaccounts_activedirectorydomains_ascx.__PageInspector_SetTraceDataMethod;
            if ((m != null)) {
                m.Invoke(null, new object[] {@__ctrl, null, 4402, 6, true});
            }
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadPane @__BuildControlActiveDirectoryDomainsFormPane() {
            Telerik.Web.UI.RadPane @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Telerik.Web.UI.RadPane)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Telerik.Web.UI.RadPane))));
            }
            else {
                @__ctrl = new Telerik.Web.UI.RadPane();
            }
            this.ActiveDirectoryDomainsFormPane = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ActiveDirectoryDomainsFormPane";
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.@__BuildControl__control23();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Panel __ctrl2;
            __ctrl2 = this.@__BuildControlActiveDirectoryDomainsFormPanel();
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.@__BuildControl__control33();
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl3);
            System.Reflection.MethodInfo m = ASP.users_externalaccounts_activedirectorydomains_ascx.__PageInspector_SetTraceDataMethod;
            if ((m != null)) {
                m.Invoke(null, new object[] {@__ctrl, null, 3544, 882, false});
            }
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control34() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n");
            System.Reflection.MethodInfo m = ASP.users_externalaccounts_activedirectorydomains_ascx.__PageInspector_SetTraceDataMethod;
            if ((m != null)) {
                m.Invoke(null, new object[] {@__ctrl, null, 4426, 2, true});
            }
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadSplitter @__BuildControlActiveDirectoryDomainsSplitter() {
            Telerik.Web.UI.RadSplitter @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Telerik.Web.UI.RadSplitter)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Telerik.Web.UI.RadSplitter))));
            }
            else {
                @__ctrl = new Telerik.Web.UI.RadSplitter();
            }
            this.ActiveDirectoryDomainsSplitter = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ActiveDirectoryDomainsSplitter";
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.@__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            Telerik.Web.UI.RadPane __ctrl2;
            // The grid pane is added before the split bar and form pane; this child order is the
            // left-to-right order in which the splitter receives its panes.
            __ctrl2 = this.@__BuildControlActiveDirectoryDomainsGridPane();
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.@__BuildControl__control21();
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl3);
            Telerik.Web.UI.RadSplitBar __ctrl4;
            __ctrl4 = this.@__BuildControlActiveDirectoryDomainsSplitBar();
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.@__BuildControl__control22();
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl5);
            Telerik.Web.UI.RadPane __ctrl6;
            __ctrl6 = this.@__BuildControlActiveDirectoryDomainsFormPane();
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl6);
            System.Web.UI.LiteralControl __ctrl7;
            __ctrl7 = this.@__BuildControl__control34();
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl7);
            System.Reflection.MethodInfo m = ASP.users_externalaccounts_activedirectorydomains_ascx.__PageInspector_SetTraceDataMethod;
            if ((m != null)) {
                m.Invoke(null, new object[] {@__ctrl, null, 455, 3995, false});
            }
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control35() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n\r\n\r\n");
            System.Reflection.MethodInfo m = ASP.users_externalaccounts_activedirectorydomains_ascx.__PageInspector_SetTraceDataMethod;
            if ((m != null)) {
                m.Invoke(null, new object[] {@__ctrl, null, 4450, 6, true});
            }
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(ASP.users_externalaccounts_activedirectorydomains_ascx @__ctrl) {
            Telerik.Web.UI.RadSplitter __ctrl1;
            __ctrl1 = this.@__BuildControlActiveDirectoryDomainsSplitter();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.LiteralControl __ctrl2;
            __ctrl2 = this.@__BuildControl__control35();
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
        
        /// <summary>
        /// Looked up once, as part of the class's static field initialisation, before the first
        /// instance method reads it. If the helper type or its SetTraceData method cannot be found,
        /// the field stays null and every trace step in the builders is skipped.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = ASP.users_externalaccounts_activedirectorydomains_ascx.__PageInspector_LoadHelper("SetTraceData");
    }
}
