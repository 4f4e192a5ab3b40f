/*
 * Builds the fixed child-control tree of the system preferences user control when the framework
 * initialises it, and exposes the built controls through the inherited fields. FrameworkInitialize
 * calls __BuildControlTree, which builds a splitter, then a pane, then a toolbar with an Apply
 * button, then a panel holding a tab strip and a multi-page with one General page. The General
 * page hosts the nested preferences data-entry control. Each builder creates its control, stores
 * it in the base-class field, applies the page skin, sets markup values, and adds children in
 * document order. Every builder also reports its control to an optional tracing helper that is
 * resolved once through reflection.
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

    using Telerik.Web.UI;
    
    
    /// <summary>
    /// Derives from SystemPreferences, so the inherited fields it assigns (ApplyButton,
    /// PreferencesToolbar, PreferencesTabStrip and the rest) and the ApplyButton_Click handler come
    /// from that base class.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class system_systempreferences_ascx : Velrarix.CMS.Web.Controls.SystemPreferences {

        /// <summary>
        /// Static flag that is shared by every instance of this control in the application domain.
        /// It is set on the first construction and never reset.
        /// </summary>
        private static bool @__initialized;


        /// <summary>
        /// Sets the app-relative path of the markup this control represents. Any constructor that
        /// runs after the first finds the static flag already set and skips the assignment.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public system_systempreferences_ascx() {
            // The path has to be set before the control is initialised, because lookups such as
            // GetLocalResourceObject("GeneralTabText") depend on AppRelativeVirtualPath.
            this.AppRelativeVirtualPath = "~/System/SystemPreferences.ascx";
            // The check-then-set is not locked, so two constructors that run at the same moment
            // can both see false. The only effect is that true gets written twice.
            if ((ASP.system_systempreferences_ascx.@__initialized == false)) {
                ASP.system_systempreferences_ascx.@__initialized = true;
            }
        }


        /// <summary>
        /// Casts the current context's profile to DefaultProfile. The cast throws
        /// InvalidCastException if the application is set up with a different profile type.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }


        /// <summary>
        /// Gives typed access to the running HttpApplication as global_asax. The cast throws if the
        /// application instance is of any other type.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }


        /// <summary>
        /// Creates the whitespace literal placed just before the pane inside the splitter. Text
        /// outside the server tags is kept as literal controls so the rendered markup keeps its
        /// layout.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control2() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 4 "/System/SystemPreferences.ascx"

            @__ctrl = new global::System.Web.UI.LiteralControl(@"
    ");
            // The tracing call is a no-op when the helper method could not be resolved, so output
            // is the same with or without tracing.
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 361, 6, true});
            #line default
            return @__ctrl;
        }
        /// <summary>
        /// Looks up a static method by name on the tracing helper type named in the string. Passing
        /// false for throwOnError means a missing assembly gives null instead of an exception, and
        /// false for ignoreCase needs an exact match of the type name.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            var tracingType = Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            // The type is usually absent outside a development setup, and then the method returns
            // null.
            if (tracingType != null) {
                // GetMethod returns null when no public method has that name, so callers must cope
                // with null whichever way the lookup fails.
                return tracingType.GetMethod(helperName);
            }
            return null;
        }


        /// <summary>
        /// Forwards the control and its trace values to the resolved helper. Null is passed as the
        /// invoke target because the helper is static.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            // Checking for null here is what keeps every builder working when the helper type
            // cannot be loaded.
            if (__PageInspector_SetTraceDataMethod != null) {
                __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        
        /// <summary>
        /// Creates the whitespace literal that opens the form pane, ahead of the toolbar.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control3() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 5 "/System/SystemPreferences.ascx"

            @__ctrl = new global::System.Web.UI.LiteralControl(@"
        ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 424, 10, true});
            #line default
            return @__ctrl;
        }
        
        
        /// <summary>
        /// Builds the Apply toolbar button and stores it in the inherited ApplyButton field, so
        /// base-class code can reach it once FrameworkInitialize has run.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.ToolbarButton @__BuildControlApplyButton() {
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            #line 6 "/System/SystemPreferences.ascx"

            // When the runtime has an object activator (for dependency injection), the button
            // comes from it; otherwise it is constructed directly. The same pattern appears in
            // every non-literal builder below.
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarButton();
            }
            
            #line default
            #line hidden
            // The field is assigned before any property is set, so it already refers to the
            // control while the skin is being applied.
            this.ApplyButton = @__ctrl;
            #line 10 "/System/SystemPreferences.ascx"
            // The skin is applied before the explicit property values, so the values set below
            // override any matching values from the skin.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line 24 "/System/SystemPreferences.ascx"
            @__ctrl.ID = "ApplyButton";
            #line default
            #line 16 "/System/SystemPreferences.ascx"
            // Sets the minimum write permission to the enum member whose underlying value is 1.
            // This property only holds the value; its effect lives in ToolbarButton.
            @__ctrl.MinimumRequiredWritePermission = ((Velrarix.CMS.Web.Security.eWritePermission)(1));
            #line default
            #line 7 "/System/SystemPreferences.ascx"
            // The caption comes from the "ToolBar" global resource under key "ApplyButtonText".
            // Convert.ToString of a null resource object gives an empty string rather than
            // throwing, so a missing key shows a blank button.
            @__ctrl.Text = global::System.Convert.ToString(base.GetGlobalResourceObject("ToolBar", "ApplyButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
            #line default
            #line 15 "/System/SystemPreferences.ascx"
            // Removing the handler before adding it means the handler is attached only once, even
            // if the activator hands back an instance that already had it. Removing a delegate
            // that was never attached does nothing.
            @__ctrl.Click -= new System.EventHandler(this.ApplyButton_Click);
            #line default
            #line 15 "/System/SystemPreferences.ascx"
            @__ctrl.Click += new System.EventHandler(this.ApplyButton_Click);
            // Registers the button with the tracing helper. As with every builder here, this runs
            // only after the control is fully configured.
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 551, 244, false});
            #line default
            return @__ctrl;
        }
        
        
        /// <summary>
        /// Builds the list of components handed to the toolbar. At present the list holds only the
        /// Apply button.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Collections.Generic.List<System.Web.UI.Control> @__BuildControl__control4() {
            global::System.Collections.Generic.List<System.Web.UI.Control> @__list;
            #line 4 "/System/SystemPreferences.ascx"
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            #line default
            #line hidden
            #line default
#line 28 "/System/SystemPreferences.ascx"
@__list = new global::System.Collections.Generic.List<System.Web.UI.Control>();

#line default
#line hidden
#line default
#line 4 "/System/SystemPreferences.ascx"
// The button is built here, so ApplyButton gets assigned as a side effect of building the toolbar
// list.
@__ctrl = this.@__BuildControlApplyButton();
#line default
#line hidden
#line default
#line 28 "/System/SystemPreferences.ascx"
// The button goes into this list instead of being passed to AddParsedSubObject. The toolbar
// receives it only through its ToolbarComponents property.
@__list.Add(@__ctrl);

#line default
#line hidden
            // A fresh list is returned on every call, so no two toolbars ever share one list.
            return @__list;
        }
        
        
        /// <summary>
        /// Builds the toolbar and stores it in PreferencesToolbar. Its components must be built and
        /// assigned before the toolbar is returned to the form pane.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.ToolbarControl @__BuildControlPreferencesToolbar() {
            global::Velrarix.CMS.Web.Controls.ToolbarControl @__ctrl;
            #line 5 "/System/SystemPreferences.ascx"

            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.ToolbarControl)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarControl))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarControl();
            }
            
            #line default
            #line hidden
            // The toolbar field is set before its component list is built, so PreferencesToolbar
            // is already assigned when ApplyButton gets created.
            this.PreferencesToolbar = @__ctrl;
            #line 29 "/System/SystemPreferences.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line 5 "/System/SystemPreferences.ascx"
            @__ctrl.ID = "PreferencesToolbar";
            #line default
            #line 5 "/System/SystemPreferences.ascx"
            // Building the component list creates the Apply button as well. The toolbar and the
            // button are assigned within the same call.
            System.Collections.Generic.List<System.Web.UI.Control> @__ctrl1 = this.@__BuildControl__control4();
            #line default
            #line hidden
            #line 4 "/System/SystemPreferences.ascx"
            // The whole list is assigned at once, replacing any components the toolbar held
            // before.
            @__ctrl.ToolbarComponents = @__ctrl1;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 434, 433, false});
            #line default
            return @__ctrl;
        }
        
        
        /// <summary>
        /// Creates the whitespace literal that follows the toolbar inside the form pane.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control5() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 4 "/System/SystemPreferences.ascx"

            @__ctrl = new global::System.Web.UI.LiteralControl(@"
        ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 867, 10, true});
            #line default
            return @__ctrl;
        }
        
        
        /// <summary>
        /// Creates the whitespace literal at the start of the form panel, before the tab strip.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control6() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 5 "/System/SystemPreferences.ascx"

            @__ctrl = new global::System.Web.UI.LiteralControl(@"
            ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 929, 14, true});
            #line default
            return @__ctrl;
        }
        
        
        /// <summary>
        /// Builds the single tab of the tab strip. Unlike the named controls, it is stored in no
        /// field and can be reached only through the strip's Tabs collection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadTab @__BuildControl__control8() {
            global::Telerik.Web.UI.RadTab @__ctrl;
            #line 6 "/System/SystemPreferences.ascx"

            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Telerik.Web.UI.RadTab)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadTab))));
            }
            else {
                @__ctrl = new global::Telerik.Web.UI.RadTab();
            }
            
            #line default
            #line hidden
            #line 10 "/System/SystemPreferences.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line 28 "/System/SystemPreferences.ascx"
            // PageViewID has to match the ID "GeneralPage" set in __BuildControlGeneralPage. If
            // either value is renamed without the other, the tab no longer selects its page.
            @__ctrl.PageViewID = "GeneralPage";
            #line default
            #line 4 "/System/SystemPreferences.ascx"
            // The tab caption comes from this control's local resource key "GeneralTabText", and a
            // missing entry becomes an empty string through Convert.ToString.
            @__ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("GeneralTabText"), global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 1089, 99, false});
            #line default
            return @__ctrl;
        }
        
        
        /// <summary>
        /// Fills the tab strip's existing Tabs collection in place instead of creating a new
        /// collection. It is called after the strip's ID and MultiPageID are set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control7(global::Telerik.Web.UI.RadTabCollection @__ctrl) {
            global::Telerik.Web.UI.RadTab @__ctrl1;
            #line 4 "/System/SystemPreferences.ascx"
            @__ctrl1 = this.@__BuildControl__control8();
            #line default
            #line hidden
            #line default
#line 28 "/System/SystemPreferences.ascx"
// Only one tab is added, so the General tab is the only one the strip shows.
@__ctrl.Add(@__ctrl1);

#line default
#line hidden
        }
        
        
        /// <summary>
        /// Builds the tab strip stored in PreferencesTabStrip and links it to the multi-page by ID.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSTabStrip @__BuildControlPreferencesTabStrip() {
            global::Velrarix.CMS.Web.Controls.CMSTabStrip @__ctrl;
            #line 7 "/System/SystemPreferences.ascx"

            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSTabStrip)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSTabStrip))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSTabStrip();
            }
            
            #line default
            #line hidden
            this.PreferencesTabStrip = @__ctrl;
            #line 26 "/System/SystemPreferences.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line 10 "/System/SystemPreferences.ascx"
            @__ctrl.ID = "PreferencesTabStrip";
            #line default
            #line 5 "/System/SystemPreferences.ascx"
            // "PreferencesMultiPage" has to match the ID given in
            // __BuildControlPreferencesMultiPage. The strip is built before the multi-page, so the
            // link can only be made by ID at this point.
            @__ctrl.MultiPageID = "PreferencesMultiPage";
            #line default
            #line 26 "/System/SystemPreferences.ascx"
            // Tabs are added after skinning and ID setup, so the tab is created under the strip's
            // final configuration.
            this.@__BuildControl__control7(@__ctrl.Tabs);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 943, 309, false});
            #line default
            return @__ctrl;
        }
        
        
        /// <summary>
        /// Creates the whitespace literal placed between the tab strip and the multi-page in the
        /// form panel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control9() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 6 "/System/SystemPreferences.ascx"

            @__ctrl = new global::System.Web.UI.LiteralControl(@"
            ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 1252, 14, true});
            #line default
            return @__ctrl;
        }
        
        
        /// <summary>
        /// Creates the whitespace literal that opens the multi-page, before the General page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control10() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 4 "/System/SystemPreferences.ascx"

            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 1333, 18, true});
            #line default
            return @__ctrl;
        }
        
        
        /// <summary>
        /// Creates the whitespace literal that opens the General page, before the nested data-entry
        /// control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control11() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 5 "/System/SystemPreferences.ascx"

            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                    ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 1408, 22, true});
            #line default
            return @__ctrl;
        }
        
        
        /// <summary>
        /// Builds the nested preferences data-entry user control and stores it in PreferencesDEC.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.system_systempreferencesdataentry_ascx @__BuildControlPreferencesDEC() {
            global::ASP.system_systempreferencesdataentry_ascx @__ctrl;
            #line 7 "/System/SystemPreferences.ascx"

            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.system_systempreferencesdataentry_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.system_systempreferencesdataentry_ascx))));
            }
            else {
                @__ctrl = new global::ASP.system_systempreferencesdataentry_ascx();
            }
            
            #line default
            #line hidden
            this.PreferencesDEC = @__ctrl;
            #line default
            #line 18 "/System/SystemPreferences.ascx"
            // A user control created in code has no skin step of its own. InitializeAsUserControl
            // binds it to this control's page so it can build its own child tree before it is
            // added to the General page.
            @__ctrl.InitializeAsUserControl(this.Page);
            #line default
            #line default
            #line 15 "/System/SystemPreferences.ascx"
            // The ID is set after initialisation. Code that finds this control by ID will see
            // "PreferencesDEC" only once this builder returns.
            @__ctrl.ID = "PreferencesDEC";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 1430, 76, false});
            #line default
            return @__ctrl;
        }
        
        
        /// <summary>
        /// Creates the whitespace literal that closes the General page, after the data-entry
        /// control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control12() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 8 "/System/SystemPreferences.ascx"

            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 1506, 18, true});
            #line default
            return @__ctrl;
        }
        
        
        /// <summary>
        /// Builds the General page view stored in GeneralPage. Its children, in order, are a
        /// literal, the data-entry control, and a literal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSPageView @__BuildControlGeneralPage() {
            global::Velrarix.CMS.Web.Controls.CMSPageView @__ctrl;
            #line 1 "/System/SystemPreferences.ascx"

            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSPageView)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSPageView))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSPageView();
            }
            
            #line default
            #line hidden
            this.GeneralPage = @__ctrl;
            #line 20 "/System/SystemPreferences.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line default
            #line 5 "/System/SystemPreferences.ascx"
            // The tab built in __BuildControl__control8 refers to this ID.
            @__ctrl.ID = "GeneralPage";
            #line default
            #line 2 "/System/SystemPreferences.ascx"
            global::System.Web.UI.LiteralControl @__ctrl1;
            #line default
            #line hidden
            @__ctrl1 = this.@__BuildControl__control11();
            #line default
#line 4 "/System/SystemPreferences.ascx"
// Children are added through IParserAccessor, the same route the page parser uses for markup
// children, so they join the page view's Controls collection in the order they are added.
System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
#line default
#line hidden
#line 4 "/System/SystemPreferences.ascx"
@__parser.AddParsedSubObject(@__ctrl1);
#line default
#line 5 "/System/SystemPreferences.ascx"
global::ASP.system_systempreferencesdataentry_ascx @__ctrl2;
#line default
#line hidden
#line 5 "/System/SystemPreferences.ascx"
@__ctrl2 = this.@__BuildControlPreferencesDEC();
#line default
#line hidden
#line 5 "/System/SystemPreferences.ascx"
// This second accessor wraps the same page view as the first one, so all three children end up in
// one collection.
System.Web.UI.IParserAccessor @__parser1 = ((System.Web.UI.IParserAccessor)(@__ctrl));
#line default
#line hidden
#line 5 "/System/SystemPreferences.ascx"
@__parser1.AddParsedSubObject(@__ctrl2);
#line default
#line 5 "/System/SystemPreferences.ascx"
global::System.Web.UI.LiteralControl @__ctrl3;
#line default
#line hidden
#line 5 "/System/SystemPreferences.ascx"
@__ctrl3 = this.@__BuildControl__control12();
#line default
#line hidden
#line 5 "/System/SystemPreferences.ascx"
// The closing literal is added last, so it renders after the data-entry control.
@__parser1.AddParsedSubObject(@__ctrl3);
        __PageInspector_SetTraceData(new object[] {@__ctrl, null, 1351, 198, false});
            #line default
            return @__ctrl;
        }
        
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control13() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 9 "/System/SystemPreferences.ascx"

            @__ctrl = new global::System.Web.UI.LiteralControl(@"
            ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 1549, 14, true});
            #line default
            return @__ctrl;
        }
        
        
        /// <summary>
        /// Builds the multi-page stored in PreferencesMultiPage. It holds the General page between
        /// two whitespace literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSMultiPage @__BuildControlPreferencesMultiPage() {
            global::Velrarix.CMS.Web.Controls.CMSMultiPage @__ctrl;
            #line 5 "/System/SystemPreferences.ascx"

            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSMultiPage)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSMultiPage))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSMultiPage();
            }
            
            #line default
            #line hidden
            this.PreferencesMultiPage = @__ctrl;
            #line default
            #line 7 "/System/SystemPreferences.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line default
            #line 10 "/System/SystemPreferences.ascx"
            // The tab strip's MultiPageID points at this ID.
            @__ctrl.ID = "PreferencesMultiPage";
            #line default
            #line 4 "/System/SystemPreferences.ascx"
            global::System.Web.UI.LiteralControl @__ctrl1;
            #line default
            #line hidden
            @__ctrl1 = this.@__BuildControl__control10();
            #line default
#line 5 "/System/SystemPreferences.ascx"
System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
#line default
#line hidden
#line 5 "/System/SystemPreferences.ascx"
@__parser.AddParsedSubObject(@__ctrl1);
#line default
#line 6 "/System/SystemPreferences.ascx"
global::Velrarix.CMS.Web.Controls.CMSPageView @__ctrl2;
#line default
#line hidden
#line 6 "/System/SystemPreferences.ascx"
// The General page is added as the only page view, which matches the one tab on the strip.
@__ctrl2 = this.@__BuildControlGeneralPage();
#line default
#line hidden
#line 6 "/System/SystemPreferences.ascx"
System.Web.UI.IParserAccessor @__parser1 = ((System.Web.UI.IParserAccessor)(@__ctrl));
#line default
#line hidden
#line 6 "/System/SystemPreferences.ascx"
@__parser1.AddParsedSubObject(@__ctrl2);
#line default
#line 9 "/System/SystemPreferences.ascx"
global::System.Web.UI.LiteralControl @__ctrl3;
#line default
#line hidden
#line 9 "/System/SystemPreferences.ascx"
@__ctrl3 = this.@__BuildControl__control13();
#line default
#line hidden
#line 9 "/System/SystemPreferences.ascx"
@__parser1.AddParsedSubObject(@__ctrl3);
        __PageInspector_SetTraceData(new object[] {@__ctrl, null, 1266, 323, false});
            #line default
            return @__ctrl;
        }
        
        
        /// <summary>
        /// Creates the whitespace literal that closes the form panel, after the multi-page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control14() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 8 "/System/SystemPreferences.ascx"

            @__ctrl = new global::System.Web.UI.LiteralControl(@"
        ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 1589, 10, true});
            #line default
            return @__ctrl;
        }
        
        
        /// <summary>
        /// Builds the form panel stored in PreferencesFormPanel. Its children are added in this
        /// order: literal, tab strip, literal, multi-page, literal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlPreferencesFormPanel() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            #line 3 "/System/SystemPreferences.ascx"

            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Panel)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Panel))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Panel();
            }
            
            #line default
            #line hidden
            this.PreferencesFormPanel = @__ctrl;
            #line 30 "/System/SystemPreferences.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line 28 "/System/SystemPreferences.ascx"
            @__ctrl.ID = "PreferencesFormPanel";
            #line default
            #line 4 "/System/SystemPreferences.ascx"
            global::System.Web.UI.LiteralControl @__ctrl1;
            #line default
            #line hidden
            @__ctrl1 = this.@__BuildControl__control6();
            #line default
#line 4 "/System/SystemPreferences.ascx"
System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
#line default
#line hidden
#line 4 "/System/SystemPreferences.ascx"
@__parser.AddParsedSubObject(@__ctrl1);
#line default
#line 6 "/System/SystemPreferences.ascx"
global::Velrarix.CMS.Web.Controls.CMSTabStrip @__ctrl2;
#line default
#line hidden
#line 6 "/System/SystemPreferences.ascx"
// The tab strip is added before the multi-page, so it renders above the pages it switches between.
@__ctrl2 = this.@__BuildControlPreferencesTabStrip();
#line default
#line hidden
#line 6 "/System/SystemPreferences.ascx"
System.Web.UI.IParserAccessor @__parser1 = ((System.Web.UI.IParserAccessor)(@__ctrl));
#line default
#line hidden
#line 6 "/System/SystemPreferences.ascx"
@__parser1.AddParsedSubObject(@__ctrl2);
#line default
#line 7 "/System/SystemPreferences.ascx"
global::System.Web.UI.LiteralControl @__ctrl3;
#line default
#line hidden
#line 7 "/System/SystemPreferences.ascx"
@__ctrl3 = this.@__BuildControl__control9();
#line default
#line hidden
#line 7 "/System/SystemPreferences.ascx"
@__parser1.AddParsedSubObject(@__ctrl3);
#line default
#line 4 "/System/SystemPreferences.ascx"
global::Velrarix.CMS.Web.Controls.CMSMultiPage @__ctrl4;
#line default
#line hidden
#line 4 "/System/SystemPreferences.ascx"
// Building the multi-page builds the General page and the data-entry control as well, so all of
// their fields are assigned by the time this call returns.
@__ctrl4 = this.@__BuildControlPreferencesMultiPage();
#line default
#line hidden
#line 4 "/System/SystemPreferences.ascx"
@__parser1.AddParsedSubObject(@__ctrl4);
#line default
#line 3 "/System/SystemPreferences.ascx"
global::System.Web.UI.LiteralControl @__ctrl5;
#line default
#line hidden
#line 3 "/System/SystemPreferences.ascx"
@__ctrl5 = this.@__BuildControl__control14();
#line default
#line hidden
#line 3 "/System/SystemPreferences.ascx"
@__parser1.AddParsedSubObject(@__ctrl5);
        __PageInspector_SetTraceData(new object[] {@__ctrl, null, 877, 734, false});
            #line default
            return @__ctrl;
        }
        
        
        /// <summary>
        /// Creates the whitespace literal that closes the form pane.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control15() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 10 "/System/SystemPreferences.ascx"

            @__ctrl = new global::System.Web.UI.LiteralControl(@"
    ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 1611, 6, true});
            #line default
            return @__ctrl;
        }
        
        
        /// <summary>
        /// Builds the splitter pane stored in PreferencesFormPane. It holds the toolbar above the
        /// form panel, with whitespace literals between them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadPane @__BuildControlPreferencesFormPane() {
            global::Telerik.Web.UI.RadPane @__ctrl;
            #line 1 "/System/SystemPreferences.ascx"

            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Telerik.Web.UI.RadPane)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadPane))));
            }
            else {
                @__ctrl = new global::Telerik.Web.UI.RadPane();
            }
            
            #line default
            #line hidden
            this.PreferencesFormPane = @__ctrl;
            #line 4 "/System/SystemPreferences.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line 3 "/System/SystemPreferences.ascx"
            @__ctrl.ID = "PreferencesFormPane";
            #line default
            #line 1 "/System/SystemPreferences.ascx"
            global::System.Web.UI.LiteralControl @__ctrl1;
            #line default
            #line hidden
            @__ctrl1 = this.@__BuildControl__control3();
            #line default
#line 2 "/System/SystemPreferences.ascx"
System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
#line default
#line hidden
#line 2 "/System/SystemPreferences.ascx"
@__parser.AddParsedSubObject(@__ctrl1);
#line default
#line 5 "/System/SystemPreferences.ascx"
global::Velrarix.CMS.Web.Controls.ToolbarControl @__ctrl2;
#line default
#line hidden
#line 5 "/System/SystemPreferences.ascx"
// The toolbar is built and added before the panel, so it renders first within the pane.
@__ctrl2 = this.@__BuildControlPreferencesToolbar();
#line default
#line hidden
#line 5 "/System/SystemPreferences.ascx"
System.Web.UI.IParserAccessor @__parser1 = ((System.Web.UI.IParserAccessor)(@__ctrl));
#line default
#line hidden
#line 5 "/System/SystemPreferences.ascx"
@__parser1.AddParsedSubObject(@__ctrl2);
#line default
#line 5 "/System/SystemPreferences.ascx"
global::System.Web.UI.LiteralControl @__ctrl3;
#line default
#line hidden
#line 5 "/System/SystemPreferences.ascx"
@__ctrl3 = this.@__BuildControl__control5();
#line default
#line hidden
#line 5 "/System/SystemPreferences.ascx"
@__parser1.AddParsedSubObject(@__ctrl3);
#line default
#line 3 "/System/SystemPreferences.ascx"
global::System.Web.UI.WebControls.Panel @__ctrl4;
#line default
#line hidden
#line 3 "/System/SystemPreferences.ascx"
// Building the form panel builds the whole tab and page subtree beneath it.
@__ctrl4 = this.@__BuildControlPreferencesFormPanel();
#line default
#line hidden
#line 3 "/System/SystemPreferences.ascx"
@__parser1.AddParsedSubObject(@__ctrl4);
#line default
#line 1 "/System/SystemPreferences.ascx"
global::System.Web.UI.LiteralControl @__ctrl5;
#line default
#line hidden
#line 1 "/System/SystemPreferences.ascx"
@__ctrl5 = this.@__BuildControl__control15();
#line default
#line hidden
#line 1 "/System/SystemPreferences.ascx"
@__parser1.AddParsedSubObject(@__ctrl5);
        __PageInspector_SetTraceData(new object[] {@__ctrl, null, 367, 1268, false});
            #line default
            return @__ctrl;
        }
        
        
        /// <summary>
        /// Creates the final newline literal that follows the pane inside the splitter.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control16() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 3 "/System/SystemPreferences.ascx"

            @__ctrl = new global::System.Web.UI.LiteralControl(@"
");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 1635, 2, true});
            #line default
            return @__ctrl;
        }
        
        
        /// <summary>
        /// Builds the top-level splitter stored in PreferencesSplitter. It holds the form pane, and
        /// because each builder calls the next one, the call that builds the splitter builds the
        /// whole tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadSplitter @__BuildControlPreferencesSplitter() {
            global::Telerik.Web.UI.RadSplitter @__ctrl;
            #line 1 "/System/SystemPreferences.ascx"

            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Telerik.Web.UI.RadSplitter)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadSplitter))));
            }
            else {
                @__ctrl = new global::Telerik.Web.UI.RadSplitter();
            }
            
            #line default
            #line hidden
            this.PreferencesSplitter = @__ctrl;
            #line 2 "/System/SystemPreferences.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line default
            #line 1 "/System/SystemPreferences.ascx"
            @__ctrl.ID = "PreferencesSplitter";
            #line default
            #line 1 "/System/SystemPreferences.ascx"
            global::System.Web.UI.LiteralControl @__ctrl1;
            #line default
            #line hidden
            @__ctrl1 = this.@__BuildControl__control2();
            #line default
#line 1 "/System/SystemPreferences.ascx"
System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
#line default
#line hidden
#line 1 "/System/SystemPreferences.ascx"
@__parser.AddParsedSubObject(@__ctrl1);
#line default
#line 1 "/System/SystemPreferences.ascx"
global::Telerik.Web.UI.RadPane @__ctrl2;
#line default
#line hidden
#line 1 "/System/SystemPreferences.ascx"
// The pane is the splitter's only non-literal child.
@__ctrl2 = this.@__BuildControlPreferencesFormPane();
#line default
#line hidden
#line 1 "/System/SystemPreferences.ascx"
System.Web.UI.IParserAccessor @__parser1 = ((System.Web.UI.IParserAccessor)(@__ctrl));
#line default
#line hidden
#line 1 "/System/SystemPreferences.ascx"
@__parser1.AddParsedSubObject(@__ctrl2);
#line default
#line 3 "/System/SystemPreferences.ascx"
global::System.Web.UI.LiteralControl @__ctrl3;
#line default
#line hidden
#line 3 "/System/SystemPreferences.ascx"
@__ctrl3 = this.@__BuildControl__control16();
#line default
#line hidden
#line 3 "/System/SystemPreferences.ascx"
@__parser1.AddParsedSubObject(@__ctrl3);
        __PageInspector_SetTraceData(new object[] {@__ctrl, null, 300, 1359, false});
            #line default
            return @__ctrl;
        }
        
        
        /// <summary>
        /// Adds the splitter as the only direct child of the control passed in. FrameworkInitialize
        /// passes this.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.system_systempreferences_ascx @__ctrl) {
            global::Telerik.Web.UI.RadSplitter @__ctrl1;
            #line 1 "/System/SystemPreferences.ascx"
            @__ctrl1 = this.@__BuildControlPreferencesSplitter();
            #line default
            #line hidden
            // Adding the child through IParserAccessor puts the splitter into this control's
            // Controls collection.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        /// <summary>
        /// The framework calls this hook during control initialisation. Once it returns, every
        /// inherited control field has been assigned.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // Base initialisation runs first, so the base class is set up before the child tree is
            // built.
            base.FrameworkInitialize();
            // The tree is built here, before Init and Load run, so base-class event handlers can
            // rely on the fields being assigned.
            this.@__BuildControlTree(this);
        }

        /// <summary>
        /// Static field initialiser, so the reflection lookup runs once per application domain
        /// before the class is first used. If the lookup fails, the field stays null and tracing is
        /// off for every instance.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod =  __PageInspector_LoadHelper("SetTraceData");
    }
}
