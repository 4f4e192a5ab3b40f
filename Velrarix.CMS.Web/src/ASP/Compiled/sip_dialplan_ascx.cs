/*
 * Builds the dial plan screen for the ~/SIP/DialPlan.ascx user control. The screen is a splitter
 * with two panes. The left pane holds a PBX navigation bar, a five-button toolbar, a grid of dial
 * rules and the SQL data source that feeds the grid. The right pane holds a tab strip and a
 * multipage that wraps a data-entry user control. FrameworkInitialize starts the build through
 * __BuildControlTree, which calls the builder methods depth first; each builder creates its
 * control, stores it in the inherited field of the same name, sets properties, wires events to
 * base-class handlers and then appends its own children in order. Server controls come from
 * HttpRuntime.WebObjectActivator when one is registered and are constructed directly otherwise,
 * and built controls are also handed to a tracing helper that is only invoked when its type can be
 * resolved at runtime.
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
    using System.Collections.Generic;
    using Velrarix;
    using Velrarix.CMS;
    using Velrarix.CMS.Web;
    using Velrarix.CMS.Web.Controls;
    using Telerik.Web;
    using Telerik.Web.UI;
    using System.Globalization;
    using System.Resources;
    
    
    /// <summary>
    /// Adds no behaviour beyond building the tree. Fields such as NewButton, DialPlanGrid and
    /// GeneralDEC are inherited, and each Click, ItemDataBound and Selecting handler wired below is
    /// a member of the DialPlan base class, so renaming one of them there breaks the assignments
    /// and subscriptions in this class.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class sip_dialplan_ascx : Velrarix.CMS.Web.SIP.DialPlan {
        
        private static bool @__initialized;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public sip_dialplan_ascx() {
            // Local resource lookups such as GetLocalResourceObject("NameColumnText") are resolved
            // relative to this path, and so is ~-relative URL resolution. It is therefore set in
            // the constructor, before FrameworkInitialize builds the tree and reads those
            // resources.
            this.AppRelativeVirtualPath = "~/SIP/DialPlan.ascx";
            if ((ASP.sip_dialplan_ascx.@__initialized == false)) {
                ASP.sip_dialplan_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Typed access to the current request's profile; the cast throws InvalidCastException if
        /// Context.Profile is some other profile type.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Casts the running HttpApplication to the site's global_asax type so its members can be
        /// reached from this control; any other application type makes the cast throw
        /// InvalidCastException.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }

        /// <summary>
        /// Whitespace text between the splitter's opening tag and its first pane. It is kept as a
        /// literal child so the rendered HTML keeps the same spacing; like the other literal
        /// builders it sets no ID.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control2() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
    ");
            // The numbers passed along with the control go unchanged to the trace helper; nothing
            // in this class reads them back.
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        414,
                        6,
                        true}) ;
            return @__ctrl;
        }

        /// <summary>
        /// Resolves the helper type by its assembly-qualified name with throwOnError false, so a
        /// type that cannot be resolved gives null instead of an exception. GetMethod likewise
        /// returns null when no public method has the requested name, and either null turns tracing
        /// off.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            Type helperClass = Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false) ;
            if (helperClass != null) {
                return helperClass.GetMethod(helperName) ;
            }
            else {
                return null;
            }

        }

        /// <summary>
        /// Resolved once, when the type is first used, and shared by all instances, so later
        /// SetTraceData calls reuse this MethodInfo instead of repeating the reflection lookup.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData") ;

        /// <summary>
        /// Invokes the helper as a static method (null target) with the array as its argument list.
        /// When the lookup found nothing this does nothing, so building the tree does not depend on
        /// the helper; an exception thrown inside the helper surfaces wrapped in
        /// TargetInvocationException.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            if (__PageInspector_SetTraceDataMethod != null) {
                __PageInspector_SetTraceDataMethod.Invoke(null, parameters) ;
            }

        }

        /// <summary>
        /// Whitespace between the grid pane's opening tag and the navigation bar, the first child
        /// added to that pane.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control3() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
        ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        474,
                        10,
                        true}) ;
            return @__ctrl;
        }

        /// <summary>
        /// Creates the PBX navigation bar shown above the toolbar and selects ButtonType.DialPlan
        /// as its ActiveButton for this screen.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private sip_pbxsnavigationbar_ascx @__BuildControlPBXsNavBar() {
            sip_pbxsnavigationbar_ascx @__ctrl;
            // When the application registers a WebObjectActivator, the control comes from that
            // service provider, which lets its constructor take injected services; otherwise the
            // parameterless constructor is used. The same choice repeats in every builder below
            // that checks the activator.
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((sip_pbxsnavigationbar_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(sip_pbxsnavigationbar_ascx))));
            }
            else {
                @__ctrl = new sip_pbxsnavigationbar_ascx();
            }
            // Stored in the inherited field before any property is set, so the base class can
            // reach the navigation bar through PBXsNavBar once the tree is built.
            this.PBXsNavBar = @__ctrl;
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.ID = "PBXsNavBar";
            @__ctrl.ActiveButton = Velrarix.CMS.Web.SIP.PBXsNavigationBar.ButtonType.DialPlan;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        484,
                        87,
                        false}) ;
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace between the navigation bar and the toolbar inside the grid pane.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control4() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
        ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        571,
                        10,
                        true}) ;
            return @__ctrl;
        }

        /// <summary>
        /// First toolbar button. It skips validation on click, takes its caption from the global
        /// ToolBar resources and keeps the ToolbarButton default for
        /// MinimumRequiredWritePermission.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.ToolbarButton @__BuildControlNewButton() {
            Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.ToolbarButton();
            }
            this.NewButton = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "NewButton";
            @__ctrl.CausesValidation = false;
            // GetGlobalResourceObject looks the key up in the ToolBar global resource class for
            // the current UI culture; Convert.ToString turns a null result into an empty caption.
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("ToolBar", "NewButtonText"), System.Globalization.CultureInfo.CurrentCulture);
            // Removing before adding keeps the handler subscribed exactly once; on a freshly
            // created control the removal has no effect.
            @__ctrl.Click -= base.NewButton_Click;
            @__ctrl.Click += base.NewButton_Click;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        696,
                        199,
                        false}) ;
            return @__ctrl;
        }

        /// <summary>
        /// Second toolbar button, wired to the base class's DeleteButton_Click and captioned from
        /// the ToolBar resources.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.ToolbarButton @__BuildControlDeleteButton() {
            Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.ToolbarButton();
            }
            this.DeleteButton = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DeleteButton";
            // Starts disabled, and no code in this class enables it again, so any enabling happens
            // outside this class.
            @__ctrl.Enabled = false;
            // With CausesValidation false a click posts back without running the page's
            // validators, as New and Cancel also do; Apply and OK leave the property at the
            // ToolbarButton default.
            @__ctrl.CausesValidation = false;
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("ToolBar", "DeleteButtonText"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click -= base.DeleteButton_Click;
            @__ctrl.Click += base.DeleteButton_Click;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        913,
                        223,
                        false}) ;
            return @__ctrl;
        }

        /// <summary>
        /// Third toolbar button, wired to the base class's ApplyButton_Click.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.ToolbarButton @__BuildControlApplyButton() {
            Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.ToolbarButton();
            }
            this.ApplyButton = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ApplyButton";
            // Like Delete, it starts disabled and nothing in this class turns it on.
            @__ctrl.Enabled = false;
            // Apply is the only button that sets AmendOnly as its minimum write permission; Cancel
            // sets None, and New, Delete and OK keep the ToolbarButton default, so the permission
            // each button needs differs.
            @__ctrl.MinimumRequiredWritePermission = Velrarix.CMS.Web.Security.eWritePermission.AmendOnly;
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("ToolBar", "ApplyButtonText"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click -= base.ApplyButton_Click;
            @__ctrl.Click += base.ApplyButton_Click;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1154,
                        261,
                        false}) ;
            return @__ctrl;
        }

        /// <summary>
        /// Fourth toolbar button. It keeps the ToolbarButton defaults for Enabled, CausesValidation
        /// and MinimumRequiredWritePermission, and sets only its ID, caption and Click handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.ToolbarButton @__BuildControlOKButton() {
            Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.ToolbarButton();
            }
            this.OKButton = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "OKButton";
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("ToolBar", "OKButtonText"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click -= base.OKButton_Click;
            @__ctrl.Click += base.OKButton_Click;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1433,
                        170,
                        false}) ;
            return @__ctrl;
        }

        /// <summary>
        /// Last toolbar button. It skips validation and sets its minimum write permission to
        /// eWritePermission.None.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.ToolbarButton @__BuildControlCancelButton() {
            Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.ToolbarButton();
            }
            this.CancelButton = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "CancelButton";
            @__ctrl.CausesValidation = false;
            @__ctrl.MinimumRequiredWritePermission = Velrarix.CMS.Web.Security.eWritePermission.None;
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("ToolBar", "CancelButtonText"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click -= base.CancelButton_Click;
            @__ctrl.Click += base.CancelButton_Click;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1621,
                        268,
                        false}) ;
            return @__ctrl;
        }

        /// <summary>
        /// Collects the five buttons into a plain list in the order New, Delete, Apply, OK, Cancel.
        /// The toolbar receives them through this list rather than through AddParsedSubObject, so
        /// none of them is parsed in as a direct child here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Collections.Generic.List<System.Web.UI.Control> @__BuildControl__control5() {
            System.Collections.Generic.List<System.Web.UI.Control> @__ctrl = new System.Collections.Generic.List<System.Web.UI.Control>();
            Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl1 = this.@__BuildControlNewButton();
            @__ctrl.Add(@__ctrl1);
            Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl2 = this.@__BuildControlDeleteButton();
            @__ctrl.Add(@__ctrl2);
            Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl3 = this.@__BuildControlApplyButton();
            @__ctrl.Add(@__ctrl3);
            Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl4 = this.@__BuildControlOKButton();
            @__ctrl.Add(@__ctrl4);
            Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl5 = this.@__BuildControlCancelButton();
            @__ctrl.Add(@__ctrl5);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the toolbar that sits between the navigation bar and the grid.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.ToolbarControl @__BuildControlDialPlanToolbar() {
            Velrarix.CMS.Web.Controls.ToolbarControl @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.ToolbarControl)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.ToolbarControl))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.ToolbarControl();
            }
            this.DialPlanToolbar = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DialPlanToolbar";
            System.Collections.Generic.List<System.Web.UI.Control> @__ctrl1 = this.@__BuildControl__control5();
            // The toolbar gets the buttons only through ToolbarComponents, so reordering the Add
            // calls in __BuildControl__control5 changes the list order the toolbar sees.
            @__ctrl.ToolbarComponents = @__ctrl1;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        581,
                        1380,
                        false}) ;
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace between the toolbar and the grid inside the grid pane.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control6() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
        ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1961,
                        10,
                        true}) ;
            return @__ctrl;
        }

        /// <summary>
        /// First whitespace literal of the row template. TemplateControl points back to this user
        /// control because the template is instantiated inside grid items rather than directly in
        /// this control's tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control11() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2433,
                        30,
                        true}) ;
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace inside the row div, before the icon image.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control13() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2518,
                        34,
                        true}) ;
            return @__ctrl;
        }

        /// <summary>
        /// Icon image for one row. Every row reuses the ID "icon"; each grid item is a naming
        /// container, so the rendered IDs still differ per row. No ImageUrl is set in this class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image @__BuildControl__control14() {
            System.Web.UI.WebControls.Image @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Image)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Image))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Image();
            }
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "icon";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2552,
                        38,
                        false}) ;
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace inside the row div, between the icon and the name label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control15() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2590,
                        34,
                        true}) ;
            return @__ctrl;
        }

        /// <summary>
        /// Name label for one row. It has no text until the row is data-bound, when
        /// __DataBinding__control16 fills it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControl__control16() {
            System.Web.UI.WebControls.Literal @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Literal)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Literal))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Literal();
            }
            @__ctrl.ID = "itemLabel";
            // The handler is attached per instance, so each row's label evaluates its own row's
            // data item.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control16);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2624,
                        72,
                        false}) ;
            return @__ctrl;
        }

        /// <summary>
        /// Runs when the grid binds a row. Eval("Name") reads the Name field of the current data
        /// item, which the select query aliases from DialRule, so a row whose DialRule is "100"
        /// shows 100. Convert.ToString gives an empty string for null and for DBNull, so a row with
        /// no rule text renders a blank label instead of failing.
        /// </summary>
        public void __DataBinding__control16(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Literal @__ctrl = ((System.Web.UI.WebControls.Literal)(sender));
            Telerik.Web.UI.GridItem Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(Eval("Name"), System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Trailing whitespace inside the row div, after the name label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control17() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2696,
                        30,
                        true}) ;
            return @__ctrl;
        }

        /// <summary>
        /// Builds one div with class RadGrid_CMS_Item per grid row. It holds, in this order,
        /// whitespace, the icon image, whitespace, the name label and whitespace;
        /// AddParsedSubObject appends each child, so the order of the calls is the render order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControl__control12() {
            System.Web.UI.LiteralControl __parser;
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "Div1";
            @__ctrl.Attributes.Add("class", "RadGrid_CMS_Item");
            __parser = this.@__BuildControl__control13();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__parser);
            System.Web.UI.WebControls.Image __ctrl1 = this.@__BuildControl__control14();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
            __parser = this.@__BuildControl__control15();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__parser);
            System.Web.UI.WebControls.Literal __ctrl2 = this.@__BuildControl__control16();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl2);
            __parser = this.@__BuildControl__control17();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__parser);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2463,
                        269,
                        false}) ;
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace after the row div, the last thing added to the template container.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control18() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                        ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2732,
                        26,
                        true}) ;
            return @__ctrl;
        }

        /// <summary>
        /// Template body that the template builder runs once for each grid item, passing the
        /// container the template is instantiated in. Every row therefore gets its own fresh set of
        /// literals, div, image and label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control10(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl __parser;
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl1;
            __parser = this.@__BuildControl__control11();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__parser);
            __ctrl1 = this.@__BuildControl__control12();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
            __parser = this.@__BuildControl__control18();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__parser);
        }

        /// <summary>
        /// The grid's only column. The ItemTemplate wraps __BuildControl__control10 in a
        /// CompiledBindableTemplateBuilder with null as the value-extraction method, so the
        /// template shows bound values but gives nothing back for two-way binding.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.GridTemplateColumn @__BuildControl__control9() {
            Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new CompiledBindableTemplateBuilder(new BuildTemplateMethod(this.@__BuildControl__control10), null);
            @__ctrl.UniqueName = "Name";
            // Sorting on this column uses "Name", which exists in the result set only because the
            // query aliases DialRule as Name; the query's ORDER BY supplies the order before any
            // sort is chosen.
            @__ctrl.SortExpression = "Name";
            // Header text comes from this control's local resources, found through the
            // AppRelativeVirtualPath set in the constructor.
            @__ctrl.HeaderText = System.Convert.ToString(GetLocalResourceObject("NameColumnText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        /// <summary>
        /// Adds the single template column to the master table view's column collection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control8(Telerik.Web.UI.GridColumnCollection @__ctrl) {
            Telerik.Web.UI.GridTemplateColumn @__ctrl1 = this.@__BuildControl__control9();
            @__ctrl.Add(@__ctrl1);
        }

        /// <summary>
        /// Configures the master table view before the grid's events are wired.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control7(Telerik.Web.UI.GridTableView @__ctrl) {
            // Each bound row keeps ID, Name and RowVersion as key values, which handlers can read
            // later without another query. Every name here must be a field of the select's result
            // set, which is why the query renames [DialRule] to Name and [rv] to RowVersion.
            @__ctrl.DataKeyNames = new string[] {
                    "ID",
                    "Name",
                    "RowVersion"};
            this.@__BuildControl__control8(@__ctrl.Columns);
        }

        /// <summary>
        /// Builds the dial rule grid in the left pane, below the toolbar.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSGrid @__BuildControlDialPlanGrid() {
            Velrarix.CMS.Web.Controls.CMSGrid @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSGrid)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSGrid))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSGrid();
            }
            this.DialPlanGrid = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DialPlanGrid";
            // RowType tells the CMS grid that its rows are CMSRecordType.DialRule records.
            @__ctrl.RowType = Velrarix.CMS.Common.CMSRecordType.DialRule;
            // The grid finds its data source by this ID, not by reference, so the string must stay
            // equal to the ID set in __BuildControlDialPlanGrid_SqlDS. The data source is added to
            // the pane after the grid, which works because the lookup happens when the grid binds,
            // after the whole tree exists.
            @__ctrl.DataSourceID = "DialPlanGrid_SqlDS";
            this.@__BuildControl__control7(((Telerik.Web.UI.RadGrid)(@__ctrl)).MasterTableView);
            // Subscribes the base class's DialPlanGrid_ItemDataBound exactly once; the removal
            // does nothing on a new grid.
            @__ctrl.ItemDataBound -= base.DialPlanGrid_ItemDataBound;
            @__ctrl.ItemDataBound += base.DialPlanGrid_ItemDataBound;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1971,
                        944,
                        false}) ;
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control19() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
        ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2915,
                        10,
                        true}) ;
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control21() {
            System.Web.UI.WebControls.Parameter @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "pbxId";
            @__ctrl.Type = System.TypeCode.Int32;
            @__ctrl.DefaultValue = "-1";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control20(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            System.Web.UI.WebControls.Parameter @__ctrl1 = this.@__BuildControl__control21();
            @__ctrl.Add(@__ctrl1);
        }

        /// <summary>
        /// Builds the data source the grid reads its dial rules from; it is a sibling of the grid
        /// in the left pane.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSSqlDataSource @__BuildControlDialPlanGrid_SqlDS() {
            Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSSqlDataSource)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSSqlDataSource))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            }
            this.DialPlanGrid_SqlDS = @__ctrl;
            @__ctrl.ID = "DialPlanGrid_SqlDS";
            // Returns ID, DialRule and rv, renamed to Name and RowVersion as the grid's
            // DataKeyNames, column and label expect. Rows are limited to one PBX through @pbxId
            // and ordered by rule text; the PBX value reaches the query only as a parameter.
            @__ctrl.SelectCommand = "SELECT [ID], [DialRule] as [Name], [rv] as [RowVersion] FROM [DialPlan] WHERE [PBX_" +
                "ID] = @pbxId ORDER BY [DialRule]";
            this.@__BuildControl__control20(@__ctrl.SelectParameters);
            // Subscribed once to the base class's DialPlanGrid_SqlDS_Selecting. No code in this
            // class sets @pbxId, so any value other than -1 has to come from outside this class.
            @__ctrl.Selecting -= base.DialPlanGrid_SqlDS_Selecting;
            @__ctrl.Selecting += base.DialPlanGrid_SqlDS_Selecting;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2925,
                        441,
                        false}) ;
            return @__ctrl;
        }

        /// <summary>
        /// Trailing whitespace at the end of the grid pane, after the data source.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control22() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
    ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3366,
                        6,
                        true}) ;
            return @__ctrl;
        }

        /// <summary>
        /// Left pane of the splitter. Its children are added in the order whitespace, navigation
        /// bar, whitespace, toolbar, whitespace, grid, whitespace, data source, whitespace; the
        /// data source renders no visible output, so its place affects only the control tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadPane @__BuildControlDialPlanGridPane() {
            System.Web.UI.LiteralControl __parser;
            Telerik.Web.UI.RadPane @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Telerik.Web.UI.RadPane)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Telerik.Web.UI.RadPane))));
            }
            else {
                @__ctrl = new Telerik.Web.UI.RadPane();
            }
            this.DialPlanGridPane = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DialPlanGridPane";
            __parser = this.@__BuildControl__control3();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__parser);
            Velrarix.CMS.Web.SIP.PBXsNavigationBar __ctrl1 = this.@__BuildControlPBXsNavBar();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
            __parser = this.@__BuildControl__control4();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__parser);
            Velrarix.CMS.Web.Controls.ToolbarControl __ctrl2 = this.@__BuildControlDialPlanToolbar();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl2);
            __parser = this.@__BuildControl__control6();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__parser);
            Velrarix.CMS.Web.Controls.CMSGrid __ctrl3 = this.@__BuildControlDialPlanGrid();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl3);
            __parser = this.@__BuildControl__control19();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__parser);
            Velrarix.CMS.Web.Controls.CMSSqlDataSource __ctrl4 = this.@__BuildControlDialPlanGrid_SqlDS();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl4);
            __parser = this.@__BuildControl__control22();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__parser);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        420,
                        2970,
                        false}) ;
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace between the grid pane and the split bar.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control23() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
    ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3390,
                        6,
                        true}) ;
            return @__ctrl;
        }

        /// <summary>
        /// Split bar between the two panes. Only its ID and skin are set, so its size and behaviour
        /// come from RadSplitBar defaults or the theme.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadSplitBar @__BuildControlDialPlanSplitBar() {
            Telerik.Web.UI.RadSplitBar @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Telerik.Web.UI.RadSplitBar)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Telerik.Web.UI.RadSplitBar))));
            }
            else {
                @__ctrl = new Telerik.Web.UI.RadSplitBar();
            }
            this.DialPlanSplitBar = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DialPlanSplitBar";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3396,
                        60,
                        false}) ;
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace between the split bar and the form pane.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control24() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
    ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3456,
                        6,
                        true}) ;
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace inside the form pane, before the panel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control25() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
        ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3516,
                        10,
                        true}) ;
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace inside the panel, before the tab strip.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control26() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
            ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3576,
                        14,
                        true}) ;
            return @__ctrl;
        }

        /// <summary>
        /// The only tab. PageViewID "GeneralPage" ties it to the page view with that ID inside the
        /// multipage, so renaming either ID breaks the link; its caption comes from this control's
        /// local resources.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadTab @__BuildControl__control28() {
            Telerik.Web.UI.RadTab @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Telerik.Web.UI.RadTab)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Telerik.Web.UI.RadTab))));
            }
            else {
                @__ctrl = new Telerik.Web.UI.RadTab();
            }
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.PageViewID = "GeneralPage";
            @__ctrl.Text = System.Convert.ToString(GetLocalResourceObject("GeneralTabText"), System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3730,
                        99,
                        false}) ;
            return @__ctrl;
        }

        /// <summary>
        /// Adds the single tab to the strip's Tabs collection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control27(Telerik.Web.UI.RadTabCollection @__ctrl) {
            Telerik.Web.UI.RadTab @__ctrl1 = this.@__BuildControl__control28();
            @__ctrl.Add(@__ctrl1);
        }

        /// <summary>
        /// Builds the tab strip at the top of the form panel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSTabStrip @__BuildControlDialPlanTabStrip() {
            Velrarix.CMS.Web.Controls.CMSTabStrip @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSTabStrip)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSTabStrip))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSTabStrip();
            }
            this.DialPlanTabStrip = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DialPlanTabStrip";
            // The tab strip finds its multipage by this ID, which must match the ID set in
            // __BuildControlDialPlanMultiPage.
            @__ctrl.MultiPageID = "DialPlanMultiPage";
            this.@__BuildControl__control27(((Telerik.Web.UI.RadTabStrip)(@__ctrl)).Tabs);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3590,
                        303,
                        false}) ;
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace between the tab strip and the multipage.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control29() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
            ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3893,
                        14,
                        true}) ;
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace inside the multipage, before its only page view.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control30() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3971,
                        18,
                        true}) ;
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace, including trailing spaces, inside the page view before the data-entry
        /// control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control31() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"       
                    ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4046,
                        29,
                        true}) ;
            return @__ctrl;
        }

        /// <summary>
        /// Creates the dial plan data-entry user control that fills the General page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private sip_dialplandataentry_ascx @__BuildControlGeneralDEC() {
            sip_dialplandataentry_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((sip_dialplandataentry_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(sip_dialplandataentry_ascx))));
            }
            else {
                @__ctrl = new sip_dialplandataentry_ascx();
            }
            this.GeneralDEC = @__ctrl;
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.ID = "GeneralDEC";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4075,
                        63,
                        false}) ;
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control32() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4138,
                        18,
                        true}) ;
            return @__ctrl;
        }

        /// <summary>
        /// The General page view. It wraps the data-entry control between two whitespace literals,
        /// and its ID is what the tab's PageViewID refers to.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSPageView @__BuildControlGeneralPage() {
            System.Web.UI.LiteralControl __parser;
            Velrarix.CMS.Web.Controls.CMSPageView @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSPageView)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSPageView))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSPageView();
            }
            this.GeneralPage = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "GeneralPage";
            __parser = this.@__BuildControl__control31();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__parser);
            sip_dialplandataentry_ascx __ctrl1 = this.@__BuildControlGeneralDEC();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
            __parser = this.@__BuildControl__control32();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__parser);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3989,
                        192,
                        false}) ;
            return @__ctrl;
        }

        /// <summary>
        /// Trailing whitespace inside the multipage, after the page view.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control33() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
            ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4181,
                        14,
                        true}) ;
            return @__ctrl;
        }

        /// <summary>
        /// Multipage holding the single General page view; its ID is what the tab strip's
        /// MultiPageID refers to.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSMultiPage @__BuildControlDialPlanMultiPage() {
            System.Web.UI.LiteralControl __parser;
            Velrarix.CMS.Web.Controls.CMSMultiPage @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSMultiPage)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSMultiPage))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSMultiPage();
            }
            this.DialPlanMultiPage = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DialPlanMultiPage";
            __parser = this.@__BuildControl__control30();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__parser);
            Velrarix.CMS.Web.Controls.CMSPageView __ctrl1 = this.@__BuildControlGeneralPage();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
            __parser = this.@__BuildControl__control33();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__parser);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3907,
                        314,
                        false}) ;
            return @__ctrl;
        }

        /// <summary>
        /// Trailing whitespace inside the panel, after the multipage.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control34() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
        ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4221,
                        10,
                        true}) ;
            return @__ctrl;
        }

        /// <summary>
        /// Panel that groups the tab strip and the multipage inside the form pane, in that order,
        /// with a whitespace literal before, between and after them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel @__BuildControlDialPlanFormPanel() {
            System.Web.UI.LiteralControl __parser;
            System.Web.UI.WebControls.Panel @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Panel)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Panel))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Panel();
            }
            this.DialPlanFormPanel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DialPlanFormPanel";
            __parser = this.@__BuildControl__control26();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__parser);
            Velrarix.CMS.Web.Controls.CMSTabStrip __ctrl1 = this.@__BuildControlDialPlanTabStrip();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
            __parser = this.@__BuildControl__control29();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__parser);
            Velrarix.CMS.Web.Controls.CMSMultiPage __ctrl2 = this.@__BuildControlDialPlanMultiPage();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl2);
            __parser = this.@__BuildControl__control34();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__parser);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3526,
                        717,
                        false}) ;
            return @__ctrl;
        }

        /// <summary>
        /// Trailing whitespace inside the form pane, after the panel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control35() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
    ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4243,
                        6,
                        true}) ;
            return @__ctrl;
        }

        /// <summary>
        /// Right pane of the splitter. It holds the form panel between two whitespace literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadPane @__BuildControlDialPlanFormPane() {
            System.Web.UI.LiteralControl __parser;
            Telerik.Web.UI.RadPane @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Telerik.Web.UI.RadPane)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Telerik.Web.UI.RadPane))));
            }
            else {
                @__ctrl = new Telerik.Web.UI.RadPane();
            }
            this.DialPlanFormPane = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DialPlanFormPane";
            __parser = this.@__BuildControl__control25();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__parser);
            System.Web.UI.WebControls.Panel __ctrl1 = this.@__BuildControlDialPlanFormPanel();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
            __parser = this.@__BuildControl__control35();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__parser);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3462,
                        805,
                        false}) ;
            return @__ctrl;
        }

        /// <summary>
        /// Trailing whitespace inside the splitter, after the form pane.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control36() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4267,
                        2,
                        true}) ;
            return @__ctrl;
        }

        /// <summary>
        /// Root of the visible layout. It holds the grid pane, the split bar and the form pane in
        /// that order, each preceded by a whitespace literal, with one more whitespace literal at
        /// the end.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadSplitter @__BuildControlDialPlanSplitter() {
            System.Web.UI.LiteralControl __parser;
            Telerik.Web.UI.RadSplitter @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Telerik.Web.UI.RadSplitter)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Telerik.Web.UI.RadSplitter))));
            }
            else {
                @__ctrl = new Telerik.Web.UI.RadSplitter();
            }
            this.DialPlanSplitter = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DialPlanSplitter";
            __parser = this.@__BuildControl__control2();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__parser);
            Telerik.Web.UI.RadPane __ctrl1 = this.@__BuildControlDialPlanGridPane();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
            __parser = this.@__BuildControl__control23();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__parser);
            Telerik.Web.UI.RadSplitBar __ctrl2 = this.@__BuildControlDialPlanSplitBar();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl2);
            __parser = this.@__BuildControl__control24();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__parser);
            Telerik.Web.UI.RadPane __ctrl3 = this.@__BuildControlDialPlanFormPane();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl3);
            __parser = this.@__BuildControl__control36();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__parser);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        356,
                        3935,
                        false}) ;
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace after the splitter, the second and last direct child of this control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control37() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4291,
                        2,
                        true}) ;
            return @__ctrl;
        }

        /// <summary>
        /// Called only from FrameworkInitialize, with this instance. The splitter call builds the
        /// whole nested tree before anything is added here, so the splitter and the trailing
        /// whitespace are this control's only direct children.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(sip_dialplan_ascx @__ctrl) {
            System.Web.UI.LiteralControl __parser;
            Telerik.Web.UI.RadSplitter __ctrl1;
            __ctrl1 = this.@__BuildControlDialPlanSplitter();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
            __parser = this.@__BuildControl__control37();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__parser);
        }

        /// <summary>
        /// Runs after the constructor when the framework sets the control up, before its Init and
        /// Load. base.FrameworkInitialize is called first, then the tree is built, so every
        /// inherited control field is assigned before the base class's lifecycle code runs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
