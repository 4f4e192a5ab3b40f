/*
 * Builds the whole Appearances screen as a tree of server controls when the framework initialises
 * this control. The tree is a splitter with two panes: the left pane holds a navigation bar, a
 * toolbar, a filter bar, a grid and the SQL data source that feeds it, and the right pane holds a
 * tabbed form with a data-entry control. FrameworkInitialize calls __BuildControlTree, which calls
 * one builder per control. Each builder creates its control, applies skin, ID, properties and
 * handlers, and returns the control so the parent builder can append it as a child. Named controls
 * are also stored in inherited members of the same name. Parts are linked only by string IDs, and
 * grid cells are filled per row through template builders and DataBinding handlers that read
 * columns of the SQL result.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using Velrarix.CMS.Web.Controls;
    using Velrarix.CMS.Web.Security;
    using Velrarix.CMS.Web.Appearances;
    
    
    /// <summary>
    /// Derives from the Appearances class, which must declare every member the builders assign
    /// (AppearancesGrid, NewButton, GeneralDEC and the rest) and every handler they attach
    /// (NewButton_Click, DeleteButton_Click, ApplyButton_Click, OKButton_Click, CancelButton_Click,
    /// ClearOwnershipButton_Click, AppearancesGrid_ItemDataBound, AppearancesGrid_SqlDS_Selecting),
    /// with access this subclass can see. Renaming any of them in the base without renaming it here
    /// stops this class from building. The markup builds the tree, and the base class supplies the
    /// behaviour behind it.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class sip_appearances_appearances_ascx : global::Velrarix.CMS.Web.Appearances.Appearances {
        
        /// <summary>
        /// Static, so a single flag is shared by every instance in the application domain. The
        /// first constructor call sets it to true, and nothing in this class resets it.
        /// </summary>
        private static bool @__initialized;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public sip_appearances_appearances_ascx() {
            // Records which markup file this instance represents. The framework uses this virtual
            // path to resolve relative URLs and to find local resources, such as the column
            // headers read through GetLocalResourceObject, so it must name the markup's real
            // location.
            this.AppRelativeVirtualPath = "~/SIP/Appearances/Appearances.ascx";
            // The check-and-set is not locked, so two first instances may both enter the branch.
            // That has no visible effect, because the only action in the branch is storing true.
            if ((global::ASP.sip_appearances_appearances_ascx.@__initialized == false)) {
                global::ASP.sip_appearances_appearances_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Returns the current request's profile typed as DefaultProfile. The explicit cast throws
        /// InvalidCastException if the configured profile object is of another type, and it reads
        /// Context, so it is only meaningful while a request is being served.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Narrows the running HttpApplication to the global_asax type, so members declared there
        /// can be used without a cast. As with Profile, the cast throws InvalidCastException if the
        /// application object is of another type.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Creates the whitespace literal that comes first inside the splitter, before the grid
        /// pane. The literal keeps the markup's newline and indentation in the rendered HTML. Like
        /// the other builders that end with a trace call, it passes the new control to the trace
        /// hook and returns it whether or not the hook does anything.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control2() {
            
            #line default
            #line hidden
            System.Web.UI.LiteralControl @__ctrl;
            #line 679 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            // Text given through the LiteralControl constructor is rendered exactly as written: no
            // encoding, no trimming and no wrapping element.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl __PageInspector_1 = @__ctrl;
            #line 679 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            // Hands the new control and four further values to the tracing helper, as one array
            // passed on unchanged. The call returns nothing that is used, so building continues
            // identically when tracing is off.
            this.__PageInspector_SetTraceData(new object[] {
                        __PageInspector_1,
                        null,
                        679,
                        6,
                        true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Looks up the tracing helper type by its assembly-qualified name, with throwOnError and
        /// ignoreCase both false. A missing assembly or type therefore yields null instead of an
        /// exception, and the method returns null. Otherwise it returns the public method with the
        /// given name, or null if there is none. The static field initializer at the end of the
        /// class calls it once, so the lookup cost is paid once per application domain and not per
        /// control.
        /// </summary>
        private static global::System.Reflection.MethodInfo @__PageInspector_LoadHelper(string @helperName) {
            global::System.Type helperType = global::System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools." +
                    "BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11" +
                    "d50a3a", false, false);
            // A null type means the helper assembly could not be loaded. Returning null then makes
            // every later SetTraceData call a no-op, and the control tree is built exactly the
            // same way.
            if ((helperType != null)) {
                return helperType.GetMethod(helperName);
            }
            return null;
        }
        
        /// <summary>
        /// Invokes the helper as a static method, with a null target and the given array as its
        /// argument list. When the lookup found nothing, the invocation is skipped. An exception
        /// thrown inside the helper reaches here wrapped in TargetInvocationException and is not
        /// caught, so it would stop the builder that called this.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] @parameters) {
            if ((global::ASP.sip_appearances_appearances_ascx.@__PageInspector_SetTraceDataMethod != null)) {
                global::ASP.sip_appearances_appearances_ascx.@__PageInspector_SetTraceDataMethod.Invoke(null, @parameters);
            }
        }
        
        /// <summary>
        /// Creates the whitespace literal that comes first inside the grid pane, before the
        /// navigation bar. Its deeper indentation than the splitter-level literals follows the
        /// nesting of the markup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control3() {
            
            #line default
            #line hidden
            System.Web.UI.LiteralControl @__ctrl;
            #line 742 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl __PageInspector_2 = @__ctrl;
            #line 742 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        __PageInspector_2,
                        null,
                        742,
                        10,
                        true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the navigation bar user control and sets ActiveButton to the Appearances entry,
        /// so the bar marks this screen as the current one. Because this is a user control and not
        /// a plain web control, it gets InitializeAsUserControl instead of ApplyStyleSheetSkin.
        /// That call attaches it to the page and lets it build its own child controls before its ID
        /// and ActiveButton are set here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.sip_appearances_appearancesnavigationbar_ascx @__BuildControlAppearancesNavBar() {
            global::ASP.sip_appearances_appearancesnavigationbar_ascx @__ctrl;
            // When the application has registered a service provider on
            // HttpRuntime.WebObjectActivator, the instance is requested from it, so dependency
            // injection can construct the control. Otherwise a plain new is used. The provider
            // must return an instance of the requested type: a null result makes the next member
            // call throw NullReferenceException, and an object of another type makes the cast
            // throw InvalidCastException. Every builder that uses this pattern has the same rule.
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.sip_appearances_appearancesnavigationbar_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.sip_appearances_appearancesnavigationbar_ascx))));
            }
            else {
                @__ctrl = new ASP.sip_appearances_appearancesnavigationbar_ascx();
            }
            #line 752 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            // Stores the instance in the inherited member before any other property is set, so
            // code in the base class reaches this exact object once building has finished.
            this.AppearancesNavBar = @__ctrl;
            
            #line default
            #line hidden
            #line 752 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            #line default
            #line hidden
            #line 752 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((System.Web.UI.Control)(@__ctrl)).ID = "AppearancesNavBar";
            #line default
            #line hidden
            #line 752 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((Velrarix.CMS.Web.Appearances.AppearancesNavigationBar)(@__ctrl)).ActiveButton = Velrarix.CMS.Web.Appearances.AppearancesNavigationBar.ButtonType.Appearances;
            #line default
            #line hidden
            global::System.Web.UI.Control __PageInspector_3 = @__ctrl;
            #line 752 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        __PageInspector_3,
                        null,
                        752,
                        104,
                        false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between the navigation bar and the toolbar in the grid pane.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control4() {
            
            #line default
            #line hidden
            System.Web.UI.LiteralControl @__ctrl;
            #line 856 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl __PageInspector_4 = @__ctrl;
            #line 856 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        __PageInspector_4,
                        null,
                        856,
                        10,
                        true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the New button. ApplyStyleSheetSkin runs before any property is set, so the
        /// values set here override whatever the theme skin gives. CausesValidation is false, so a
        /// click posts back and raises NewButton_Click without running the page's validators first.
        /// The label comes from the global ToolBar resources. If that lookup yields null,
        /// Convert.ToString returns an empty string, so the button shows no text instead of
        /// throwing.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.ToolbarButton @__BuildControlNewButton() {
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            // Same activator-or-new choice as for the navigation bar. A ToolbarButton is a plain
            // web control, so it is skinned instead of initialised as a user control.
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.ToolbarButton();
            }
            #line 985 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            this.NewButton = @__ctrl;
            
            #line default
            #line hidden
            #line 985 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            #line 985 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((System.Web.UI.Control)(@__ctrl)).ID = "NewButton";
            #line default
            #line hidden
            #line 985 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((System.Web.UI.WebControls.LinkButton)(@__ctrl)).CausesValidation = false;
            #line default
            #line hidden
            #line 985 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((System.Web.UI.WebControls.LinkButton)(@__ctrl)).Text = global::System.Convert.ToString(GetGlobalResourceObject("ToolBar", "NewButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
            #line default
            #line hidden
            #line 985 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((System.Web.UI.WebControls.LinkButton)(@__ctrl)).Click -= new System.EventHandler(this.NewButton_Click);
            #line default
            #line hidden
            #line 985 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((System.Web.UI.WebControls.LinkButton)(@__ctrl)).Click += new System.EventHandler(this.NewButton_Click);
            #line default
            #line hidden
            global::System.Web.UI.WebControls.LinkButton __PageInspector_5 = @__ctrl;
            #line 985 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        __PageInspector_5,
                        null,
                        984,
                        199,
                        false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Delete button in the disabled state. A disabled LinkButton renders without
        /// its postback link, so DeleteButton_Click can only be reached after other server code
        /// sets Enabled to true. Its Click handler is first removed and then added. On a fresh
        /// instance the removal does nothing, and if the activator ever returns an instance that
        /// was already wired, this still leaves exactly one subscription, so one click never runs
        /// the handler twice.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.ToolbarButton @__BuildControlDeleteButton() {
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.ToolbarButton();
            }
            #line 1206 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            this.DeleteButton = @__ctrl;
            
            #line default
            #line hidden
            #line 1206 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            #line 1206 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((System.Web.UI.Control)(@__ctrl)).ID = "DeleteButton";
            #line default
            #line hidden
            #line 1206 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).Enabled = false;
            #line default
            #line hidden
            #line 1206 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((System.Web.UI.WebControls.LinkButton)(@__ctrl)).CausesValidation = false;
            #line default
            #line hidden
            #line 1206 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((System.Web.UI.WebControls.LinkButton)(@__ctrl)).Text = global::System.Convert.ToString(GetGlobalResourceObject("ToolBar", "DeleteButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
            #line default
            #line hidden
            #line 1206 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((System.Web.UI.WebControls.LinkButton)(@__ctrl)).Click -= new System.EventHandler(this.DeleteButton_Click);
            #line default
            #line hidden
            #line 1206 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((System.Web.UI.WebControls.LinkButton)(@__ctrl)).Click += new System.EventHandler(this.DeleteButton_Click);
            #line default
            #line hidden
            global::System.Web.UI.WebControls.LinkButton __PageInspector_6 = @__ctrl;
            #line 1206 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        __PageInspector_6,
                        null,
                        1201,
                        223,
                        false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Apply button, disabled at start. It sets MinimumRequiredWritePermission to
        /// AmendOnly on the AccessControlButton base, and what that level allows is decided inside
        /// that type. CausesValidation is left at its default of true, unlike New, Delete and
        /// Cancel. The page validators therefore run before ApplyButton_Click, but the click is
        /// still raised when they fail, so the handler has to check Page.IsValid itself.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.ToolbarButton @__BuildControlApplyButton() {
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.ToolbarButton();
            }
            #line 1446 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            this.ApplyButton = @__ctrl;
            
            #line default
            #line hidden
            #line 1446 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            #line 1446 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((System.Web.UI.Control)(@__ctrl)).ID = "ApplyButton";
            #line default
            #line hidden
            #line 1446 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).Enabled = false;
            #line default
            #line hidden
            #line 1446 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((Velrarix.CMS.Web.Controls.AccessControlButton)(@__ctrl)).MinimumRequiredWritePermission = Velrarix.CMS.Web.Security.eWritePermission.AmendOnly;
            #line default
            #line hidden
            #line 1446 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((System.Web.UI.WebControls.LinkButton)(@__ctrl)).Text = global::System.Convert.ToString(GetGlobalResourceObject("ToolBar", "ApplyButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
            #line default
            #line hidden
            #line 1446 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((System.Web.UI.WebControls.LinkButton)(@__ctrl)).Click -= new System.EventHandler(this.ApplyButton_Click);
            #line default
            #line hidden
            #line 1446 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((System.Web.UI.WebControls.LinkButton)(@__ctrl)).Click += new System.EventHandler(this.ApplyButton_Click);
            #line default
            #line hidden
            global::System.Web.UI.WebControls.LinkButton __PageInspector_7 = @__ctrl;
            #line 1446 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        __PageInspector_7,
                        null,
                        1442,
                        261,
                        false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the OK button. It is the only toolbar button built enabled with validation left
        /// on. It sets no permission level here, so AccessControlButton's own default applies. As
        /// with Apply, the validators run before OKButton_Click and the handler still runs on
        /// failure, so it must consult Page.IsValid before acting.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.ToolbarButton @__BuildControlOKButton() {
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.ToolbarButton();
            }
            #line 1713 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            this.OKButton = @__ctrl;
            
            #line default
            #line hidden
            #line 1713 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            #line 1713 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((System.Web.UI.Control)(@__ctrl)).ID = "OKButton";
            #line default
            #line hidden
            #line 1713 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((System.Web.UI.WebControls.LinkButton)(@__ctrl)).Text = global::System.Convert.ToString(GetGlobalResourceObject("ToolBar", "OKButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
            #line default
            #line hidden
            #line 1713 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((System.Web.UI.WebControls.LinkButton)(@__ctrl)).Click -= new System.EventHandler(this.OKButton_Click);
            #line default
            #line hidden
            #line 1713 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((System.Web.UI.WebControls.LinkButton)(@__ctrl)).Click += new System.EventHandler(this.OKButton_Click);
            #line default
            #line hidden
            global::System.Web.UI.WebControls.LinkButton __PageInspector_8 = @__ctrl;
            #line 1713 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        __PageInspector_8,
                        null,
                        1721,
                        170,
                        false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Cancel button with validation off, so it works while the form holds invalid
        /// input. MinimumRequiredWritePermission is set explicitly to None, where Apply asks for
        /// AmendOnly. The effect of each level is decided in AccessControlButton and is not visible
        /// here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.ToolbarButton @__BuildControlCancelButton() {
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.ToolbarButton();
            }
            #line 1891 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            this.CancelButton = @__ctrl;
            
            #line default
            #line hidden
            #line 1891 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            #line 1891 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((System.Web.UI.Control)(@__ctrl)).ID = "CancelButton";
            #line default
            #line hidden
            #line 1891 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((System.Web.UI.WebControls.LinkButton)(@__ctrl)).CausesValidation = false;
            #line default
            #line hidden
            #line 1891 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((Velrarix.CMS.Web.Controls.AccessControlButton)(@__ctrl)).MinimumRequiredWritePermission = Velrarix.CMS.Web.Security.eWritePermission.None;
            #line default
            #line hidden
            #line 1891 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((System.Web.UI.WebControls.LinkButton)(@__ctrl)).Text = global::System.Convert.ToString(GetGlobalResourceObject("ToolBar", "CancelButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
            #line default
            #line hidden
            #line 1891 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((System.Web.UI.WebControls.LinkButton)(@__ctrl)).Click -= new System.EventHandler(this.CancelButton_Click);
            #line default
            #line hidden
            #line 1891 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((System.Web.UI.WebControls.LinkButton)(@__ctrl)).Click += new System.EventHandler(this.CancelButton_Click);
            #line default
            #line hidden
            global::System.Web.UI.WebControls.LinkButton __PageInspector_9 = @__ctrl;
            #line 1891 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        __PageInspector_9,
                        null,
                        1909,
                        268,
                        false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the separator that sits in the toolbar list between Cancel and the two ownership
        /// buttons. Only its skin and ID are set, and it has no handler, so it takes part in layout
        /// only.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.ToolbarSeparator @__BuildControlToolbarSeparator1() {
            global::Velrarix.CMS.Web.Controls.ToolbarSeparator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.ToolbarSeparator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarSeparator))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.ToolbarSeparator();
            }
            #line 2177 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            this.ToolbarSeparator1 = @__ctrl;
            
            #line default
            #line hidden
            #line 2177 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            #line 2177 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((System.Web.UI.Control)(@__ctrl)).ID = "ToolbarSeparator1";
            #line default
            #line hidden
            global::System.Web.UI.Control __PageInspector_10 = @__ctrl;
            #line 2177 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        __PageInspector_10,
                        null,
                        2195,
                        69,
                        false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the one role rule for AssignOwnershipButton, naming the role by an exact display
        /// string. The check that compares this name with the current user's roles lives in
        /// AccessControlButton, so the text must match the role name that check uses. This is a
        /// configuration object, so it is neither skinned nor traced.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.RoleAccessConfiguration @__BuildControl__control7() {
            global::Velrarix.CMS.Web.Controls.RoleAccessConfiguration @__ctrl = new global::Velrarix.CMS.Web.Controls.RoleAccessConfiguration();
            #line 2240 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            @__ctrl.RoleName = "System Administrator";
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the rule from __BuildControl__control7 to the button's existing AccessConfiguration
        /// list without replacing the list. Any entries the button put there itself stay in place,
        /// ahead of this one.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control6(global::System.Collections.Generic.List<Velrarix.CMS.Web.Controls.RoleAccessConfiguration> @__ctrl) {
            global::Velrarix.CMS.Web.Controls.RoleAccessConfiguration @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control7();
            #line 2243 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            @__ctrl.Add(@__ctrl1);
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the Assign Ownership button: disabled at start, validation off, and gated by one
        /// role rule. OnClientClick returns false, which cancels the browser's default action for
        /// the link, so a click in the browser never posts back. No server Click handler is
        /// attached in this builder. The label is read from the ToolBar resources after the role
        /// rule is added.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.ToolbarButton @__BuildControlAssignOwnershipButton() {
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.ToolbarButton();
            }
            #line 2204 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            this.AssignOwnershipButton = @__ctrl;
            
            #line default
            #line hidden
            #line 2204 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            #line 2204 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((System.Web.UI.Control)(@__ctrl)).ID = "AssignOwnershipButton";
            #line default
            #line hidden
            #line 2204 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).Enabled = false;
            #line default
            #line hidden
            #line 2204 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((System.Web.UI.WebControls.LinkButton)(@__ctrl)).CausesValidation = false;
            #line default
            #line hidden
            #line 2204 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((System.Web.UI.WebControls.LinkButton)(@__ctrl)).OnClientClick = "return false;";
            #line default
            #line hidden
            #line 2204 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            // The role list is filled while the button is still detached from the tree, so the
            // rule is present before any lifecycle event of the button runs.
            this.@__BuildControl__control6(((Velrarix.CMS.Web.Controls.AccessControlButton)(@__ctrl)).AccessConfiguration);
            #line default
            #line hidden
            #line 2247 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((System.Web.UI.WebControls.LinkButton)(@__ctrl)).Text = global::System.Convert.ToString(GetGlobalResourceObject("ToolBar", "AssignOwnershipButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
            #line default
            #line hidden
            global::System.Web.UI.WebControls.LinkButton __PageInspector_11 = @__ctrl;
            #line 2204 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        __PageInspector_11,
                        null,
                        2282,
                        468,
                        false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the same role rule as __BuildControl__control7 as a separate object.
        /// ClearOwnershipButton and AssignOwnershipButton therefore never share one configuration
        /// instance, and a later change to one button's rule leaves the other unchanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.RoleAccessConfiguration @__BuildControl__control9() {
            global::Velrarix.CMS.Web.Controls.RoleAccessConfiguration @__ctrl = new global::Velrarix.CMS.Web.Controls.RoleAccessConfiguration();
            #line 2352 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            @__ctrl.RoleName = "System Administrator";
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Appends the rule from __BuildControl__control9 to ClearOwnershipButton's own
        /// AccessConfiguration list, keeping any entries already there.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control8(global::System.Collections.Generic.List<Velrarix.CMS.Web.Controls.RoleAccessConfiguration> @__ctrl) {
            global::Velrarix.CMS.Web.Controls.RoleAccessConfiguration @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control9();
            #line 2355 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            @__ctrl.Add(@__ctrl1);
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the Clear Ownership button: disabled at start, validation off, and gated by the
        /// same role name as Assign Ownership. Unlike that button it has no client-side cancel and
        /// does wire a server handler, so once enabled a click posts back and runs
        /// ClearOwnershipButton_Click. The handler is removed before it is added, so it is attached
        /// once.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.ToolbarButton @__BuildControlClearOwnershipButton() {
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.ToolbarButton();
            }
            #line 2385 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            this.ClearOwnershipButton = @__ctrl;
            
            #line default
            #line hidden
            #line 2385 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            #line 2385 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((System.Web.UI.Control)(@__ctrl)).ID = "ClearOwnershipButton";
            #line default
            #line hidden
            #line 2385 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).Enabled = false;
            #line default
            #line hidden
            #line 2385 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((System.Web.UI.WebControls.LinkButton)(@__ctrl)).CausesValidation = false;
            #line default
            #line hidden
            #line 2385 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            this.@__BuildControl__control8(((Velrarix.CMS.Web.Controls.AccessControlButton)(@__ctrl)).AccessConfiguration);
            #line default
            #line hidden
            #line 2387 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((System.Web.UI.WebControls.LinkButton)(@__ctrl)).Text = global::System.Convert.ToString(GetGlobalResourceObject("ToolBar", "ClearOwnershipButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
            #line default
            #line hidden
            #line 2387 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((System.Web.UI.WebControls.LinkButton)(@__ctrl)).Click -= new System.EventHandler(this.ClearOwnershipButton_Click);
            #line default
            #line hidden
            #line 2387 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((System.Web.UI.WebControls.LinkButton)(@__ctrl)).Click += new System.EventHandler(this.ClearOwnershipButton_Click);
            #line default
            #line hidden
            global::System.Web.UI.WebControls.LinkButton __PageInspector_12 = @__ctrl;
            #line 2385 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        __PageInspector_12,
                        null,
                        2768,
                        473,
                        false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Collects the toolbar's eight entries in the order of the Add calls: New, Delete, Apply,
        /// OK, Cancel, the separator, Assign Ownership and Clear Ownership. Each entry is built
        /// completely, with skin, text, handlers and role rules, before it is added. The list is
        /// returned so the toolbar builder can hand it over as a whole, and reordering the Add
        /// calls reorders the list.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Collections.Generic.List<System.Web.UI.Control> @__BuildControl__control5() {
            global::System.Collections.Generic.List<System.Web.UI.Control> @__ctrl = new global::System.Collections.Generic.List<System.Web.UI.Control>();
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl1;
            @__ctrl1 = this.@__BuildControlNewButton();
            #line 2467 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            @__ctrl.Add(@__ctrl1);
            #line default
            #line hidden
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl2;
            @__ctrl2 = this.@__BuildControlDeleteButton();
            #line 2468 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            @__ctrl.Add(@__ctrl2);
            #line default
            #line hidden
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl3;
            @__ctrl3 = this.@__BuildControlApplyButton();
            #line 2469 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            @__ctrl.Add(@__ctrl3);
            #line default
            #line hidden
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl4;
            @__ctrl4 = this.@__BuildControlOKButton();
            #line 2470 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            @__ctrl.Add(@__ctrl4);
            #line default
            #line hidden
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl5;
            @__ctrl5 = this.@__BuildControlCancelButton();
            #line 2471 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            @__ctrl.Add(@__ctrl5);
            #line default
            #line hidden
            global::Velrarix.CMS.Web.Controls.ToolbarSeparator @__ctrl6;
            @__ctrl6 = this.@__BuildControlToolbarSeparator1();
            #line 2472 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            @__ctrl.Add(@__ctrl6);
            #line default
            #line hidden
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl7;
            @__ctrl7 = this.@__BuildControlAssignOwnershipButton();
            #line 2473 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            @__ctrl.Add(@__ctrl7);
            #line default
            #line hidden
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl8;
            @__ctrl8 = this.@__BuildControlClearOwnershipButton();
            #line 2474 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            @__ctrl.Add(@__ctrl8);
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the toolbar and assigns the list from __BuildControl__control5 to
        /// ToolbarComponents, replacing the property value instead of adding to an existing
        /// collection. The buttons are not appended here as parsed children, so how they reach the
        /// rendered output is up to ToolbarControl. The toolbar itself is appended to the grid pane
        /// by __BuildControlAppearancesGridPane.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.ToolbarControl @__BuildControlAppearancesToolbar() {
            global::Velrarix.CMS.Web.Controls.ToolbarControl @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.ToolbarControl)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarControl))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.ToolbarControl();
            }
            #line 2461 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            this.AppearancesToolbar = @__ctrl;
            
            #line default
            #line hidden
            #line 2461 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            #line 2461 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((System.Web.UI.Control)(@__ctrl)).ID = "AppearancesToolbar";
            #line default
            #line hidden
            #line 2463 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            global::System.Collections.Generic.List<System.Web.UI.Control> @__ctrl1;
            // The whole button list, including every button's handlers, is built before the
            // assignment below, so ToolbarComponents never holds a partially filled list.
            @__ctrl1 = this.@__BuildControl__control5();
            #line default
            #line hidden
            #line 2463 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            @__ctrl.ToolbarComponents = @__ctrl1;
            #line default
            #line hidden
            global::Velrarix.CMS.Web.Controls.ToolbarControl __PageInspector_13 = @__ctrl;
            #line 2461 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        __PageInspector_13,
                        null,
                        866,
                        2447,
                        false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between the toolbar and the filter bar in the grid pane.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control10() {
            
            #line default
            #line hidden
            System.Web.UI.LiteralControl @__ctrl;
            #line 2806 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl __PageInspector_14 = @__ctrl;
            #line 2806 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        __PageInspector_14,
                        null,
                        3313,
                        10,
                        true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the first filter user control, with ID pbxFilter. The data source's first two
        /// filter parameters find it through the path AppearancesFilterBar$pbxFilter, so this ID
        /// and the filter bar's ID must stay equal to the two parts of that string. Its
        /// SelectedValue and NoFilterValue become {0} and {1} of the filter expression.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.controls_filters_pbxfilter_ascx @__BuildControlpbxFilter() {
            global::ASP.controls_filters_pbxfilter_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.controls_filters_pbxfilter_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.controls_filters_pbxfilter_ascx))));
            }
            else {
                @__ctrl = new ASP.controls_filters_pbxfilter_ascx();
            }
            #line 2821 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            this.pbxFilter = @__ctrl;
            
            #line default
            #line hidden
            #line 2821 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            #line default
            #line hidden
            #line 2821 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((System.Web.UI.Control)(@__ctrl)).ID = "pbxFilter";
            #line default
            #line hidden
            global::System.Web.UI.Control __PageInspector_15 = @__ctrl;
            #line 2821 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        __PageInspector_15,
                        null,
                        3442,
                        54,
                        false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the second filter user control, with ID appearanceTypeFilter. The data source
        /// reaches it through AppearancesFilterBar$appearanceTypeFilter. Its SelectedValue and
        /// NoFilterValue become {2} and {3} of the filter expression, and they are compared with
        /// the Type column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.controls_filters_pbxappearancetypefilter_ascx @__BuildControlappearanceTypeFilter() {
            global::ASP.controls_filters_pbxappearancetypefilter_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.controls_filters_pbxappearancetypefilter_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.controls_filters_pbxappearancetypefilter_ascx))));
            }
            else {
                @__ctrl = new ASP.controls_filters_pbxappearancetypefilter_ascx();
            }
            #line 2822 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            this.appearanceTypeFilter = @__ctrl;
            
            #line default
            #line hidden
            #line 2822 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            #line default
            #line hidden
            #line 2822 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((System.Web.UI.Control)(@__ctrl)).ID = "appearanceTypeFilter";
            #line default
            #line hidden
            global::System.Web.UI.Control __PageInspector_16 = @__ctrl;
            #line 2822 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        __PageInspector_16,
                        null,
                        3514,
                        79,
                        false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the two filter controls to the filter bar's FilterControls list, pbxFilter first
        /// and the type filter second. Both are built inside this call, so each exists with its ID
        /// before the filter bar is returned to the pane.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control11(global::System.Collections.Generic.List<global::Velrarix.CMS.Web.Controls.FilterControl> @__ctrl) {
            global::ASP.controls_filters_pbxfilter_ascx @__ctrl1;
            @__ctrl1 = this.@__BuildControlpbxFilter();
            #line 2819 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            @__ctrl.Add(@__ctrl1);
            #line default
            #line hidden
            global::ASP.controls_filters_pbxappearancetypefilter_ascx @__ctrl2;
            @__ctrl2 = this.@__BuildControlappearanceTypeFilter();
            #line 2820 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            @__ctrl.Add(@__ctrl2);
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the filter bar and fills its FilterControls list. Its ID is the first part of all
        /// four ControlID paths in the data source's filter parameters, so renaming the bar means
        /// changing those four strings too.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.FilterBarControl @__BuildControlAppearancesFilterBar() {
            global::Velrarix.CMS.Web.Controls.FilterBarControl @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.FilterBarControl)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.FilterBarControl))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.FilterBarControl();
            }
            #line 2810 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            this.AppearancesFilterBar = @__ctrl;
            
            #line default
            #line hidden
            #line 2810 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            #line 2810 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((System.Web.UI.Control)(@__ctrl)).ID = "AppearancesFilterBar";
            #line default
            #line hidden
            #line 2816 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            // The list belongs to the bar and is filled in place. Whether the filters also become
            // child controls of the bar is decided inside FilterBarControl.
            this.@__BuildControl__control11(((Velrarix.CMS.Web.Controls.FilterBarControl)(@__ctrl)).FilterControls);
            #line default
            #line hidden
            global::Velrarix.CMS.Web.Controls.FilterBarControl __PageInspector_17 = @__ctrl;
            #line 2810 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        __PageInspector_17,
                        null,
                        3323,
                        341,
                        false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between the filter bar and the grid in the grid pane.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control12() {
            
            #line default
            #line hidden
            System.Web.UI.LiteralControl @__ctrl;
            #line 2961 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl __PageInspector_18 = @__ctrl;
            #line 2961 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        __PageInspector_18,
                        null,
                        3664,
                        10,
                        true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace of the Name column's item template. TemplateControl is set to this
        /// control because template content is created inside grid rows, not inside this control's
        /// own tree, and relative URLs and resource lookups for it should resolve against this
        /// control. Only the template's top-level controls get this assignment here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control17() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
            #line 3211 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            @__ctrl.Text = "\r\n                            ";
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl __PageInspector_19 = @__ctrl;
            #line 3211 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        __PageInspector_19,
                        null,
                        4164,
                        30,
                        true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace inside the Name cell's div, before the icon image. Nested children of the div
        /// are built without a TemplateControl assignment.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control19() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            #line 3217 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            @__ctrl.Text = "\r\n                                ";
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl __PageInspector_20 = @__ctrl;
            #line 3217 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        __PageInspector_20,
                        null,
                        4239,
                        34,
                        true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the per-row image with ID icon. No ImageUrl and no DataBinding handler are set
        /// here, so its picture has to come from other code, such as a handler that finds it in the
        /// row by ID. The same ID repeats in every row without clashing, because each grid item is
        /// a naming container and FindControl on a row item returns that row's copy.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Image @__BuildControl__control20() {
            global::System.Web.UI.WebControls.Image @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Image)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Image))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Image();
            }
            #line 3238 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            #line 3238 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            @__ctrl.ID = "icon";
            #line default
            #line hidden
            global::System.Web.UI.WebControls.Image __PageInspector_21 = @__ctrl;
            #line 3220 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        __PageInspector_21,
                        null,
                        4273,
                        38,
                        false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control21() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            #line 3239 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            @__ctrl.Text = "\r\n                                ";
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl __PageInspector_22 = @__ctrl;
            #line 3239 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        __PageInspector_22,
                        null,
                        4311,
                        34,
                        true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Literal that shows the row's Name. Its text is filled by
        /// __DataBinding__control22 each time the row is data-bound, not when the row is built.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal @__BuildControl__control22() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Literal)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Literal))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Literal();
            }
            #line 3286 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            @__ctrl.ID = "itemLabel";
            #line default
            #line hidden
            #line 3286 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            // Hooks DataBinding, so the text is computed from the current data item at bind time
            // and changes whenever the grid rebinds, for example after sorting or filtering.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control22);
            #line default
            #line hidden
            global::System.Web.UI.WebControls.Literal __PageInspector_23 = @__ctrl;
            #line 3241 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        __PageInspector_23,
                        null,
                        4345,
                        72,
                        false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs once per row while the grid binds. The binding container is cast to GridItem, which
        /// throws InvalidCastException if this literal is ever bound outside a grid item. Eval then
        /// reads the Name column from the current data item. Name is the alias the SELECT gives
        /// ShortLabel, so a NULL ShortLabel arrives as DBNull, and Convert.ToString turns it into
        /// an empty string.
        /// </summary>
        public void @__DataBinding__control22(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Literal Target = ((global::System.Web.UI.WebControls.Literal)(sender));
            System.Web.UI.Control BindingContainer = ((System.Web.UI.Control)(Target.BindingContainer));
            global::Telerik.Web.UI.GridItem Container = ((global::Telerik.Web.UI.GridItem)(BindingContainer));
            #line 3286 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            // Eval resolves Name against the data item currently being bound, the row of the data
            // source's result set. The current culture is passed for the string conversion.
            Target.Text = global::System.Convert.ToString(this.Eval("Name"), global::System.Globalization.CultureInfo.CurrentCulture);
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Trailing whitespace inside the Name cell's div, after the name literal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control23() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            #line 3314 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            @__ctrl.Text = "\r\n                            ";
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl __PageInspector_24 = @__ctrl;
            #line 3314 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        __PageInspector_24,
                        null,
                        4417,
                        30,
                        true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Name cell's wrapper div with CSS class RadGrid_CMS_Item. Its five children
        /// are added in this order: whitespace, the icon image, whitespace, the name literal and
        /// closing whitespace. AddParsedSubObject appends each child to the div's Controls in call
        /// order, so the call order is the render order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControl__control18() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            @__ctrl.TemplateControl = this;
            #line 3207 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            @__ctrl.Attributes["class"] = "RadGrid_CMS_Item";
            #line default
            #line hidden
            #line 3208 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control19();
            #line 3233 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            #line default
            #line hidden
            #line 3236 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            System.Web.UI.WebControls.Image @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control20();
            #line 3236 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            #line default
            #line hidden
            #line 3237 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control21();
            #line 3255 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            #line default
            #line hidden
            #line 3283 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            System.Web.UI.WebControls.Literal @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control22();
            #line 3283 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);
            #line default
            #line hidden
            #line 3312 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control23();
            #line 3312 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl5);
            #line default
            #line hidden
            global::System.Web.UI.HtmlControls.HtmlGenericControl __PageInspector_25 = @__ctrl;
            #line 3207 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        __PageInspector_25,
                        null,
                        4194,
                        259,
                        false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace after the Name cell's div, the last child of the template container.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control24() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
            #line 3324 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            @__ctrl.Text = "\r\n                        ";
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl __PageInspector_26 = @__ctrl;
            #line 3324 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        __PageInspector_26,
                        null,
                        4453,
                        26,
                        true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for the Name column. The grid calls it once for each row with that row's
        /// container, and every call builds new controls, so no control instance is shared between
        /// rows. Three children go into the container: whitespace, the div, and closing whitespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control16(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control17();
            #line 3210 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            #line default
            #line hidden
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control18();
            #line 3314 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control24();
            #line 3324 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the Name column. UniqueName and SortExpression are both Name, the alias the
        /// SELECT gives ShortLabel, so sorting this column orders by the short label. That is also
        /// the order the query already returns. The header text comes from the local NameColumnText
        /// resource. No header width is set, so the grid decides this column's width.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridTemplateColumn @__BuildControl__control15() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            #line 3201 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            // Wraps __BuildControl__control16 in CompiledBindableTemplateBuilder with null as the
            // extract method. The template therefore supports one-way binding through Eval, and it
            // gives no values back for two-way binding on update.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control16), null);
            #line default
            #line hidden
            #line 3200 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            @__ctrl.UniqueName = "Name";
            #line default
            #line hidden
            #line 3200 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            @__ctrl.SortExpression = "Name";
            #line default
            #line hidden
            #line 3200 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            @__ctrl.HeaderText = global::System.Convert.ToString(GetLocalResourceObject("NameColumnText"), global::System.Globalization.CultureInfo.CurrentCulture);
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace of the PbxName column's item template. It gets TemplateControl for
        /// the same reason as the Name template's first literal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control27() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
            #line 3350 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            @__ctrl.Text = "\r\n                            ";
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl __PageInspector_27 = @__ctrl;
            #line 3350 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        __PageInspector_27,
                        null,
                        4778,
                        30,
                        true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace inside the PbxName cell's div, before the link.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control29() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            #line 3356 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            @__ctrl.Text = "\r\n                                ";
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl __PageInspector_28 = @__ctrl;
            #line 3356 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        __PageInspector_28,
                        null,
                        4863,
                        34,
                        true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the link that shows the row's PbxName, with ID pbxLink. Only its text is bound
        /// here, in __DataBinding__control30, so any target or click behaviour comes from
        /// CMSGridLink itself or from other code.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSGridLink @__BuildControl__control30() {
            global::Velrarix.CMS.Web.Controls.CMSGridLink @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSGridLink)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSGridLink))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSGridLink();
            }
            #line 3379 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            #line 3379 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            @__ctrl.ID = "pbxLink";
            #line default
            #line hidden
            #line 3379 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            // Attaches the per-row text binding, so the link text follows the current data item
            // every time the grid binds.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control30);
            #line default
            #line hidden
            global::Velrarix.CMS.Web.Controls.CMSGridLink __PageInspector_29 = @__ctrl;
            #line 3358 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        __PageInspector_29,
                        null,
                        4897,
                        84,
                        false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets the link text from PbxName. The SELECT gets PbxName through a LEFT OUTER JOIN to
        /// the PBX table, so an appearance whose PBX_ID matches no PBX row gets NULL there. That
        /// arrives as DBNull, and Convert.ToString shows it as an empty string. The GridItem cast
        /// throws if the link is bound outside a grid row.
        /// </summary>
        public void @__DataBinding__control30(object sender, System.EventArgs e) {
            global::Velrarix.CMS.Web.Controls.CMSGridLink Target = ((global::Velrarix.CMS.Web.Controls.CMSGridLink)(sender));
            System.Web.UI.Control BindingContainer = ((System.Web.UI.Control)(Target.BindingContainer));
            global::Telerik.Web.UI.GridItem Container = ((global::Telerik.Web.UI.GridItem)(BindingContainer));
            #line 3379 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            Target.Text = global::System.Convert.ToString(this.Eval("PbxName"), global::System.Globalization.CultureInfo.CurrentCulture);
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control31() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            #line 3384 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            @__ctrl.Text = "\r\n                            ";
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl __PageInspector_30 = @__ctrl;
            #line 3384 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        __PageInspector_30,
                        null,
                        4981,
                        30,
                        true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the PbxName cell's div. It carries the CSS class and, unlike the other cell
        /// wrappers, an ID, Div1, so code can find it inside a row. Its children, in order, are
        /// whitespace, the link and whitespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControl__control28() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            @__ctrl.TemplateControl = this;
            #line 3353 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            @__ctrl.ID = "Div1";
            #line default
            #line hidden
            #line 3354 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            @__ctrl.Attributes["class"] = "RadGrid_CMS_Item";
            #line default
            #line hidden
            #line 3355 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control29();
            #line 3377 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            #line default
            #line hidden
            #line 3378 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            Velrarix.CMS.Web.Controls.CMSGridLink @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control30();
            #line 3378 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            #line default
            #line hidden
            #line 3382 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control31();
            #line 3382 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            #line default
            #line hidden
            global::System.Web.UI.HtmlControls.HtmlGenericControl __PageInspector_31 = @__ctrl;
            #line 3353 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        __PageInspector_31,
                        null,
                        4808,
                        209,
                        false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace after the PbxName cell's div, the last child of that template container.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control32() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
            #line 3391 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            @__ctrl.Text = "\r\n                        ";
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl __PageInspector_32 = @__ctrl;
            #line 3391 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        __PageInspector_32,
                        null,
                        5017,
                        26,
                        true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for the PbxName column. Like the Name template, it builds a fresh
        /// whitespace–div–whitespace set for each row container.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control26(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control27();
            #line 3349 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            #line default
            #line hidden
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control28();
            #line 3353 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control32();
            #line 3391 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the PbxName column with a 100-pixel header and the local PBXColumnText header.
        /// SortExpression PbxName names the alias column of the SELECT result, so it has to stay
        /// equal to that alias for a sort to find the column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridTemplateColumn @__BuildControl__control25() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            #line 3347 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            // Same one-way template wrapping as the Name column, with __BuildControl__control26 as
            // the per-row build method.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control26), null);
            #line default
            #line hidden
            #line 3346 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            @__ctrl.HeaderStyle.Width = System.Web.UI.WebControls.Unit.Pixel(100);
            #line default
            #line hidden
            #line 3346 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            @__ctrl.UniqueName = "PbxName";
            #line default
            #line hidden
            #line 3346 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            @__ctrl.SortExpression = "PbxName";
            #line default
            #line hidden
            #line 3346 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            @__ctrl.HeaderText = global::System.Convert.ToString(GetLocalResourceObject("PBXColumnText"), global::System.Globalization.CultureInfo.CurrentCulture);
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the LongLabel column as a bound column that shows the field directly, with no
        /// template. ReadOnly keeps it out of the grid's edit input. Its 160-pixel header is the
        /// widest fixed width among the columns here: the others use 100 or 88, or none.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridBoundColumn @__BuildControl__control33() {
            global::Telerik.Web.UI.GridBoundColumn @__ctrl = new global::Telerik.Web.UI.GridBoundColumn();
            #line 3398 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            @__ctrl.HeaderStyle.Width = System.Web.UI.WebControls.Unit.Pixel(160);
            #line default
            #line hidden
            #line 3398 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            @__ctrl.UniqueName = "LongLabel";
            #line default
            #line hidden
            #line 3398 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            @__ctrl.DataField = "LongLabel";
            #line default
            #line hidden
            #line 3398 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            @__ctrl.ReadOnly = true;
            #line default
            #line hidden
            #line 3398 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            @__ctrl.SortExpression = "LongLabel";
            #line default
            #line hidden
            #line 3398 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            @__ctrl.HeaderText = global::System.Convert.ToString(GetLocalResourceObject("LongLabelColumnText"), global::System.Globalization.CultureInfo.CurrentCulture);
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Address column as a read-only bound column, 100 pixels wide. It sorts on the
        /// Address field of the SELECT result, which the query takes straight from the appearance
        /// table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridBoundColumn @__BuildControl__control34() {
            global::Telerik.Web.UI.GridBoundColumn @__ctrl = new global::Telerik.Web.UI.GridBoundColumn();
            #line 3405 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            @__ctrl.HeaderStyle.Width = System.Web.UI.WebControls.Unit.Pixel(100);
            #line default
            #line hidden
            #line 3405 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            @__ctrl.UniqueName = "Address";
            #line default
            #line hidden
            #line 3405 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            @__ctrl.DataField = "Address";
            #line default
            #line hidden
            #line 3405 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            @__ctrl.ReadOnly = true;
            #line default
            #line hidden
            #line 3405 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            @__ctrl.SortExpression = "Address";
            #line default
            #line hidden
            #line 3405 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            @__ctrl.HeaderText = global::System.Convert.ToString(GetLocalResourceObject("AddressColumnText"), global::System.Globalization.CultureInfo.CurrentCulture);
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace of the Type column's item template, with TemplateControl set like the
        /// other template roots.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control37() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
            #line 3435 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            @__ctrl.Text = "\r\n                            ";
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl __PageInspector_33 = @__ctrl;
            #line 3435 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        __PageInspector_33,
                        null,
                        5905,
                        30,
                        true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace inside the Type cell's div, before the type literal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control39() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            #line 3441 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            @__ctrl.Text = "\r\n                                ";
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl __PageInspector_34 = @__ctrl;
            #line 3441 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        __PageInspector_34,
                        null,
                        5980,
                        34,
                        true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Literal with ID itemTypeLabel. It has no DataBinding handler and no text, so
        /// the Type cell stays empty unless other code finds this literal in the row and sets its
        /// Text. The raw Type value of the row is not written into the cell by this template.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal @__BuildControl__control40() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Literal)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Literal))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Literal();
            }
            #line 3462 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            @__ctrl.ID = "itemTypeLabel";
            #line default
            #line hidden
            global::System.Web.UI.WebControls.Literal __PageInspector_35 = @__ctrl;
            #line 3443 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        __PageInspector_35,
                        null,
                        6014,
                        49,
                        false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace inside the Type cell's div.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control41() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            #line 3468 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            @__ctrl.Text = "\r\n                            ";
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl __PageInspector_36 = @__ctrl;
            #line 3468 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        __PageInspector_36,
                        null,
                        6063,
                        30,
                        true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Type cell's wrapper div with the shared CSS class and three children:
        /// whitespace, the type literal and whitespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControl__control38() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            @__ctrl.TemplateControl = this;
            #line 3430 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            @__ctrl.Attributes["class"] = "RadGrid_CMS_Item";
            #line default
            #line hidden
            #line 3431 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control39();
            #line 3440 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            #line default
            #line hidden
            #line 3460 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            System.Web.UI.WebControls.Literal @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control40();
            #line 3460 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            #line default
            #line hidden
            #line 3466 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control41();
            #line 3466 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            #line default
            #line hidden
            global::System.Web.UI.HtmlControls.HtmlGenericControl __PageInspector_37 = @__ctrl;
            #line 3430 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        __PageInspector_37,
                        null,
                        5935,
                        164,
                        false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace after the Type cell's div, the last child of that template container.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control42() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
            #line 3472 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            @__ctrl.Text = "\r\n                        ";
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl __PageInspector_38 = @__ctrl;
            #line 3472 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        __PageInspector_38,
                        null,
                        6099,
                        26,
                        true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for the Type column, building whitespace, the div and whitespace into each
        /// row's container.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control36(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control37();
            #line 3433 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            #line default
            #line hidden
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control38();
            #line 3471 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control42();
            #line 3472 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the Type column, 88 pixels wide, with the header from TypeColumnText. It sorts on
        /// Type, which is also one of the table's data key names and one of the two fields the
        /// filter expression tests.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridTemplateColumn @__BuildControl__control35() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            #line 3428 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            // Same one-way template wrapping, here with __BuildControl__control36 as the per-row
            // build method.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control36), null);
            #line default
            #line hidden
            #line 3427 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            @__ctrl.HeaderStyle.Width = System.Web.UI.WebControls.Unit.Pixel(88);
            #line default
            #line hidden
            #line 3427 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            @__ctrl.UniqueName = "Type";
            #line default
            #line hidden
            #line 3427 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            @__ctrl.SortExpression = "Type";
            #line default
            #line hidden
            #line 3427 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            @__ctrl.HeaderText = global::System.Convert.ToString(GetLocalResourceObject("TypeColumnText"), global::System.Globalization.CultureInfo.CurrentCulture);
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace of the Status column's item template.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control45() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
            #line 3498 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            @__ctrl.Text = "\r\n                            ";
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl __PageInspector_39 = @__ctrl;
            #line 3498 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        __PageInspector_39,
                        null,
                        6470,
                        30,
                        true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace inside the Status cell's div, before the status icon.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control47() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            #line 3504 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            @__ctrl.Text = "\r\n                                ";
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl __PageInspector_40 = @__ctrl;
            #line 3504 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        __PageInspector_40,
                        null,
                        6545,
                        34,
                        true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the status icon. Its picture and tooltip are read from the global Grid resources
        /// once, when the row's controls are built, so every row shows the same image and text.
        /// Only Visible depends on the row, and __DataBinding__control48 sets it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Image @__BuildControl__control48() {
            global::System.Web.UI.WebControls.Image @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Image)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Image))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Image();
            }
            #line 3517 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            #line 3517 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            @__ctrl.ID = "StatusIcon";
            #line default
            #line hidden
            #line 3517 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            @__ctrl.ImageUrl = global::System.Convert.ToString(GetGlobalResourceObject("Grid", "PBXAppearanceNoOwnerImgUrl"), global::System.Globalization.CultureInfo.CurrentCulture);
            #line default
            #line hidden
            #line 3517 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            @__ctrl.ToolTip = global::System.Convert.ToString(GetGlobalResourceObject("Grid", "PBXAppearanceNoOwnerAltText"), global::System.Globalization.CultureInfo.CurrentCulture);
            #line default
            #line hidden
            #line 3517 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            // Attaches the handler that shows or hides the icon whenever the row is bound.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control48);
            #line default
            #line hidden
            global::System.Web.UI.WebControls.Image __PageInspector_41 = @__ctrl;
            #line 3474 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        __PageInspector_41,
                        null,
                        6579,
                        241,
                        false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Shows the icon only when OwnerStatus is true. The SELECT computes OwnerStatus as a BIT
        /// that is 1 when Type is 1, 3 or 4 and OwnerId is NULL, and 0 otherwise. The CASE never
        /// yields NULL, so the (bool) unboxing never meets DBNull. Example: Type 3 with no owner
        /// gives 1 and a visible icon, while Type 3 with an owner, or Type 2 with none, gives 0 and
        /// a hidden icon.
        /// </summary>
        public void @__DataBinding__control48(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Image Target = ((global::System.Web.UI.WebControls.Image)(sender));
            System.Web.UI.Control BindingContainer = ((System.Web.UI.Control)(Target.BindingContainer));
            global::Telerik.Web.UI.GridItem Container = ((global::Telerik.Web.UI.GridItem)(BindingContainer));
            #line 3517 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            // ADO.NET maps a BIT column to Boolean, which is why a direct unboxing cast works
            // here. A column of any other type would throw InvalidCastException.
            Target.Visible = ((bool)(this.Eval("OwnerStatus")));
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Whitespace between the status icon and the user link.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control49() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            #line 3521 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            @__ctrl.Text = "\r\n                                ";
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl __PageInspector_42 = @__ctrl;
            #line 3521 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        __PageInspector_42,
                        null,
                        6820,
                        34,
                        true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the link that shows the owning user's name, with ID userLink. Only its text is
        /// bound, through __DataBinding__control50.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSGridLink @__BuildControl__control50() {
            global::Velrarix.CMS.Web.Controls.CMSGridLink @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSGridLink)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSGridLink))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSGridLink();
            }
            #line 3539 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            #line 3539 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            @__ctrl.ID = "userLink";
            #line default
            #line hidden
            #line 3539 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control50);
            #line default
            #line hidden
            global::Velrarix.CMS.Web.Controls.CMSGridLink __PageInspector_43 = @__ctrl;
            #line 3523 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        __PageInspector_43,
                        null,
                        6854,
                        86,
                        false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets the link text from UserName. The SELECT replaces a NULL user name with an empty
        /// string. That covers both a row whose OwnerId is NULL or matches no user, through the
        /// LEFT OUTER JOIN, and a user whose Name is NULL. Eval therefore returns a string here and
        /// never DBNull, and unowned rows show an empty link.
        /// </summary>
        public void @__DataBinding__control50(object sender, System.EventArgs e) {
            global::Velrarix.CMS.Web.Controls.CMSGridLink Target = ((global::Velrarix.CMS.Web.Controls.CMSGridLink)(sender));
            System.Web.UI.Control BindingContainer = ((System.Web.UI.Control)(Target.BindingContainer));
            global::Telerik.Web.UI.GridItem Container = ((global::Telerik.Web.UI.GridItem)(BindingContainer));
            #line 3539 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            Target.Text = global::System.Convert.ToString(this.Eval("UserName"), global::System.Globalization.CultureInfo.CurrentCulture);
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Trailing whitespace inside the Status cell's div, after the user link.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control51() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            #line 3541 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            @__ctrl.Text = "\r\n                            ";
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl __PageInspector_44 = @__ctrl;
            #line 3541 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        __PageInspector_44,
                        null,
                        6940,
                        30,
                        true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Status cell's div with five children: whitespace, status icon, whitespace,
        /// user link and whitespace. Together with the bindings, an eligible row without an owner
        /// shows the icon and an empty link, and an owned row shows the user's name with the icon
        /// hidden.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControl__control46() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            @__ctrl.TemplateControl = this;
            #line 3498 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            @__ctrl.Attributes["class"] = "RadGrid_CMS_Item";
            #line default
            #line hidden
            #line 3499 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control47();
            #line 3502 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            #line default
            #line hidden
            #line 3503 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            System.Web.UI.WebControls.Image @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control48();
            #line 3503 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            #line default
            #line hidden
            #line 3519 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control49();
            #line 3519 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            #line default
            #line hidden
            #line 3537 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            Velrarix.CMS.Web.Controls.CMSGridLink @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control50();
            #line 3537 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);
            #line default
            #line hidden
            #line 3539 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control51();
            #line 3539 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl5);
            #line default
            #line hidden
            global::System.Web.UI.HtmlControls.HtmlGenericControl __PageInspector_45 = @__ctrl;
            #line 3498 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        __PageInspector_45,
                        null,
                        6500,
                        476,
                        false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace after the Status cell's div, the last child of that template container.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control52() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
            #line 3548 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            @__ctrl.Text = "\r\n                        ";
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl __PageInspector_46 = @__ctrl;
            #line 3548 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        __PageInspector_46,
                        null,
                        6976,
                        26,
                        true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for the Status column, building whitespace, the div and whitespace into
        /// each row's container.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control44(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control45();
            #line 3500 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            #line default
            #line hidden
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control46();
            #line 3545 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control52();
            #line 3548 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the Status column, 100 pixels wide, with its header from the local
        /// OwnerColumnText resource. Its cells come from __BuildControl__control44 through the same
        /// one-way template wrapping as the other template columns.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridTemplateColumn @__BuildControl__control43() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            #line 3497 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control44), null);
            #line default
            #line hidden
            #line 3496 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            @__ctrl.HeaderStyle.Width = System.Web.UI.WebControls.Unit.Pixel(100);
            #line default
            #line hidden
            #line 3496 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            @__ctrl.UniqueName = "Status";
            #line default
            #line hidden
            #line 3496 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            @__ctrl.SortExpression = "Sort Expression for Status column added in the code!";
            #line default
            #line hidden
            #line 3496 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            @__ctrl.HeaderText = global::System.Convert.ToString(GetLocalResourceObject("OwnerColumnText"), global::System.Globalization.CultureInfo.CurrentCulture);
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the six columns to the master table in order: Name, PbxName, LongLabel, Address,
        /// Type and Status. Template columns and bound columns go into this one collection, and
        /// each column is fully configured before it is added. The order of the Add calls is the
        /// column order the grid receives.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control14(global::Telerik.Web.UI.GridColumnCollection @__ctrl) {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control15();
            #line 3340 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            @__ctrl.Add(@__ctrl1);
            #line default
            #line hidden
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control25();
            #line 3344 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            @__ctrl.Add(@__ctrl2);
            #line default
            #line hidden
            global::Telerik.Web.UI.GridBoundColumn @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control33();
            #line 3394 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            @__ctrl.Add(@__ctrl3);
            #line default
            #line hidden
            global::Telerik.Web.UI.GridBoundColumn @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control34();
            #line 3401 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            @__ctrl.Add(@__ctrl4);
            #line default
            #line hidden
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control35();
            #line 3425 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            @__ctrl.Add(@__ctrl5);
            #line default
            #line hidden
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control43();
            #line 3492 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            @__ctrl.Add(@__ctrl6);
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Configures the grid's master table view with its data keys and columns. The keys are
        /// filled before the columns, and both are set before the grid ever binds, so the first
        /// binding already keeps them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control13(global::Telerik.Web.UI.GridTableView @__ctrl) {
            #line 3338 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            // Keeps these five fields per row, so handlers can read a row's ID, Name, Type,
            // RowVersion and OwnerId without parsing cell text. Each name refers to a column of
            // the SELECT result: ID, the Name alias of ShortLabel, Type, the RowVersion alias of
            // rv, and OwnerId. They have to stay in step with the query's aliases.
            @__ctrl.DataKeyNames = new string[] {
                    "ID",
                    "Name",
                    "Type",
                    "RowVersion",
                    "OwnerId"};
            #line default
            #line hidden
            #line 3338 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            this.@__BuildControl__control14(@__ctrl.Columns);
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the grid. It sets RowType, links to the data source through the ID string
        /// AppearancesGrid_SqlDS, configures the master table, and attaches
        /// AppearancesGrid_ItemDataBound, first removing it so only one subscription exists. The
        /// data source is built after the grid, in the same pane. That works because DataSourceID
        /// is looked up by name only when the grid binds, and by then both controls are in the
        /// tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSGrid @__BuildControlAppearancesGrid() {
            global::Velrarix.CMS.Web.Controls.CMSGrid @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSGrid)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSGrid))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSGrid();
            }
            #line 3396 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            this.AppearancesGrid = @__ctrl;
            
            #line default
            #line hidden
            #line 3396 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            #line 3396 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((System.Web.UI.Control)(@__ctrl)).ID = "AppearancesGrid";
            #line default
            #line hidden
            #line 3396 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            // RowType is a CMSGrid property set from a CMSRecordType value. What the grid does
            // with it is decided inside CMSGrid.
            @__ctrl.RowType = Velrarix.CMS.Common.CMSRecordType.PBXAppearance;
            #line default
            #line hidden
            #line 3397 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((System.Web.UI.WebControls.BaseDataBoundControl)(@__ctrl)).DataSourceID = "AppearancesGrid_SqlDS";
            #line default
            #line hidden
            #line 3336 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            // Columns and data keys go on MasterTableView, the grid's top-level table. No detail
            // tables are configured in this builder.
            this.@__BuildControl__control13(@__ctrl.MasterTableView);
            #line default
            #line hidden
            #line 3658 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((Telerik.Web.UI.RadGrid)(@__ctrl)).ItemDataBound -= new Telerik.Web.UI.GridItemEventHandler(this.AppearancesGrid_ItemDataBound);
            #line default
            #line hidden
            #line 3658 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((Telerik.Web.UI.RadGrid)(@__ctrl)).ItemDataBound += new Telerik.Web.UI.GridItemEventHandler(this.AppearancesGrid_ItemDataBound);
            #line default
            #line hidden
            global::Velrarix.CMS.Web.Controls.CMSGrid __PageInspector_47 = @__ctrl;
            #line 3658 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        __PageInspector_47,
                        null,
                        3674,
                        3485,
                        false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between the grid and the data source in the grid pane.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control53() {
            
            #line default
            #line hidden
            System.Web.UI.LiteralControl @__ctrl;
            #line 4287 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl __PageInspector_48 = @__ctrl;
            #line 4287 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        __PageInspector_48,
                        null,
                        7159,
                        10,
                        true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the filter parameter that becomes {0}, the pbxFilter's SelectedValue. A
        /// ControlParameter finds its control by ControlID and reads the named property each time
        /// the parameters are evaluated, so it always uses the filter's current selection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ControlParameter @__BuildControl__control55() {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            #line 4295 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            // The $ joins the filter bar's ID and the filter's ID into one path to the nested
            // control, so changing either ID breaks this lookup.
            @__ctrl.ControlID = "AppearancesFilterBar$pbxFilter";
            #line default
            #line hidden
            #line 4295 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            @__ctrl.PropertyName = "SelectedValue";
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds {1}, the pbxFilter's NoFilterValue. Comparing {0} with {1} in the expression is
        /// how the PBX condition is switched off.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ControlParameter @__BuildControl__control56() {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            #line 4296 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            @__ctrl.ControlID = "AppearancesFilterBar$pbxFilter";
            #line default
            #line hidden
            #line 4296 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            @__ctrl.PropertyName = "NoFilterValue";
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds {2}, the type filter's SelectedValue, which the expression compares with the Type
        /// column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ControlParameter @__BuildControl__control57() {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            #line 4297 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            @__ctrl.ControlID = "AppearancesFilterBar$appearanceTypeFilter";
            #line default
            #line hidden
            #line 4297 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            @__ctrl.PropertyName = "SelectedValue";
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds {3}, the type filter's NoFilterValue. When {2} equals it, the Type condition
        /// holds for every row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ControlParameter @__BuildControl__control58() {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            #line 4298 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            @__ctrl.ControlID = "AppearancesFilterBar$appearanceTypeFilter";
            #line default
            #line hidden
            #line 4298 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            @__ctrl.PropertyName = "NoFilterValue";
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the four filter parameters in the order that gives them places {0} to {3} in
        /// FilterExpression. Swapping two Add calls swaps their meaning in the expression.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control54(global::System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control55();
            #line 4294 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            @__ctrl.Add(@__ctrl1);
            #line default
            #line hidden
            global::System.Web.UI.WebControls.ControlParameter @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control56();
            #line 4295 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            @__ctrl.Add(@__ctrl2);
            #line default
            #line hidden
            global::System.Web.UI.WebControls.ControlParameter @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control57();
            #line 4296 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            @__ctrl.Add(@__ctrl3);
            #line default
            #line hidden
            global::System.Web.UI.WebControls.ControlParameter @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control58();
            #line 4297 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            @__ctrl.Add(@__ctrl4);
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the grid's data source. The SELECT returns every appearance ordered by
        /// ShortLabel, with LEFT OUTER JOINs to its PBX and its owning user, so rows missing either
        /// still appear. Filtering does not happen in SQL: SqlDataSource applies FilterExpression
        /// to the fetched rows, after formatting the four parameter values into it, and it filters
        /// only in its default DataSet mode. AppearancesGrid_SqlDS_Selecting is raised before each
        /// query and is attached once, by removing it before adding it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__BuildControlAppearancesGrid_SqlDS() {
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSSqlDataSource)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSSqlDataSource))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            }
            #line 4193 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            this.AppearancesGrid_SqlDS = @__ctrl;
            
            #line default
            #line hidden
            #line 4193 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((System.Web.UI.Control)(@__ctrl)).ID = "AppearancesGrid_SqlDS";
            #line default
            #line hidden
            #line 4200 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((System.Web.UI.WebControls.SqlDataSource)(@__ctrl)).SelectCommand = @"
                SELECT app.[ID], app.[ShortLabel] as [Name], app.[Type], app.[Address], app.[LongLabel], app.[OwnerId], app.[rv] as [RowVersion],
                    CAST(CASE WHEN (app.[Type] = 1 OR app.[Type] = 3 OR app.[Type] = 4) AND (OwnerId IS NULL) THEN 1 ELSE 0 END AS BIT) AS OwnerStatus,
                    pbx.[ID] AS [PbxID], pbx.[Name] AS [PbxName],
                    CASE WHEN usr.[Name] IS NULL THEN '' ELSE usr.[Name] END AS [UserName], usr.[IsTemplate]
                FROM [PbxAppearance] app
                    LEFT OUTER JOIN [PBX] pbx ON app.[PBX_ID] = pbx.[ID] 
                    LEFT OUTER JOIN [User] usr ON app.[OwnerID] = usr.[ID]
                ORDER BY app.[ShortLabel]";
            #line default
            #line hidden
            #line 4222 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((System.Web.UI.WebControls.SqlDataSource)(@__ctrl)).FilterExpression = "([PbxID]={0} OR {0}={1}) AND ([Type]={2} OR {2}={3})";
            #line default
            #line hidden
            #line 4293 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            // Example: say pbxFilter has SelectedValue 5 and NoFilterValue 0, and the type
            // filter's SelectedValue equals its NoFilterValue, both 0. The expression becomes
            // ([PbxID]=5 OR 5=0) AND ([Type]=0 OR 0=0), which keeps rows of PBX 5 of every type.
            // If both filters sit on their NoFilterValue, every row passes.
            this.@__BuildControl__control54(((System.Web.UI.WebControls.SqlDataSource)(@__ctrl)).FilterParameters);
            #line default
            #line hidden
            #line 7351 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((System.Web.UI.WebControls.SqlDataSource)(@__ctrl)).Selecting -= new System.Web.UI.WebControls.SqlDataSourceSelectingEventHandler(this.AppearancesGrid_SqlDS_Selecting);
            #line default
            #line hidden
            #line 7351 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((System.Web.UI.WebControls.SqlDataSource)(@__ctrl)).Selecting += new System.Web.UI.WebControls.SqlDataSourceSelectingEventHandler(this.AppearancesGrid_SqlDS_Selecting);
            #line default
            #line hidden
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource __PageInspector_49 = @__ctrl;
            #line 7351 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        __PageInspector_49,
                        null,
                        7169,
                        1528,
                        false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control59() {
            
            #line default
            #line hidden
            System.Web.UI.LiteralControl @__ctrl;
            #line 7354 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl __PageInspector_50 = @__ctrl;
            #line 7354 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        __PageInspector_50,
                        null,
                        8697,
                        6,
                        true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the left pane of the splitter with eleven children in order: whitespace,
        /// navigation bar, whitespace, toolbar, whitespace, filter bar, whitespace, grid,
        /// whitespace, data source and whitespace. Each child, with its whole subtree, is built
        /// before it is appended. When the pane is returned, the grid and its data source are
        /// siblings under it, and that is where the grid finds the data source by ID when it binds.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadPane @__BuildControlAppearancesGridPane() {
            global::Telerik.Web.UI.RadPane @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Telerik.Web.UI.RadPane)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadPane))));
            }
            else {
                @__ctrl = new Telerik.Web.UI.RadPane();
            }
            #line 629 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            // Assigned before its children are built, so the inherited member already refers to
            // this pane while the builders below run.
            this.AppearancesGridPane = @__ctrl;
            
            #line default
            #line hidden
            #line 629 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            #line 629 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((System.Web.UI.Control)(@__ctrl)).ID = "AppearancesGridPane";
            #line default
            #line hidden
            #line 631 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control3();
            #line 739 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            #line default
            #line hidden
            #line 741 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            global::ASP.sip_appearances_appearancesnavigationbar_ascx @__ctrl2;
            @__ctrl2 = this.@__BuildControlAppearancesNavBar();
            #line 752 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            #line default
            #line hidden
            #line 754 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control4();
            #line 764 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            #line default
            #line hidden
            #line 765 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            Velrarix.CMS.Web.Controls.ToolbarControl @__ctrl4;
            @__ctrl4 = this.@__BuildControlAppearancesToolbar();
            #line 2481 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);
            #line default
            #line hidden
            #line 2483 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control10();
            #line 2983 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl5);
            #line default
            #line hidden
            #line 2984 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            Velrarix.CMS.Web.Controls.FilterBarControl @__ctrl6;
            @__ctrl6 = this.@__BuildControlAppearancesFilterBar();
            #line 4192 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl6);
            #line default
            #line hidden
            #line 4194 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control12();
            #line 4284 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl7);
            #line default
            #line hidden
            #line 4285 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            Velrarix.CMS.Web.Controls.CMSGrid @__ctrl8;
            @__ctrl8 = this.@__BuildControlAppearancesGrid();
            #line 4363 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl8);
            #line default
            #line hidden
            #line 4365 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control53();
            #line 4367 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl9);
            #line default
            #line hidden
            #line 4368 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl10;
            @__ctrl10 = this.@__BuildControlAppearancesGrid_SqlDS();
            #line 7352 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl10);
            #line default
            #line hidden
            #line 7353 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control59();
            #line 7355 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl11);
            #line default
            #line hidden
            global::Telerik.Web.UI.RadPane __PageInspector_51 = @__ctrl;
            #line 629 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        __PageInspector_51,
                        null,
                        685,
                        8036,
                        false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between the grid pane and the split bar inside the splitter.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control60() {
            
            #line default
            #line hidden
            System.Web.UI.LiteralControl @__ctrl;
            #line 7358 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl __PageInspector_52 = @__ctrl;
            #line 7358 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        __PageInspector_52,
                        null,
                        8721,
                        6,
                        true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the split bar that sits between the two panes. Only its skin and ID are set, so
        /// its look and behaviour come from the theme skin and the RadSplitBar defaults.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadSplitBar @__BuildControlAppearancesSplitBar() {
            global::Telerik.Web.UI.RadSplitBar @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Telerik.Web.UI.RadSplitBar)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadSplitBar))));
            }
            else {
                @__ctrl = new Telerik.Web.UI.RadSplitBar();
            }
            #line 7359 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            this.AppearancesSplitBar = @__ctrl;
            
            #line default
            #line hidden
            #line 7359 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            #line 7359 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((System.Web.UI.Control)(@__ctrl)).ID = "AppearancesSplitBar";
            #line default
            #line hidden
            global::Telerik.Web.UI.RadSplitBar __PageInspector_53 = @__ctrl;
            #line 7359 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        __PageInspector_53,
                        null,
                        8727,
                        63,
                        false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between the split bar and the form pane inside the splitter.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control61() {
            
            #line default
            #line hidden
            System.Web.UI.LiteralControl @__ctrl;
            #line 7361 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl __PageInspector_54 = @__ctrl;
            #line 7361 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        __PageInspector_54,
                        null,
                        8790,
                        6,
                        true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace that comes first inside the form pane. Its text is set through the Text
        /// property after construction instead of through the constructor, which renders the same.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control62() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            #line 7364 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            @__ctrl.Text = "\r\n        ";
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl __PageInspector_55 = @__ctrl;
            #line 7364 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        __PageInspector_55,
                        null,
                        8853,
                        10,
                        true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace that comes first inside the form panel, before the tab strip.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control63() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            #line 7366 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            @__ctrl.Text = "\r\n            ";
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl __PageInspector_56 = @__ctrl;
            #line 7366 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        __PageInspector_56,
                        null,
                        8916,
                        14,
                        true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the single tab. Its PageViewID, GeneralPage, must equal the ID given in
        /// __BuildControlGeneralPage, because that match is how choosing the tab shows the page.
        /// Its text is the local GeneralTabText resource.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadTab @__BuildControl__control65() {
            global::Telerik.Web.UI.RadTab @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Telerik.Web.UI.RadTab)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadTab))));
            }
            else {
                @__ctrl = new Telerik.Web.UI.RadTab();
            }
            #line 6818 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            #line 6818 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            @__ctrl.PageViewID = "GeneralPage";
            #line default
            #line hidden
            #line 6817 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((Telerik.Web.UI.ControlItem)(@__ctrl)).Text = global::System.Convert.ToString(GetLocalResourceObject("GeneralTabText"), global::System.Globalization.CultureInfo.CurrentCulture);
            #line default
            #line hidden
            global::Telerik.Web.UI.RadTab __PageInspector_57 = @__ctrl;
            #line 6818 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        __PageInspector_57,
                        null,
                        9076,
                        99,
                        false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the one tab to the tab strip's Tabs collection, so the strip ends up with exactly
        /// one tab.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control64(global::Telerik.Web.UI.RadTabCollection @__ctrl) {
            global::Telerik.Web.UI.RadTab @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control65();
            #line 6814 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            @__ctrl.Add(@__ctrl1);
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the tab strip. MultiPageID names the multipage that
        /// __BuildControlAppearancesMultiPage builds. The strip is built before the multipage
        /// exists, so the link can only work because the ID is looked up by name later, not held as
        /// a reference now.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSTabStrip @__BuildControlAppearancesTabStrip() {
            global::Velrarix.CMS.Web.Controls.CMSTabStrip @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSTabStrip)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSTabStrip))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSTabStrip();
            }
            #line 6809 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            this.AppearancesTabStrip = @__ctrl;
            
            #line default
            #line hidden
            #line 6809 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            #line 6809 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((System.Web.UI.Control)(@__ctrl)).ID = "AppearancesTabStrip";
            #line default
            #line hidden
            #line 6809 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((Telerik.Web.UI.RadTabStrip)(@__ctrl)).MultiPageID = "AppearancesMultiPage";
            #line default
            #line hidden
            #line 6812 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            this.@__BuildControl__control64(((Telerik.Web.UI.RadTabStrip)(@__ctrl)).Tabs);
            #line default
            #line hidden
            global::Velrarix.CMS.Web.Controls.CMSTabStrip __PageInspector_58 = @__ctrl;
            #line 6809 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        __PageInspector_58,
                        null,
                        8930,
                        309,
                        false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between the tab strip and the multipage in the form panel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control66() {
            
            #line default
            #line hidden
            System.Web.UI.LiteralControl @__ctrl;
            #line 6821 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl __PageInspector_59 = @__ctrl;
            #line 6821 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        __PageInspector_59,
                        null,
                        9239,
                        14,
                        true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace that comes first inside the multipage, before the General page view.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control67() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            #line 6826 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            @__ctrl.Text = "\r\n                ";
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl __PageInspector_60 = @__ctrl;
            #line 6826 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        __PageInspector_60,
                        null,
                        9320,
                        18,
                        true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace that comes first inside the General page view. The spaces before its newline
        /// are copied from the markup and kept in the output.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control68() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            #line 6828 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            @__ctrl.Text = "       \r\n                    ";
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl __PageInspector_61 = @__ctrl;
            #line 6828 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        __PageInspector_61,
                        null,
                        9395,
                        29,
                        true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the data-entry user control shown on the General page, with ID GeneralDEC. As a
        /// user control it goes through InitializeAsUserControl, which attaches it to the page and
        /// builds its inner controls right here, before the page view holding it is part of this
        /// control's tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.sip_appearances_appearancesdataentry_ascx @__BuildControlGeneralDEC() {
            global::ASP.sip_appearances_appearancesdataentry_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.sip_appearances_appearancesdataentry_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.sip_appearances_appearancesdataentry_ascx))));
            }
            else {
                @__ctrl = new ASP.sip_appearances_appearancesdataentry_ascx();
            }
            #line 6834 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            this.GeneralDEC = @__ctrl;
            
            #line default
            #line hidden
            #line 6834 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            #line default
            #line hidden
            #line 6834 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((System.Web.UI.Control)(@__ctrl)).ID = "GeneralDEC";
            #line default
            #line hidden
            global::System.Web.UI.Control __PageInspector_62 = @__ctrl;
            #line 6834 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        __PageInspector_62,
                        null,
                        9424,
                        66,
                        false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace after the data-entry control, the last child of the General page view.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control69() {
            
            #line default
            #line hidden
            System.Web.UI.LiteralControl @__ctrl;
            #line 6837 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                ");
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl __PageInspector_63 = @__ctrl;
            #line 6837 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        __PageInspector_63,
                        null,
                        9490,
                        18,
                        true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the General page view. Its ID must stay equal to the tab's PageViewID, and it
        /// holds the data-entry control between two whitespace literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSPageView @__BuildControlGeneralPage() {
            global::Velrarix.CMS.Web.Controls.CMSPageView @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSPageView)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSPageView))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSPageView();
            }
            #line 6829 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            this.GeneralPage = @__ctrl;
            
            #line default
            #line hidden
            #line 6829 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            #line 6829 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((System.Web.UI.Control)(@__ctrl)).ID = "GeneralPage";
            #line default
            #line hidden
            #line 6836 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control68();
            #line 6839 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            #line default
            #line hidden
            #line 6841 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            global::ASP.sip_appearances_appearancesdataentry_ascx @__ctrl2;
            @__ctrl2 = this.@__BuildControlGeneralDEC();
            #line 6842 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            #line default
            #line hidden
            #line 6844 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control69();
            #line 6847 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            #line default
            #line hidden
            global::Velrarix.CMS.Web.Controls.CMSPageView __PageInspector_64 = @__ctrl;
            #line 6829 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        __PageInspector_64,
                        null,
                        9338,
                        195,
                        false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace after the General page view, the last child of the multipage.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control70() {
            
            #line default
            #line hidden
            System.Web.UI.LiteralControl @__ctrl;
            #line 6849 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl __PageInspector_65 = @__ctrl;
            #line 6849 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        __PageInspector_65,
                        null,
                        9533,
                        14,
                        true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the multipage that holds the page views. It contains only the General page view,
        /// matching the single tab on the strip.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSMultiPage @__BuildControlAppearancesMultiPage() {
            global::Velrarix.CMS.Web.Controls.CMSMultiPage @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSMultiPage)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSMultiPage))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSMultiPage();
            }
            #line 6822 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            this.AppearancesMultiPage = @__ctrl;
            
            #line default
            #line hidden
            #line 6822 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            #line 6822 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((System.Web.UI.Control)(@__ctrl)).ID = "AppearancesMultiPage";
            #line default
            #line hidden
            #line 6825 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control67();
            #line 6828 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            #line default
            #line hidden
            #line 6833 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            Velrarix.CMS.Web.Controls.CMSPageView @__ctrl2;
            @__ctrl2 = this.@__BuildControlGeneralPage();
            #line 6848 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            #line default
            #line hidden
            #line 6850 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control70();
            #line 6852 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            #line default
            #line hidden
            global::Velrarix.CMS.Web.Controls.CMSMultiPage __PageInspector_66 = @__ctrl;
            #line 6822 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        __PageInspector_66,
                        null,
                        9253,
                        320,
                        false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace after the multipage, the last child of the form panel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control71() {
            
            #line default
            #line hidden
            System.Web.UI.LiteralControl @__ctrl;
            #line 6854 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl __PageInspector_67 = @__ctrl;
            #line 6854 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        __PageInspector_67,
                        null,
                        9573,
                        10,
                        true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the panel that wraps the right-hand form, with five children in order:
        /// whitespace, tab strip, whitespace, multipage and whitespace. The tab strip is added
        /// before the multipage it points to, which works because that link is a string ID.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlAppearancesFormPanel() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Panel)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Panel))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Panel();
            }
            #line 6803 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            this.AppearancesFormPanel = @__ctrl;
            
            #line default
            #line hidden
            #line 6803 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            #line 6803 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            @__ctrl.ID = "AppearancesFormPanel";
            #line default
            #line hidden
            #line 6805 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control63();
            #line 6815 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            #line default
            #line hidden
            #line 6819 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            Velrarix.CMS.Web.Controls.CMSTabStrip @__ctrl2;
            @__ctrl2 = this.@__BuildControlAppearancesTabStrip();
            #line 6819 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            #line default
            #line hidden
            #line 6820 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control66();
            #line 6823 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            #line default
            #line hidden
            #line 6824 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            Velrarix.CMS.Web.Controls.CMSMultiPage @__ctrl4;
            @__ctrl4 = this.@__BuildControlAppearancesMultiPage();
            #line 6824 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);
            #line default
            #line hidden
            #line 6853 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control71();
            #line 6855 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl5);
            #line default
            #line hidden
            global::System.Web.UI.WebControls.Panel __PageInspector_68 = @__ctrl;
            #line 6803 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        __PageInspector_68,
                        null,
                        8863,
                        732,
                        false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace after the form panel, the last child of the form pane.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control72() {
            
            #line default
            #line hidden
            System.Web.UI.LiteralControl @__ctrl;
            #line 6857 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl __PageInspector_69 = @__ctrl;
            #line 6857 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        __PageInspector_69,
                        null,
                        9595,
                        6,
                        true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the right pane of the splitter. It holds one whitespace literal, the form panel
        /// and another whitespace literal, and the panel brings the tab strip, the multipage and
        /// the data-entry control with it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadPane @__BuildControlAppearancesFormPane() {
            global::Telerik.Web.UI.RadPane @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Telerik.Web.UI.RadPane)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadPane))));
            }
            else {
                @__ctrl = new Telerik.Web.UI.RadPane();
            }
            #line 6802 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            this.AppearancesFormPane = @__ctrl;
            
            #line default
            #line hidden
            #line 6802 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            #line 6802 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((System.Web.UI.Control)(@__ctrl)).ID = "AppearancesFormPane";
            #line default
            #line hidden
            #line 6804 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control62();
            #line 6806 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            #line default
            #line hidden
            #line 6856 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            global::System.Web.UI.WebControls.Panel @__ctrl2;
            @__ctrl2 = this.@__BuildControlAppearancesFormPanel();
            #line 6856 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            #line default
            #line hidden
            #line 6858 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control72();
            #line 6860 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            #line default
            #line hidden
            global::Telerik.Web.UI.RadPane __PageInspector_70 = @__ctrl;
            #line 6802 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        __PageInspector_70,
                        null,
                        8796,
                        823,
                        false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Newline with no indentation, the last child of the splitter, after the form pane.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control73() {
            
            #line default
            #line hidden
            System.Web.UI.LiteralControl @__ctrl;
            #line 6862 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n");
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl __PageInspector_71 = @__ctrl;
            #line 6862 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        __PageInspector_71,
                        null,
                        9619,
                        2,
                        true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the root of the visible layout with seven children in order: whitespace, grid
        /// pane, whitespace, split bar, whitespace, form pane and a newline. The grid pane comes
        /// first and the form pane last, with the split bar between them, so moving one of these
        /// AddParsedSubObject calls changes the order of the splitter's parts.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadSplitter @__BuildControlAppearancesSplitter() {
            global::Telerik.Web.UI.RadSplitter @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Telerik.Web.UI.RadSplitter)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadSplitter))));
            }
            else {
                @__ctrl = new Telerik.Web.UI.RadSplitter();
            }
            #line 622 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            this.AppearancesSplitter = @__ctrl;
            
            #line default
            #line hidden
            #line 622 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            #line 622 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((System.Web.UI.Control)(@__ctrl)).ID = "AppearancesSplitter";
            #line default
            #line hidden
            #line 624 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            #line 684 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            #line default
            #line hidden
            #line 685 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            Telerik.Web.UI.RadPane @__ctrl2;
            @__ctrl2 = this.@__BuildControlAppearancesGridPane();
            #line 7363 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            #line default
            #line hidden
            #line 7364 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control60();
            #line 7366 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            #line default
            #line hidden
            #line 7367 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            Telerik.Web.UI.RadSplitBar @__ctrl4;
            @__ctrl4 = this.@__BuildControlAppearancesSplitBar();
            #line 7368 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);
            #line default
            #line hidden
            #line 7369 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control61();
            #line 7371 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl5);
            #line default
            #line hidden
            #line 7372 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            Telerik.Web.UI.RadPane @__ctrl6;
            @__ctrl6 = this.@__BuildControlAppearancesFormPane();
            #line 7373 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl6);
            #line default
            #line hidden
            #line 7374 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control73();
            #line 7375 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl7);
            #line default
            #line hidden
            global::Telerik.Web.UI.RadSplitter __PageInspector_72 = @__ctrl;
            #line 622 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        __PageInspector_72,
                        null,
                        618,
                        9025,
                        false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Newline after the splitter, the last child of this control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control74() {
            
            #line default
            #line hidden
            System.Web.UI.LiteralControl @__ctrl;
            #line 7379 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n");
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl __PageInspector_73 = @__ctrl;
            #line 7379 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        __PageInspector_73,
                        null,
                        9643,
                        2,
                        true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds this control's two top-level children: the splitter, with everything inside it, and
        /// a closing newline. Building the splitter recursively builds every other control of the
        /// screen. Once this method returns, every inherited member the builders assign is set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.sip_appearances_appearances_ascx @__ctrl) {
            #line 618 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            Telerik.Web.UI.RadSplitter @__ctrl1;
            @__ctrl1 = this.@__BuildControlAppearancesSplitter();
            #line 7378 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            #line default
            #line hidden
            #line 7379 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control74();
            #line 7381 "/Src/VelrarixCMS/SIP/Appearances/Appearances.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Runs the base initialisation first and then builds the tree, so every child exists and
        /// every inherited member is assigned before any lifecycle event of this control runs.
        /// Calling __BuildControlTree a second time on the same instance would add a second copy of
        /// each top-level child, so this is the only place that calls it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
        
        #pragma warning disable 1591
        
        /// <summary>
        /// Holds the tracing method found by __PageInspector_LoadHelper, or null. It is filled once
        /// per application domain by the static field initializer, before the type is first used,
        /// and it is not assigned anywhere else in this class, so every instance and every request
        /// reads the same value. SetTraceData checks it for null before each invocation.
        /// </summary>
        private static System.Reflection.MethodInfo @__PageInspector_SetTraceDataMethod = @__PageInspector_LoadHelper("SetTraceData");
        
        #pragma warning restore 1591
    }
}
