/*
 * Builds the fixed control tree of the user-defaults control and offers a factory method that
 * creates the control itself. FrameworkInitialize calls __BuildControlTree, which calls one
 * builder per element from the outside in: a splitter, then a pane, then a toolbar holding an
 * apply button and a panel holding a two-tab strip over a multi-page with two page views, each
 * page view hosting a data-entry user control. Each builder gets its control from
 * HttpRuntime.WebObjectActivator when one is registered and otherwise with new. It then stores
 * named controls in their members, sets the ID and properties, appends children with
 * AddParsedSubObject in markup order, and reports the control to a trace helper. That helper is
 * resolved once per type into a static field, and tracing does nothing when it can't be found.
 */
namespace __ASP {
    using System;
    
    
    /// <summary>
    ///FastObjectFactory_app_web_bmryszj1 class.
    ///This class provides methods to create objects fast WITHOUT using reflection.
    ///</summary>
    internal class FastObjectFactory_app_web_bmryszj1 {
        
        /// <summary>
        /// The class holds only a static creation method, so the private constructor keeps it from
        /// being instantiated.
        /// </summary>
        private FastObjectFactory_app_web_bmryszj1() {
        }
        /// <summary>
        /// Uses the same rule as every builder below: a registered WebObjectActivator supplies the
        /// instance through GetService, and the plain constructor is used only when no activator is
        /// set.
        /// </summary>
        private static object Create_ASP_users_defaults_userdefaults_ascx() {
            System.IServiceProvider activationServices = System.Web.HttpRuntime.WebObjectActivator;
            if ((activationServices != null)) {
                return activationServices.GetService(typeof(ASP.users_defaults_userdefaults_ascx));
            }
            return new ASP.users_defaults_userdefaults_ascx();
        }
    }
}
namespace ASP {
    
    
    /// <summary>
    /// Derives from UserDefaults, which supplies the members the builders fill in (ApplyButton,
    /// DefaultsToolbar, GeneralDEC and the rest) and the ApplyButton_Click handler wired to the
    /// button.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class users_defaults_userdefaults_ascx : global::Velrarix.CMS.Web.Users.Defaults.UserDefaults {
        
        /// <summary>
        /// Starts false and is set to true by the first construction; nothing in this class reads
        /// it afterwards.
        /// </summary>
        private static bool @__initialized;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public users_defaults_userdefaults_ascx() {
            // Local resource lookups such as GeneralTabText and AccountMappingsTabText resolve
            // against this virtual path, so it must match where the markup and its resource files
            // live.
            this.AppRelativeVirtualPath = "~/Users/Defaults/UserDefaults.ascx";
            // The check keeps the static flag from being written again on later constructions; it
            // does not change what each instance builds.
            if ((global::ASP.users_defaults_userdefaults_ascx.@__initialized == false)) {
                global::ASP.users_defaults_userdefaults_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// The direct cast throws InvalidCastException if the configured profile is not a
        /// DefaultProfile; a null profile passes through as null.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Casts the running HttpApplication to the site's global_asax type, so a cast failure
        /// surfaces here if the application instance is of another type.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Whitespace literal placed inside the splitter ahead of the pane so that the rendered
        /// markup keeps the layout's line break and indentation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control2() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
    ");
            // PAGE INSPECTOR METHOD
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)), 
                        null, 
                        413, 
                        6, 
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns null when either the type or the named method is absent, because GetType is
        /// called with throwOnError false; callers treat null as tracing switched off.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            // The assembly-qualified name is split across concatenated pieces and must stay exact,
            // since ignoreCase is false and any change makes GetType return null.
            System.Type helperType = @System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.Browser" +
                    "Link.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
                    "a", false, false);
            if ((helperType != null)) {
                // GetMethod looks the helper up by name alone, so the static method found here is
                // invoked with a null target.
                return helperType.GetMethod(helperName);
            }
            return null;
        }
        
        /// <summary>
        /// Every builder calls this after configuring its control; when the helper was not resolved
        /// it is a no-op, and when it was, an exception thrown inside the helper reaches the caller
        /// wrapped by reflection.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            if ((global::ASP.users_defaults_userdefaults_ascx.@__PageInspector_SetTraceDataMethod != null)) {
                global::ASP.users_defaults_userdefaults_ascx.@__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Whitespace literal that opens the pane's content before the toolbar.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control3() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
        ");
            // PAGE INSPECTOR METHOD
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)), 
                        null, 
                        473, 
                        10, 
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the toolbar's only button, which is later handed to the toolbar through its
        /// component list, not as a parsed child.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.ToolbarButton @__BuildControlApplyButton() {
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarButton();
            }
            // The member is assigned before configuration, so code in the base class that reads
            // ApplyButton sees this same instance.
            this.@ApplyButton = @__ctrl;
            // Applying the stylesheet skin first lets the explicit ID, permission and text
            // settings that follow override any skin values.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ApplyButton";
            // Assumed from the property name: the button requires at least AmendOnly write
            // permission. How that limit is enforced is up to ToolbarButton.
            @__ctrl.MinimumRequiredWritePermission = global::Velrarix.CMS.Web.Security.eWritePermission.AmendOnly;
            // The caption comes from the global ToolBar resource class; if the lookup yields null,
            // Convert.ToString turns it into an empty string instead of leaving the text null.
            @__ctrl.Text = global::System.Convert.ToString(base.GetGlobalResourceObject("ToolBar", "ApplyButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
            // Removing before adding keeps exactly one ApplyButton_Click subscription even if this
            // instance already had it attached; removing a handler that isn't attached does
            // nothing.
            @__ctrl.Click -= new global::System.EventHandler(this.ApplyButton_Click);
            @__ctrl.Click += new global::System.EventHandler(this.ApplyButton_Click);
            // PAGE INSPECTOR METHOD
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)), 
                        null, 
                        597, 
                        244, 
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Wraps the apply button in a new list; adding another toolbar button means building it
        /// and adding it here in display order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Collections.Generic.List<global::System.Web.UI.Control> @__BuildControl__control4() {
            global::System.Collections.Generic.List<global::System.Web.UI.Control> @__ctrl;
            @__ctrl = new global::System.Collections.Generic.List<global::System.Web.UI.Control>();
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl1;
            @__ctrl1 = this.@__BuildControlApplyButton();
            @__ctrl.Add(@__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the toolbar at the top of the pane; its buttons arrive through the
        /// ToolbarComponents property rather than through AddParsedSubObject.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.ToolbarControl @__BuildControlDefaultsToolbar() {
            global::Velrarix.CMS.Web.Controls.ToolbarControl @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.ToolbarControl)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarControl))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarControl();
            }
            this.@DefaultsToolbar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DefaultsToolbar";
            global::System.Collections.Generic.List<global::System.Web.UI.Control> @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control4();
            // The list is assigned as a whole, so the toolbar holds exactly the controls built by
            // the component list builder.
            @__ctrl.ToolbarComponents = @__ctrl1;
            // PAGE INSPECTOR METHOD
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)), 
                        null, 
                        483, 
                        430, 
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between the toolbar and the form panel inside the pane.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control5() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
        ");
            // PAGE INSPECTOR METHOD
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)), 
                        null, 
                        913, 
                        10, 
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal that opens the form panel before the tab strip.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control6() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
            ");
            // PAGE INSPECTOR METHOD
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)), 
                        null, 
                        972, 
                        14, 
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// First tab, unnamed and kept in no member, reached only through the tab strip's Tabs
        /// collection.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadTab @__BuildControl__control8() {
            global::Telerik.Web.UI.RadTab @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Telerik.Web.UI.RadTab)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadTab))));
            }
            else {
                @__ctrl = new global::Telerik.Web.UI.RadTab();
            }
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // Must equal the ID given to the general page view below; renaming either one alone
            // breaks the link between tab and page.
            @__ctrl.PageViewID = "GeneralPage";
            // The caption is read from this control's local resources under GeneralTabText; a
            // missing value becomes an empty string through Convert.ToString.
            @__ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("GeneralTabText"), global::System.Globalization.CultureInfo.CurrentCulture);
            // PAGE INSPECTOR METHOD
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)), 
                        null, 
                        1126, 
                        99, 
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Second tab, built the same way as the first but bound to the account mappings page view.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadTab @__BuildControl__control9() {
            global::Telerik.Web.UI.RadTab @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Telerik.Web.UI.RadTab)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadTab))));
            }
            else {
                @__ctrl = new global::Telerik.Web.UI.RadTab();
            }
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // Must equal the ID set on the account mappings page view; both strings change
            // together.
            @__ctrl.PageViewID = "AccountMappingsPage";
            @__ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("AccountMappingsTabText"), global::System.Globalization.CultureInfo.CurrentCulture);
            // PAGE INSPECTOR METHOD
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)), 
                        null, 
                        1247, 
                        115, 
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the tab strip's existing Tabs collection instead of creating one, adding the
        /// general tab first and the account mappings tab second, which is the order they appear.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control7(global::Telerik.Web.UI.RadTabCollection @__ctrl) {
            global::Telerik.Web.UI.RadTab @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control8();
            @__ctrl.Add(@__ctrl1);
            global::Telerik.Web.UI.RadTab @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control9();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Builds the tab strip whose tabs switch between the page views of the multi-page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSTabStrip @__BuildControlDefaultsTabStrip() {
            global::Velrarix.CMS.Web.Controls.CMSTabStrip @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSTabStrip)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSTabStrip))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSTabStrip();
            }
            this.@DefaultsTabStrip = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DefaultsTabStrip";
            // Refers to the multi-page by its ID string, which must match the ID given in the
            // multi-page builder.
            @__ctrl.MultiPageID = "DefaultsMultiPage";
            // Tabs are added after ID and MultiPageID are set, so each tab joins an already
            // configured strip.
            this.@__BuildControl__control7(@__ctrl.Tabs);
            // PAGE INSPECTOR METHOD
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)), 
                        null, 
                        986, 
                        440, 
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between the tab strip and the multi-page inside the form panel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control10() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
            ");
            // PAGE INSPECTOR METHOD
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)), 
                        null, 
                        1426, 
                        14, 
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal that opens the multi-page before the general page view.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control11() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                ");
            // PAGE INSPECTOR METHOD
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)), 
                        null, 
                        1504, 
                        18, 
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal inside the general page view ahead of its data-entry control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control12() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                    ");
            // PAGE INSPECTOR METHOD
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)), 
                        null, 
                        1579, 
                        22, 
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the nested general data-entry user control shown on the first tab.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.users_defaults_generaldataentry_ascx @__BuildControlGeneralDEC() {
            global::ASP.users_defaults_generaldataentry_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.users_defaults_generaldataentry_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.users_defaults_generaldataentry_ascx))));
            }
            else {
                @__ctrl = new global::ASP.users_defaults_generaldataentry_ascx();
            }
            this.@GeneralDEC = @__ctrl;
            // A user control uses InitializeAsUserControl instead of ApplyStyleSheetSkin; it
            // attaches the control to this page and lets it build its own child tree before its ID
            // is set.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "GeneralDEC";
            // PAGE INSPECTOR METHOD
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)), 
                        null, 
                        1601, 
                        62, 
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal that closes the general page view after its data-entry control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control13() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                ");
            // PAGE INSPECTOR METHOD
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)), 
                        null, 
                        1663, 
                        18, 
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// First page view, whose ID is what the general tab's PageViewID points to.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSPageView @__BuildControlGeneralPage() {
            global::Velrarix.CMS.Web.Controls.CMSPageView @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSPageView)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSPageView))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSPageView();
            }
            this.@GeneralPage = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "GeneralPage";
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control12();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            global::ASP.users_defaults_generaldataentry_ascx @__ctrl2;
            @__ctrl2 = this.@__BuildControlGeneralDEC();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control13();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            // PAGE INSPECTOR METHOD
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)), 
                        null, 
                        1522, 
                        184, 
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between the two page views inside the multi-page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control14() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                ");
            // PAGE INSPECTOR METHOD
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)), 
                        null, 
                        1706, 
                        18, 
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal inside the account mappings page view ahead of its data-entry
        /// control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control15() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                    ");
            // PAGE INSPECTOR METHOD
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)), 
                        null, 
                        1789, 
                        22, 
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the nested account mappings data-entry user control shown on the second tab,
        /// initialised the same way as the general one.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.users_defaults_accountmappingsdataentry_ascx @__BuildControlAccountMappingsDEC() {
            global::ASP.users_defaults_accountmappingsdataentry_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.users_defaults_accountmappingsdataentry_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.users_defaults_accountmappingsdataentry_ascx))));
            }
            else {
                @__ctrl = new global::ASP.users_defaults_accountmappingsdataentry_ascx();
            }
            this.@AccountMappingsDEC = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "AccountMappingsDEC";
            // PAGE INSPECTOR METHOD
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)), 
                        null, 
                        1811, 
                        78, 
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal that closes the account mappings page view.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control16() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                ");
            // PAGE INSPECTOR METHOD
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)), 
                        null, 
                        1889, 
                        18, 
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Second page view, targeted by the second tab's PageViewID; it holds only the account
        /// mappings data-entry control between two literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSPageView @__BuildControlAccountMappingsPage() {
            global::Velrarix.CMS.Web.Controls.CMSPageView @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSPageView)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSPageView))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSPageView();
            }
            this.@AccountMappingsPage = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "AccountMappingsPage";
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control15();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            global::ASP.users_defaults_accountmappingsdataentry_ascx @__ctrl2;
            @__ctrl2 = this.@__BuildControlAccountMappingsDEC();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control16();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            // PAGE INSPECTOR METHOD
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)), 
                        null, 
                        1724, 
                        208, 
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal that closes the multi-page after the account mappings page view.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control17() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
            ");
            // PAGE INSPECTOR METHOD
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)), 
                        null, 
                        1932, 
                        14, 
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the multi-page named by the tab strip's MultiPageID; its children alternate
        /// literals and page views, with the general page view first.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSMultiPage @__BuildControlDefaultsMultiPage() {
            global::Velrarix.CMS.Web.Controls.CMSMultiPage @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSMultiPage)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSMultiPage))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSMultiPage();
            }
            this.@DefaultsMultiPage = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // This ID is the target of the tab strip's MultiPageID, so the two strings must stay
            // equal.
            @__ctrl.ID = "DefaultsMultiPage";
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control11();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            global::Velrarix.CMS.Web.Controls.CMSPageView @__ctrl2;
            @__ctrl2 = this.@__BuildControlGeneralPage();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control14();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            global::Velrarix.CMS.Web.Controls.CMSPageView @__ctrl4;
            @__ctrl4 = this.@__BuildControlAccountMappingsPage();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control17();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl5);
            // PAGE INSPECTOR METHOD
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)), 
                        null, 
                        1440, 
                        532, 
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal that closes the form panel after the multi-page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control18() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
        ");
            // PAGE INSPECTOR METHOD
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)), 
                        null, 
                        1972, 
                        10, 
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Plain panel grouping the tab strip and the multi-page; the tab strip is built and added
        /// before the multi-page, so it comes first in the output.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlDefaultsFormPanel() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Panel)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Panel))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Panel();
            }
            this.@DefaultsFormPanel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DefaultsFormPanel";
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control6();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            global::Velrarix.CMS.Web.Controls.CMSTabStrip @__ctrl2;
            @__ctrl2 = this.@__BuildControlDefaultsTabStrip();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control10();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            global::Velrarix.CMS.Web.Controls.CMSMultiPage @__ctrl4;
            @__ctrl4 = this.@__BuildControlDefaultsMultiPage();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control18();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl5);
            // PAGE INSPECTOR METHOD
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)), 
                        null, 
                        923, 
                        1071, 
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal that closes the pane after the form panel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control19() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
    ");
            // PAGE INSPECTOR METHOD
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)), 
                        null, 
                        1994, 
                        6, 
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Single pane of the splitter, holding the toolbar above the form panel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadPane @__BuildControlDefaultsFormPane() {
            global::Telerik.Web.UI.RadPane @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Telerik.Web.UI.RadPane)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadPane))));
            }
            else {
                @__ctrl = new global::Telerik.Web.UI.RadPane();
            }
            this.@DefaultsFormPane = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DefaultsFormPane";
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control3();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            global::Velrarix.CMS.Web.Controls.ToolbarControl @__ctrl2;
            @__ctrl2 = this.@__BuildControlDefaultsToolbar();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control5();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.WebControls.Panel @__ctrl4;
            @__ctrl4 = this.@__BuildControlDefaultsFormPanel();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control19();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl5);
            // PAGE INSPECTOR METHOD
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)), 
                        null, 
                        419, 
                        1599, 
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal that ends the splitter after its pane.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control20() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
");
            // PAGE INSPECTOR METHOD
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)), 
                        null, 
                        2018, 
                        2, 
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Outermost control of this user control; it holds one pane between two literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadSplitter @__BuildControlDefaultsSplitter() {
            global::Telerik.Web.UI.RadSplitter @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Telerik.Web.UI.RadSplitter)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadSplitter))));
            }
            else {
                @__ctrl = new global::Telerik.Web.UI.RadSplitter();
            }
            this.@DefaultsSplitter = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DefaultsSplitter";
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            global::Telerik.Web.UI.RadPane @__ctrl2;
            @__ctrl2 = this.@__BuildControlDefaultsFormPane();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control20();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            // PAGE INSPECTOR METHOD
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)), 
                        null, 
                        355, 
                        1687, 
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Attaches the splitter as this control's only parsed child; every other control is
        /// reached through it, so the whole tree exists once this returns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.users_defaults_userdefaults_ascx @__ctrl) {
            global::Telerik.Web.UI.RadSplitter @__ctrl1;
            @__ctrl1 = this.@__BuildControlDefaultsSplitter();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
        }
        
        /// <summary>
        /// The base initialisation runs first, then the tree is built, so every member filled by
        /// the builders is set before the control's Init and Load handlers run.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
        
        /// <summary>
        /// A static initializer runs once per type before the first instance is constructed, so the
        /// trace helper is already resolved, or null, when the first tree is built, even though the
        /// field is declared last.
        /// </summary>
        private static System.Reflection.MethodInfo @__PageInspector_SetTraceDataMethod = global::ASP.users_defaults_userdefaults_ascx.@__PageInspector_LoadHelper("SetTraceData");
    }
}
