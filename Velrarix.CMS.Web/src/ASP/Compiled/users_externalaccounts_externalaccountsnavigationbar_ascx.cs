/*
 * Builds a user control that shows a navigation bar with two buttons, one for account mappings and
 * one for Active Directory domains, and supplies factory methods for three user-control types.
 * Each object, whether the control itself or a child control, comes from
 * HttpRuntime.WebObjectActivator when one is registered and is otherwise constructed directly.
 * FrameworkInitialize builds the tree: it creates the bar, fills the bar's button list with the
 * two buttons in a fixed order, and adds the bar as a parsed child. Each built control is also
 * passed to an optional tracing helper, which is looked up once by reflection and skipped when it
 * is absent.
 */
namespace __ASP {
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    
    
    /// <summary>
    /// Holds static creators that return each user-control type as a plain object; the private
    /// constructor means no instance of this holder can be made.
    /// </summary>
    internal class FastObjectFactory_app_web_ol4oyl1z {
        
        private FastObjectFactory_app_web_ol4oyl1z() {
        }
        
        private static object Create_ASP_users_externalaccounts_externalaccountsnavigationbar_ascx() {
            // When an activator is registered, its GetService result is returned as is, so a null
            // from it reaches the caller with no fallback to new.
            System.IServiceProvider provider = System.Web.HttpRuntime.WebObjectActivator;
            if ((provider != null)) {
                return provider.GetService(typeof(ASP.users_externalaccounts_externalaccountsnavigationbar_ascx));
            }
            else {
                return new ASP.users_externalaccounts_externalaccountsnavigationbar_ascx();
            }
        }
        
        /// <summary>
        /// Uses the same activator-or-new rule as the creator above, for the account mappings data
        /// entry control.
        /// </summary>
        private static object Create_ASP_users_externalaccounts_accountmappingsdataentry_ascx() {
            System.IServiceProvider provider = System.Web.HttpRuntime.WebObjectActivator;
            if ((provider != null)) {
                return provider.GetService(typeof(ASP.users_externalaccounts_accountmappingsdataentry_ascx));
            }
            else {
                return new ASP.users_externalaccounts_accountmappingsdataentry_ascx();
            }
        }
        
        /// <summary>
        /// Uses the same activator-or-new rule for the Active Directory domains data entry control.
        /// </summary>
        private static object Create_ASP_users_externalaccounts_activedirectorydomainsdataentry_ascx() {
            System.IServiceProvider provider = System.Web.HttpRuntime.WebObjectActivator;
            if ((provider != null)) {
                return provider.GetService(typeof(ASP.users_externalaccounts_activedirectorydomainsdataentry_ascx));
            }
            else {
                return new ASP.users_externalaccounts_activedirectorydomainsdataentry_ascx();
            }
        }
    }
}

namespace ASP {
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Web;
    using System.Web.DynamicData;
    using System.Web.SessionState;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Diagnostics;
    using Velrarix.CMS.Web.Users.ExternalAccounts;
    using Velrarix.CMS.Web.Controls;
    using System.Reflection;
    using Velrarix.CMS.Web;
    using Velrarix.CMS.Web.Security;
    using Velrarix.CMS.Web.Users;

    
    
    /// <summary>
    /// Supplies the child controls that the ExternalAccountsNavigationBar base class refers to
    /// through its AccountMappingsNavBar, AccountMappingsButton and ActiveDirectoryDomainsButton
    /// members.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class users_externalaccounts_externalaccountsnavigationbar_ascx : Velrarix.CMS.Web.Users.ExternalAccounts.ExternalAccountsNavigationBar {
        
        /// <summary>
        /// Is shared by all instances; the first constructor call sets it to true, and later calls
        /// find it already set.
        /// </summary>
        private static bool @__initialized;
        
        [DebuggerNonUserCode()]
        public users_externalaccounts_externalaccountsnavigationbar_ascx() {
            // Ties this instance to its markup file, so app-relative URLs used inside the control
            // resolve against that path.
            this.AppRelativeVirtualPath = "~/Users/ExternalAccounts/ExternalAccountsNavigationBar.ascx";
            if ((global::ASP.users_externalaccounts_externalaccountsnavigationbar_ascx.@__initialized == false)) {
                global::ASP.users_externalaccounts_externalaccountsnavigationbar_ascx.@__initialized = true;
            }
        }
        
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                // The cast throws InvalidCastException if the current profile is not a
                // DefaultProfile.
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }

        /// <summary>
        /// Is resolved once when the type is first used; a null here turns every trace call below
        /// into a no-op.
        /// </summary>
        private static MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
        
        [DebuggerNonUserCode()]
        private Velrarix.CMS.Web.Controls.NavigationBarButton @__BuildControlAccountMappingsButton() {
            Velrarix.CMS.Web.Controls.NavigationBarButton @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.NavigationBarButton)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.NavigationBarButton))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.NavigationBarButton();
            }
            // The base-class field is assigned before any property is set, so the base class and
            // this builder share one instance.
            this.AccountMappingsButton = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((System.Web.UI.Control)(@__ctrl)).ID = "AccountMappingsButton";
            // Points the button at the account mappings content.
            @__ctrl.BaseContentUrl = Velrarix.CMS.Web.ContentUrl.UserAccountMappings;
            ((System.Web.UI.WebControls.LinkButton)(@__ctrl)).Text = System.Convert.ToString(GetGlobalResourceObject("NavigationBar", "AccountMappingsButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);

            // Hands the finished button to the tracing helper when it is loaded; nothing happens
            // otherwise.
            __PageInspector_SetTraceData(new object[] {
                @__ctrl,
                null,
                334,
                206,
                false
            });

            return @__ctrl;
        }

        private static MethodInfo __PageInspector_LoadHelper(string helperName) {
            // Because throwOnError is false, a missing assembly or type yields null here rather
            // than an exception.
            Type traceHelperType = Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if (traceHelperType != null) {
                // Returns null when the helper type has no public method with this name.
                return traceHelperType.GetMethod(helperName);
            }
            return null;
        }

        /// <summary>
        /// Invokes the helper as a static method, with a null target, and passes the array as its
        /// argument list, so the array must match that method's parameters.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            // Check for instrumentation helper existence
            if (__PageInspector_SetTraceDataMethod != null) {
                // Invoke the helper method
                __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        [DebuggerNonUserCode()]
        private Velrarix.CMS.Web.Controls.NavigationBarButton @__BuildControlActiveDirectoryDomainsButton() {
            Velrarix.CMS.Web.Controls.NavigationBarButton @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.NavigationBarButton)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.NavigationBarButton))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.NavigationBarButton();
            }
            // Like the account mappings button, this one is published to the base-class field
            // before skinning, and properties set after ApplyStyleSheetSkin take precedence over
            // skin values.
            this.ActiveDirectoryDomainsButton = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((System.Web.UI.Control)(@__ctrl)).ID = "ActiveDirectoryDomainsButton";
            // Points the button at the Active Directory domains content.
            @__ctrl.BaseContentUrl = Velrarix.CMS.Web.ContentUrl.ActiveDirectoryDomains;
            ((System.Web.UI.WebControls.LinkButton)(@__ctrl)).Text = System.Convert.ToString(GetGlobalResourceObject("NavigationBar", "ActiveDirectoryDomainsButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);

            __PageInspector_SetTraceData(new object[] {
                @__ctrl,
                null,
                550,
                223,
                false
            });

            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private void @__BuildControl__control2(System.Collections.Generic.List<Velrarix.CMS.Web.Controls.NavigationBarButton> @__ctrl) {
            Velrarix.CMS.Web.Controls.NavigationBarButton navigationbarbutton1;
            navigationbarbutton1 = this.@__BuildControlAccountMappingsButton();
            // The order of the Add calls sets the button order: account mappings first, then
            // Active Directory domains.
            @__ctrl.Add(navigationbarbutton1);
            Velrarix.CMS.Web.Controls.NavigationBarButton navigationbarbutton2;
            navigationbarbutton2 = this.@__BuildControlActiveDirectoryDomainsButton();
            @__ctrl.Add(navigationbarbutton2);
        }
        
        [DebuggerNonUserCode()]
        private Velrarix.CMS.Web.Controls.NavigationBarControl @__BuildControlAccountMappingsNavBar() {
            Velrarix.CMS.Web.Controls.NavigationBarControl @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.NavigationBarControl)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.NavigationBarControl))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.NavigationBarControl();
            }
            this.AccountMappingsNavBar = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((System.Web.UI.Control)(@__ctrl)).ID = "AccountMappingsNavBar";
            // Relies on NavigationBarButtons being non-null on a newly created bar, because the
            // buttons are added to that existing list.
            this.@__BuildControl__control2(@__ctrl.NavigationBarButtons);

            __PageInspector_SetTraceData(new object[] {
                @__ctrl,
                null,
                221,
                617,
                false
            });

            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private void @__BuildControlTree(global::ASP.users_externalaccounts_externalaccountsnavigationbar_ascx @__ctrl) {
            Velrarix.CMS.Web.Controls.NavigationBarControl @__ctrl1;
            @__ctrl1 = this.@__BuildControlAccountMappingsNavBar();
            @__ctrl.AddParsedSubObject(@__ctrl1);
        }
        
        [DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            // The base initialization runs first, and the tree is built afterwards, so the child
            // controls exist before later lifecycle stages such as Init reach them.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }

    }
}
