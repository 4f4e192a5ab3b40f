/*
 * Builds the server control tree of a user control that lists one user's voice-service permissions
 * inside a Telerik splitter. The first pane holds two navigation bars, an Apply toolbar, two
 * filters, and a grid with its SQL data source; the second pane holds a tab strip and a data-entry
 * control. FrameworkInitialize starts __BuildControlTree, which calls one builder per element.
 * Each builder creates its control, fills any matching inherited field, sets properties and
 * handlers, and then adds children in markup order. Grid cells come from template builders that
 * run once per row, and three DataBinding handlers copy row values into them.
 */
namespace ASP
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Globalization;
    using System.Linq;
    using System.Resources;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using Telerik.Web.UI;
    
    
    /// <summary>
    /// The class derives from the code-behind type, which declares none of the fields this class
    /// fills and none of the handlers it wires, so they come from that base type. The fields
    /// include VSPermissionsGrid and ApplyButton; the handlers are ApplyButton_Click,
    /// VSPermissionsGrid_ItemDataBound and VSPermissionsGrid_SqlDS_Selecting. Renaming any of these
    /// in one place without the other stops the class from compiling.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class users_users_permissions_voiceservicepermissions_ascx : Velrarix.CMS.Web.Users.VoiceServicePermissions {
        
        /// <summary>
        /// Static, so every instance in the application domain shares it. The constructor sets it
        /// to true the first time any instance is built and nothing resets it; no other member of
        /// this class reads it.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// The constructor records the control's app-relative virtual path. GetLocalResourceObject
        /// looks up local resources by that path, so the column header texts and the tab text below
        /// are resolved against this .ascx's resource file.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public users_users_permissions_voiceservicepermissions_ascx() {
            this.AppRelativeVirtualPath = "~/Users/Users/Permissions/VoiceServicePermissions.ascx";
            // The body only sets the flag. After the first instance the test is always false, and
            // construction then does nothing beyond setting the path.
            if ((global::ASP.users_users_permissions_voiceservicepermissions_ascx.@__initialized == false)) {
                global::ASP.users_users_permissions_voiceservicepermissions_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Casts the request's profile to DefaultProfile. If the application configures another
        /// profile type, the cast throws InvalidCastException, so this property is usable only
        /// under the default profile.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Gives typed access to the running HttpApplication as global_asax. Because it is a direct
        /// cast, it throws InvalidCastException if the request's application instance has any other
        /// type.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Each LiteralControl builder like this one returns a new control holding whitespace
        /// copied verbatim from the markup, so the rendered HTML keeps its layout between tags.
        /// This one is the text inside the splitter before the first pane.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control2() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            #line 7 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            // Hands the new control to the trace helper together with fixed values this class
            // never reads. The call does nothing when the helper could not be loaded.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 873, 6, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Looks up a public method, by name, on the Browser Link WebForms trace helper type
        /// through reflection. Because throwOnError is false, an absent or unloadable assembly
        /// gives a null type instead of an exception. Callers must treat a null result as tracing
        /// being off.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            // Request the Browser Link trace helper type via reflection.
            var traceHelperType = System.Type.GetType(
                "Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, " +
                "Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a",
                throwOnError: false,
                ignoreCase: false);
            // Reached only when the helper assembly is present in the process. GetMethod itself
            // returns null when the type has no public method with that name.
            if(traceHelperType != null) {
                // Return the helper method being bound.
                return traceHelperType.GetMethod(helperName);
            }
            // This null is stored in __PageInspector_SetTraceDataMethod and turns every later
            // trace call into a no-op for the life of the application domain.
            return null;
        }

        /// <summary>
        /// Every builder calls this once for each control it creates, including the per-row
        /// template builders. With the helper present, it therefore runs once per control in every
        /// grid row.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters)
        {
            // The null check covers the case where no helper was found. Invoke receives null as
            // its target because the helper is static, and each array item maps to one parameter
            // in order. The array's length and item types must match the helper's signature, or
            // Invoke throws.
            if (__PageInspector_SetTraceDataMethod != null) { 
                // Call the helper
                __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }

        
        /// <summary>
        /// Whitespace that opens the first pane's content, placed before the users navigation bar.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control3() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            #line 31 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 956, 10, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the users navigation bar, a nested user control. When
        /// HttpRuntime.WebObjectActivator is set, the registered service provider creates the
        /// instance, which lets dependency injection supply controls; otherwise a plain constructor
        /// call is used. Every builder below that creates a control other than a literal makes the
        /// same choice.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private users_users_usersnavigationbar_ascx @__BuildControlUsersNavBar() {
            global::ASP.users_users_usersnavigationbar_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.users_users_usersnavigationbar_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.users_users_usersnavigationbar_ascx))));
            }
            else {
                @__ctrl = new global::ASP.users_users_usersnavigationbar_ascx();
            }
            #line 32 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            // Assigned to the inherited field before the nested control initializes, so
            // code-behind can reach this instance through the field for the whole request.
            this.UsersNavBar = @__ctrl;
            #line default
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            #line 33 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            // InitializeAsUserControl, just above, builds the nested control's own tree against
            // this Page, so its children exist before the ID is set. The ID places it in the
            // naming hierarchy used for postback data and client IDs. The next statement marks
            // Permissions as the active button on this bar.
            @__ctrl.ID = "UsersNavBar";
            #line default
            #line 34 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            ((Velrarix.CMS.Web.Users.UsersNavigationBar)(@__ctrl)).ActiveButton = Velrarix.CMS.Web.Users.UsersNavigationBar.ButtonType.Permissions;
            #line default
            #line 32 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 966, 92, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the users bar and the permissions bar.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control4() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            #line 36 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 1058, 10, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the second-level navigation bar in the same shape as the users bar. The nested
        /// control initializes against this Page, gets its ID, and has its ActiveButton set to
        /// VoiceServices, so this view shows as selected within the permissions section.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private users_users_permissions_permissionsnavigationbar_ascx @__BuildControlPermissionsNavBar() {
            global::ASP.users_users_permissions_permissionsnavigationbar_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.users_users_permissions_permissionsnavigationbar_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.users_users_permissions_permissionsnavigationbar_ascx))));
            }
            else {
                @__ctrl = new global::ASP.users_users_permissions_permissionsnavigationbar_ascx();
            }
            #line 37 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            this.PermissionsNavBar = @__ctrl;
            #line default
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            #line 38 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            // The statement after this reaches ActiveButton through a cast to
            // PermissionsNavigationBar. The nested control's class must therefore derive from that
            // type, or the cast throws when the tree is built.
            @__ctrl.ID = "PermissionsNavBar";
            #line default
            #line 39 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            ((Velrarix.CMS.Web.Users.PermissionsNavigationBar)(@__ctrl)).ActiveButton = Velrarix.CMS.Web.Users.PermissionsNavigationBar.ButtonType.VoiceServices;
            #line default
            #line 37 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 1068, 106, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace before the toolbar.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control5() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            #line 41 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 1174, 10, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the toolbar's only button. It starts disabled, runs validation when clicked, and
        /// requires at least AmendOnly write permission through a cast to AccessControlButton, so
        /// ToolbarButton must derive from that type. Its label is a global resource, and its Click
        /// event is tied to ApplyButton_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.ToolbarButton @__BuildControlApplyButton() {
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarButton();
            }
            #line 43 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            // Stored in the inherited field, which is the handle code-behind has for changing
            // Enabled later. This builder is the only place in the class that creates the button.
            this.ApplyButton = @__ctrl;
            #line default
            #line 44 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            // ApplyStyleSheetSkin applies the theme's skin for this control type before the
            // explicit property settings below, so the values set here override any values the
            // skin provides. Every builder that calls it relies on this same order.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line 45 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl.ID = "ApplyButton";
            #line default
            #line 46 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            // A disabled button does not raise Click on postback, so ApplyButton_Click can run
            // only after other code sets Enabled to true.
            @__ctrl.Enabled = false;
            #line default
            #line 47 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            // With CausesValidation on, a click runs the page's validators before
            // ApplyButton_Click, and the handler can read Page.IsValid to see the result.
            @__ctrl.CausesValidation = true;
            #line default
            #line 48 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            ((Velrarix.CMS.Web.Controls.AccessControlButton)(@__ctrl)).MinimumRequiredWritePermission = Velrarix.CMS.Web.Security.eWritePermission.AmendOnly;
            #line default
            #line 49 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            // The text is read from the global resource class ToolBar under the key
            // ApplyButtonText, in the current culture. Convert.ToString turns a null result into
            // an empty string, so a missing key renders a blank label instead of throwing.
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("ToolBar", "ApplyButtonText"), System.Globalization.CultureInfo.CurrentCulture);
            #line default
            #line 50 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            // Removing the handler before adding it keeps exactly one subscription even if this
            // ran twice on the same instance. Removing a handler that is not attached does
            // nothing.
            @__ctrl.Click -= new EventHandler(this.ApplyButton_Click);
            #line default
            #line 50 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl.Click += new EventHandler(this.ApplyButton_Click);
            #line default
            #line 43 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 1304, 286, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Collects the toolbar's components into a new list instead of adding them as parsed
        /// children, because ToolbarControl receives them through its ToolbarComponents property.
        /// To add another toolbar button, extend this list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Collections.Generic.List<System.Web.UI.Control> @__BuildControl__control6() {
            System.Collections.Generic.List<System.Web.UI.Control> @__ctrl = new System.Collections.Generic.List<System.Web.UI.Control>();
            // This local named ApplyButton hides the inherited field inside this method only. The
            // field was already set inside __BuildControlApplyButton, which this method calls.
            global::Velrarix.CMS.Web.Controls.ToolbarButton ApplyButton;
            #line 43 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"

            ApplyButton = @__BuildControlApplyButton();
            @__ctrl.Add(ApplyButton);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the toolbar: skin first, then ID, then the component list from
        /// __BuildControl__control6. The button therefore exists and is already configured by the
        /// time the toolbar receives it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.ToolbarControl @__BuildControlVSPermissionsToolbar() {
            global::Velrarix.CMS.Web.Controls.ToolbarControl @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.ToolbarControl)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarControl))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarControl();
            }
            #line 42 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            this.VSPermissionsToolbar = @__ctrl;
            #line default
            #line 56 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line 57 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl.ID = "VSPermissionsToolbar";
            #line default
            #line 58 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            System.Collections.Generic.List<System.Web.UI.Control> @__tmpctrl1;
            // The list is built only after the toolbar has been skinned and named, and it is then
            // handed over as a whole.
            @__tmpctrl1 = @__BuildControl__control6();
            @__ctrl.ToolbarComponents = @__tmpctrl1;
            #line default
            #line 52 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 1184, 478, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace before the filter bar.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control7() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            #line 61 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 1662, 10, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the mode filter user control. Its ID, vsModeFilter, is the second part of the
        /// path VSPermissionsFilterBar$vsModeFilter that two of the data source's ControlParameters
        /// use to read SelectedValue and NoFilterValue. Renaming the ID without changing those
        /// paths breaks mode filtering.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private controls_filters_voiceservicemodefilter_ascx @__BuildControlvsModeFilter() {
            global::ASP.controls_filters_voiceservicemodefilter_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.controls_filters_voiceservicemodefilter_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.controls_filters_voiceservicemodefilter_ascx))));
            }
            else {
                @__ctrl = new global::ASP.controls_filters_voiceservicemodefilter_ascx();
            }
            #line 62 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            this.vsModeFilter = @__ctrl;
            #line default
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            #line 62 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl.ID = "vsModeFilter";
            #line default
            #line 62 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 1793, 70, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the permission filter user control. Nine ControlParameters read properties from
        /// it through VSPermissionsFilterBar$permissionFilter: SelectedValue, NoFilterValue,
        /// AnyPermissionValue, CanListenValue, CanTalkValue, NoPermissionValue, ListenOnlyValue,
        /// TalkOnlyValue and TalkListenValue. Its ID must keep matching that path.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private controls_filters_voiceservicepermissionfilter_ascx @__BuildControlpermissionFilter() {
            global::ASP.controls_filters_voiceservicepermissionfilter_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.controls_filters_voiceservicepermissionfilter_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.controls_filters_voiceservicepermissionfilter_ascx))));
            }
            else {
                @__ctrl = new global::ASP.controls_filters_voiceservicepermissionfilter_ascx();
            }
            #line 63 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            this.permissionFilter = @__ctrl;
            #line default
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            #line 63 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl.ID = "permissionFilter";
            #line default
            #line 63 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 1881, 68, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the two filters to the filter bar's own FilterControls list, mode filter first and
        /// permission filter second. The method adds to the list it is given and does not replace
        /// it. Because the list's element type is FilterControl, both user controls' classes must
        /// derive from that type.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control8(System.Collections.Generic.List<Velrarix.CMS.Web.Controls.FilterControl> @__ctrl) {
            #line 59 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"

    		ASP.controls_filters_voiceservicemodefilter_ascx @__ctrl1;
    		@__ctrl1 = this.@__BuildControlvsModeFilter();
    		@__ctrl.Add(@__ctrl1);
    		ASP.controls_filters_voiceservicepermissionfilter_ascx @__ctrl2;
    		@__ctrl2 = this.@__BuildControlpermissionFilter();
    		@__ctrl.Add(@__ctrl2);
            #line default
        }
        
        /// <summary>
        /// Builds the filter bar container. Unlike the toolbar, it is given no new list; its two
        /// filters are added into the FilterControls collection the bar already owns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.FilterBarControl @__BuildControlVSPermissionsFilterBar() {
            global::Velrarix.CMS.Web.Controls.FilterBarControl @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.FilterBarControl)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.FilterBarControl))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.FilterBarControl();
            }
            #line 59 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            // The order is field, then skin, then ID, then filters. The ID VSPermissionsFilterBar
            // is the first part of every ControlParameter path on the data source, so it must not
            // change on its own.
            this.VSPermissionsFilterBar = @__ctrl;
            #line default
            #line 69 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line 70 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl.ID = "VSPermissionsFilterBar";
            #line default
            #line 71 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            this.@__BuildControl__control8(@__ctrl.FilterControls);
            #line default
            #line 59 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 1672, 348, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace before the grid.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control9() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            #line 74 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 2020, 10, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opening whitespace of the Name column's item template. TemplateControl is set to this
        /// user control, so the literal belongs to this control's template context even though each
        /// copy is parented under a different grid cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control14() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            #line 83 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl.TemplateControl = this;
            #line default
            #line 81 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 2544, 30, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace inside Div1, before the icon image.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control16() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            #line 85 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 2629, 34, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Name cell's icon image. Only a skin and the ID icon are set, so any image URL
        /// must come from the skin or from per-row code that finds the control by ID. A new image
        /// is made for each row and is never stored in a field, so per-row code has to locate it
        /// through the row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image @__BuildControl__control17() {
            System.Web.UI.WebControls.Image @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Image)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Image))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Image();
            }
            #line 86 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line 86 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl.ID = "icon";
            #line default
            #line 86 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 2663, 38, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the icon and the name link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control18() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            #line 88 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 2701, 34, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the link that shows a service's name. Its DataBinding event is wired to
        /// __DataBinding__control19, which fills Text when the row binds. Each row has its own
        /// link, so the handler is attached once per instance.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSGridLink @__BuildControl__control19() {
            global::Velrarix.CMS.Web.Controls.CMSGridLink @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSGridLink)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSGridLink))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSGridLink();
            }
            #line 91 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line 91 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl.ID = "vsLink";
            #line default
            #line 92 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control19);
            #line default
            #line 91 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 2735, 80, false});
            return @__ctrl;
        }

        /// <summary>
        /// Runs while the link data-binds inside a grid row; sender is the link itself.
        /// Eval("Name") reads the Name field of the current row's data item. For example, a service
        /// named North produces link text North, and a DBNull Name produces empty text through
        /// Convert.ToString.
        /// </summary>
        public void __DataBinding__control19(object sender, System.EventArgs e) {

            Velrarix.CMS.Web.Controls.CMSGridLink Target;
            Telerik.Web.UI.GridItem Container;
            Target = ((Velrarix.CMS.Web.Controls.CMSGridLink)(sender));
            // The cast throws InvalidCastException if the link is ever bound outside a Telerik
            // GridItem, so this template must stay under a grid column.
            Container = ((Telerik.Web.UI.GridItem)(Target.BindingContainer));
            #line 92 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            // this.Eval reads the data item on the page's data-binding stack, so it works only
            // while binding is in progress. Called at any other time, it throws
            // InvalidOperationException.
            Target.Text = System.Convert.ToString(this.Eval("Name"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Whitespace after the name link, still inside Div1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control20() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            #line 94 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 2815, 30, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the server-side div with ID Div1 and class RadGrid_CMS_Item that wraps the Name
        /// cell's content. The template runs once per row, so each row gets its own Div1. Telerik
        /// grid items are naming containers, which keeps the rendered client IDs distinct.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControl__control15() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            
            @__ctrl.TemplateControl = this;
            #line 77 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl.ID = "Div1";
            #line default
            #line 77 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "RadGrid_CMS_Item");
            #line default
            Velrarix.CMS.Web.Controls.CMSGridLink @__ctrl8;
            System.Web.UI.WebControls.Image @__ctrl6;
            System.Web.UI.LiteralControl @__ctrl5;
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl4;
            System.Web.UI.LiteralControl @__ctrl3;
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control16();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            #line 86 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            // @__ctrl4 is only another name for the same div. The icon, the link and the
            // whitespace after them go into Div1, in this order after the first literal: icon,
            // whitespace, link, whitespace.
            @__ctrl4 = @__ctrl;
            #line default
            #line 86 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl6 = this.@__BuildControl__control17();
            ((System.Web.UI.IParserAccessor)(@__ctrl4)).AddParsedSubObject(@__ctrl6);
            #line 88 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl3 = this.@__BuildControl__control18();
            ((System.Web.UI.IParserAccessor)(@__ctrl4)).AddParsedSubObject(@__ctrl3);
            #line 91 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl8 = this.@__BuildControl__control19();
            ((System.Web.UI.IParserAccessor)(@__ctrl4)).AddParsedSubObject(@__ctrl8);
            #line 94 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl5 = this.@__BuildControl__control20();
            ((System.Web.UI.IParserAccessor)(@__ctrl4)).AddParsedSubObject(@__ctrl5);
            #line 77 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 2574, 277, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace of the Name template, after Div1 closes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control21() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
            #line 98 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl.TemplateControl = this;
            #line default
            #line 98 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 2851, 26, true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control13(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control14();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl3;
            #line 77 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl3 = this.@__BuildControl__control15();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            #line default
            #line 98 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl1 = this.@__BuildControl__control21();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
        }
        
        /// <summary>
        /// Defines the Name column as a template column whose ItemTemplate wraps
        /// __BuildControl__control13. The null second argument means the template has no method for
        /// extracting values back out of its cells. UniqueName and SortExpression are both Name, so
        /// code refers to the column as Name and sorting orders by the query's Name field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.GridTemplateColumn @__BuildControl__control12() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            #line 75 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control13), null);
            #line default
            #line 99 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl.UniqueName = "Name";
            #line default
            #line 100 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl.SortExpression = "Name";
            #line default
            #line 101 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            // The header text comes from this control's local resource key
            // VoiceServicesGridNameColumnText; a missing key gives an empty header.
            @__ctrl.HeaderText = System.Convert.ToString(GetLocalResourceObject("VoiceServicesGridNameColumnText"), System.Globalization.CultureInfo.CurrentCulture);
            #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Opening whitespace of the Mode column's item template, tied to this user control through
        /// TemplateControl.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control24() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            #line 113 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl.TemplateControl = this;
            #line default
            #line 111 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 3187, 30, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace inside Div2, before the mode label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control26() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            #line 115 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 3272, 34, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Literal itemModeLabel in the Mode cell. Only its ID is set, so it renders
        /// nothing unless per-row code fills its Text, for example in the grid's ItemDataBound
        /// handler finding itemModeLabel within the row. A Literal renders its text with no
        /// surrounding tag.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControl__control27() {
            System.Web.UI.WebControls.Literal @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Literal)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Literal))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Literal();
            }
            #line 118 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl.ID = "itemModeLabel";
            #line default
            #line 118 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 3306, 49, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace after the mode label, inside Div2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control28() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            #line 119 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 3355, 30, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds Div2 with class RadGrid_CMS_Item, which wraps the Mode cell. Its children are
        /// whitespace, itemModeLabel and whitespace, added straight to the div without an alias.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControl__control25() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            
            @__ctrl.TemplateControl = this;
            #line 105 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl.ID = "Div2";
            #line default
            #line 105 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "RadGrid_CMS_Item");
            #line default
            System.Web.UI.WebControls.Literal @__ctrl11;
            System.Web.UI.LiteralControl @__ctrl10;
            System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control26();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl9);
            #line 116 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl11 = this.@__BuildControl__control27();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl11);
            #line 119 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl10 = this.@__BuildControl__control28();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl10);
            #line 105 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 3217, 174, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace of the Mode template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control29() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
            #line 123 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl.TemplateControl = this;
            #line default
            #line 123 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 3391, 26, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Body of the Mode column's item template. For each row it adds leading whitespace, Div2
        /// with its label, and trailing whitespace into the cell it receives.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control23(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl8;
            System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control24();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl9);
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl10;
            #line 105 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl10 = this.@__BuildControl__control25();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl10);
            #line default
            #line 123 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl8 = this.@__BuildControl__control29();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl8);
        }
        
        /// <summary>
        /// Defines the Mode column with an 88-pixel header width. UniqueName and SortExpression are
        /// Mode, the query's Mode field. That same field is compared with {0} in the filter
        /// expression and is one of the DataKeyNames.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.GridTemplateColumn @__BuildControl__control22() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            #line 103 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control23), null);
            #line default
            #line 124 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl.HeaderStyle.Width = new System.Web.UI.WebControls.Unit(88, System.Web.UI.WebControls.UnitType.Pixel);
            #line default
            #line 125 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl.UniqueName = "Mode";
            #line default
            #line 126 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl.SortExpression = "Mode";
            #line default
            #line 127 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            // The header text comes from local resource key VoiceServicesGridModeColumnText.
            @__ctrl.HeaderText = System.Convert.ToString(GetLocalResourceObject("VoiceServicesGridModeColumnText"), System.Globalization.CultureInfo.CurrentCulture);
            #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Opening whitespace of the user permission column's item template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control32() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            #line 139 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl.TemplateControl = this;
            #line default
            #line 137 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 3774, 30, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace inside Div3, before the permission label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control34() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            #line 141 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 3859, 34, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Literal itemPermissionLabel in the user permission cell, again with only an
        /// ID set. Permission is also one of the DataKeyNames, so per-row code can read the raw
        /// value from the row's keys as well as from its data item.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControl__control35() {
            System.Web.UI.WebControls.Literal @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Literal)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Literal))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Literal();
            }
            #line 144 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl.ID = "itemPermissionLabel";
            #line default
            #line 144 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 3893, 55, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace after the permission label, inside Div3.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control36() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            #line 145 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 3948, 30, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds Div3 with class RadGrid_CMS_Item around the user permission cell: whitespace,
        /// itemPermissionLabel, whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControl__control33() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            
            @__ctrl.TemplateControl = this;
            #line 131 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl.ID = "Div3";
            #line default
            #line 131 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "RadGrid_CMS_Item");
            #line default
            System.Web.UI.WebControls.Literal @__ctrl15;
            System.Web.UI.LiteralControl @__ctrl14;
            System.Web.UI.LiteralControl @__ctrl13;
            @__ctrl13 = this.@__BuildControl__control34();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl13);
            #line 142 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl15 = this.@__BuildControl__control35();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl15);
            #line 145 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl14 = this.@__BuildControl__control36();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl14);
            #line 131 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 3804, 180, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace of the user permission template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control37() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
            #line 149 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl.TemplateControl = this;
            #line default
            #line 149 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 3984, 26, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Body of the user permission column's item template. For each row it adds leading
        /// whitespace, Div3 with its label, and trailing whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control31(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl12;
            System.Web.UI.LiteralControl @__ctrl13;
            @__ctrl13 = this.@__BuildControl__control32();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl13);
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl14;
            #line 131 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl14 = this.@__BuildControl__control33();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl14);
            #line default
            #line 149 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl12 = this.@__BuildControl__control37();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl12);
        }
        
        /// <summary>
        /// Defines the user permission column with a 120-pixel header width. DataField, UniqueName
        /// and SortExpression are all Permission: the user's own value from
        /// UserVoiceServicePermission, which is null for services the user has no row for. Sorting
        /// this column orders by that direct value, not by the effective TotalPermission.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.GridTemplateColumn @__BuildControl__control30() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            #line 129 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control31), null);
            #line default
            #line 150 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl.HeaderStyle.Width = new System.Web.UI.WebControls.Unit(120, System.Web.UI.WebControls.UnitType.Pixel);
            #line default
            #line 151 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl.UniqueName = "Permission";
            #line default
            #line 152 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl.DataField = "Permission";
            #line default
            #line 153 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl.SortExpression = "Permission";
            #line default
            #line 154 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            // The header text comes from local resource key
            // VoiceServicesGridUserPermissionsColumnText.
            @__ctrl.HeaderText = System.Convert.ToString(GetLocalResourceObject("VoiceServicesGridUserPermissionsColumnText"), System.Globalization.CultureInfo.CurrentCulture);
            #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Opening whitespace of the group permission column's item template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control40() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            #line 167 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl.TemplateControl = this;
            #line default
            #line 165 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 4383, 30, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace inside Div4, before the group permission label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control42() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            #line 169 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 4468, 34, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Literal itemGroupPermissionLabel in the group permission cell, with only its
        /// ID set. GroupPermission is not among the DataKeyNames, so per-row code can read it only
        /// from the row's data item.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControl__control43() {
            System.Web.UI.WebControls.Literal @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Literal)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Literal))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Literal();
            }
            #line 172 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl.ID = "itemGroupPermissionLabel";
            #line default
            #line 172 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 4502, 60, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace after the group permission label, inside Div4.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control44() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            #line 173 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 4562, 30, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds Div4 with class RadGrid_CMS_Item around the group permission cell: whitespace,
        /// itemGroupPermissionLabel, whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControl__control41() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            
            @__ctrl.TemplateControl = this;
            #line 159 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl.ID = "Div4";
            #line default
            #line 159 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "RadGrid_CMS_Item");
            #line default
            System.Web.UI.WebControls.Literal @__ctrl19;
            System.Web.UI.LiteralControl @__ctrl18;
            System.Web.UI.LiteralControl @__ctrl17;
            @__ctrl17 = this.@__BuildControl__control42();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl17);
            #line 170 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl19 = this.@__BuildControl__control43();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl19);
            #line 173 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl18 = this.@__BuildControl__control44();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl18);
            #line 159 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 4413, 185, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace of the group permission template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control45() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
            #line 177 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl.TemplateControl = this;
            #line default
            #line 177 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 4598, 26, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Body of the group permission column's item template. For each row it adds leading
        /// whitespace, Div4 with its label, and trailing whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control39(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl16;
            System.Web.UI.LiteralControl @__ctrl17;
            @__ctrl17 = this.@__BuildControl__control40();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl17);
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl18;
            #line 159 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl18 = this.@__BuildControl__control41();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl18);
            #line default
            #line 177 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl16 = this.@__BuildControl__control45();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl16);
        }
        
        /// <summary>
        /// Defines the group permission column with a 128-pixel header width. Its field is the
        /// highest permission among all groups the user belongs to, taken by MAX in the query's
        /// MaxGroupPermission part. The field is null when none of those groups has a row for the
        /// service.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.GridTemplateColumn @__BuildControl__control38() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            #line 157 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control39), null);
            #line default
            #line 178 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl.HeaderStyle.Width = new System.Web.UI.WebControls.Unit(128, System.Web.UI.WebControls.UnitType.Pixel);
            #line default
            #line 179 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl.UniqueName = "GroupPermission";
            #line default
            #line 180 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl.DataField = "GroupPermission";
            #line default
            #line 181 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl.SortExpression = "GroupPermission";
            #line default
            #line 182 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            // The header text comes from local resource key
            // VoiceServicesGridGroupPermissionsColumnText.
            @__ctrl.HeaderText = System.Convert.ToString(GetLocalResourceObject("VoiceServicesGridGroupPermissionsColumnText"), System.Globalization.CultureInfo.CurrentCulture);
            #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Opening text of the in-use cell. Unlike the other literals, it also contains a plain
        /// HTML div, centered, with class RadGrid_CMS_Item. That div is not a server control; its
        /// closing tag sits in __BuildControl__control52. The two icons built in between render
        /// inside it only while the literals stay in this order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control48() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            <div align=\"center\" class=\"RadGrid_CMS_Item\">\r\n                                ");
            #line 194 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl.TemplateControl = this;
            #line default
            #line 192 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 4986, 109, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the turret-key icon. Its image URL and tooltip come from global resource class
        /// Grid, keys InUse_OnTurretKeyImgUrl and InUse_OnTurretKeyTooltip. Whether it shows is
        /// decided per row in __DataBinding__control49; a hidden image renders no markup at all.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image @__BuildControl__control49() {
            System.Web.UI.WebControls.Image @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Image)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Image))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Image();
            }
            #line 196 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl.TemplateControl = this;
            #line default
            #line 196 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line 197 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl.ID = "imgInUseTurret";
            #line default
            #line 198 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl.ImageUrl = System.Convert.ToString(GetGlobalResourceObject("Grid", "InUse_OnTurretKeyImgUrl"), System.Globalization.CultureInfo.CurrentCulture);
            #line default
            #line 199 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl.ToolTip = System.Convert.ToString(GetGlobalResourceObject("Grid", "InUse_OnTurretKeyTooltip"), System.Globalization.CultureInfo.CurrentCulture);
            #line default
            #line 202 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control49);
            #line default
            #line 196 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 5095, 243, false});
            return @__ctrl;
        }

        /// <summary>
        /// Shows the turret-key icon only when the row's InUseOnTurretKey is true. The query casts
        /// that value to BIT from a CASE that always yields 0 or 1, so it arrives as a bool and
        /// this unboxing cast never meets DBNull. If the query returned null or an int here, the
        /// cast would throw.
        /// </summary>
        public void __DataBinding__control49(object sender, System.EventArgs e) {

            System.Web.UI.WebControls.Image Target;
            Telerik.Web.UI.GridItem Container;
            Target = ((System.Web.UI.WebControls.Image)(sender));
            Container = ((Telerik.Web.UI.GridItem)(Target.BindingContainer));
            #line 202 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            // For example, a non-group-call service on one of this user's key entries gets
            // InUseOnTurretKey 1, which arrives as true, so the icon is visible.
            Target.Visible = ((bool)(this.Eval("InUseOnTurretKey")));
        }
        
        /// <summary>
        /// Whitespace between the two in-use icons, still inside the centered div.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control50() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            #line 206 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl.TemplateControl = this;
            #line default
            #line 204 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 5338, 34, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the user-channel icon in the same way as the turret icon. Its URL and tooltip
        /// come from global resource class Grid, keys InUse_OnUserChannelImgUrl and
        /// InUse_OnUserChannelTooltip, and its visibility is decided in __DataBinding__control51.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image @__BuildControl__control51() {
            System.Web.UI.WebControls.Image @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Image)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Image))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Image();
            }
            #line 207 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl.TemplateControl = this;
            #line default
            #line 207 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line 208 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl.ID = "imgInUseOnUserChannel";
            #line default
            #line 209 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl.ImageUrl = System.Convert.ToString(GetGlobalResourceObject("Grid", "InUse_OnUserChannelImgUrl"), System.Globalization.CultureInfo.CurrentCulture);
            #line default
            #line 210 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl.ToolTip = System.Convert.ToString(GetGlobalResourceObject("Grid", "InUse_OnUserChannelTooltip"), System.Globalization.CultureInfo.CurrentCulture);
            #line default
            #line 213 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control51);
            #line default
            #line 207 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 5372, 256, false});
            return @__ctrl;
        }

        /// <summary>
        /// Shows the user-channel icon only when InUseOnUserChannel is true, which the query sets
        /// when UserChannel has at least one row for this user and service. This value is also a
        /// non-null BIT, so the bool cast holds.
        /// </summary>
        public void __DataBinding__control51(object sender, System.EventArgs e) {

            System.Web.UI.WebControls.Image Target;
            Telerik.Web.UI.GridItem Container;
            Target = ((System.Web.UI.WebControls.Image)(sender));
            Container = ((Telerik.Web.UI.GridItem)(Target.BindingContainer));
            #line 213 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            Target.Visible = ((bool)(this.Eval("InUseOnUserChannel")));
        }
        
        /// <summary>
        /// Closes the HTML div opened by __BuildControl__control48 and ends the in-use cell's text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control52() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            </div>\r\n                        ");
            #line 217 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl.TemplateControl = this;
            #line default
            #line 217 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 5628, 62, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Body of the in-use column's item template. In order, it adds the opening text with the
        /// div, the turret icon, whitespace, the channel icon, and the closing text. Both icons sit
        /// in the same centered div, and a row can show either, both or neither.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control47(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl21;
            System.Web.UI.LiteralControl @__ctrl22;
            @__ctrl22 = this.@__BuildControl__control48();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl22);
            System.Web.UI.WebControls.Image @__ctrl23;
            #line 196 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl23 = this.@__BuildControl__control49();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl23);
            #line default
            #line 217 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl21 = this.@__BuildControl__control50();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl21);
            System.Web.UI.WebControls.Image @__ctrl24;
            #line 207 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl24 = this.@__BuildControl__control51();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl24);
            #line default
            System.Web.UI.LiteralControl @__ctrl25;
            #line 217 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl25 = this.@__BuildControl__control52();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl25);
        }
        
        /// <summary>
        /// Defines the in-use column with a 60-pixel header width and UniqueName InUse. The cell
        /// shows two icons rather than one field, so the column has no DataField. Its header text
        /// comes from local resource key VoiceServicesGridKeyInUseColumnText.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.GridTemplateColumn @__BuildControl__control46() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            #line 185 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control47), null);
            #line default
            #line 218 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl.HeaderStyle.Width = new System.Web.UI.WebControls.Unit(60, System.Web.UI.WebControls.UnitType.Pixel);
            #line default
            #line 219 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl.UniqueName = "InUse";
            #line default
            #line 220 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl.SortExpression = "Sort Expression for InUse column added in the code!";
            #line default
            #line 221 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl.HeaderText = System.Convert.ToString(GetLocalResourceObject("VoiceServicesGridKeyInUseColumnText"), System.Globalization.CultureInfo.CurrentCulture);
            #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the five columns in display order: name, mode, user permission, group permission
        /// and in-use icons. This is both the left-to-right order of the rendered grid and the
        /// index order of the Columns collection.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control11(Telerik.Web.UI.GridColumnCollection @__ctrl) {
            #line 75 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"

    		Telerik.Web.UI.GridTemplateColumn nameColumn;
    		nameColumn = this.@__BuildControl__control12();
    		@__ctrl.Add(nameColumn);
    		Telerik.Web.UI.GridTemplateColumn modeColumn;
    		modeColumn = this.@__BuildControl__control22();
    		@__ctrl.Add(modeColumn);
    		Telerik.Web.UI.GridTemplateColumn usePermColumn;
    		usePermColumn = this.@__BuildControl__control30();
    		@__ctrl.Add(usePermColumn);
    		Telerik.Web.UI.GridTemplateColumn groupPermColumn;
    		groupPermColumn = this.@__BuildControl__control38();
    		@__ctrl.Add(groupPermColumn);
    		Telerik.Web.UI.GridTemplateColumn pttSwitchColumn;
    		pttSwitchColumn = this.@__BuildControl__control46();
    		@__ctrl.Add(pttSwitchColumn);
            #line default
        }
        
        /// <summary>
        /// Sets up the grid's master table. DataKeyNames keeps ID, Name, Permission, Mode and
        /// RowVersion for each row, so code can read them through the row's data keys without
        /// querying again. RowVersion comes from the user permission row's rv column and is null
        /// when the user has no direct permission for the service.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control10(Telerik.Web.UI.GridTableView @__ctrl) {
            #line 73 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl.DataKeyNames = new string[] {
                    "ID",
                    "Name",
                    "Permission",
                    "Mode",
                    "RowVersion"};
            #line default
            #line 74 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            // The columns are added after the keys. The keys name fields of the data source and do
            // not depend on the columns.
            this.@__BuildControl__control11(@__ctrl.Columns);
            #line default
        }
        
        /// <summary>
        /// Builds the main grid. DataSourceID ties it to the data source, and the grid looks that
        /// ID up when it binds, not here, so the data source being built later in the same pane
        /// causes no problem. The master table and its columns are set up before the ItemDataBound
        /// handler is attached.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSGrid @__BuildControlVSPermissionsGrid() {
            global::Velrarix.CMS.Web.Controls.CMSGrid @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSGrid)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSGrid))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSGrid();
            }
            #line 64 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            this.VSPermissionsGrid = @__ctrl;
            #line default
            #line 224 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line 225 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl.ID = "VSPermissionsGrid";
            #line default
            #line 226 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            // Tells this CMSGrid that its rows are voice-service records; how the grid uses that
            // setting is defined by CMSGrid itself.
            @__ctrl.RowType = Velrarix.CMS.Common.CMSRecordType.VoiceService;
            #line default
            #line 227 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            // Must equal the ID set in __BuildControlVSPermissionsGrid_SqlDS. If only one of the
            // two is renamed, the grid cannot find its data source when it binds and throws.
            @__ctrl.DataSourceID = "VSPermissionsGrid_SqlDS";
            #line default
            #line 228 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            this.@__BuildControl__control10(@__ctrl.MasterTableView);
            #line default
            #line 253 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            // Remove-then-add leaves one subscription. VSPermissionsGrid_ItemDataBound runs for
            // each item after that item has bound, and so after the template DataBinding handlers
            // above have set the link text and icon visibility. Code there can adjust the labels
            // and icons by ID.
            @__ctrl.ItemDataBound -= new Telerik.Web.UI.GridItemEventHandler(this.VSPermissionsGrid_ItemDataBound);
            #line default
            #line 253 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl.ItemDataBound += new Telerik.Web.UI.GridItemEventHandler(this.VSPermissionsGrid_ItemDataBound);
            #line default
            #line 223 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            // This trace call covers the whole grid element; the template controls inside rows
            // make their own trace calls when rows are built.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 2030, 3817, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the grid and its data source.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control53() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            #line 259 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 5847, 10, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// First filter parameter, so it fills placeholder {0} in FilterExpression. It reads the
        /// mode filter's SelectedValue at the time the data source filters.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ControlParameter @__BuildControl__control55() {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            #line 261 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl.ControlID = "VSPermissionsFilterBar$vsModeFilter";
            #line default
            #line 262 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl.PropertyName = "SelectedValue";
            #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills {1} with the mode filter's NoFilterValue. When the user picks that entry, {0} and
        /// {1} are equal and the mode clause passes every row whatever its Mode.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ControlParameter @__BuildControl__control56() {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            #line 264 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl.ControlID = "VSPermissionsFilterBar$vsModeFilter";
            #line default
            #line 265 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl.PropertyName = "NoFilterValue";
            #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills {2} with the permission filter's SelectedValue. Every permission clause compares
        /// {2} with one of the values that follow.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ControlParameter @__BuildControl__control57() {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            #line 267 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl.ControlID = "VSPermissionsFilterBar$permissionFilter";
            #line default
            #line 268 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl.PropertyName = "SelectedValue";
            #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills {3} with the permission filter's NoFilterValue. When {2} equals it, the permission
        /// part of the expression is true for every row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ControlParameter @__BuildControl__control58() {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            #line 270 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl.ControlID = "VSPermissionsFilterBar$permissionFilter";
            #line default
            #line 271 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl.PropertyName = "NoFilterValue";
            #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills {4} with AnyPermissionValue. Choosing it keeps only rows with HasPermission 1,
        /// meaning their effective permission is not the deny value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ControlParameter @__BuildControl__control59() {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            #line 273 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl.ControlID = "VSPermissionsFilterBar$permissionFilter";
            #line default
            #line 274 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl.PropertyName = "AnyPermissionValue";
            #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills {5} with CanListenValue. Choosing it keeps rows whose TotalPermission equals the
        /// listen-only value {8} or the talk-listen value {10}.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ControlParameter @__BuildControl__control60() {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            #line 276 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl.ControlID = "VSPermissionsFilterBar$permissionFilter";
            #line default
            #line 277 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl.PropertyName = "CanListenValue";
            #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills {6} with CanTalkValue. Choosing it keeps rows whose TotalPermission equals the
        /// talk-only value {9} or the talk-listen value {10}.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ControlParameter @__BuildControl__control61() {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            #line 279 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl.ControlID = "VSPermissionsFilterBar$permissionFilter";
            #line default
            #line 280 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl.PropertyName = "CanTalkValue";
            #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills {7} with NoPermissionValue. Choosing it keeps only rows with HasPermission 0,
        /// meaning services whose effective permission is the deny value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ControlParameter @__BuildControl__control62() {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            #line 282 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl.ControlID = "VSPermissionsFilterBar$permissionFilter";
            #line default
            #line 283 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl.PropertyName = "NoPermissionValue";
            #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills {8} with ListenOnlyValue. It is never compared with {2}; it is a permission value
        /// that the CanListen clause matches against TotalPermission.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ControlParameter @__BuildControl__control63() {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            #line 285 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl.ControlID = "VSPermissionsFilterBar$permissionFilter";
            #line default
            #line 286 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl.PropertyName = "ListenOnlyValue";
            #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills {9} with TalkOnlyValue, the permission value that the CanTalk clause matches
        /// against TotalPermission.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ControlParameter @__BuildControl__control64() {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            #line 288 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl.ControlID = "VSPermissionsFilterBar$permissionFilter";
            #line default
            #line 289 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl.PropertyName = "TalkOnlyValue";
            #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills {10} with TalkListenValue. Both the CanListen and the CanTalk clauses accept it,
        /// so a service with this value appears under either choice.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ControlParameter @__BuildControl__control65() {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            #line 291 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl.ControlID = "VSPermissionsFilterBar$permissionFilter";
            #line default
            #line 292 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl.PropertyName = "TalkListenValue";
            #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the eleven filter parameters in the order that numbers them 0 to 10 in
        /// FilterExpression. Inserting, removing or reordering one shifts every later placeholder,
        /// so the expression has to be edited to match.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control54(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            #line 260 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"

    		System.Web.UI.WebControls.ControlParameter param1;
    		param1 = this.@__BuildControl__control55();
    		@__ctrl.Add(param1);
    		System.Web.UI.WebControls.ControlParameter param2;
    		param2 = this.@__BuildControl__control56();
    		@__ctrl.Add(param2);
    		System.Web.UI.WebControls.ControlParameter param3;
    		param3 = this.@__BuildControl__control57();
    		@__ctrl.Add(param3);
    		System.Web.UI.WebControls.ControlParameter param4;
    		param4 = this.@__BuildControl__control58();
    		@__ctrl.Add(param4);
    		System.Web.UI.WebControls.ControlParameter param5;
    		param5 = this.@__BuildControl__control59();
    		@__ctrl.Add(param5);
    		System.Web.UI.WebControls.ControlParameter param6;
    		param6 = this.@__BuildControl__control60();
    		@__ctrl.Add(param6);
    		System.Web.UI.WebControls.ControlParameter param7;
    		param7 = this.@__BuildControl__control61();
    		@__ctrl.Add(param7);
    		System.Web.UI.WebControls.ControlParameter param8;
    		param8 = this.@__BuildControl__control62();
    		@__ctrl.Add(param8);
    		System.Web.UI.WebControls.ControlParameter param9;
    		param9 = this.@__BuildControl__control63();
    		@__ctrl.Add(param9);
    		System.Web.UI.WebControls.ControlParameter param10;
    		param10 = this.@__BuildControl__control64();
    		@__ctrl.Add(param10);
    		System.Web.UI.WebControls.ControlParameter param11;
    		param11 = this.@__BuildControl__control65();
    		@__ctrl.Add(param11);
            #line default
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control67() {
            global::System.Web.UI.WebControls.Parameter @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            #line 294 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl.Name = "userId";
            #line default
            #line 295 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl.Type = System.TypeCode.Int32;
            #line default
            #line 296 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl.DefaultValue = "0";
            #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the single select parameter, userId, which the query uses to pick this user's
        /// permissions, group memberships, key entries and channels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control66(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            System.Web.UI.WebControls.Parameter userIdSelParam;
            #line 293 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"

            userIdSelParam = this.@__BuildControl__control67();
            @__ctrl.Add(userIdSelParam);
            #line default
        }
        
        /// <summary>
        /// Builds the grid's data source, whose query yields one row per voice service.
        /// TotalPermission is COALESCE of the user's permission, the highest group permission and
        /// dbo.PermissionsDenyPermission(). The user's own value wins even when a group grants
        /// more, the group maximum applies only when the user has none, and otherwise the deny
        /// value applies. HasPermission is 0 exactly when TotalPermission equals the deny value.
        /// For example, no user row and groups granting 2 and 5 give GroupPermission 5 and
        /// TotalPermission 5.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSSqlDataSource @__BuildControlVSPermissionsGrid_SqlDS() {
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSSqlDataSource)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSSqlDataSource))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            }
            #line 255 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            this.VSPermissionsGrid_SqlDS = @__ctrl;
            #line default
            #line 298 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            // VSPermissionsGrid_SqlDS is the ID that the grid's DataSourceID names.
            @__ctrl.ID = "VSPermissionsGrid_SqlDS";
            #line default
            #line 299 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            // UserPermission pairs every VoiceService with this user's own permission and row
            // version, which are null when absent. GroupPermissionsForUser keeps group grants for
            // groups the user belongs to, and MaxGroupPermission reduces them to one maximum per
            // service. VoiceServiceAppearanceKeys lists services on this user's key entries,
            // leaving out those dbo.VoiceServiceIsGroupCall reports as group calls.
            // UserSpeakerChannels lists user and service pairs from UserChannel. The final SELECT
            // joins everything per service, sets each in-use flag to 1 when its match exists, and
            // orders by Name.
            @__ctrl.SelectCommand = "\r\n                WITH [UserPermission] AS\r\n                (\r\n                    SELECT vs.[ID], vs.[Name], vs.[Mode], up.[Permission], up.[rv] AS [RowVersion]\r\n                    FROM [VoiceService] vs \r\n                    LEFT OUTER JOIN [UserVoiceServicePermission] up on vs.[id] = up.[VoiceServiceId] and up.[userId] = @userId\r\n                ),\r\n                [GroupPermissionsForUser] AS\r\n                (\r\n                    SELECT vs.[ID], vs.[Name], vs.[Mode], gvsp.[Permission], gvsp.[GroupID]\r\n                    FROM [VoiceService] vs\r\n                    LEFT OUTER JOIN [GroupVoiceServicePermission] gvsp on vs.[ID] = gvsp.[VoiceServiceID]\r\n                    WHERE gvsp.[GroupID] in (Select gm.[GroupID] from [GroupMembers] gm WHERE gm.[UserID] = @userId)\r\n                ),\r\n                [MaxGroupPermission] AS \r\n                (\r\n                    SELECT gpu.[ID], MAX(gpu.[Permission]) as [GroupPermission]\r\n                    FROM [GroupPermissionsForUser] gpu GROUP BY [ID]\r\n                ),\r\n                [VoiceServiceAppearanceKeys] AS\r\n                (\r\n\t                SELECT vske.[VoiceServiceID], ke.[UserID] \r\n                    FROM [VoiceServiceKeyEntry] vske\r\n\t                JOIN [KeyEntry] ke ON ke.[ID] = vske.[KeyEntryID] AND ke.[UserID] = @UserId\r\n\t\t\t\t\tJOIN [VoiceService] vs ON vs.[ID] = vske.[VoiceServiceID]\r\n\t\t\t\t\tWHERE dbo.VoiceServiceIsGroupCall(vs.[Mode]) = 0\r\n\t                GROUP BY ke.[UserID], vske.[VoiceServiceID]\r\n                ),\r\n\t\t\t\t[UserSpeakerChannels] AS\r\n\t\t\t\t(\r\n\t\t\t\t\tSELECT uc.[UserID], uc.[VoiceServiceID]\r\n\t\t\t\t\tFROM [UserChannel] uc\r\n\t                GROUP BY uc.[UserID], uc.[VoiceServiceID]\r\n\t\t\t\t)\r\n                SELECT\r\n                    up.[ID], up.[Permission], mgp.[GroupPermission], up.[Name], up.[Mode], up.[RowVersion],\r\n                    COALESCE(up.[Permission], mgp.[GroupPermission], dbo.PermissionsDenyPermission()) AS [TotalPermission],\r\n                    (CASE WHEN COALESCE(up.[Permission], mgp.[GroupPermission], dbo.PermissionsDenyPermission()) = dbo.PermissionsDenyPermission() THEN 0 ELSE 1 END) AS [HasPermission],    \r\n                    CAST((CASE WHEN ISNULL(vske.[VoiceServiceID], 0) = 0 THEN 0 ELSE 1 END) AS BIT) [InUseOnTurretKey],\r\n\t\t\t\t\tCAST((CASE WHEN ISNULL(usc.[VoiceServiceID], 0) = 0 THEN 0 ELSE 1 END) AS BIT) [InUseOnUserChannel]\r\n                FROM [UserPermission] up\r\n                    LEFT OUTER JOIN [MaxGroupPermission] mgp on up.[ID] = mgp.[ID]\r\n                    LEFT OUTER JOIN [VoiceServiceAppearanceKeys] vske ON vske.[VoiceServiceID] = up.[ID] AND vske.[UserID] = @userId\r\n                    LEFT OUTER JOIN [UserSpeakerChannels] usc ON usc.[VoiceServiceID] = up.[ID] AND usc.[UserID] = @userId\r\n                ORDER BY up.[Name]";
            #line default
            #line 333 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            // The data source formats this expression with the FilterParameters' values as {0} to
            // {10} and applies it as a row filter on the rows already returned, not in SQL. The
            // first clause passes any Mode when the mode filter shows its no-filter value. For
            // example, choosing CanListenValue keeps rows whose TotalPermission is ListenOnlyValue
            // or TalkListenValue, while the no-filter value keeps them all.
            @__ctrl.FilterExpression = "\r\n                ([Mode]={0} OR {0}={1}) AND\r\n                ({2}={3} OR \r\n                ({2}={4} AND [HasPermission]=1) OR \r\n                ({2}={7} AND [HasPermission]=0) OR\r\n                ({2}={5} AND ([TotalPermission]={8} OR [TotalPermission]={10})) OR\r\n                ({2}={6} AND ([TotalPermission]={9} OR [TotalPermission]={10})))";
            #line default
            #line 334 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            // Adds the filter parameters whose order defines the placeholder numbers used in the
            // expression above.
            this.@__BuildControl__control54(@__ctrl.FilterParameters);
            #line default
            #line 337 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            // Adds the userId parameter that the query's CTEs and final joins refer to.
            this.@__BuildControl__control66(@__ctrl.SelectParameters);
            #line default
            #line 359 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            // Remove-then-add keeps one subscription. VSPermissionsGrid_SqlDS_Selecting runs
            // before every select, with access to the command and its parameter values, and can
            // cancel the select or change them.
            @__ctrl.Selecting -= new System.Web.UI.WebControls.SqlDataSourceSelectingEventHandler(this.VSPermissionsGrid_SqlDS_Selecting);
            #line default
            #line 359 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl.Selecting += new System.Web.UI.WebControls.SqlDataSourceSelectingEventHandler(this.VSPermissionsGrid_SqlDS_Selecting);
            #line default
            #line 256 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 5857, 4923, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace that closes the first pane's content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control68() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            #line 365 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 10780, 6, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the first splitter pane and adds, in markup order, whitespace, the users bar, the
        /// permissions bar, the toolbar, the filter bar, the grid and the data source, with
        /// whitespace between them. Each child is fully built and configured by its own builder
        /// before it is added.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadPane @__BuildControlVSPermissionsGridPane() {
            global::Telerik.Web.UI.RadPane @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Telerik.Web.UI.RadPane)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadPane))));
            }
            else {
                @__ctrl = new global::Telerik.Web.UI.RadPane();
            }
            #line 32 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            this.VSPermissionsGridPane = @__ctrl;
            #line default
            #line 23 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line 24 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl.ID = "VSPermissionsGridPane";
            #line default
            #line 25 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            // With scrolling set to None the pane shows no scrollbars of its own, so any scrolling
            // of tall content must come from the controls inside it.
            @__ctrl.Scrolling = Telerik.Web.UI.SplitterPaneScrolling.None;
            #line default
            System.Web.UI.LiteralControl _ctrl0;
            _ctrl0 = this.@__BuildControl__control3();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(_ctrl0);
            global::ASP.users_users_usersnavigationbar_ascx @__ctrl1;
            #line 32 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl1 = this.@__BuildControlUsersNavBar();
            #line default
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            System.Web.UI.LiteralControl _ctrl2;
            _ctrl2 = this.@__BuildControl__control4();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(_ctrl2);
            global::ASP.users_users_permissions_permissionsnavigationbar_ascx @__ctrl3;
            #line 36 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl3 = this.@__BuildControlPermissionsNavBar();
            #line default
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl _ctrl4;
            _ctrl4 = this.@__BuildControl__control5();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(_ctrl4);
            global::Velrarix.CMS.Web.Controls.ToolbarControl @__ctrl5;
            #line 42 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl5 = this.@__BuildControlVSPermissionsToolbar();
            #line default
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl5);
            System.Web.UI.LiteralControl _ctrl6;
            _ctrl6 = this.@__BuildControl__control7();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(_ctrl6);
            global::Velrarix.CMS.Web.Controls.FilterBarControl @__ctrl7;
            #line 59 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl7 = this.@__BuildControlVSPermissionsFilterBar();
            #line default
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl7);
            System.Web.UI.LiteralControl _ctrl8;
            _ctrl8 = this.@__BuildControl__control9();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(_ctrl8);
            global::Velrarix.CMS.Web.Controls.CMSGrid @__ctrl9;
            #line 64 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            // The grid is added before its data source. This works because the grid resolves
            // DataSourceID only when it binds, after the whole tree exists.
            @__ctrl9 = this.@__BuildControlVSPermissionsGrid();
            #line default
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl9);
            System.Web.UI.LiteralControl _ctrl10;
            _ctrl10 = this.@__BuildControl__control53();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(_ctrl10);
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl11;
            #line 255 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl11 = this.@__BuildControlVSPermissionsGrid_SqlDS();
            #line default
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl11);
            System.Web.UI.LiteralControl _ctrl12;
            _ctrl12 = this.@__BuildControl__control68();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(_ctrl12);
            #line 19 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 879, 9925, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the first pane and the split bar.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control69() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            #line 368 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 10804, 6, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the bar between the two panes, which lets the user resize them. Only a skin and
        /// an ID are set, so everything else is RadSplitBar's default behavior.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadSplitBar @__BuildControlVSPermissionsSplitBar() {
            global::Telerik.Web.UI.RadSplitBar @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Telerik.Web.UI.RadSplitBar)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadSplitBar))));
            }
            else {
                @__ctrl = new global::Telerik.Web.UI.RadSplitBar();
            }
            #line 370 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            this.VSPermissionsSplitBar = @__ctrl;
            #line default
            #line 370 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line 371 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl.ID = "VSPermissionsSplitBar";
            #line default
            #line 370 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 10810, 65, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the split bar and the second pane.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control70() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            #line 373 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 10875, 6, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace that opens the second pane's content, before the form panel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control71() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            #line 377 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 10940, 10, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace that opens the form panel, before the tab strip.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control72() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            #line 382 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 11005, 14, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the single tab. PageViewID GeneralPage ties it to the page view with that ID in
        /// the multi-page, so selecting the tab shows that view; the two strings must stay equal.
        /// The tab text comes from local resource key UsersPermissionsGeneralTabText.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadTab @__BuildControl__control74() {
            global::Telerik.Web.UI.RadTab @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Telerik.Web.UI.RadTab)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadTab))));
            }
            else {
                @__ctrl = new global::Telerik.Web.UI.RadTab();
            }
            #line 36 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line 384 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl.PageViewID = "GeneralPage";
            #line default
            #line 385 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl.Text = System.Convert.ToString(GetLocalResourceObject("UsersPermissionsGeneralTabText"), System.Globalization.CultureInfo.CurrentCulture);
            #line default
            #line 383 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 11169, 115, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the one tab to the strip's Tabs collection. With only this tab, the general view is
        /// the only view the strip can select.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control73(Telerik.Web.UI.RadTabCollection @__ctrl) {
            Telerik.Web.UI.RadTab generalTab;
            #line 382 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"

            generalTab = this.@__BuildControl__control74();
            @__ctrl.Add(generalTab);
            #line default
        }
        
        /// <summary>
        /// Builds the tab strip. MultiPageID VSPermissionsMultiPage names the multi-page built in
        /// __BuildControlVSPermissionsMultiPage, so the strip switches that control's views. The
        /// tabs are added last, after the link has been set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSTabStrip @__BuildControlVSPermissionsTabStrip() {
            global::Velrarix.CMS.Web.Controls.CMSTabStrip @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSTabStrip)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSTabStrip))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSTabStrip();
            }
            #line 377 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            this.VSPermissionsTabStrip = @__ctrl;
            #line default
            #line 377 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line 378 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl.ID = "VSPermissionsTabStrip";
            #line default
            #line 379 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl.MultiPageID = "VSPermissionsMultiPage";
            #line default
            #line 381 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            this.@__BuildControl__control73(@__ctrl.Tabs);
            #line default
            #line 377 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 11019, 329, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the tab strip and the multi-page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control75() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            #line 389 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 11348, 14, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace inside the multi-page, before the general view.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control76() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                ");
            #line 399 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 11431, 18, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace inside the general view, before the data-entry control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control77() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            #line 402 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 11506, 22, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the permissions data-entry user control inside the general view. Like the
        /// navigation bars, it is stored in its inherited field and initialized against this Page
        /// before its ID is set, so its own child controls exist from that point.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private controls_permissionsdataentry_ascx @__BuildControlPermissionsDEC() {
            global::ASP.controls_permissionsdataentry_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.controls_permissionsdataentry_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.controls_permissionsdataentry_ascx))));
            }
            else {
                @__ctrl = new global::ASP.controls_permissionsdataentry_ascx();
            }
            #line 403 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            this.PermissionsDEC = @__ctrl;
            #line default
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            #line 403 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl.ID = "PermissionsDEC";
            #line default
            #line 401 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 11528, 70, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace after the data-entry control, inside the general view.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control78() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                ");
            #line 406 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 11598, 18, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the one page view, with ID GeneralPage, the ID the tab's PageViewID names. It
        /// holds whitespace, the data-entry control and more whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSPageView @__BuildControlGeneralPage() {
            global::Velrarix.CMS.Web.Controls.CMSPageView @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSPageView)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSPageView))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSPageView();
            }
            #line 395 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            this.GeneralPage = @__ctrl;
            #line default
            #line 395 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line 396 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl.ID = "GeneralPage";
            #line default
            System.Web.UI.LiteralControl _ctrl0;
            #line 398 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            _ctrl0 = this.@__BuildControl__control77();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(_ctrl0);
            #line default
            global::ASP.controls_permissionsdataentry_ascx @__ctrl1;
            #line 403 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl1 = this.@__BuildControlPermissionsDEC();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            #line default
            System.Web.UI.LiteralControl _ctrl2;
            #line 404 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            _ctrl2 = this.@__BuildControl__control78();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(_ctrl2);
            #line default
            #line 395 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 11449, 192, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace after the general view, inside the multi-page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control79() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            #line 410 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 11641, 14, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the multi-page with ID VSPermissionsMultiPage, the ID the tab strip's MultiPageID
        /// points at. Its only view is GeneralPage, added between two whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSMultiPage @__BuildControlVSPermissionsMultiPage() {
            global::Velrarix.CMS.Web.Controls.CMSMultiPage @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSMultiPage)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSMultiPage))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSMultiPage();
            }
            #line 412 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            this.VSPermissionsMultiPage = @__ctrl;
            #line default
            #line 412 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line 413 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl.ID = "VSPermissionsMultiPage";
            #line default
            System.Web.UI.LiteralControl _ctrl0;
            #line 397 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            _ctrl0 = this.@__BuildControl__control76();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(_ctrl0);
            Velrarix.CMS.Web.Controls.CMSPageView @__ctrl1;
            #line 395 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl1 = this.@__BuildControlGeneralPage();
            #line default
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            System.Web.UI.LiteralControl _ctrl2;
            #line 410 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            _ctrl2 = this.@__BuildControl__control79();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(_ctrl2);
            #line 412 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 11362, 319, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace that closes the form panel after the multi-page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control80() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            #line 416 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 11681, 10, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the panel that groups the tab strip and the multi-page in the second pane. A
        /// Panel renders as a div, and the strip is added before the multi-page, which is the order
        /// the two render in.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel @__BuildControlVSPermissionsFormPanel() {
            System.Web.UI.WebControls.Panel @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Panel)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Panel))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Panel();
            }
            #line 418 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            this.VSPermissionsFormPanel = @__ctrl;
            #line default
            #line 418 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line 419 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl.ID = "VSPermissionsFormPanel";
            #line default
            System.Web.UI.LiteralControl _ctrl0;
            #line 407 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            _ctrl0 = this.@__BuildControl__control72();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(_ctrl0);
            Velrarix.CMS.Web.Controls.CMSTabStrip @__ctrl1;
            #line 377 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl1 = this.@__BuildControlVSPermissionsTabStrip();
            #line default
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            System.Web.UI.LiteralControl _ctrl2;
            #line 389 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            _ctrl2 = this.@__BuildControl__control75();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(_ctrl2);
            global::Velrarix.CMS.Web.Controls.CMSMultiPage @__ctrl3;
            #line 412 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl3 = this.@__BuildControlVSPermissionsMultiPage();
            #line default
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl _ctrl4;
            #line 416 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            _ctrl4 = this.@__BuildControl__control80();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(_ctrl4);
            #line 418 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 10950, 753, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace that closes the second pane's content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control81() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            #line 421 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 11703, 6, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the second splitter pane, which, unlike the first, keeps RadPane's default
        /// scrolling. It holds whitespace, the form panel and whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadPane @__BuildControlVSPermissionsFormPane() {
            global::Telerik.Web.UI.RadPane @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Telerik.Web.UI.RadPane)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadPane))));
            }
            else {
                @__ctrl = new global::Telerik.Web.UI.RadPane();
            }
            #line 374 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            this.VSPermissionsFormPane = @__ctrl;
            #line default
            #line 374 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line 375 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl.ID = "VSPermissionsFormPane";
            #line default
            System.Web.UI.LiteralControl _ctrl0;
            #line 373 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            _ctrl0 = this.@__BuildControl__control71();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(_ctrl0);
            System.Web.UI.WebControls.Panel @__ctrl1;
            #line 418 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl1 = this.@__BuildControlVSPermissionsFormPanel();
            #line default
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            System.Web.UI.LiteralControl _ctrl2;
            #line 421 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            _ctrl2 = this.@__BuildControl__control81();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(_ctrl2);
            #line 371 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 10881, 846, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace after the second pane, the last child of the splitter.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control82() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n");
            #line 423 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 11727, 2, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the root splitter and adds its children in order: whitespace, the grid pane,
        /// whitespace, the split bar, whitespace, the form pane and whitespace. This child order is
        /// the order in which the splitter lays out its panes and bar.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadSplitter @__BuildControlVSPermissionsSplitter() {
            global::Telerik.Web.UI.RadSplitter @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Telerik.Web.UI.RadSplitter)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadSplitter))));
            }
            else {
                @__ctrl = new global::Telerik.Web.UI.RadSplitter();
            }
            #line 17 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            this.VSPermissionsSplitter = @__ctrl;
            #line default
            #line 15 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line 16 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl.ID = "VSPermissionsSplitter";
            #line default
            System.Web.UI.LiteralControl _ctrl0;
            #line 7 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            _ctrl0 = this.@__BuildControl__control2();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(_ctrl0);
            global::Telerik.Web.UI.RadPane @__ctrl1;
            #line 32 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl1 = this.@__BuildControlVSPermissionsGridPane();
            #line default
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            System.Web.UI.LiteralControl _ctrl2;
            #line 368 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            _ctrl2 = this.@__BuildControl__control69();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(_ctrl2);
            global::Telerik.Web.UI.RadSplitBar @__ctrl3;
            #line 370 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl3 = this.@__BuildControlVSPermissionsSplitBar();
            #line default
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl _ctrl4;
            #line 373 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            _ctrl4 = this.@__BuildControl__control70();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(_ctrl4);
            global::Telerik.Web.UI.RadPane @__ctrl5;
            #line 374 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl5 = this.@__BuildControlVSPermissionsFormPane();
            #line default
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl5);
            System.Web.UI.LiteralControl _ctrl6;
            #line 423 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            _ctrl6 = this.@__BuildControl__control82();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(_ctrl6);
            #line 15 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 810, 10941, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing newline after the splitter, the last text of the control's markup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control83() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n");
            #line 1 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 11751, 2, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Top of the build. It adds the splitter, whose builder builds every other control, and
        /// then a trailing newline. When this returns, every inherited field assigned by a builder
        /// is set; only the per-row template controls are still missing, and they appear when the
        /// grid binds.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(users_users_permissions_voiceservicepermissions_ascx @__ctrl) {
            Telerik.Web.UI.RadSplitter @__ctrl1;
            #line 1 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl1 = this.@__BuildControlVSPermissionsSplitter();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            #line default
            System.Web.UI.LiteralControl @__ctrl2;
            #line 425 "Z:\Development Sprints\CMS-5.0.0\CMS\Source\Web\Users\Users\Permissions\VoiceServicePermissions.ascx"
            @__ctrl2 = this.@__BuildControl__control83();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            #line default
        }
        
        /// <summary>
        /// Runs while the control initializes, before its Init, so the fields are ready for
        /// code-behind's Init and Load handlers. base.FrameworkInitialize runs first, and then the
        /// tree is built directly into this control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            @__BuildControlTree(this);
        }

        /// <summary>
        /// Static initializer. The helper is looked up once per application domain, when the class
        /// is first used, and the result, possibly null, is shared by every instance. Loading the
        /// Browser Link assembly later in the process does not change this class's behavior.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
    }
}
