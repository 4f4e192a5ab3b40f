/*
 * Builds the whole child-control tree of the merge-users user control when the framework
 * initializes it, and wires its events to handlers inherited from the MergeUsers base class.
 * FrameworkInitialize calls __BuildControlTree, which calls the builder methods depth first, each
 * returning one control that its parent adds in the order it appears in the markup. The result is
 * a splitter whose first pane holds a navigation bar, a toolbar, a filter bar and a grid fed by a
 * SQL data source, and whose second pane holds a tab strip and a multipage with two data-entry
 * controls. The grid's three template columns rebuild their cell contents for every row, and two
 * DataBinding handlers fill link text from each row's data item. Every builder also passes its
 * control to an optional trace hook, which does nothing when the helper type cannot be loaded.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Web.SessionState;
    using Velrarix.CMS.Common;
    using Velrarix.CMS.Business;
    using Velrarix.CMS.Web.Controls;
    using Telerik.Web.UI;
    using System.Collections.Generic;
    using System.Xml.Xsl;
    
    
    /// <summary>
    /// Extends the MergeUsers code-behind class. The fields assigned below, such as CDNavBar,
    /// MergeUsersGrid and UserDEC, are members of that base class, and so are the handlers wired
    /// here: ApplyButton_Click, MergeUsersRadGrid_DataBinding, MergeUsersRadGrid_ItemDataBound and
    /// MergeUsersGrid_SqlDS_Selecting. Renaming any of them in the base class breaks this class.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class users_corporatedirectory_mergeusers_ascx : Velrarix.CMS.Web.CorporateDirectory.MergeUsers {
        
        /// <summary>
        /// Static flag shared by all instances. It becomes true when the first instance is
        /// constructed and stays true for the life of the AppDomain.
        /// </summary>
        private static bool @__initialized;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public users_corporatedirectory_mergeusers_ascx() {
            // Gives the control its app-relative path. GetLocalResourceObject calls further down
            // depend on this path to find the local resource file for this control, so every
            // header and link text keyed below comes from resources tied to this path.
            this.AppRelativeVirtualPath = "~/Users/CorporateDirectory/MergeUsers.ascx";
            // This test-and-set runs only on the first construction; later instances see true and
            // skip it. Nothing else in this class reads the flag.
            if ((global::ASP.users_corporatedirectory_mergeusers_ascx.@__initialized == false)) {
                global::ASP.users_corporatedirectory_mergeusers_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Typed view of the request's profile. The cast throws InvalidCastException if
        /// Context.Profile holds an object that is not a DefaultProfile.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Typed view of the application object for the request. The cast requires the running
        /// HttpApplication instance to be the global_asax type, otherwise it throws
        /// InvalidCastException.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }

        // BuildControl__control2
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control2() {
            // Plain LiteralControl builders like this one only copy a fixed run of markup text,
            // here a newline plus indentation, into the tree. They have no ID, keep no view state
            // and are never looked up, so they affect only the whitespace in the rendered HTML.
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 2 "...\Users\CorporateDirectory\MergeUsers.ascx"
            
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
    ");
            
            #line 3 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // Passes the new control to the optional trace helper. When the helper type could not
            // be loaded this is a no-op, so control building never depends on it. The numbers and
            // flag in the array are handed through unchanged and are not interpreted anywhere in
            // this class.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 0x320, 6, true});

            #line default
            #line hidden
            return @__ctrl;
        }

        // The following function is used by Visual Studio's Page Inspector feature to successfully
        // locate the helper method at design-time.
        // <summary>
        // Loads and retrieves a method of a type from fully qualified type
        // name and has specified argument types.
        // </summary>
        // <param name="helperName">
        // The name of the method to load.
        // </param>
        // <returns>
        // A System.Reflection.MethodInfo object of the specified method.
        // </returns>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            // Passing false as the second argument makes Type.GetType return null instead of
            // throwing when the type or its assembly cannot be resolved. On servers without that
            // helper assembly, loading therefore fails quietly.
            System.Type helperType = System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false);
            if ((helperType != null)) {
                // Returns the public method with the requested name, or null if the type has none.
                // The caller stores whatever comes back without further checks.
                return helperType.GetMethod(helperName);
            }
            // A null here leaves the static trace-method field null, which turns every later
            // __PageInspector_SetTraceData call into a no-op.
            return null;
        }
        
        // <summary>
        // Invokes the method <c>__PageInspector_SetTraceData</c> specified in
        // <c>__PageInspector_SetTraceDataMethod</c> with specified arguments.
        // </summary>
        // <param name="parameters">
        // An array of type System.Object containing parameters to pass to the method.
        // </param>
        private void __PageInspector_SetTraceData(object[] parameters) {
            // This null check is the only guard against the missing helper. Without it, each
            // builder would throw a NullReferenceException while building the tree.
            if ((global::ASP.users_corporatedirectory_mergeusers_ascx.@__PageInspector_SetTraceDataMethod != null)) {
                // The null target means the helper is called as a static method. The parameter
                // array must match the helper's signature in count and type; otherwise
                // MethodInfo.Invoke throws and the exception propagates out of the builder that
                // made the call.
                global::ASP.users_corporatedirectory_mergeusers_ascx.@__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }

        // BuildControl__control3
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control3() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 4 "...\Users\CorporateDirectory\MergeUsers.ascx"
            
            // Whitespace at the start of the grid pane, before the navigation bar.
            // __BuildControlMergeUsersGridPane adds it first.
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
        ");
            
            #line 5 "...\Users\CorporateDirectory\MergeUsers.ascx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 0x35e, 10, true});

            #line default
            #line hidden
            return @__ctrl;
        }
        
        // BuildControl__controlCDNavBar
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.users_corporatedirectory_corporatedirectorynavigationbar_ascx @__BuildControlCDNavBar() {
            // Most builders create their control through HttpRuntime.WebObjectActivator when one
            // is registered, so a dependency-injection container can supply or construct the
            // instance. Otherwise they fall back to the parameterless constructor.
            global::ASP.users_corporatedirectory_corporatedirectorynavigationbar_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                // The activator's result is cast and used with no null check. A registered
                // provider must therefore return an instance of the requested type, or the
                // property assignments that follow throw NullReferenceException.
                @__ctrl = ((global::ASP.users_corporatedirectory_corporatedirectorynavigationbar_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.users_corporatedirectory_corporatedirectorynavigationbar_ascx))));
            }
            else {
                @__ctrl = new global::ASP.users_corporatedirectory_corporatedirectorynavigationbar_ascx();
            }
            
            #line 7 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // Storing the instance in the inherited CDNavBar field is what lets the code-behind
            // reach the navigation bar directly, without FindControl. Each named control below
            // follows the same pattern.
            this.CDNavBar = @__ctrl;
            
            #line default
            #line hidden
            
            #line 7 "...\Users\CorporateDirectory\MergeUsers.ascx"
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            
            #line default
            #line hidden
            
            #line 7 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // InitializeAsUserControl has already bound the nested user control to this page and
            // built its own child tree, so the ID and ActiveButton assignments that follow work on
            // a fully built child control.
            @__ctrl.ID = "CDNavBar";
            
            #line default
            #line hidden
            
            #line 8 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // Sets the navigation bar's ActiveButton to its MergeUsers enum value. The bar's own
            // code uses it to decide which button to show as current.
            @__ctrl.ActiveButton = Velrarix.CMS.Web.CorporateDirectory.CorporateDirectoryNavigationBar.ButtonType.MergeUsers;
            
            #line default
            #line hidden
            
            #line 7 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // Trace call for the navigation bar, made after all its properties are set, so the
            // helper sees the final values.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 0x368, 0x55, false});

            #line default
            #line hidden
            return @__ctrl;
        }

        // BuildControl__control4
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control4() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 9 "...\Users\CorporateDirectory\MergeUsers.ascx"
            
            // Whitespace between the navigation bar and the toolbar inside the grid pane.
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
        ");
            
            #line 10 "...\Users\CorporateDirectory\MergeUsers.ascx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 0x3bd, 10, true});

            #line default
            #line hidden
            return @__ctrl;
        }
        
        // BuildControl__controlApplyAllButton
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.ToolbarButton @__BuildControlApplyAllButton() {
            // Builds the first toolbar button. It is returned to __BuildControl__control5, which
            // puts it first in the toolbar's component list.
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarButton();
            }
            
            #line 13 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // The inherited ApplyAllButton field is set before any property is assigned, so the
            // code-behind holds the same instance that ends up in the toolbar.
            this.ApplyAllButton = @__ctrl;
            
            #line default
            #line hidden
            
            #line 13 "...\Users\CorporateDirectory\MergeUsers.ascx"
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 13 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // The stylesheet-skin call above runs before any declared property is assigned. Values
            // set here therefore override whatever the theme's skin supplies for ToolbarButton,
            // not the other way round.
            @__ctrl.ID = "ApplyAllButton";
            
            #line default
            #line hidden
            
            #line 14 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // With CausesValidation off, pressing this button posts back without running the
            // page's validators. The merge grid actions do not depend on form validation passing.
            @__ctrl.CausesValidation = false;
            
            #line default
            #line hidden
            
            #line 15 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // Reads the caption from the global resource class ToolBar under the key
            // ApplyAllButtonText. The resource manager resolves it for the current UI culture, and
            // Convert.ToString turns the result into the button text.
            @__ctrl.Text = global::System.Convert.ToString(base.GetGlobalResourceObject("ToolBar", "ApplyAllButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 16 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // These values are boxed explicitly. The result is the same object array as in the
            // unboxed trace calls above.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, ((object)(0x43b)), ((object)(0xb7)), ((object)(false))});

            #line default
            #line hidden
            return @__ctrl;
        }
        
        // BuildControl__controlApplyButton
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.ToolbarButton @__BuildControlApplyButton() {
            // Builds the second toolbar button, which sits right after ApplyAllButton in the
            // toolbar's component list.
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarButton();
            }
            
            #line 22 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // Stored in the inherited ApplyButton field so the code-behind can enable it later; it
            // starts disabled below.
            this.ApplyButton = @__ctrl;
            
            #line default
            #line hidden
            
            #line 22 "...\Users\CorporateDirectory\MergeUsers.ascx"
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 22 "...\Users\CorporateDirectory\MergeUsers.ascx"
            @__ctrl.ID = "ApplyButton";
            
            #line default
            #line hidden
            
            #line 23 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // The button is created disabled. It stays unusable until the code-behind sets Enabled
            // to true, and a disabled button raises no Click event.
            @__ctrl.Enabled = false;
            
            #line default
            #line hidden
            
            #line 24 "...\Users\CorporateDirectory\MergeUsers.ascx"
            @__ctrl.CausesValidation = false;
            
            #line default
            #line hidden
            
            #line 25 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // Caption comes from the ToolBar global resources under ApplyButtonText, resolved the
            // same way as the Apply All caption.
            @__ctrl.Text = global::System.Convert.ToString(base.GetGlobalResourceObject("ToolBar", "ApplyButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 26 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // Unsubscribing first means the handler is never attached twice, even if this builder
            // runs on an instance that already subscribed it. Removing a handler that is not
            // attached is a no-op.
            @__ctrl.Click -= this.ApplyButton_Click;
            
            #line default
            #line hidden
            
            #line 26 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // The base class's ApplyButton_Click runs on postbacks triggered by this button, once
            // it has been enabled.
            @__ctrl.Click += this.ApplyButton_Click;
            
            #line default
            #line hidden
            
            #line 27 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // Trace call for the Apply button, after its handler is attached.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, ((object)(1284)), ((object)(0xde)), ((object)(false))});

            #line default
            #line hidden
            return @__ctrl;
        }
        
        // BuildControl__control5
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Collections.Generic.List<global::System.Web.UI.Control> @__BuildControl__control5() {
            // Collects the toolbar's buttons in display order: Apply All first, then Apply. The
            // list is handed to the toolbar as a whole rather than added one control at a time.
            global::System.Collections.Generic.List<global::System.Web.UI.Control> @__ctrl = new global::System.Collections.Generic.List<global::System.Web.UI.Control>();
            // Building Apply All here also assigns the ApplyAllButton field as a side effect. That
            // is why the list builder must run before the code-behind touches that field.
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl1 = this.@__BuildControlApplyAllButton();
            
            #line 28 "...\Users\CorporateDirectory\MergeUsers.ascx"
            @__ctrl.Add(@__ctrl1);
            
            #line default
            #line hidden
            // The second entry; it is built only after the first, so its position in the list is
            // fixed at index 1.
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl2 = this.@__BuildControlApplyButton();
            
            #line 29 "...\Users\CorporateDirectory\MergeUsers.ascx"
            @__ctrl.Add(@__ctrl2);
            
            #line default
            #line hidden
            // The returned list is new on every call, so the toolbar never shares its components
            // with another instance.
            return @__ctrl;
        }
        
        // BuildControl__controlMergeUsersToolbar
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.ToolbarControl @__BuildControlMergeUsersToolbar() {
            // Builds the toolbar that renders the two buttons. It is added to the grid pane after
            // the navigation bar and its trailing whitespace.
            global::Velrarix.CMS.Web.Controls.ToolbarControl @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.ToolbarControl)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarControl))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarControl();
            }
            
            #line 31 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // Assigned to the inherited MergeUsersToolbar field before its components exist, so
            // any skin applied next cannot see the buttons yet.
            this.MergeUsersToolbar = @__ctrl;
            
            #line default
            #line hidden
            
            #line 31 "...\Users\CorporateDirectory\MergeUsers.ascx"
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 31 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // The toolbar's ID is set before its components are attached.
            @__ctrl.ID = "MergeUsersToolbar";
            
            #line default
            #line hidden
            // The button list is built here, after the toolbar's own setup, which makes each
            // button's field assignment happen during toolbar construction.
            System.Collections.Generic.List<global::System.Web.UI.Control> @__ctrl2 = this.@__BuildControl__control5();
            
            #line 32 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // Assigning ToolbarComponents replaces any list the toolbar already held with the
            // two-button list. By contrast, the filter bar below fills a list it already owns.
            @__ctrl.ToolbarComponents = @__ctrl2;
            
            #line default
            #line hidden
            
            #line 31 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // Trace call for the toolbar, covering it together with its components.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, ((object)(0x3c7)), ((object)(0x263)), ((object)(false))});

            #line default
            #line hidden
            return @__ctrl;
        }
        
        // BuildControl__control6
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control6() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 39 "...\Users\CorporateDirectory\MergeUsers.ascx"
            
            // Whitespace between the toolbar and the filter bar.
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
        ");
            
            #line 40 "...\Users\CorporateDirectory\MergeUsers.ascx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, ((object)(0x62a)), ((object)(10)), ((object)(true))});

            #line default
            #line hidden
            return @__ctrl;
        }
        
        // BuildControl__controlmatchFilter
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.controls_filters_mergeentrymatchfilter_ascx @__BuildControlmatchFilter() {
            // Builds the first of two filters, a nested user control for match status. It ends up
            // first in the filter bar's FilterControls list.
            global::ASP.controls_filters_mergeentrymatchfilter_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.controls_filters_mergeentrymatchfilter_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.controls_filters_mergeentrymatchfilter_ascx))));
            }
            else {
                @__ctrl = new global::ASP.controls_filters_mergeentrymatchfilter_ascx();
            }
            
            #line 42 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // Assigned to the inherited matchFilter field so the code-behind can read the chosen
            // filter value without searching the tree.
            this.matchFilter = @__ctrl;
            
            #line default
            #line hidden
            
            #line 43 "...\Users\CorporateDirectory\MergeUsers.ascx"
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            
            #line default
            #line hidden
            
            #line 42 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // Its ID is set only after InitializeAsUserControl has built the filter's own child
            // controls.
            @__ctrl.ID = "matchFilter";
            
            #line default
            #line hidden
            
            #line 44 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // Fixed width of 150 pixels; the action filter next to it uses the same width, so the
            // two line up.
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(150, global::System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 45 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // Trace call for the match filter.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, ((object)(1706)), ((object)(0x52)), ((object)(false))});

            #line default
            #line hidden
            return @__ctrl;
        }
        
        // BuildControl__controlactionFilter
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.controls_filters_mergeactionfilter_ascx @__BuildControlactionFilter() {
            // Builds the second filter, a nested user control for merge action. It is added right
            // after the match filter.
            global::ASP.controls_filters_mergeactionfilter_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.controls_filters_mergeactionfilter_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.controls_filters_mergeactionfilter_ascx))));
            }
            else {
                @__ctrl = new global::ASP.controls_filters_mergeactionfilter_ascx();
            }
            
            #line 47 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // Stored in the inherited actionFilter field, so the code-behind can reach it as
            // directly as the match filter.
            this.actionFilter = @__ctrl;
            
            #line default
            #line hidden
            
            #line 48 "...\Users\CorporateDirectory\MergeUsers.ascx"
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            
            #line default
            #line hidden
            
            #line 47 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // ID assigned after the nested control has built its own tree, as for the match
            // filter.
            @__ctrl.ID = "actionFilter";
            
            #line default
            #line hidden
            
            #line 49 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // Same 150-pixel width as the match filter.
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(150, global::System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 50 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // Trace call for the action filter.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, ((object)(1806)), ((object)(0x4f)), ((object)(false))});

            #line default
            #line hidden
            return @__ctrl;
        }

        // BuildControl__control7
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control7(global::System.Collections.Generic.List<Velrarix.CMS.Web.Controls.FilterControl> @__ctrl) {
            // Fills the list it is given instead of creating one, so the filters join the filter
            // bar's existing FilterControls collection in order: match filter, then action filter.
            global::ASP.controls_filters_mergeentrymatchfilter_ascx @__ctrl1 = this.@__BuildControlmatchFilter();
            
            #line 52 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // Add puts the match filter at index 0. If the passed list were null, this line would
            // throw, so the filter bar must create its list itself.
            @__ctrl.Add(@__ctrl1);
            
            #line default
            #line hidden
            global::ASP.controls_filters_mergeactionfilter_ascx @__ctrl2 = this.@__BuildControlactionFilter();
            
            #line 53 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // The action filter goes after the match filter; anything the bar already held stays
            // in front of both.
            @__ctrl.Add(@__ctrl2);
            
            #line default
            #line hidden
        }
        
        // BuildControl__controlMergeUsersFilterBar
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.FilterBarControl @__BuildControlMergeUsersFilterBar() {
            // Builds the filter bar. It goes between the toolbar and the grid in the grid pane.
            global::Velrarix.CMS.Web.Controls.FilterBarControl @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.FilterBarControl)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.FilterBarControl))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.FilterBarControl();
            }
            
            #line 55 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // Stored in the inherited MergeUsersFilterBar field before its filters are attached.
            this.MergeUsersFilterBar = @__ctrl;
            
            #line default
            #line hidden
            
            #line 55 "...\Users\CorporateDirectory\MergeUsers.ascx"
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 55 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // The ID is set before the filters are added.
            @__ctrl.ID = "MergeUsersFilterBar";
            
            #line default
            #line hidden
            // Takes the bar's own FilterControls list, the one the bar exposes after construction,
            // and passes it on to be filled in place.
            System.Collections.Generic.List<Velrarix.CMS.Web.Controls.FilterControl> @__ctrl3 = @__ctrl.FilterControls;
            
            #line 56 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // After this call, the bar's list holds the two filter controls, and the matchFilter
            // and actionFilter fields point at those same instances.
            this.@__BuildControl__control7(@__ctrl3);
            
            #line default
            #line hidden
            
            #line 55 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // Trace call for the filter bar once both filters are in its list.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, ((object)(1588)), ((object)(0x170)), ((object)(false))});

            #line default
            #line hidden
            return @__ctrl;
        }
        
        // BuildControl__control8
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control8() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 60 "...\Users\CorporateDirectory\MergeUsers.ascx"
            
            // Whitespace between the filter bar and the grid.
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
        ");
            
            #line 61 "...\Users\CorporateDirectory\MergeUsers.ascx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, ((object)(1956)), ((object)(10)), ((object)(true))});

            #line default
            #line hidden
            return @__ctrl;
        }

        // BuildControl__control13
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control13() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 83 "...\Users\CorporateDirectory\MergeUsers.ascx"
            
            // First child of every User cell. The User column's template builder creates a fresh
            // copy for each row, so this method runs once per grid row rather than once per page.
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                            ");
            
            #line 84 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // Template content gets its TemplateControl set to this user control, so lookups that
            // depend on the owning template control, such as resource access and relative paths,
            // resolve against this control rather than the grid.
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            
            #line 85 "...\Users\CorporateDirectory\MergeUsers.ascx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, ((object)(2610)), ((object)(0x1e)), ((object)(true))});

            #line default
            #line hidden
            return @__ctrl;
        }

        // BuildControl__control15
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control15() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 88 "...\Users\CorporateDirectory\MergeUsers.ascx"
            
            // Whitespace inside the User cell's div, before the icon.
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                ");
            
            #line 89 "...\Users\CorporateDirectory\MergeUsers.ascx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, ((object)(0xa87)), ((object)(0x22)), ((object)(true))});

            #line default
            #line hidden
            return @__ctrl;
        }
        
        // BuildControl__control16
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Image @__BuildControl__control16() {
            // Per-row icon for the User column. No image URL is set in this builder, so the
            // picture shown has to be chosen later for each row.
            global::System.Web.UI.WebControls.Image @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Image)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Image))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Image();
            }
            
            #line 91 "...\Users\CorporateDirectory\MergeUsers.ascx"
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 91 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // Every row gets a control with the same ID icon. IDs only have to be unique inside
            // the grid item that contains them, which is why these template controls are not
            // stored in fields of this class.
            @__ctrl.ID = "icon";
            
            #line default
            #line hidden
            
            #line 92 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // Trace call for the row icon; it runs once per row the template builds.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, ((object)(2729)), ((object)(0x26)), ((object)(false))});

            #line default
            #line hidden
            return @__ctrl;
        }
        
        // BuildControl__control17
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control17() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 94 "...\Users\CorporateDirectory\MergeUsers.ascx"
            
            // Whitespace between the icon and the user-name link.
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                ");
            
            #line 95 "...\Users\CorporateDirectory\MergeUsers.ascx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, ((object)(2767)), ((object)(0x22)), ((object)(true))});

            #line default
            #line hidden
            return @__ctrl;
        }
        
        // BuildControl__control18
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSGridLink @__BuildControl__control18() {
            // Builds the per-row link that shows the user's name. Its text is not known until the
            // row is bound to its data item.
            global::Velrarix.CMS.Web.Controls.CMSGridLink @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSGridLink)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSGridLink))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSGridLink();
            }
            
            #line 97 "...\Users\CorporateDirectory\MergeUsers.ascx"
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 97 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // The ID itemLink repeats in every row and is reached by searching within a specific
            // grid item.
            @__ctrl.ID = "itemLink";
            
            #line default
            #line hidden
            
            #line 97 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // The link's DataBinding event fills its text when the grid binds the row. Without
            // this subscription the link would stay empty.
            @__ctrl.DataBinding += this.@__DataBinding__control18;
            
            #line default
            #line hidden
            
            #line 98 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // Trace call for the user-name link.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, ((object)(2801)), ((object)(0x56)), ((object)(false))});

            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs when a user-name link is data-bound. The sender is the link itself, and the data
        /// item comes from the row currently being bound.
        /// </summary>
        public void @__DataBinding__control18(object sender, System.EventArgs e) {
            global::Velrarix.CMS.Web.Controls.CMSGridLink target = ((global::Velrarix.CMS.Web.Controls.CMSGridLink)(sender));
            // The casts require the link's binding container to be a Telerik GridItem. If this
            // link were moved outside a grid row template, the cast would throw
            // InvalidCastException during binding.
            System.Web.UI.Control BindingContainer = ((global::System.Web.UI.Control)(target.BindingContainer));
            Telerik.Web.UI.GridItem container = ((global::Telerik.Web.UI.GridItem)(BindingContainer));
            
            #line 97 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // Eval reads UserName from the current row's data item. In the select query that is
            // the user's Name column aliased as UserName, so renaming the alias breaks this
            // binding. Convert.ToString turns the value into the link text using the current
            // culture.
            target.Text = global::System.Convert.ToString(this.Eval("UserName"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        // BuildControl__control19
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control19() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 104 "...\Users\CorporateDirectory\MergeUsers.ascx"
            
            // Whitespace after the user-name link, closing the User cell's div.
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                            ");
            
            #line 105 "...\Users\CorporateDirectory\MergeUsers.ascx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, ((object)(2887)), ((object)(30)), ((object)(true))});

            #line default
            #line hidden
            return @__ctrl;
        }

        // BuildControl__control14
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControl__control14() {
            // Wraps each User cell's contents in a div, built with new rather than through the
            // activator.
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            
            #line 86 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // The div is given this user control as its TemplateControl, like the other template
            // content.
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            
            #line default
            #line hidden
            
            #line 86 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // Div1 repeats in every row, and so is unique only per row.
            @__ctrl.ID = "Div1";
            
            #line default
            #line hidden
            
            #line 86 "...\Users\CorporateDirectory\MergeUsers.ascx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "RadGrid_CMS_Item");
            
            #line default
            #line hidden
            // Children are added in markup order: whitespace, icon, whitespace, link, whitespace.
            // That order decides the rendering order inside the div. The class attribute set just
            // above is stored on the div and rendered as its CSS class.
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control15();
            
            #line 87 "...\Users\CorporateDirectory\MergeUsers.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.Image @__ctrl2 = this.@__BuildControl__control16();
            
            #line 90 "...\Users\CorporateDirectory\MergeUsers.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control17();
            
            #line 93 "...\Users\CorporateDirectory\MergeUsers.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            
            #line default
            #line hidden
            // Building the link here also attaches its DataBinding handler, so every row's link
            // takes part in binding once the div is in the row.
            global::Velrarix.CMS.Web.Controls.CMSGridLink @__ctrl4 = this.@__BuildControl__control18();
            
            #line 96 "...\Users\CorporateDirectory\MergeUsers.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl @__ctrl5 = this.@__BuildControl__control19();
            
            #line 99 "...\Users\CorporateDirectory\MergeUsers.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl5);
            
            #line default
            #line hidden
            
            #line 86 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // Trace call for the whole User cell div.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, ((object)(2640)), ((object)(0x11b)), ((object)(false))});

            #line default
            #line hidden
            // The div returned here becomes the second child of the cell container; the template
            // method adds it after the leading whitespace.
            return @__ctrl;
        }
        
        // BuildControl__control20
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control20() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 106 "...\Users\CorporateDirectory\MergeUsers.ascx"
            
            // Whitespace after the User cell's div, added last to the cell.
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                        ");
            
            #line 106 "...\Users\CorporateDirectory\MergeUsers.ascx"
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            
            #line 107 "...\Users\CorporateDirectory\MergeUsers.ascx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, ((object)(2923)), ((object)(0x1a)), ((object)(true))});

            #line default
            #line hidden
            return @__ctrl;
        }

        // BuildControl__control12
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control12(System.Web.UI.Control @__ctrl) {
            // Template method for the User column. The grid calls it with each row's cell
            // container, and it adds three children in this order: leading whitespace, the div
            // holding icon and link, trailing whitespace.
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control13();
            
            #line 84 "...\Users\CorporateDirectory\MergeUsers.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            // The div carries the icon and link for this one row.
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2 = this.@__BuildControl__control14();
            
            #line 86 "...\Users\CorporateDirectory\MergeUsers.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            // Trailing whitespace for the cell.
            global::System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control20();
            
            #line 106 "...\Users\CorporateDirectory\MergeUsers.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            
            #line default
            #line hidden
        }
        
        // BuildControl__control11
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridTemplateColumn @__BuildControl__control11() {
            // Builds the User column. Its cell content is produced per row by
            // __BuildControl__control12.
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            
            #line 83 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // The template builder keeps a delegate to __BuildControl__control12 and calls it
            // every time the grid instantiates the template for a row. The null argument means no
            // values are extracted back out of the template for two-way binding.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control12), null);
            
            #line default
            #line hidden
            
            #line 102 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // User is the column's unique name, the key used to look this column or its cells up
            // by name.
            @__ctrl.UniqueName = "User";
            
            #line default
            #line hidden
            
            #line 102 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // Sorting this column sorts on the UserName alias from the select query. The alias has
            // to stay in the result set or sorting by this column fails.
            @__ctrl.SortExpression = "UserName";
            
            #line default
            #line hidden
            
            #line 103 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // The header text comes from the local resource GridUserColumnText of this control.
            // Unlike the Entry and Action columns, no header width is set here.
            @__ctrl.HeaderText = global::System.Convert.ToString(base.GetLocalResourceObject("GridUserColumnText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }

        // BuildControl__control23
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control23() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 121 "...\Users\CorporateDirectory\MergeUsers.ascx"
            
            // Leading whitespace of each Entry cell, created once per row by the Entry column's
            // template method.
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                            ");
            
            #line 122 "...\Users\CorporateDirectory\MergeUsers.ascx"
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            
            #line 123 "...\Users\CorporateDirectory\MergeUsers.ascx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, ((object)(3258)), ((object)(0x1e)), ((object)(true))});

            #line default
            #line hidden
            return @__ctrl;
        }

        // BuildControl__control25
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control25() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 126 "...\Users\CorporateDirectory\MergeUsers.ascx"
            
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                ");
            
            #line 127 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // Whitespace inside the Entry div, before the entry icon.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, ((object)(3343)), ((object)(0x22)), ((object)(true))});

            #line default
            #line hidden
            return @__ctrl;
        }
        
        // BuildControl__control26
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Image @__BuildControl__control26() {
            // Per-row icon for the directory entry. As with the User icon, its image is not chosen
            // in this builder.
            global::System.Web.UI.WebControls.Image @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Image)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Image))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Image();
            }
            
            #line 129 "...\Users\CorporateDirectory\MergeUsers.ascx"
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 129 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // entryIcon is unique only within each row.
            @__ctrl.ID = "entryIcon";
            
            #line default
            #line hidden
            
            #line 130 "...\Users\CorporateDirectory\MergeUsers.ascx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, ((object)(3377)), ((object)(43)), ((object)(false))});

            #line default
            #line hidden
            return @__ctrl;
        }
        
        // BuildControl__control27
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control27() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 132 "...\Users\CorporateDirectory\MergeUsers.ascx"
            
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                ");
            
            #line 133 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // Whitespace between the entry icon and the entry link.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, ((object)(3420)), ((object)(0x22)), ((object)(true))});

            #line default
            #line hidden
            return @__ctrl;
        }
        
        // BuildControl__control28
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSGridLink @__BuildControl__control28() {
            // Per-row link showing the matched directory entry's name.
            global::Velrarix.CMS.Web.Controls.CMSGridLink @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSGridLink)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSGridLink))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSGridLink();
            }
            
            #line 135 "...\Users\CorporateDirectory\MergeUsers.ascx"
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 135 "...\Users\CorporateDirectory\MergeUsers.ascx"
            @__ctrl.ID = "entryLink";
            
            #line default
            #line hidden
            
            #line 135 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // The DataBinding subscription fills the entry name when the row is bound.
            @__ctrl.DataBinding += this.@__DataBinding__control28;
            
            #line default
            #line hidden
            
            #line 136 "...\Users\CorporateDirectory\MergeUsers.ascx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, ((object)(3454)), ((object)(0x58)), ((object)(false))});

            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the entry link's text for the row being bound. It follows the same steps as the
        /// user-name handler, but for the EntryName field.
        /// </summary>
        public void @__DataBinding__control28(object sender, System.EventArgs e) {
            global::Velrarix.CMS.Web.Controls.CMSGridLink target = ((global::Velrarix.CMS.Web.Controls.CMSGridLink)(sender));
            System.Web.UI.Control BindingContainer = ((global::System.Web.UI.Control)(target.BindingContainer));
            // The binding container must be a Telerik GridItem for this cast to succeed, so the
            // entry link must stay inside the Entry column template.
            Telerik.Web.UI.GridItem container = ((global::Telerik.Web.UI.GridItem)(BindingContainer));
            
            #line 135 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // EntryName is the directory entry's ShortLabel, brought in through a LEFT OUTER JOIN.
            // For rows whose EntryID has no matching directory entry, Eval returns a database
            // null, and the link shows no name.
            target.Text = global::System.Convert.ToString(this.Eval("EntryName"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        // BuildControl__control29
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control29() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 142 "...\Users\CorporateDirectory\MergeUsers.ascx"
            
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                ");
            
            #line 143 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // Whitespace between the entry link and the opening bracket.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, ((object)(3542)), ((object)(0x22)), ((object)(true))});

            #line default
            #line hidden
            return @__ctrl;
        }
        
        // BuildControl__control30
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal @__BuildControl__control30() {
            // Opening bracket before the three entry actions. A Literal is used here instead of a
            // plain LiteralControl because it has an ID and a Text property that can be found and
            // changed per row.
            global::System.Web.UI.WebControls.Literal @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Literal)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Literal))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Literal();
            }
            
            #line 145 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // entryButtonsStart lets the bracket be found in each row, for example to hide it
            // along with the actions.
            @__ctrl.ID = "entryButtonsStart";
            
            #line default
            #line hidden
            
            #line 146 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // The bracket text is fixed here and not localized.
            @__ctrl.Text = "(";
            
            #line default
            #line hidden
            
            #line 147 "...\Users\CorporateDirectory\MergeUsers.ascx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, ((object)(3576)), ((object)(62)), ((object)(false))});

            #line default
            #line hidden
            return @__ctrl;
        }
        
        // BuildControl__control31
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control31() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 149 "...\Users\CorporateDirectory\MergeUsers.ascx"
            
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                ");
            
            #line 150 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // Whitespace between the opening bracket and the first action link.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, ((object)(3638)), ((object)(0x22)), ((object)(true))});

            #line default
            #line hidden
            return @__ctrl;
        }
        
        // BuildControl__control32
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControl__control32() {
            // First of three per-row action links for the entry: Find, then Rematch, then Clear,
            // separated by bar characters.
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.LinkButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.LinkButton))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            }
            
            #line 152 "...\Users\CorporateDirectory\MergeUsers.ascx"
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 152 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // FindEntry repeats in every row. Any handler attached to it has to locate the link
            // within its grid item.
            @__ctrl.ID = "FindEntry";
            
            #line default
            #line hidden
            
            #line 153 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // CSS class shared by every action link in the grid, so all of them look alike.
            @__ctrl.CssClass = "RadGrid_CMS_Link";
            
            #line default
            #line hidden
            
            #line 154 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // Clicking the link posts back without running validators.
            @__ctrl.CausesValidation = false;
            
            #line default
            #line hidden
            
            #line 155 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // Link text comes from local resource FindEntryText. No Click handler is attached in
            // this builder.
            @__ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("FindEntryText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 156 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // Trace call for the Find link.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, ((object)(3672)), ((object)(0xb3)), ((object)(false))});

            #line default
            #line hidden
            return @__ctrl;
        }
        
        // BuildControl__control33
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control33() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 158 "...\Users\CorporateDirectory\MergeUsers.ascx"
            
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                ");
            
            #line 159 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // Whitespace before the first separator.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, ((object)(3851)), ((object)(0x22)), ((object)(true))});

            #line default
            #line hidden
            return @__ctrl;
        }
        
        // BuildControl__control34
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal @__BuildControl__control34() {
            // Separator between Find and Rematch. It has its own ID, so it can be hidden
            // independently of the links.
            global::System.Web.UI.WebControls.Literal @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Literal)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Literal))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Literal();
            }
            
            #line 161 "...\Users\CorporateDirectory\MergeUsers.ascx"
            @__ctrl.ID = "entryButtonsSeparator1";
            
            #line default
            #line hidden
            
            #line 162 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // A fixed bar character, not localized.
            @__ctrl.Text = "|";
            
            #line default
            #line hidden
            
            #line 163 "...\Users\CorporateDirectory\MergeUsers.ascx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, ((object)(3885)), ((object)(0x43)), ((object)(false))});

            #line default
            #line hidden
            return @__ctrl;
        }
        
        // BuildControl__control35
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control35() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 165 "...\Users\CorporateDirectory\MergeUsers.ascx"
            
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                ");
            
            #line 166 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // Whitespace before the Rematch link.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, ((object)(3952)), ((object)(0x22)), ((object)(true))});

            #line default
            #line hidden
            return @__ctrl;
        }
        
        // BuildControl__control36
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControl__control36() {
            // Second entry action link, placed between the two separators.
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.LinkButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.LinkButton))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            }
            
            #line 168 "...\Users\CorporateDirectory\MergeUsers.ascx"
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 168 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // RematchEntry repeats in every row.
            @__ctrl.ID = "RematchEntry";
            
            #line default
            #line hidden
            
            #line 169 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // Same link style as Find and Clear.
            @__ctrl.CssClass = "RadGrid_CMS_Link";
            
            #line default
            #line hidden
            
            #line 170 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // Skips validation on postback, like the other grid links.
            @__ctrl.CausesValidation = false;
            
            #line default
            #line hidden
            
            #line 171 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // Text from local resource RematchEntryText.
            @__ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("RematchEntryText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 172 "...\Users\CorporateDirectory\MergeUsers.ascx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, ((object)(3986)), ((object)(185)), ((object)(false))});

            #line default
            #line hidden
            return @__ctrl;
        }
        
        // BuildControl__control37
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control37() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 174 "...\Users\CorporateDirectory\MergeUsers.ascx"
            
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                ");
            
            #line 175 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // Whitespace before the second separator.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, ((object)(4171)), ((object)(0x22)), ((object)(true))});

            #line default
            #line hidden
            return @__ctrl;
        }
        
        // BuildControl__control38
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal @__BuildControl__control38() {
            // Separator between Rematch and Clear, with its own per-row ID.
            global::System.Web.UI.WebControls.Literal @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Literal)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Literal))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Literal();
            }
            
            #line 177 "...\Users\CorporateDirectory\MergeUsers.ascx"
            @__ctrl.ID = "entryButtonsSeparator2";
            
            #line default
            #line hidden
            
            #line 178 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // Same fixed bar as the first separator.
            @__ctrl.Text = "|";
            
            #line default
            #line hidden
            
            #line 179 "...\Users\CorporateDirectory\MergeUsers.ascx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, ((object)(4205)), ((object)(0x43)), ((object)(false))});

            #line default
            #line hidden
            return @__ctrl;
        }
        
        // BuildControl__control39
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control39() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 181 "...\Users\CorporateDirectory\MergeUsers.ascx"
            
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                ");
            
            #line 182 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // Whitespace before the Clear link.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, ((object)(4272)), ((object)(0x22)), ((object)(true))});

            #line default
            #line hidden
            return @__ctrl;
        }
        
        // BuildControl__control40
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControl__control40() {
            // Third and last entry action link.
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.LinkButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.LinkButton))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            }
            
            #line 184 "...\Users\CorporateDirectory\MergeUsers.ascx"
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 184 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // ClearEntry repeats in every row.
            @__ctrl.ID = "ClearEntry";
            
            #line default
            #line hidden
            
            #line 185 "...\Users\CorporateDirectory\MergeUsers.ascx"
            @__ctrl.CssClass = "RadGrid_CMS_Link";
            
            #line default
            #line hidden
            
            #line 186 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // Clear also posts back without validation.
            @__ctrl.CausesValidation = false;
            
            #line default
            #line hidden
            
            #line 187 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // Text from local resource ClearEntryText.
            @__ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("ClearEntryText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 188 "...\Users\CorporateDirectory\MergeUsers.ascx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, ((object)(4306)), ((object)(0xb5)), ((object)(false))});

            #line default
            #line hidden
            return @__ctrl;
        }
        
        // BuildControl__control41
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control41() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 190 "...\Users\CorporateDirectory\MergeUsers.ascx"
            
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                ");
            
            #line 191 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // Whitespace before the closing bracket.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, ((object)(4487)), ((object)(0x22)), ((object)(true))});

            #line default
            #line hidden
            return @__ctrl;
        }
        
        // BuildControl__control42
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal @__BuildControl__control42() {
            // Closing bracket after the three entry actions; entryButtonsStart holds the opening
            // one.
            global::System.Web.UI.WebControls.Literal @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Literal)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Literal))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Literal();
            }
            
            #line 193 "...\Users\CorporateDirectory\MergeUsers.ascx"
            @__ctrl.ID = "entryButtonsEnd";
            
            #line default
            #line hidden
            
            #line 194 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // Fixed closing bracket, not localized.
            @__ctrl.Text = ")";
            
            #line default
            #line hidden
            
            #line 195 "...\Users\CorporateDirectory\MergeUsers.ascx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, ((object)(4521)), ((object)(60)), ((object)(false))});

            #line default
            #line hidden
            return @__ctrl;
        }
        
        // BuildControl__control43
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control43() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 197 "...\Users\CorporateDirectory\MergeUsers.ascx"
            
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                            ");
            
            #line 198 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // Whitespace closing the Entry div.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, ((object)(4581)), ((object)(30)), ((object)(true))});

            #line default
            #line hidden
            return @__ctrl;
        }

        // BuildControl__control24
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControl__control24() {
            // Div wrapping each Entry cell's contents: icon, name link, and the bracketed Find,
            // Rematch and Clear links.
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            
            #line 124 "...\Users\CorporateDirectory\MergeUsers.ascx"
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            
            #line default
            #line hidden
            
            #line 124 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // Div2 repeats in every row.
            @__ctrl.ID = "Div2";
            
            #line default
            #line hidden
            
            #line 124 "...\Users\CorporateDirectory\MergeUsers.ascx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "RadGrid_CMS_Item");
            
            #line default
            #line hidden
            // The nineteen children below are added strictly in markup order, so the rendered row
            // reads: icon, entry name, then a bracket, Find, a bar, Rematch, a bar, Clear and a
            // closing bracket, with whitespace between each.
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control25();
            
            #line 125 "...\Users\CorporateDirectory\MergeUsers.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.Image @__ctrl2 = this.@__BuildControl__control26();
            
            #line 128 "...\Users\CorporateDirectory\MergeUsers.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control27();
            
            #line 131 "...\Users\CorporateDirectory\MergeUsers.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            
            #line default
            #line hidden
            // Building the entry link here attaches its DataBinding handler, so the name is filled
            // when the row binds.
            global::Velrarix.CMS.Web.Controls.CMSGridLink @__ctrl4 = this.@__BuildControl__control28();
            
            #line 134 "...\Users\CorporateDirectory\MergeUsers.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl @__ctrl5 = this.@__BuildControl__control29();
            
            #line 137 "...\Users\CorporateDirectory\MergeUsers.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl5);
            
            #line default
            #line hidden
            // The opening bracket goes in after the name link and its trailing whitespace.
            global::System.Web.UI.WebControls.Literal @__ctrl6 = this.@__BuildControl__control30();
            
            #line 140 "...\Users\CorporateDirectory\MergeUsers.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl6);
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl @__ctrl7 = this.@__BuildControl__control31();
            
            #line 148 "...\Users\CorporateDirectory\MergeUsers.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl7);
            
            #line default
            #line hidden
            // Find follows the opening bracket.
            global::System.Web.UI.WebControls.LinkButton @__ctrl8 = this.@__BuildControl__control32();
            
            #line 151 "...\Users\CorporateDirectory\MergeUsers.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl8);
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl @__ctrl9 = this.@__BuildControl__control33();
            
            #line 157 "...\Users\CorporateDirectory\MergeUsers.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl9);
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.Literal @__ctrl10 = this.@__BuildControl__control34();
            
            #line 160 "...\Users\CorporateDirectory\MergeUsers.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl10);
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl @__ctrl11 = this.@__BuildControl__control35();
            
            #line 164 "...\Users\CorporateDirectory\MergeUsers.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl11);
            
            #line default
            #line hidden
            // Rematch sits between the two separators.
            global::System.Web.UI.WebControls.LinkButton @__ctrl12 = this.@__BuildControl__control36();
            
            #line 167 "...\Users\CorporateDirectory\MergeUsers.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl12);
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl @__ctrl13 = this.@__BuildControl__control37();
            
            #line 173 "...\Users\CorporateDirectory\MergeUsers.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl13);
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.Literal @__ctrl14 = this.@__BuildControl__control38();
            
            #line 176 "...\Users\CorporateDirectory\MergeUsers.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl14);
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl @__ctrl15 = this.@__BuildControl__control39();
            
            #line 180 "...\Users\CorporateDirectory\MergeUsers.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl15);
            
            #line default
            #line hidden
            // Clear comes after the second separator.
            global::System.Web.UI.WebControls.LinkButton @__ctrl16 = this.@__BuildControl__control40();
            
            #line 183 "...\Users\CorporateDirectory\MergeUsers.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl16);
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl @__ctrl17 = this.@__BuildControl__control41();
            
            #line 189 "...\Users\CorporateDirectory\MergeUsers.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl17);
            
            #line default
            #line hidden
            // The closing bracket is added near the end, followed only by trailing whitespace.
            global::System.Web.UI.WebControls.Literal @__ctrl18 = this.@__BuildControl__control42();
            
            #line 192 "...\Users\CorporateDirectory\MergeUsers.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl18);
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl @__ctrl19 = this.@__BuildControl__control43();
            
            #line 196 "...\Users\CorporateDirectory\MergeUsers.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl19);
            
            #line default
            #line hidden
            
            #line 124 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // Trace call for the whole Entry cell div.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, ((object)(3288)), ((object)(0x531)), ((object)(false))});

            #line default
            #line hidden
            return @__ctrl;
        }
        
        // BuildControl__control44
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control44() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 199 "...\Users\CorporateDirectory\MergeUsers.ascx"
            
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                        ");
            
            #line 199 "...\Users\CorporateDirectory\MergeUsers.ascx"
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            
            #line 200 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // Trailing whitespace for each Entry cell.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, ((object)(4617)), ((object)(0x1a)), ((object)(true))});

            #line default
            #line hidden
            return @__ctrl;
        }

        // BuildControl__control22
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control22(System.Web.UI.Control @__ctrl) {
            // Template method for the Entry column. It adds leading whitespace, the entry div, and
            // trailing whitespace to the cell container the grid passes in for each row.
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control23();
            
            #line 122 "...\Users\CorporateDirectory\MergeUsers.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2 = this.@__BuildControl__control24();
            
            #line 124 "...\Users\CorporateDirectory\MergeUsers.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control44();
            
            #line 199 "...\Users\CorporateDirectory\MergeUsers.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            
            #line default
            #line hidden
        }
        
        // BuildControl__control21
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridTemplateColumn @__BuildControl__control21() {
            // Builds the Entry column. Its per-row content comes from __BuildControl__control22.
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            
            #line 121 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // As with the User column, the builder keeps the delegate and calls it per row, and
            // nothing is extracted back for two-way binding.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control22), null);
            
            #line default
            #line hidden
            
            #line 119 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // Fixes the header width at 300 pixels, the widest of the three columns, to make room
            // for the name plus three action links.
            @__ctrl.HeaderStyle.Width = new global::System.Web.UI.WebControls.Unit(300, global::System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 120 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // Entry is the column's unique name for lookups.
            @__ctrl.UniqueName = "Entry";
            
            #line default
            #line hidden
            
            #line 120 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // Sorts on the EntryName alias from the query. Rows without a matched entry have a
            // null EntryName and sort together.
            @__ctrl.SortExpression = "EntryName";
            
            #line default
            #line hidden
            
            #line 121 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // Header text from local resource GridEntryColumnText.
            @__ctrl.HeaderText = global::System.Convert.ToString(base.GetLocalResourceObject("GridEntryColumnText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }

        // BuildControl__control47
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control47() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 214 "...\Users\CorporateDirectory\MergeUsers.ascx"
            
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                            ");
            
            #line 215 "...\Users\CorporateDirectory\MergeUsers.ascx"
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            
            #line 216 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // Leading whitespace of each Action cell.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, ((object)(4947)), ((object)(0x1e)), ((object)(true))});

            #line default
            #line hidden
            return @__ctrl;
        }

        // BuildControl__control49
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control49() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 219 "...\Users\CorporateDirectory\MergeUsers.ascx"
            
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                ");
            
            #line 220 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // Whitespace inside the Action div, before its icon.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, ((object)(5032)), ((object)(0x22)), ((object)(true))});

            #line default
            #line hidden
            return @__ctrl;
        }
        
        // BuildControl__control50
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Image @__BuildControl__control50() {
            // Per-row icon for the merge action.
            global::System.Web.UI.WebControls.Image @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Image)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Image))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Image();
            }
            
            #line 222 "...\Users\CorporateDirectory\MergeUsers.ascx"
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 222 "...\Users\CorporateDirectory\MergeUsers.ascx"
            @__ctrl.ID = "actionIcon";
            
            #line default
            #line hidden
            
            #line 222 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // Hidden by default. Invisible controls render nothing, so the icon only appears once
            // something makes it visible for a row.
            @__ctrl.Visible = false;
            
            #line default
            #line hidden
            
            #line 223 "...\Users\CorporateDirectory\MergeUsers.ascx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, ((object)(5066)), ((object)(0x3c)), ((object)(false))});

            #line default
            #line hidden
            return @__ctrl;
        }
        
        // BuildControl__control51
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control51() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 225 "...\Users\CorporateDirectory\MergeUsers.ascx"
            
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                ");
            
            #line 226 "...\Users\CorporateDirectory\MergeUsers.ascx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, ((object)(5126)), ((object)(0x22)), ((object)(true))});

            #line default
            #line hidden
            return @__ctrl;
        }
        
        // BuildControl__control52
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal @__BuildControl__control52() {
            // Per-row text describing the row's action. No Text is set here, so it renders empty
            // until a value is assigned for the row.
            global::System.Web.UI.WebControls.Literal @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Literal)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Literal))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Literal();
            }
            
            #line 228 "...\Users\CorporateDirectory\MergeUsers.ascx"
            @__ctrl.ID = "actionText";
            
            #line default
            #line hidden
            
            #line 229 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // Trace call for the action text.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, ((object)(5160)), ((object)(0x2e)), ((object)(false))});

            #line default
            #line hidden
            return @__ctrl;
        }
        
        // BuildControl__control53
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control53() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 231 "...\Users\CorporateDirectory\MergeUsers.ascx"
            
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                ");
            
            #line 232 "...\Users\CorporateDirectory\MergeUsers.ascx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, ((object)(5206)), ((object)(0x22)), ((object)(true))});

            #line default
            #line hidden
            return @__ctrl;
        }
        
        // BuildControl__control54
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal @__BuildControl__control54() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Literal)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Literal))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Literal();
            }
            
            #line 234 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // Opening bracket before the Cancel and Undo links.
            @__ctrl.ID = "actionButtonsStart";
            
            #line default
            #line hidden
            
            #line 235 "...\Users\CorporateDirectory\MergeUsers.ascx"
            @__ctrl.Text = "(";
            
            #line default
            #line hidden
            
            #line 236 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // Hidden by default, like the action links it encloses.
            @__ctrl.Visible = false;
            
            #line default
            #line hidden
            
            #line 237 "...\Users\CorporateDirectory\MergeUsers.ascx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, ((object)(5240)), ((object)(0x4f)), ((object)(false))});

            #line default
            #line hidden
            return @__ctrl;
        }
        
        // BuildControl__control55
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control55() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 239 "...\Users\CorporateDirectory\MergeUsers.ascx"
            
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                ");
            
            #line 240 "...\Users\CorporateDirectory\MergeUsers.ascx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, ((object)(5319)), ((object)(0x22)), ((object)(true))});

            #line default
            #line hidden
            return @__ctrl;
        }
        
        // BuildControl__control56
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControl__control56() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.LinkButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.LinkButton))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            }
            
            #line 242 "...\Users\CorporateDirectory\MergeUsers.ascx"
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 242 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // Per-row link to cancel the row's action.
            @__ctrl.ID = "CancelAction";
            
            #line default
            #line hidden
            
            #line 243 "...\Users\CorporateDirectory\MergeUsers.ascx"
            @__ctrl.CssClass = "RadGrid_CMS_Link";
            
            #line default
            #line hidden
            
            #line 244 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // Hidden until something shows it for a row.
            @__ctrl.Visible = false;
            
            #line default
            #line hidden
            
            #line 245 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // Posts back without validation.
            @__ctrl.CausesValidation = false;
            
            #line default
            #line hidden
            
            #line 246 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // Text from local resource CancelActionText.
            @__ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("CancelActionText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 247 "...\Users\CorporateDirectory\MergeUsers.ascx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, ((object)(5353)), ((object)(201)), ((object)(false))});

            #line default
            #line hidden
            return @__ctrl;
        }
        
        // BuildControl__control57
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control57() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 249 "...\Users\CorporateDirectory\MergeUsers.ascx"
            
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                ");
            
            #line 250 "...\Users\CorporateDirectory\MergeUsers.ascx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, ((object)(5554)), ((object)(0x22)), ((object)(true))});

            #line default
            #line hidden
            return @__ctrl;
        }
        
        // BuildControl__control58
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControl__control58() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.LinkButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.LinkButton))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            }
            
            #line 252 "...\Users\CorporateDirectory\MergeUsers.ascx"
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 252 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // Per-row link that reverses a cancel.
            @__ctrl.ID = "UndoCancelAction";
            
            #line default
            #line hidden
            
            #line 253 "...\Users\CorporateDirectory\MergeUsers.ascx"
            @__ctrl.CssClass = "RadGrid_CMS_Link";
            
            #line default
            #line hidden
            
            #line 254 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // Hidden by default as well. The markup has only whitespace between it and
            // CancelAction, with no separator.
            @__ctrl.Visible = false;
            
            #line default
            #line hidden
            
            #line 255 "...\Users\CorporateDirectory\MergeUsers.ascx"
            @__ctrl.CausesValidation = false;
            
            #line default
            #line hidden
            
            #line 256 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // Text from local resource UndoCancelActionText.
            @__ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("UndoCancelActionText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 257 "...\Users\CorporateDirectory\MergeUsers.ascx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, ((object)(5588)), ((object)(0xd1)), ((object)(false))});

            #line default
            #line hidden
            return @__ctrl;
        }
        
        // BuildControl__control59
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control59() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 259 "...\Users\CorporateDirectory\MergeUsers.ascx"
            
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                ");
            
            #line 260 "...\Users\CorporateDirectory\MergeUsers.ascx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, ((object)(5797)), ((object)(0x22)), ((object)(true))});

            #line default
            #line hidden
            return @__ctrl;
        }
        
        // BuildControl__control60
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal @__BuildControl__control60() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Literal)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Literal))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Literal();
            }
            
            #line 262 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // Closing bracket after the action links.
            @__ctrl.ID = "actionButtonsEnd";
            
            #line default
            #line hidden
            
            #line 263 "...\Users\CorporateDirectory\MergeUsers.ascx"
            @__ctrl.Text = ")";
            
            #line default
            #line hidden
            
            #line 264 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // Starts hidden, matching the opening bracket.
            @__ctrl.Visible = false;
            
            #line default
            #line hidden
            
            #line 265 "...\Users\CorporateDirectory\MergeUsers.ascx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, ((object)(5831)), ((object)(77)), ((object)(false))});

            #line default
            #line hidden
            return @__ctrl;
        }
        
        // BuildControl__control61
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control61() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 267 "...\Users\CorporateDirectory\MergeUsers.ascx"
            
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                            ");
            
            #line 268 "...\Users\CorporateDirectory\MergeUsers.ascx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, ((object)(5908)), ((object)(30)), ((object)(true))});

            #line default
            #line hidden
            return @__ctrl;
        }

        // BuildControl__control48
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControl__control48() {
            // Div wrapping each Action cell's contents. All of it except actionText starts hidden.
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            
            #line 217 "...\Users\CorporateDirectory\MergeUsers.ascx"
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            
            #line default
            #line hidden
            
            #line 217 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // Div3 repeats in every row.
            @__ctrl.ID = "Div3";
            
            #line default
            #line hidden
            
            #line 217 "...\Users\CorporateDirectory\MergeUsers.ascx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "RadGrid_CMS_Item");
            
            #line default
            #line hidden
            // Children go in this order: whitespace, icon, whitespace, action text, whitespace,
            // bracket, whitespace, Cancel, whitespace, Undo, whitespace, closing bracket,
            // whitespace.
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control49();
            
            #line 218 "...\Users\CorporateDirectory\MergeUsers.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.Image @__ctrl2 = this.@__BuildControl__control50();
            
            #line 221 "...\Users\CorporateDirectory\MergeUsers.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control51();
            
            #line 224 "...\Users\CorporateDirectory\MergeUsers.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.Literal @__ctrl4 = this.@__BuildControl__control52();
            
            #line 227 "...\Users\CorporateDirectory\MergeUsers.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl @__ctrl5 = this.@__BuildControl__control53();
            
            #line 233 "...\Users\CorporateDirectory\MergeUsers.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl5);
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.Literal @__ctrl6 = this.@__BuildControl__control54();
            
            #line 236 "...\Users\CorporateDirectory\MergeUsers.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl6);
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl @__ctrl7 = this.@__BuildControl__control55();
            
            #line 241 "...\Users\CorporateDirectory\MergeUsers.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl7);
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.LinkButton @__ctrl8 = this.@__BuildControl__control56();
            
            #line 248 "...\Users\CorporateDirectory\MergeUsers.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl8);
            
            #line default
            #line hidden
            // This whitespace literal is added before the Undo link, so it sits between Cancel and
            // Undo in the output.
            global::System.Web.UI.LiteralControl @__ctrl9 = this.@__BuildControl__control57();
            
            #line 258 "...\Users\CorporateDirectory\MergeUsers.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl9);
            
            #line default
            #line hidden
            // Undo goes after Cancel, so when both are shown Cancel renders first.
            global::System.Web.UI.WebControls.LinkButton @__ctrl10 = this.@__BuildControl__control58();
            
            #line 251 "...\Users\CorporateDirectory\MergeUsers.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl10);
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl @__ctrl11 = this.@__BuildControl__control59();
            
            #line 261 "...\Users\CorporateDirectory\MergeUsers.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl11);
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.Literal @__ctrl12 = this.@__BuildControl__control60();
            
            #line 264 "...\Users\CorporateDirectory\MergeUsers.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl12);
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl @__ctrl13 = this.@__BuildControl__control61();
            
            #line 269 "...\Users\CorporateDirectory\MergeUsers.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl13);
            
            #line default
            #line hidden
            
            #line 217 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // Trace call for the whole Action cell div.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, ((object)(4977)), ((object)(967)), ((object)(false))});

            #line default
            #line hidden
            return @__ctrl;
        }
        
        // BuildControl__control62
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control62() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 270 "...\Users\CorporateDirectory\MergeUsers.ascx"
            
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                        ");
            
            #line 270 "...\Users\CorporateDirectory\MergeUsers.ascx"
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            
            #line 271 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // Trailing whitespace for each Action cell.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, ((object)(5944)), ((object)(0x1a)), ((object)(true))});

            #line default
            #line hidden
            return @__ctrl;
        }

        // BuildControl__control46
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control46(System.Web.UI.Control @__ctrl) {
            // Template method for the Action column. It adds whitespace, the action div and
            // whitespace to each row's cell container.
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control47();
            
            #line 215 "...\Users\CorporateDirectory\MergeUsers.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2 = this.@__BuildControl__control48();
            
            #line 217 "...\Users\CorporateDirectory\MergeUsers.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control62();
            
            #line 270 "...\Users\CorporateDirectory\MergeUsers.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            
            #line default
            #line hidden
        }
        
        // BuildControl__control45
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridTemplateColumn @__BuildControl__control45() {
            // Builds the Action column. Its per-row content comes from __BuildControl__control46.
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            
            #line 214 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // The delegate is called once per row, with no two-way value extraction.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control46), null);
            
            #line default
            #line hidden
            
            #line 212 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // Fixes the header width at 250 pixels.
            @__ctrl.HeaderStyle.Width = new global::System.Web.UI.WebControls.Unit(250, global::System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 213 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // Action is the column's unique name.
            @__ctrl.UniqueName = "Action";
            
            #line default
            #line hidden
            
            #line 213 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // Sorts on the Action column the query brings in through mu.*.
            @__ctrl.SortExpression = "Action";
            
            #line default
            #line hidden
            
            #line 214 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // Header text from local resource ActionColumnText.
            @__ctrl.HeaderText = global::System.Convert.ToString(base.GetLocalResourceObject("ActionColumnText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        // BuildControl__control10
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control10(Telerik.Web.UI.GridColumnCollection @__ctrl) {
            // Adds the three columns in display order: User, Entry, Action. Each Add appends to
            // the collection, so changing the order of these calls reorders the grid.
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl1 = this.@__BuildControl__control11();
            
            #line 83 "...\Users\CorporateDirectory\MergeUsers.ascx"
            @__ctrl.Add(@__ctrl1);
            
            #line default
            #line hidden
            // The Entry column is second.
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl2 = this.@__BuildControl__control21();
            
            #line 121 "...\Users\CorporateDirectory\MergeUsers.ascx"
            @__ctrl.Add(@__ctrl2);
            
            #line default
            #line hidden
            // The Action column is last.
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl3 = this.@__BuildControl__control45();
            
            #line 214 "...\Users\CorporateDirectory\MergeUsers.ascx"
            @__ctrl.Add(@__ctrl3);
            
            #line default
            #line hidden
        }
        
        // BuildControl__control9
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control9(Telerik.Web.UI.GridTableView @__ctrl) {
            
            #line 80 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // For every row the grid keeps these five fields, and handlers can read them back by
            // name. Each name has to exist in the select query's result: UserID, EntryID, Action
            // and rv come from mu.*, and UserName is an alias. A misspelled or missing name makes
            // binding fail.
            @__ctrl.DataKeyNames = new string[] {
                    "UserID",
                    "UserName",
                    "EntryID",
                    "Action",
                    "rv"};
            
            #line default
            #line hidden
            
            #line 81 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // Fills the master table's column collection in place, which is why the table view's
            // Columns is passed instead of a new collection.
            this.@__BuildControl__control10(@__ctrl.Columns);
            
            #line default
            #line hidden
        }
        
        // BuildControl__controlMergeUsersGrid
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSGrid @__BuildControlMergeUsersGrid() {
            // Builds the grid of merge rows, the largest control in the grid pane. It goes after
            // the filter bar.
            global::Velrarix.CMS.Web.Controls.CMSGrid @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSGrid)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSGrid))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSGrid();
            }
            
            #line 73 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // Stored in the inherited MergeUsersGrid field before columns and handlers are set up.
            this.MergeUsersGrid = @__ctrl;
            
            #line default
            #line hidden
            
            #line 73 "...\Users\CorporateDirectory\MergeUsers.ascx"
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 73 "...\Users\CorporateDirectory\MergeUsers.ascx"
            @__ctrl.ID = "MergeUsersGrid";
            
            #line default
            #line hidden
            
            #line 74 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // Marks the grid's rows as user records for the CMSGrid base logic.
            @__ctrl.RowType = Velrarix.CMS.Common.CMSRecordType.User;
            
            #line default
            #line hidden
            
            #line 75 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // These three properties name the key fields for id, name and row version. They must
            // match entries in DataKeyNames below: UserID, UserName and rv.
            @__ctrl.DataKeyName_ID = "UserID";
            
            #line default
            #line hidden
            
            #line 76 "...\Users\CorporateDirectory\MergeUsers.ascx"
            @__ctrl.DataKeyName_Name = "UserName";
            
            #line default
            #line hidden
            
            #line 77 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // rv is the field named as the row version.
            @__ctrl.DataKeyName_RowVersion = "rv";
            
            #line default
            #line hidden
            
            #line 78 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // The grid finds its data source by this ID when it binds, not while the tree is being
            // built. That is why the data source can be added after the grid; renaming either ID
            // breaks the link.
            @__ctrl.DataSourceID = "MergeUsersGrid_SqlDS";
            
            #line default
            #line hidden
            // The master table view is the grid's top-level table; it receives the key names and
            // columns.
            Telerik.Web.UI.GridTableView @__ctrl1 = ((global::Telerik.Web.UI.RadGrid)(@__ctrl)).MasterTableView;
            
            #line 79 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // Sets the key names first, then the columns, on the master table view.
            this.@__BuildControl__control9(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 79 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // The unsubscribe-then-subscribe pair attaches MergeUsersRadGrid_DataBinding exactly
            // once.
            @__ctrl.DataBinding -= this.MergeUsersRadGrid_DataBinding;
            
            #line default
            #line hidden
            
            #line 79 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // MergeUsersRadGrid_DataBinding runs when the grid starts binding, before any row's
            // ItemDataBound.
            @__ctrl.DataBinding += this.MergeUsersRadGrid_DataBinding;
            
            #line default
            #line hidden
            
            #line 79 "...\Users\CorporateDirectory\MergeUsers.ascx"
            ((Telerik.Web.UI.RadGrid)(@__ctrl)).ItemDataBound -= this.MergeUsersRadGrid_ItemDataBound;
            
            #line default
            #line hidden
            
            #line 79 "...\Users\CorporateDirectory\MergeUsers.ascx"
            ((Telerik.Web.UI.RadGrid)(@__ctrl)).ItemDataBound += this.MergeUsersRadGrid_ItemDataBound;
            
            #line default
            #line hidden
            
            #line 73 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // Trace call for the grid, made after its columns and handlers are in place.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, ((object)(1966)), ((object)(0x1041)), ((object)(false))});

            #line default
            #line hidden
            return @__ctrl;
        }

        // BuildControl__control63
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control63() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 285 "...\Users\CorporateDirectory\MergeUsers.ascx"
            
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
        ");
            
            #line 286 "...\Users\CorporateDirectory\MergeUsers.ascx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, ((object)(6127)), ((object)(10)), ((object)(true))});

            #line default
            #line hidden
            return @__ctrl;
        }
        
        // BuildControl__controlMergeUsersGrid_SqlDS
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__BuildControlMergeUsersGrid_SqlDS() {
            // Builds the SQL data source the grid binds to by ID.
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSSqlDataSource)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSSqlDataSource))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            }
            
            #line 288 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // Stored in the inherited MergeUsersGrid_SqlDS field.
            this.MergeUsersGrid_SqlDS = @__ctrl;
            
            #line default
            #line hidden
            
            #line 288 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // This ID must match the grid's DataSourceID exactly.
            @__ctrl.ID = "MergeUsersGrid_SqlDS";
            
            #line default
            #line hidden
            
            #line 289 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // Joins each MergeUsers row to its user (inner join, so rows without a matching user
            // are dropped) and to a directory entry (left join, so rows are kept even without an
            // entry, with a null EntryName). The {0} token sits between the joins and ORDER BY,
            // where filter text goes. The string is not valid SQL until that token is replaced.
            @__ctrl.SelectCommand = "\r\n                SELECT mu.*, u.[Name] as UserName, cd.[ShortLabel] as EntryName\r\n                FROM [MergeUsers] mu\r\n                    INNER JOIN [User] u on u.[ID] = mu.[UserID]\r\n                    LEFT OUTER JOIN [CorporateDirectory] cd ON cd.[ID] = mu.[EntryID]\r\n                {0} ORDER BY [Name]";
            
            #line default
            #line hidden
            
            #line 295 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // The unsubscribe-then-subscribe pair attaches MergeUsersGrid_SqlDS_Selecting only
            // once.
            @__ctrl.Selecting -= this.MergeUsersGrid_SqlDS_Selecting;
            
            #line default
            #line hidden
            
            #line 295 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // The Selecting handler runs before the select command executes, which gives it the
            // chance to change the command or its parameters.
            @__ctrl.Selecting += this.MergeUsersGrid_SqlDS_Selecting;
            
            #line default
            #line hidden
            
            #line 296 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // Trace call for the data source.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, ((object)(6137)), ((object)(0x1c7)), ((object)(false))});

            #line default
            #line hidden
            return @__ctrl;
        }
        
        // BuildControl__control64
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control64() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 297 "...\Users\CorporateDirectory\MergeUsers.ascx"
            
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
    ");
            
            #line 298 "...\Users\CorporateDirectory\MergeUsers.ascx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, ((object)(6592)), ((object)(6)), ((object)(true))});

            #line default
            #line hidden
            return @__ctrl;
        }
        
        // BuildControl__controlMergeUsersGridPane
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadPane @__BuildControlMergeUsersGridPane() {
            // Builds the left pane, which holds everything for browsing merge rows.
            global::Telerik.Web.UI.RadPane @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Telerik.Web.UI.RadPane)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadPane))));
            }
            else {
                @__ctrl = new global::Telerik.Web.UI.RadPane();
            }
            
            #line 68 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // Stored in the inherited MergeUsersGridPane field.
            this.MergeUsersGridPane = @__ctrl;
            
            #line default
            #line hidden
            
            #line 68 "...\Users\CorporateDirectory\MergeUsers.ascx"
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 68 "...\Users\CorporateDirectory\MergeUsers.ascx"
            @__ctrl.ID = "MergeUsersGridPane";
            
            #line default
            #line hidden
            // Children are added in this order: whitespace, navigation bar, whitespace, toolbar,
            // whitespace, filter bar, whitespace, grid, whitespace, data source, whitespace. The
            // rendering order follows it.
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control3();
            
            #line 69 "...\Users\CorporateDirectory\MergeUsers.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            global::ASP.users_corporatedirectory_corporatedirectorynavigationbar_ascx @__ctrl2 = this.@__BuildControlCDNavBar();
            
            #line 70 "...\Users\CorporateDirectory\MergeUsers.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control4();
            
            #line 71 "...\Users\CorporateDirectory\MergeUsers.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            
            #line default
            #line hidden
            // The toolbar is added after the navigation bar and its trailing whitespace.
            global::Velrarix.CMS.Web.Controls.ToolbarControl @__ctrl4 = this.@__BuildControlMergeUsersToolbar();
            
            #line 30 "...\Users\CorporateDirectory\MergeUsers.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl @__ctrl5 = this.@__BuildControl__control6();
            
            #line 41 "...\Users\CorporateDirectory\MergeUsers.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl5);
            
            #line default
            #line hidden
            global::Velrarix.CMS.Web.Controls.FilterBarControl @__ctrl6 = this.@__BuildControlMergeUsersFilterBar();
            
            #line 54 "...\Users\CorporateDirectory\MergeUsers.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl6);
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl @__ctrl7 = this.@__BuildControl__control8();
            
            #line 59 "...\Users\CorporateDirectory\MergeUsers.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl7);
            
            #line default
            #line hidden
            // The grid comes after the filter bar, and building it here also wires its columns and
            // handlers.
            global::Velrarix.CMS.Web.Controls.CMSGrid @__ctrl8 = this.@__BuildControlMergeUsersGrid();
            
            #line 72 "...\Users\CorporateDirectory\MergeUsers.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl8);
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl @__ctrl9 = this.@__BuildControl__control63();
            
            #line 284 "...\Users\CorporateDirectory\MergeUsers.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl9);
            
            #line default
            #line hidden
            // The data source comes after the grid. The grid only resolves it at bind time, so the
            // order is not a problem.
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl10 = this.@__BuildControlMergeUsersGrid_SqlDS();
            
            #line 287 "...\Users\CorporateDirectory\MergeUsers.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl10);
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl @__ctrl11 = this.@__BuildControl__control64();
            
            #line 299 "...\Users\CorporateDirectory\MergeUsers.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl11);
            
            #line default
            #line hidden
            
            #line 68 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // Trace call for the whole grid pane.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, ((object)(0x326)), ((object)(5810)), ((object)(false))});

            #line default
            #line hidden
            return @__ctrl;
        }
        
        // BuildControl__control65
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control65() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 308 "...\Users\CorporateDirectory\MergeUsers.ascx"
            
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
    ");
            
            #line 309 "...\Users\CorporateDirectory\MergeUsers.ascx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, ((object)(6616)), ((object)(6)), ((object)(true))});

            #line default
            #line hidden
            return @__ctrl;
        }
        
        // BuildControl__controlMergeUsersSplitBar
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadSplitBar @__BuildControlMergeUsersSplitBar() {
            // Builds the bar that separates and resizes the two splitter panes.
            global::Telerik.Web.UI.RadSplitBar @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Telerik.Web.UI.RadSplitBar)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadSplitBar))));
            }
            else {
                @__ctrl = new global::Telerik.Web.UI.RadSplitBar();
            }
            
            #line 306 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // Stored in the inherited MergeUsersSplitBar field.
            this.MergeUsersSplitBar = @__ctrl;
            
            #line default
            #line hidden
            
            #line 306 "...\Users\CorporateDirectory\MergeUsers.ascx"
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 306 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // Its ID is set after the skin is applied.
            @__ctrl.ID = "MergeUsersSplitBar";
            
            #line default
            #line hidden
            
            #line 307 "...\Users\CorporateDirectory\MergeUsers.ascx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, ((object)(6622)), ((object)(0x3e)), ((object)(false))});

            #line default
            #line hidden
            return @__ctrl;
        }
        
        // BuildControl__control66
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control66() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 310 "...\Users\CorporateDirectory\MergeUsers.ascx"
            
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
    ");
            
            #line 311 "...\Users\CorporateDirectory\MergeUsers.ascx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, ((object)(6684)), ((object)(6)), ((object)(true))});

            #line default
            #line hidden
            return @__ctrl;
        }
        
        // BuildControl__control67
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control67() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 316 "...\Users\CorporateDirectory\MergeUsers.ascx"
            
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
        ");
            
            #line 317 "...\Users\CorporateDirectory\MergeUsers.ascx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, ((object)(6746)), ((object)(10)), ((object)(true))});

            #line default
            #line hidden
            return @__ctrl;
        }
        
        // BuildControl__control68
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control68() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 346 "...\Users\CorporateDirectory\MergeUsers.ascx"
            
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
            ");
            
            #line 347 "...\Users\CorporateDirectory\MergeUsers.ascx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, ((object)(6807)), ((object)(14)), ((object)(true))});

            #line default
            #line hidden
            return @__ctrl;
        }
        
        // BuildControl__control70
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadTab @__BuildControl__control70() {
            // First tab in the form pane's tab strip.
            global::Telerik.Web.UI.RadTab @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Telerik.Web.UI.RadTab)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadTab))));
            }
            else {
                @__ctrl = new global::Telerik.Web.UI.RadTab();
            }
            
            #line 320 "...\Users\CorporateDirectory\MergeUsers.ascx"
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 319 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // PageViewID ties this tab to the page view whose ID is UserPage; renaming either side
            // breaks the tab switch.
            @__ctrl.PageViewID = "UserPage";
            
            #line default
            #line hidden
            
            #line 320 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // Tab text from local resource UserTabText.
            @__ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("UserTabText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 321 "...\Users\CorporateDirectory\MergeUsers.ascx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, ((object)(6965)), ((object)(0x5e)), ((object)(false))});

            #line default
            #line hidden
            return @__ctrl;
        }
        
        // BuildControl__control71
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadTab @__BuildControl__control71() {
            // Second tab.
            global::Telerik.Web.UI.RadTab @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Telerik.Web.UI.RadTab)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadTab))));
            }
            else {
                @__ctrl = new global::Telerik.Web.UI.RadTab();
            }
            
            #line 324 "...\Users\CorporateDirectory\MergeUsers.ascx"
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 324 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // Linked to the page view with ID EntryPage.
            @__ctrl.PageViewID = "EntryPage";
            
            #line default
            #line hidden
            
            #line 325 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // Tab text from local resource EntryTabText.
            @__ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("EntryTabText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 326 "...\Users\CorporateDirectory\MergeUsers.ascx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, ((object)(7081)), ((object)(0x60)), ((object)(false))});

            #line default
            #line hidden
            return @__ctrl;
        }

        // BuildControl__control69
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control69(global::Telerik.Web.UI.RadTabCollection @__ctrl) {
            // Adds the tabs in order, User then Entry, into the strip's own tab collection.
            global::Telerik.Web.UI.RadTab @__ctrl1 = this.@__BuildControl__control70();
            
            #line 320 "...\Users\CorporateDirectory\MergeUsers.ascx"
            @__ctrl.Add(@__ctrl1);
            
            #line default
            #line hidden
            global::Telerik.Web.UI.RadTab @__ctrl2 = this.@__BuildControl__control71();
            
            #line 324 "...\Users\CorporateDirectory\MergeUsers.ascx"
            @__ctrl.Add(@__ctrl2);
            
            #line default
            #line hidden
        }
        
        // BuildControl__controlMergeUsersTabStrip
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSTabStrip @__BuildControlMergeUsersTabStrip() {
            // Builds the tab strip above the multipage in the form panel.
            global::Velrarix.CMS.Web.Controls.CMSTabStrip @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSTabStrip)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSTabStrip))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSTabStrip();
            }
            
            #line 313 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // Stored in the inherited MergeUsersTabStrip field.
            this.MergeUsersTabStrip = @__ctrl;
            
            #line default
            #line hidden
            
            #line 313 "...\Users\CorporateDirectory\MergeUsers.ascx"
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 313 "...\Users\CorporateDirectory\MergeUsers.ascx"
            @__ctrl.ID = "MergeUsersTabStrip";
            
            #line default
            #line hidden
            
            #line 314 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // The tab strip finds the multipage by this ID, and the multipage is built after the
            // strip. Renaming MergeUsersMultiPage without updating this value breaks the tab
            // switching.
            @__ctrl.MultiPageID = "MergeUsersMultiPage";
            
            #line default
            #line hidden
            // Takes the strip's own Tabs collection so the two tabs are added to it in place.
            Telerik.Web.UI.RadTabCollection @__ctrl1 = ((global::Telerik.Web.UI.RadTabStrip)(@__ctrl)).Tabs;
            
            #line 318 "...\Users\CorporateDirectory\MergeUsers.ascx"
            this.@__BuildControl__control69(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 313 "...\Users\CorporateDirectory\MergeUsers.ascx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, ((object)(6821)), ((object)(420)), ((object)(false))});

            #line default
            #line hidden
            return @__ctrl;
        }
        
        // BuildControl__control72
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control72() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 370 "...\Users\CorporateDirectory\MergeUsers.ascx"
            
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
            ");
            
            #line 371 "...\Users\CorporateDirectory\MergeUsers.ascx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, ((object)(7241)), ((object)(14)), ((object)(true))});

            #line default
            #line hidden
            return @__ctrl;
        }
        
        // BuildControl__control73
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control73() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 374 "...\Users\CorporateDirectory\MergeUsers.ascx"
            
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                ");
            
            #line 375 "...\Users\CorporateDirectory\MergeUsers.ascx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, ((object)(7321)), ((object)(18)), ((object)(true))});

            #line default
            #line hidden
            return @__ctrl;
        }
        
        // BuildControl__control74
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control74() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 377 "...\Users\CorporateDirectory\MergeUsers.ascx"
            
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                    ");
            
            #line 378 "...\Users\CorporateDirectory\MergeUsers.ascx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, ((object)(7393)), ((object)(0x16)), ((object)(true))});

            #line default
            #line hidden
            return @__ctrl;
        }
        
        // BuildControl__controlUserDEC
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.users_corporatedirectory_mergeusersuserdataentry_ascx @__BuildControlUserDEC() {
            // Builds the nested data-entry control for the user side of a merge. It sits inside
            // the UserPage page view.
            global::ASP.users_corporatedirectory_mergeusersuserdataentry_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.users_corporatedirectory_mergeusersuserdataentry_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.users_corporatedirectory_mergeusersuserdataentry_ascx))));
            }
            else {
                @__ctrl = new global::ASP.users_corporatedirectory_mergeusersuserdataentry_ascx();
            }
            
            #line 380 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // Stored in the inherited UserDEC field.
            this.UserDEC = @__ctrl;
            
            #line default
            #line hidden
            
            #line 381 "...\Users\CorporateDirectory\MergeUsers.ascx"
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            
            #line default
            #line hidden
            
            #line 380 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // The ID is assigned after the nested control has built its own tree.
            @__ctrl.ID = "UserDEC";
            
            #line default
            #line hidden
            
            #line 382 "...\Users\CorporateDirectory\MergeUsers.ascx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, ((object)(7415)), ((object)(0x38)), ((object)(false))});

            #line default
            #line hidden
            return @__ctrl;
        }
        
        // BuildControl__control75
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control75() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 384 "...\Users\CorporateDirectory\MergeUsers.ascx"
            
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                ");
            
            #line 385 "...\Users\CorporateDirectory\MergeUsers.ascx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, ((object)(7471)), ((object)(18)), ((object)(true))});

            #line default
            #line hidden
            return @__ctrl;
        }
        
        // BuildControl__controlUserPage
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSPageView @__BuildControlUserPage() {
            // Builds the page view shown by the User tab.
            global::Velrarix.CMS.Web.Controls.CMSPageView @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSPageView)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSPageView))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSPageView();
            }
            
            #line 327 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // Stored in the inherited UserPage field.
            this.UserPage = @__ctrl;
            
            #line default
            #line hidden
            
            #line 328 "...\Users\CorporateDirectory\MergeUsers.ascx"
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 327 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // This ID has to match the User tab's PageViewID.
            @__ctrl.ID = "UserPage";
            
            #line default
            #line hidden
            // Adds whitespace, then the user data-entry control, then whitespace.
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control74();
            
            #line 376 "...\Users\CorporateDirectory\MergeUsers.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            global::ASP.users_corporatedirectory_mergeusersuserdataentry_ascx @__ctrl2 = this.@__BuildControlUserDEC();
            
            #line 379 "...\Users\CorporateDirectory\MergeUsers.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control75();
            
            #line 386 "...\Users\CorporateDirectory\MergeUsers.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            
            #line default
            #line hidden
            
            #line 327 "...\Users\CorporateDirectory\MergeUsers.ascx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, ((object)(7339)), ((object)(0xaf)), ((object)(false))});

            #line default
            #line hidden
            return @__ctrl;
        }
        
        // BuildControl__control76
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control76() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 388 "...\Users\CorporateDirectory\MergeUsers.ascx"
            
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                ");
            
            #line 389 "...\Users\CorporateDirectory\MergeUsers.ascx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, ((object)(7514)), ((object)(18)), ((object)(true))});

            #line default
            #line hidden
            return @__ctrl;
        }
        
        // BuildControl__control77
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control77() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 391 "...\Users\CorporateDirectory\MergeUsers.ascx"
            
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                    ");
            
            #line 392 "...\Users\CorporateDirectory\MergeUsers.ascx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, ((object)(7587)), ((object)(0x16)), ((object)(true))});

            #line default
            #line hidden
            return @__ctrl;
        }
        
        // BuildControl__controlEntryDEC
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.users_corporatedirectory_mergeuserscddataentry_ascx @__BuildControlEntryDEC() {
            // Builds the nested data-entry control for the directory-entry side of a merge, held
            // in the EntryPage page view.
            global::ASP.users_corporatedirectory_mergeuserscddataentry_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.users_corporatedirectory_mergeuserscddataentry_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.users_corporatedirectory_mergeuserscddataentry_ascx))));
            }
            else {
                @__ctrl = new global::ASP.users_corporatedirectory_mergeuserscddataentry_ascx();
            }
            
            #line 394 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // Stored in the inherited EntryDEC field.
            this.EntryDEC = @__ctrl;
            
            #line default
            #line hidden
            
            #line 395 "...\Users\CorporateDirectory\MergeUsers.ascx"
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            
            #line default
            #line hidden
            
            #line 394 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // The ID is set after InitializeAsUserControl has built the nested control.
            @__ctrl.ID = "EntryDEC";
            
            #line default
            #line hidden
            
            #line 396 "...\Users\CorporateDirectory\MergeUsers.ascx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, ((object)(7609)), ((object)(0x47)), ((object)(false))});

            #line default
            #line hidden
            return @__ctrl;
        }
        
        // BuildControl__control78
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control78() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 398 "...\Users\CorporateDirectory\MergeUsers.ascx"
            
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                ");
            
            #line 399 "...\Users\CorporateDirectory\MergeUsers.ascx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, ((object)(7680)), ((object)(18)), ((object)(true))});

            #line default
            #line hidden
            return @__ctrl;
        }
        
        // BuildControl__controlEntryPage
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSPageView @__BuildControlEntryPage() {
            // Builds the page view shown by the Entry tab.
            global::Velrarix.CMS.Web.Controls.CMSPageView @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSPageView)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSPageView))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSPageView();
            }
            
            #line 332 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // Stored in the inherited EntryPage field.
            this.EntryPage = @__ctrl;
            
            #line default
            #line hidden
            
            #line 333 "...\Users\CorporateDirectory\MergeUsers.ascx"
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 332 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // This ID has to match the Entry tab's PageViewID.
            @__ctrl.ID = "EntryPage";
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control77();
            
            #line 390 "...\Users\CorporateDirectory\MergeUsers.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            global::ASP.users_corporatedirectory_mergeuserscddataentry_ascx @__ctrl2 = this.@__BuildControlEntryDEC();
            
            #line 393 "...\Users\CorporateDirectory\MergeUsers.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control78();
            
            #line 400 "...\Users\CorporateDirectory\MergeUsers.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            
            #line default
            #line hidden
            
            #line 332 "...\Users\CorporateDirectory\MergeUsers.ascx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, ((object)(7532)), ((object)(0xbf)), ((object)(false))});

            #line default
            #line hidden
            return @__ctrl;
        }
        
        // BuildControl__control79
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control79() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 402 "...\Users\CorporateDirectory\MergeUsers.ascx"
            
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
            ");
            
            #line 403 "...\Users\CorporateDirectory\MergeUsers.ascx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, ((object)(7723)), ((object)(14)), ((object)(true))});

            #line default
            #line hidden
            return @__ctrl;
        }
        
        // BuildControl__controlMergeUsersMultiPage
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSMultiPage @__BuildControlMergeUsersMultiPage() {
            // Builds the multipage holding both page views; the tab strip controls which one is
            // shown.
            global::Velrarix.CMS.Web.Controls.CMSMultiPage @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSMultiPage)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSMultiPage))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSMultiPage();
            }
            
            #line 342 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // Stored in the inherited MergeUsersMultiPage field.
            this.MergeUsersMultiPage = @__ctrl;
            
            #line default
            #line hidden
            
            #line 342 "...\Users\CorporateDirectory\MergeUsers.ascx"
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 342 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // This ID is the one the tab strip's MultiPageID points at.
            @__ctrl.ID = "MergeUsersMultiPage";
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control73();
            
            #line 372 "...\Users\CorporateDirectory\MergeUsers.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            // UserPage is added before EntryPage, matching the order of the tabs.
            global::Velrarix.CMS.Web.Controls.CMSPageView @__ctrl2 = this.@__BuildControlUserPage();
            
            #line 373 "...\Users\CorporateDirectory\MergeUsers.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control76();
            
            #line 387 "...\Users\CorporateDirectory\MergeUsers.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            
            #line default
            #line hidden
            // EntryPage follows, after its leading whitespace.
            global::Velrarix.CMS.Web.Controls.CMSPageView @__ctrl4 = this.@__BuildControlEntryPage();
            
            #line 390 "...\Users\CorporateDirectory\MergeUsers.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl @__ctrl5 = this.@__BuildControl__control79();
            
            #line 401 "...\Users\CorporateDirectory\MergeUsers.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl5);
            
            #line default
            #line hidden
            
            #line 342 "...\Users\CorporateDirectory\MergeUsers.ascx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, ((object)(7255)), ((object)(0x1fc)), ((object)(false))});

            #line default
            #line hidden
            return @__ctrl;
        }
        
        // BuildControl__control80
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control80() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 410 "...\Users\CorporateDirectory\MergeUsers.ascx"
            
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
        ");
            
            #line 411 "...\Users\CorporateDirectory\MergeUsers.ascx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, ((object)(7763)), ((object)(10)), ((object)(true))});

            #line default
            #line hidden
            return @__ctrl;
        }
        
        // BuildControl__controlMergeUsersFormPanel
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlMergeUsersFormPanel() {
            // Builds the panel that groups the tab strip and the multipage in the form pane.
            global::System.Web.UI.WebControls.Panel @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Panel)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Panel))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Panel();
            }
            
            #line 337 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // Stored in the inherited MergeUsersFormPanel field, so the code-behind can show or
            // hide the whole form at once.
            this.MergeUsersFormPanel = @__ctrl;
            
            #line default
            #line hidden
            
            #line 337 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // The skin call needs no cast here because Panel exposes it directly; it still runs
            // before the ID is set.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 337 "...\Users\CorporateDirectory\MergeUsers.ascx"
            @__ctrl.ID = "MergeUsersFormPanel";
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control68();
            
            #line 345 "...\Users\CorporateDirectory\MergeUsers.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            // The tab strip goes first, then the multipage, each after its whitespace.
            global::Velrarix.CMS.Web.Controls.CMSTabStrip @__ctrl2 = this.@__BuildControlMergeUsersTabStrip();
            
            #line 348 "...\Users\CorporateDirectory\MergeUsers.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control72();
            
            #line 369 "...\Users\CorporateDirectory\MergeUsers.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            
            #line default
            #line hidden
            global::Velrarix.CMS.Web.Controls.CMSMultiPage @__ctrl4 = this.@__BuildControlMergeUsersMultiPage();
            
            #line 372 "...\Users\CorporateDirectory\MergeUsers.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl @__ctrl5 = this.@__BuildControl__control80();
            
            #line 404 "...\Users\CorporateDirectory\MergeUsers.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl5);
            
            #line default
            #line hidden
            
            #line 337 "...\Users\CorporateDirectory\MergeUsers.ascx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, ((object)(6756)), ((object)(1029)), ((object)(false))});

            #line default
            #line hidden
            return @__ctrl;
        }
        
        // BuildControl__control81
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control81() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 412 "...\Users\CorporateDirectory\MergeUsers.ascx"
            
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
    ");
            
            #line 413 "...\Users\CorporateDirectory\MergeUsers.ascx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, ((object)(7785)), ((object)(6)), ((object)(true))});

            #line default
            #line hidden
            return @__ctrl;
        }
        
        // BuildControl__controlMergeUsersFormPane
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadPane @__BuildControlMergeUsersFormPane() {
            // Builds the right pane, which holds the form panel.
            global::Telerik.Web.UI.RadPane @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Telerik.Web.UI.RadPane)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadPane))));
            }
            else {
                @__ctrl = new global::Telerik.Web.UI.RadPane();
            }
            
            #line 304 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // Stored in the inherited MergeUsersFormPane field.
            this.MergeUsersFormPane = @__ctrl;
            
            #line default
            #line hidden
            
            #line 304 "...\Users\CorporateDirectory\MergeUsers.ascx"
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 304 "...\Users\CorporateDirectory\MergeUsers.ascx"
            @__ctrl.ID = "MergeUsersFormPane";
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control67();
            
            #line 315 "...\Users\CorporateDirectory\MergeUsers.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            // The form panel sits between leading and trailing whitespace in the pane.
            global::System.Web.UI.WebControls.Panel @__ctrl2 = this.@__BuildControlMergeUsersFormPanel();
            
            #line 336 "...\Users\CorporateDirectory\MergeUsers.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control81();
            
            #line 405 "...\Users\CorporateDirectory\MergeUsers.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            
            #line default
            #line hidden
            
            #line 304 "...\Users\CorporateDirectory\MergeUsers.ascx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, ((object)(6690)), ((object)(1119)), ((object)(false))});

            #line default
            #line hidden
            return @__ctrl;
        }
        
        // BuildControl__control82
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control82() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 414 "...\Users\CorporateDirectory\MergeUsers.ascx"
            
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
");
            
            #line 415 "...\Users\CorporateDirectory\MergeUsers.ascx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, ((object)(7809)), ((object)(2)), ((object)(true))});

            #line default
            #line hidden
            return @__ctrl;
        }
        
        // BuildControl__controlMergeUsersSplitter
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadSplitter @__BuildControlMergeUsersSplitter() {
            // Builds the splitter at the root of this control. Its children are the grid pane, the
            // split bar and the form pane, in that order.
            global::Telerik.Web.UI.RadSplitter @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Telerik.Web.UI.RadSplitter)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadSplitter))));
            }
            else {
                @__ctrl = new global::Telerik.Web.UI.RadSplitter();
            }
            
            #line 65 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // Stored in the inherited MergeUsersSplitter field.
            this.MergeUsersSplitter = @__ctrl;
            
            #line default
            #line hidden
            
            #line 65 "...\Users\CorporateDirectory\MergeUsers.ascx"
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 65 "...\Users\CorporateDirectory\MergeUsers.ascx"
            @__ctrl.ID = "MergeUsersSplitter";
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control2();
            
            #line 66 "...\Users\CorporateDirectory\MergeUsers.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            // The grid pane is added first, so it comes before the split bar.
            global::Telerik.Web.UI.RadPane @__ctrl2 = this.@__BuildControlMergeUsersGridPane();
            
            #line 67 "...\Users\CorporateDirectory\MergeUsers.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control65();
            
            #line 307 "...\Users\CorporateDirectory\MergeUsers.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            
            #line default
            #line hidden
            // The split bar goes between the two panes; putting it elsewhere changes which panes
            // it divides.
            global::Telerik.Web.UI.RadSplitBar @__ctrl4 = this.@__BuildControlMergeUsersSplitBar();
            
            #line 308 "...\Users\CorporateDirectory\MergeUsers.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl @__ctrl5 = this.@__BuildControl__control66();
            
            #line 312 "...\Users\CorporateDirectory\MergeUsers.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl5);
            
            #line default
            #line hidden
            // The form pane is added last, so it sits after the split bar.
            global::Telerik.Web.UI.RadPane @__ctrl6 = this.@__BuildControlMergeUsersFormPane();
            
            #line 313 "...\Users\CorporateDirectory\MergeUsers.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl6);
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl @__ctrl7 = this.@__BuildControl__control82();
            
            #line 416 "...\Users\CorporateDirectory\MergeUsers.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl7);
            
            #line default
            #line hidden
            
            #line 65 "...\Users\CorporateDirectory\MergeUsers.ascx"
            // Trace call for the splitter, made once all three parts are in place.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, ((object)(740)), ((object)(7093)), ((object)(false))});

            #line default
            #line hidden
            return @__ctrl;
        }
        
        // BuildControl__control83
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control83() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 418 "...\Users\CorporateDirectory\MergeUsers.ascx"
            
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
");
            
            #line 419 "...\Users\CorporateDirectory\MergeUsers.ascx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, ((object)(7833)), ((object)(2)), ((object)(true))});

            #line default
            #line hidden
            return @__ctrl;
        }
        
        // BuildControlTree
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.users_corporatedirectory_mergeusers_ascx @__ctrl) {
            // Root of the build: adds the splitter, then trailing whitespace, to this control.
            // Every named field of the base class is assigned somewhere under this call.
            global::Telerik.Web.UI.RadSplitter @__ctrl1 = this.@__BuildControlMergeUsersSplitter();
            
            #line 64 "...\Users\CorporateDirectory\MergeUsers.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl @__ctrl2 = this.@__BuildControl__control83();
            
            #line 417 "...\Users\CorporateDirectory\MergeUsers.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// The framework calls this once when the control is initialized, before the control's Init
        /// event. The whole child tree exists by the time code-behind events such as Load run.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base call runs before the tree is built, so base initialization is done before
            // any child control is created.
            base.FrameworkInitialize();
            // Builds the child tree with this instance as its root.
            this.@__BuildControlTree(this);
        }
        
        /// <summary>
        /// Runs once, when the type is first used, before any instance exists, so the trace-method
        /// lookup is done before the first builder makes a trace call. It stays null wherever the
        /// helper cannot be loaded.
        /// </summary>
        private static System.Reflection.MethodInfo @__PageInspector_SetTraceDataMethod = global::ASP.users_corporatedirectory_mergeusers_ascx.@__PageInspector_LoadHelper("SetTraceData");
    }
}
