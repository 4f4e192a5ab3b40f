// Compiled form of ~/System/Security/AdministratorsNavigationBar.ascx, written from its code-behind (Velrarix.CMS.Web.Security.AdministratorsNavigationBar): the navigation bar
// AdministratorsNavBar and its buttons, built as the site's other navigation bars are.
namespace ASP {
    using System.Diagnostics;
    using System.Web.UI;

    public class system_security_administratorsnavigationbar_ascx : global::Velrarix.CMS.Web.Security.AdministratorsNavigationBar {

        [DebuggerNonUserCodeAttribute()]
        public system_security_administratorsnavigationbar_ascx() {
            this.AppRelativeVirtualPath = "~/System/Security/AdministratorsNavigationBar.ascx";
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.NavigationBarButton @__BuildControlAdministratorsButton() {
            global::Velrarix.CMS.Web.Controls.NavigationBarButton @__ctrl = new global::Velrarix.CMS.Web.Controls.NavigationBarButton();
            this.AdministratorsButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "AdministratorsButton";
            @__ctrl.BaseContentUrl = global::Velrarix.CMS.Web.ContentUrl.Administrators;
            ((System.Web.UI.WebControls.LinkButton)(@__ctrl)).Text = System.Convert.ToString(GetGlobalResourceObject("NavigationBar", "AdministratorsButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.NavigationBarButton @__BuildControlRolesButton() {
            global::Velrarix.CMS.Web.Controls.NavigationBarButton @__ctrl = new global::Velrarix.CMS.Web.Controls.NavigationBarButton();
            this.RolesButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RolesButton";
            @__ctrl.BaseContentUrl = global::Velrarix.CMS.Web.ContentUrl.AdministratorRoles;
            ((System.Web.UI.WebControls.LinkButton)(@__ctrl)).Text = System.Convert.ToString(GetGlobalResourceObject("NavigationBar", "SecurityRolesButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.NavigationBarControl @__BuildControlAdministratorsNavBar() {
            global::Velrarix.CMS.Web.Controls.NavigationBarControl @__ctrl = new global::Velrarix.CMS.Web.Controls.NavigationBarControl();
            this.AdministratorsNavBar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "AdministratorsNavBar";
            @__ctrl.NavigationBarButtons.Add(this.@__BuildControlAdministratorsButton());
            @__ctrl.NavigationBarButtons.Add(this.@__BuildControlRolesButton());
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.system_security_administratorsnavigationbar_ascx @__ctrl) {
            @__ctrl.AddParsedSubObject(this.@__BuildControlAdministratorsNavBar());
        }

        [DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
