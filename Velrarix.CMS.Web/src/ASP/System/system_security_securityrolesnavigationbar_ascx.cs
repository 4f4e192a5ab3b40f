// Compiled form of ~/System/Security/SecurityRolesNavigationBar.ascx, written from its code-behind (Velrarix.CMS.Web.Security.SecurityRolesNavigationBar): the navigation bar
// SecurityRolesNavBar and its buttons, built as the site's other navigation bars are.
namespace ASP {
    using System.Diagnostics;
    using System.Web.UI;

    public class system_security_securityrolesnavigationbar_ascx : global::Velrarix.CMS.Web.Security.SecurityRolesNavigationBar {

        [DebuggerNonUserCodeAttribute()]
        public system_security_securityrolesnavigationbar_ascx() {
            this.AppRelativeVirtualPath = "~/System/Security/SecurityRolesNavigationBar.ascx";
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.NavigationBarButton @__BuildControlSecurityRolesButton() {
            global::Velrarix.CMS.Web.Controls.NavigationBarButton @__ctrl = new global::Velrarix.CMS.Web.Controls.NavigationBarButton();
            this.SecurityRolesButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "SecurityRolesButton";
            @__ctrl.BaseContentUrl = global::Velrarix.CMS.Web.ContentUrl.SecurityRoles;
            ((System.Web.UI.WebControls.LinkButton)(@__ctrl)).Text = System.Convert.ToString(GetGlobalResourceObject("NavigationBar", "SecurityRolesButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.NavigationBarButton @__BuildControlAdministratorsButton() {
            global::Velrarix.CMS.Web.Controls.NavigationBarButton @__ctrl = new global::Velrarix.CMS.Web.Controls.NavigationBarButton();
            this.AdministratorsButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "AdministratorsButton";
            @__ctrl.BaseContentUrl = global::Velrarix.CMS.Web.ContentUrl.SecurityRoleAdministrators;
            ((System.Web.UI.WebControls.LinkButton)(@__ctrl)).Text = System.Convert.ToString(GetGlobalResourceObject("NavigationBar", "AdministratorsButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.NavigationBarControl @__BuildControlSecurityRolesNavBar() {
            global::Velrarix.CMS.Web.Controls.NavigationBarControl @__ctrl = new global::Velrarix.CMS.Web.Controls.NavigationBarControl();
            this.SecurityRolesNavBar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "SecurityRolesNavBar";
            @__ctrl.NavigationBarButtons.Add(this.@__BuildControlSecurityRolesButton());
            @__ctrl.NavigationBarButtons.Add(this.@__BuildControlAdministratorsButton());
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.system_security_securityrolesnavigationbar_ascx @__ctrl) {
            @__ctrl.AddParsedSubObject(this.@__BuildControlSecurityRolesNavBar());
        }

        [DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
