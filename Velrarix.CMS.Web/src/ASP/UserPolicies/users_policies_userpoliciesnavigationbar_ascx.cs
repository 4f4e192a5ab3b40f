// Compiled form of ~/Users/Policies/UserPoliciesNavigationBar.ascx, written from its code-behind
// (UserPoliciesNavigationBar) in the form of the user groups navigation bar's compiled class.
namespace ASP {
    using System;
    using System.Diagnostics;
    using System.Web.UI;

    public class users_policies_userpoliciesnavigationbar_ascx : global::Velrarix.CMS.Web.UserPolicies.UserPoliciesNavigationBar {

        [DebuggerNonUserCodeAttribute()]
        public users_policies_userpoliciesnavigationbar_ascx() {
            this.AppRelativeVirtualPath = "~/Users/Policies/UserPoliciesNavigationBar.ascx";
        }

        /// <summary>
        /// The policies button is the cluster's primary button, so it has no BaseContentUrl.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.NavigationBarButton @__BuildControlPoliciesButton() {
            global::Velrarix.CMS.Web.Controls.NavigationBarButton @__ctrl = new global::Velrarix.CMS.Web.Controls.NavigationBarButton();
            this.PoliciesButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "PoliciesButton";
            @__ctrl.PrimaryClusterButton = true;
            @__ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("NavigationBar", "PoliciesButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        /// <summary>
        /// Leads to the policy's users; the code-behind points key page policies at the key page
        /// users view instead.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.NavigationBarButton @__BuildControlUsersButton() {
            global::Velrarix.CMS.Web.Controls.NavigationBarButton @__ctrl = new global::Velrarix.CMS.Web.Controls.NavigationBarButton();
            this.UsersButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "UsersButton";
            @__ctrl.BaseContentUrl = global::Velrarix.CMS.Web.ContentUrl.UserPolicyUsers;
            @__ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("NavigationBar", "UsersButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.NavigationBarButton @__BuildControlKeyPageLayoutButton() {
            global::Velrarix.CMS.Web.Controls.NavigationBarButton @__ctrl = new global::Velrarix.CMS.Web.Controls.NavigationBarButton();
            this.KeyPageLayoutButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "KeyPageLayoutButton";
            @__ctrl.BaseContentUrl = global::Velrarix.CMS.Web.ContentUrl.KeyPageLayout;
            @__ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("NavigationBar", "KeyPageLayoutButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.NavigationBarControl @__BuildControlUserPoliciesNavBar() {
            global::Velrarix.CMS.Web.Controls.NavigationBarControl @__ctrl = new global::Velrarix.CMS.Web.Controls.NavigationBarControl();
            this.UserPoliciesNavBar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "UserPoliciesNavBar";
            @__ctrl.NavigationBarButtons.Add(this.@__BuildControlPoliciesButton());
            @__ctrl.NavigationBarButtons.Add(this.@__BuildControlUsersButton());
            @__ctrl.NavigationBarButtons.Add(this.@__BuildControlKeyPageLayoutButton());
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(users_policies_userpoliciesnavigationbar_ascx @__ctrl) {
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(this.@__BuildControlUserPoliciesNavBar());
        }

        [DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
