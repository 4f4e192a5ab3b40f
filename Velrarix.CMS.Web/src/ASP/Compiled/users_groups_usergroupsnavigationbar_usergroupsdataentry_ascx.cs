/*
 * Defines two ASP.NET user controls for managing user groups, each building its child controls in
 * code. The navigation-bar control creates one navigation bar holding five buttons. The data-entry
 * control lays out a label, a text box and a required-field validator inside an HTML table. Each
 * control is created through `HttpRuntime.WebObjectActivator` when one is set, and with `new`
 * otherwise. Each control's tree is built once, from `FrameworkInitialize`. Each built control is
 * also handed to an optional tracing helper, which is found by reflection and skipped when absent.
 */
namespace __ASP {
    using System;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    
    /// <summary>
    /// Static factory holding one creation method for each of the two user-control types, so a
    /// caller can get an instance without naming the constructor directly.
    /// </summary>
    internal class FastObjectFactory_app_web_a4vz3awq {
        
        /// <summary>
        /// The private constructor keeps the factory from being instantiated; its members are all
        /// static.
        /// </summary>
        private FastObjectFactory_app_web_a4vz3awq() {
        }
        
        /// <summary>
        /// Returns a new navigation-bar user control as `object`. It asks the registered
        /// `WebObjectActivator` when one exists, so dependency injection can supply the instance,
        /// and otherwise constructs it directly.
        /// </summary>
        private static object Create_ASP_users_groups_usergroupsnavigationbar_ascx() {
            // `WebObjectActivator` is read once into a local, so the null check and the
            // `GetService` call both use the same provider even if the static setting changes in
            // between.
            System.IServiceProvider dynamicCreator = HttpRuntime.WebObjectActivator;
            if ((dynamicCreator != null)) {
                return dynamicCreator.GetService(typeof(ASP.users_groups_usergroupsnavigationbar_ascx));
            }
            else {
                return new ASP.users_groups_usergroupsnavigationbar_ascx();
            }
        }
        
        /// <summary>
        /// Same pattern as the navigation-bar factory method, but for the data-entry user control.
        /// </summary>
        private static object Create_ASP_users_groups_usergroupsdataentry_ascx() {
            System.IServiceProvider dynamicCreator = HttpRuntime.WebObjectActivator;
            if ((dynamicCreator != null)) {
                return dynamicCreator.GetService(typeof(ASP.users_groups_usergroupsdataentry_ascx));
            }
            else {
                return new ASP.users_groups_usergroupsdataentry_ascx();
            }
        }
    }
}
namespace ASP {
    using System;
    using System.Diagnostics;
    using System.Globalization;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    
    /// <summary>
    /// Navigation-bar user control that extends the code-behind `UserGroupsNavigationBar`. At
    /// framework initialization it builds a single `NavigationBarControl` and fills its button
    /// list, and it stores each created control in the matching inherited member.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class users_groups_usergroupsnavigationbar_ascx : global::Velrarix.CMS.Web.UserGroups.UserGroupsNavigationBar {

        private static bool @__initialized;

        /// <summary>
        /// Typed accessor for the request's profile. The cast throws `InvalidCastException` if
        /// `Context.Profile` is not a `DefaultProfile`.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        /// <summary>
        /// Typed accessor for the running application object. It casts
        /// `Context.ApplicationInstance` to the `global_asax` type, so it throws if the application
        /// instance has a different type.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }

        /// <summary>
        /// Builds the first button, "Groups". It is the only one of the five that sets
        /// `PrimaryClusterButton` and the only one that sets no `BaseContentUrl`.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::Velrarix.CMS.Web.Controls.NavigationBarButton __BuildControlGroupsButton() {
            global::Velrarix.CMS.Web.Controls.NavigationBarButton @__ctrl;
            // The activator is read from the static property twice, once for the test and once for
            // the call. If `GetService` hands back an object of another type, the cast throws.
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.NavigationBarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.NavigationBarButton))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.NavigationBarButton();
            }
            
            #line 309 "Users/Groups/UserGroupsNavigationBar.ascx"
            // The inherited member is assigned before any property is set, so code-behind that
            // reads `GroupsButton` sees the same instance that goes into the button list.
            this.GroupsButton = @__ctrl;
            
            #line default
            #line hidden
            
            #line 309 "Users/Groups/UserGroupsNavigationBar.ascx"
            // Applying the skin first means the explicit `ID`, `PrimaryClusterButton` and `Text`
            // assignments below overwrite any values the stylesheet theme supplied for those
            // properties.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 309 "Users/Groups/UserGroupsNavigationBar.ascx"
            @__ctrl.ID = "GroupsButton";
            
            #line default
            #line hidden
            
            #line 309 "Users/Groups/UserGroupsNavigationBar.ascx"
            @__ctrl.PrimaryClusterButton = true;
            
            #line default
            #line hidden
            
            #line 309 "Users/Groups/UserGroupsNavigationBar.ascx"
            // The caption comes from the "NavigationBar" global resource under the current UI
            // culture. `Convert.ToString` turns a null resource value into an empty string rather
            // than failing.
            @__ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("NavigationBar", "GroupsButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            // Passes the control, a null, two integers and `false` to the tracing helper. Nothing
            // happens when the helper could not be loaded.
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        309,
                        178,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Resolves a static method of the tracing helper type by name. `Type.GetType` is called
        /// with `throwOnError` set to false, so a missing assembly or type yields a null type and
        /// this method returns null instead of throwing.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            // The type is looked up by a fully qualified assembly name. Loading succeeds only when
            // that exact assembly can be resolved at run time.
            global::System.Type t = global::System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if ((t != null)) {
                return t.GetMethod(helperName);
            }
            else {
                return null;
            }
        }

        /// <summary>
        /// Resolved once, when the type initializes, and shared by every instance of this control.
        /// A null value turns every trace call into a no-op.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");

        /// <summary>
        /// Forwards the argument array to the static helper through reflection. Any exception
        /// raised inside the helper surfaces as a `TargetInvocationException` from `Invoke`.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            if ((__PageInspector_SetTraceDataMethod != null)) {
                __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }

        /// <summary>
        /// Builds the "User memberships" button. It follows the same steps as the Groups button but
        /// sets a `BaseContentUrl` from `ContentUrl` in place of `PrimaryClusterButton`.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::Velrarix.CMS.Web.Controls.NavigationBarButton __BuildControlUserMembershipsButton() {
            global::Velrarix.CMS.Web.Controls.NavigationBarButton @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.NavigationBarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.NavigationBarButton))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.NavigationBarButton();
            }
            
            #line 497 "Users/Groups/UserGroupsNavigationBar.ascx"
            this.UserMembershipsButton = @__ctrl;
            
            #line default
            #line hidden
            
            #line 497 "Users/Groups/UserGroupsNavigationBar.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 497 "Users/Groups/UserGroupsNavigationBar.ascx"
            @__ctrl.ID = "UserMembershipsButton";
            
            #line default
            #line hidden
            
            #line 497 "Users/Groups/UserGroupsNavigationBar.ascx"
            // The link target comes from a `ContentUrl` member rather than a literal string, so
            // changing that member moves this button's destination.
            @__ctrl.BaseContentUrl = global::Velrarix.CMS.Web.ContentUrl.UserGroupUserMemberships;
            
            #line default
            #line hidden
            
            #line 497 "Users/Groups/UserGroupsNavigationBar.ascx"
            @__ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("NavigationBar", "UserMembershipsButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        497,
                        210,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Builds the "Voice service permissions" button, using the same create, assign, skin, ID,
        /// URL and caption order as the other buttons.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::Velrarix.CMS.Web.Controls.NavigationBarButton __BuildControlVoiceServicePermissionsButton() {
            global::Velrarix.CMS.Web.Controls.NavigationBarButton @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.NavigationBarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.NavigationBarButton))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.NavigationBarButton();
            }
            
            #line 717 "Users/Groups/UserGroupsNavigationBar.ascx"
            this.VoiceServicePermissionsButton = @__ctrl;
            
            #line default
            #line hidden
            
            #line 717 "Users/Groups/UserGroupsNavigationBar.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 717 "Users/Groups/UserGroupsNavigationBar.ascx"
            @__ctrl.ID = "VoiceServicePermissionsButton";
            
            #line default
            #line hidden
            
            #line 717 "Users/Groups/UserGroupsNavigationBar.ascx"
            // Each of the four non-primary buttons reads a different `ContentUrl` member. This one
            // uses `UserGroupVoiceServicePermissions`.
            @__ctrl.BaseContentUrl = global::Velrarix.CMS.Web.ContentUrl.UserGroupVoiceServicePermissions;
            
            #line default
            #line hidden
            
            #line 717 "Users/Groups/UserGroupsNavigationBar.ascx"
            @__ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("NavigationBar", "VoiceServicePermissionsButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        717,
                        234,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Builds the "PBX appearance permissions" button. Its resource key and its `ContentUrl`
        /// member (`UserGroupAppearancePermissions`) do not share the same stem, so renaming one
        /// does not imply renaming the other.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::Velrarix.CMS.Web.Controls.NavigationBarButton __BuildControlPBXAppearancePermissionsButton() {
            global::Velrarix.CMS.Web.Controls.NavigationBarButton @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.NavigationBarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.NavigationBarButton))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.NavigationBarButton();
            }
            
            #line 961 "Users/Groups/UserGroupsNavigationBar.ascx"
            this.PBXAppearancePermissionsButton = @__ctrl;
            
            #line default
            #line hidden
            
            #line 961 "Users/Groups/UserGroupsNavigationBar.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 961 "Users/Groups/UserGroupsNavigationBar.ascx"
            @__ctrl.ID = "PBXAppearancePermissionsButton";
            
            #line default
            #line hidden
            
            #line 961 "Users/Groups/UserGroupsNavigationBar.ascx"
            @__ctrl.BaseContentUrl = global::Velrarix.CMS.Web.ContentUrl.UserGroupAppearancePermissions;
            
            #line default
            #line hidden
            
            #line 961 "Users/Groups/UserGroupsNavigationBar.ascx"
            @__ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("NavigationBar", "PBXAppearancePermissionsButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        961,
                        235,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Builds the "Cloud base collection permissions" button, which is the fifth and last entry
        /// in the bar.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::Velrarix.CMS.Web.Controls.NavigationBarButton __BuildControlCloudBaseCollectionPermissionsButton() {
            global::Velrarix.CMS.Web.Controls.NavigationBarButton @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.NavigationBarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.NavigationBarButton))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.NavigationBarButton();
            }
            
            #line 1206 "Users/Groups/UserGroupsNavigationBar.ascx"
            this.CloudBaseCollectionPermissionsButton = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1206 "Users/Groups/UserGroupsNavigationBar.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 1206 "Users/Groups/UserGroupsNavigationBar.ascx"
            @__ctrl.ID = "CloudBaseCollectionPermissionsButton";
            
            #line default
            #line hidden
            
            #line 1206 "Users/Groups/UserGroupsNavigationBar.ascx"
            @__ctrl.BaseContentUrl = global::Velrarix.CMS.Web.ContentUrl.UserGroupCloudBaseCollectionPermissions;
            
            #line default
            #line hidden
            
            #line 1206 "Users/Groups/UserGroupsNavigationBar.ascx"
            @__ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("NavigationBar", "CloudBaseCollectionPermissionsButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1206,
                        256,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Fills the list passed in with the five buttons. The order of the calls fixes their order
        /// in `NavigationBarButtons`: Groups, User memberships, Voice service permissions, PBX
        /// appearance permissions, Cloud base collection permissions.
        /// </summary>
        [DebuggerNonUserCode()]
        private void __BuildControl__control2(System.Collections.Generic.List<global::Velrarix.CMS.Web.Controls.NavigationBarButton> __ctrl) {

            #line 309 "Users/Groups/UserGroupsNavigationBar.ascx"
            // Each button is fully configured by its builder before being added, so the list never
            // holds a half-initialized button.
            global::Velrarix.CMS.Web.Controls.NavigationBarButton @__ctrl1 = this.__BuildControlGroupsButton();
            
            #line default
            #line hidden

            #line 309 "Users/Groups/UserGroupsNavigationBar.ascx"
            __ctrl.Add(@__ctrl1);
            
            #line default
            #line hidden

            #line 497 "Users/Groups/UserGroupsNavigationBar.ascx"
            global::Velrarix.CMS.Web.Controls.NavigationBarButton @__ctrl2 = this.__BuildControlUserMembershipsButton();
            
            #line default
            #line hidden

            #line 497 "Users/Groups/UserGroupsNavigationBar.ascx"
            __ctrl.Add(@__ctrl2);
            
            #line default
            #line hidden

            #line 717 "Users/Groups/UserGroupsNavigationBar.ascx"
            global::Velrarix.CMS.Web.Controls.NavigationBarButton @__ctrl3 = this.__BuildControlVoiceServicePermissionsButton();
            
            #line default
            #line hidden

            #line 717 "Users/Groups/UserGroupsNavigationBar.ascx"
            __ctrl.Add(@__ctrl3);
            
            #line default
            #line hidden

            #line 961 "Users/Groups/UserGroupsNavigationBar.ascx"
            global::Velrarix.CMS.Web.Controls.NavigationBarButton @__ctrl4 = this.__BuildControlPBXAppearancePermissionsButton();
            
            #line default
            #line hidden

            #line 961 "Users/Groups/UserGroupsNavigationBar.ascx"
            __ctrl.Add(@__ctrl4);
            
            #line default
            #line hidden

            #line 1206 "Users/Groups/UserGroupsNavigationBar.ascx"
            global::Velrarix.CMS.Web.Controls.NavigationBarButton @__ctrl5 = this.__BuildControlCloudBaseCollectionPermissionsButton();
            
            #line default
            #line hidden

            #line 1206 "Users/Groups/UserGroupsNavigationBar.ascx"
            __ctrl.Add(@__ctrl5);
        }

        /// <summary>
        /// Creates the bar itself, assigns it to the inherited `UserGroupsNavBar` member, applies
        /// the skin and ID, and then fills its button collection.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::Velrarix.CMS.Web.Controls.NavigationBarControl __BuildControlUserGroupsNavBar() {
            global::Velrarix.CMS.Web.Controls.NavigationBarControl @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.NavigationBarControl)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.NavigationBarControl))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.NavigationBarControl();
            }
            
            #line 201 "Users/Groups/UserGroupsNavigationBar.ascx"
            // The bar is stored in the inherited member before its buttons are built, and both the
            // bar and the buttons then exist before the control's `Init` phase runs.
            this.UserGroupsNavBar = @__ctrl;
            
            #line default
            #line hidden
            
            #line 201 "Users/Groups/UserGroupsNavigationBar.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 201 "Users/Groups/UserGroupsNavigationBar.ascx"
            @__ctrl.ID = "UserGroupsNavBar";
            
            #line default
            #line hidden
            // The buttons go into the bar's existing `NavigationBarButtons` list instead of a new
            // list being assigned. The bar must therefore expose a non-null list at this point, or
            // this call fails.
            this.__BuildControl__control2(@__ctrl.NavigationBarButtons);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        201,
                        1326,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Builds this control's tree: one navigation bar added as the only parsed child.
        /// </summary>
        [DebuggerNonUserCode()]
        private void __BuildControlTree(global::ASP.users_groups_usergroupsnavigationbar_ascx __ctrl) {

            #line 201 "Users/Groups/UserGroupsNavigationBar.ascx"
            global::Velrarix.CMS.Web.Controls.NavigationBarControl @__ctrl1 = this.__BuildControlUserGroupsNavBar();
            
            #line default
            #line hidden

            #line 201 "Users/Groups/UserGroupsNavigationBar.ascx"
            // `AddParsedSubObject` adds the bar to this control's `Controls` collection, which is
            // how it comes to be rendered.
            __ctrl.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden

        }

        /// <summary>
        /// The base initialization runs first, and then the tree is built, so the child controls
        /// exist before any later lifecycle stage that depends on them.
        /// </summary>
        [DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }

        /// <summary>
        /// Sets the virtual path on each construction and sets the static flag on the first one.
        /// </summary>
        [DebuggerNonUserCode()]
        public users_groups_usergroupsnavigationbar_ascx() {
            // The virtual path is how ASP.NET resolves this control's relative URLs and local
            // resources. It must match the control's real location under the application root.
            this.AppRelativeVirtualPath = "~/Users/Groups/UserGroupsNavigationBar.ascx";
            if ((global::ASP.users_groups_usergroupsnavigationbar_ascx.@__initialized == false)) {
                global::ASP.users_groups_usergroupsnavigationbar_ascx.@__initialized = true;
            }
        }
    }
}
namespace ASP {
    using System;
    using System.Diagnostics;
    using System.Globalization;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    
    /// <summary>
    /// Data-entry user control that extends the code-behind `UserGroupsDataEntry`. It renders a
    /// one-row, two-cell table with a group-name label on the left, and a text box plus its
    /// required-field validator on the right.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class users_groups_usergroupsdataentry_ascx : global::Velrarix.CMS.Web.UserGroups.UserGroupsDataEntry {

        private static bool @__initialized;

        /// <summary>
        /// Same typed profile accessor as in the navigation-bar control. It throws on a profile of
        /// any other type.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }

        /// <summary>
        /// First literal of the table markup. It opens the table, the row and the first cell, and
        /// has to be added before the label for the HTML to nest properly.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control2() {

            #line 185 "Users/Groups/UserGroupsDataEntry.ascx"
            global::System.Web.UI.LiteralControl @__ctrl;
            // The literal markup is split across several controls that open and close the table
            // around the label, the text box and the validator. Removing or reordering one of them
            // leaves the table unbalanced.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n\r\n<table>\r\n    <tr>\r\n        <td>\r\n            ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        185,
                        49,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Same reflective lookup of the tracing helper as in the navigation-bar control. It
        /// returns null when the helper type cannot be loaded.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            global::System.Type t = global::System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if ((t != null)) {
                return t.GetMethod(helperName);
            }
            else {
                return null;
            }
        }

        /// <summary>
        /// Resolved once per type and shared by every instance. When it is null, every trace call
        /// does nothing.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");

        private void __PageInspector_SetTraceData(object[] parameters) {
            if ((__PageInspector_SetTraceDataMethod != null)) {
                __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }

        /// <summary>
        /// Builds the caption label. Its text is read from a local resource, so it depends on this
        /// control's virtual path.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControllblGroupName() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            
            #line 234 "Users/Groups/UserGroupsDataEntry.ascx"
            this.lblGroupName = @__ctrl;
            
            #line default
            #line hidden
            
            #line 234 "Users/Groups/UserGroupsDataEntry.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 234 "Users/Groups/UserGroupsDataEntry.ascx"
            @__ctrl.ID = "lblGroupName";
            
            #line default
            #line hidden
            
            #line 234 "Users/Groups/UserGroupsDataEntry.ascx"
            // `GetLocalResourceObject` looks up "NameText" in the resource file tied to this
            // control's virtual path. A null result becomes an empty caption through
            // `Convert.ToString`.
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("NameText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        234,
                        81,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Literal that closes the first cell and opens the second, placing the text box and the
        /// validator in the right-hand column.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control3() {

            #line 315 "Users/Groups/UserGroupsDataEntry.ascx"
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td>\r\n            ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        315,
                        43,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Builds the group-name text box. `CMSTextBox` is itself a user control, so it is
        /// initialized as one instead of having a skin applied.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::ASP.CMSTextBox __BuildControltxtGroupName() {
            global::ASP.CMSTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.CMSTextBox))));
            }
            else {
                @__ctrl = new ASP.CMSTextBox();
            }
            
            #line 358 "Users/Groups/UserGroupsDataEntry.ascx"
            this.txtGroupName = @__ctrl;
            
            #line default
            #line hidden
            
            #line 358 "Users/Groups/UserGroupsDataEntry.ascx"
            // `InitializeAsUserControl` attaches the nested user control to the current page and
            // runs its own initialization, which it needs because it is created in code rather
            // than parsed from markup.
            @__ctrl.InitializeAsUserControl(this.Page);
            
            #line default
            #line hidden
            
            #line 358 "Users/Groups/UserGroupsDataEntry.ascx"
            // This ID is the value the validator below refers to, so the two strings must stay
            // identical.
            @__ctrl.ID = "txtGroupName";
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        358,
                        58,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace-only literal that separates the text box from the validator inside the second
        /// cell.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control4() {

            #line 416 "Users/Groups/UserGroupsDataEntry.ascx"
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        416,
                        14,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Builds the required-field validator for the group name. Its error text is taken from the
        /// global "Error" resource set.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator __BuildControlvalidRequiredName() {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.RequiredFieldValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.RequiredFieldValidator))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            }
            
            #line 430 "Users/Groups/UserGroupsDataEntry.ascx"
            this.validRequiredName = @__ctrl;
            
            #line default
            #line hidden
            
            #line 430 "Users/Groups/UserGroupsDataEntry.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 430 "Users/Groups/UserGroupsDataEntry.ascx"
            @__ctrl.ID = "validRequiredName";
            
            #line default
            #line hidden
            
            #line 430 "Users/Groups/UserGroupsDataEntry.ascx"
            // The validator finds its target by this ID in the same naming container. If the text
            // box ID changes without this string changing, the validator cannot find its control
            // and ASP.NET raises an error.
            @__ctrl.ControlToValidate = "txtGroupName";
            
            #line default
            #line hidden
            
            #line 430 "Users/Groups/UserGroupsDataEntry.ascx"
            // A null resource value becomes an empty error message rather than an exception.
            @__ctrl.ErrorMessage = System.Convert.ToString(base.GetGlobalResourceObject("Error", "NoName"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        430,
                        165,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Final literal. It closes the second cell, the row and the table that the first literal
        /// opened.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control5() {

            #line 595 "Users/Groups/UserGroupsDataEntry.ascx"
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n</table>");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        595,
                        36,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Builds the seven children and appends each one right after building it. The strict
        /// alternation of literal markup and controls produces the table layout.
        /// </summary>
        [DebuggerNonUserCode()]
        private void __BuildControlTree(global::ASP.users_groups_usergroupsdataentry_ascx __ctrl) {
            global::System.Web.UI.LiteralControl __ctrl1;
            global::System.Web.UI.WebControls.Label __ctrl2;
            global::System.Web.UI.LiteralControl __ctrl3;
            global::ASP.CMSTextBox __ctrl4;
            global::System.Web.UI.LiteralControl __ctrl5;
            global::System.Web.UI.WebControls.RequiredFieldValidator __ctrl6;
            global::System.Web.UI.LiteralControl __ctrl7;

            #line 185 "Users/Groups/UserGroupsDataEntry.ascx"
            // The locals are numbered by position in the tree, not by builder name. For example,
            // `__ctrl1` holds the result of `__BuildControl__control2` and `__ctrl7` holds the
            // result of `__BuildControl__control5`.
            __ctrl1 = this.__BuildControl__control2();
            
            #line default
            #line hidden

            #line 185 "Users/Groups/UserGroupsDataEntry.ascx"
            __ctrl.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            __ctrl2 = this.__BuildControllblGroupName();

            #line 234 "Users/Groups/UserGroupsDataEntry.ascx"
            __ctrl.AddParsedSubObject(__ctrl2);
            
            #line default
            #line hidden
            __ctrl3 = this.__BuildControl__control3();

            #line 315 "Users/Groups/UserGroupsDataEntry.ascx"
            __ctrl.AddParsedSubObject(__ctrl3);
            
            #line default
            #line hidden
            __ctrl4 = this.__BuildControltxtGroupName();

            #line 358 "Users/Groups/UserGroupsDataEntry.ascx"
            __ctrl.AddParsedSubObject(__ctrl4);
            
            #line default
            #line hidden
            __ctrl5 = this.__BuildControl__control4();

            #line 416 "Users/Groups/UserGroupsDataEntry.ascx"
            __ctrl.AddParsedSubObject(__ctrl5);
            
            #line default
            #line hidden
            __ctrl6 = this.__BuildControlvalidRequiredName();

            #line 430 "Users/Groups/UserGroupsDataEntry.ascx"
            __ctrl.AddParsedSubObject(__ctrl6);
            
            #line default
            #line hidden
            __ctrl7 = this.__BuildControl__control5();

            #line 595 "Users/Groups/UserGroupsDataEntry.ascx"
            __ctrl.AddParsedSubObject(__ctrl7);
            
            #line default
            #line hidden
        }

        /// <summary>
        /// Builds the child tree right after base initialization, so the label, the text box and
        /// the validator are in place before `Init`.
        /// </summary>
        [DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }

        /// <summary>
        /// Records this control's virtual path and sets the type's static flag the first time an
        /// instance is created.
        /// </summary>
        [DebuggerNonUserCode()]
        public users_groups_usergroupsdataentry_ascx() {
            // This path also determines where `GetLocalResourceObject` looks for the "NameText"
            // resource used by the label.
            this.AppRelativeVirtualPath = "~/Users/Groups/UserGroupsDataEntry.ascx";
            if ((global::ASP.users_groups_usergroupsdataentry_ascx.@__initialized == false)) {
                global::ASP.users_groups_usergroupsdataentry_ascx.@__initialized = true;
            }
        }
    }
}
