// Compiled form of ~/SIP/Appearances/AppearancesNavigationBar.ascx, written from its code-behind (AppearancesNavigationBar) in the form of the other
// navigation bars.
namespace ASP {
    using System;
    using System.Web.UI;

    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class sip_appearances_appearancesnavigationbar_ascx : global::Velrarix.CMS.Web.Appearances.AppearancesNavigationBar {

        public sip_appearances_appearancesnavigationbar_ascx() {
            this.AppRelativeVirtualPath = "~/SIP/Appearances/AppearancesNavigationBar.ascx";
        }

        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }

        private Velrarix.CMS.Web.Controls.NavigationBarButton @__BuildButton(string id, Velrarix.CMS.Web.ContentUrl? baseContentUrl, string textKey) {
            Velrarix.CMS.Web.Controls.NavigationBarButton @__ctrl = new Velrarix.CMS.Web.Controls.NavigationBarButton();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            if (baseContentUrl.HasValue) {
                @__ctrl.BaseContentUrl = baseContentUrl.Value;
            }
            else {
                @__ctrl.PrimaryClusterButton = true;
            }
            @__ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("NavigationBar", textKey), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        private Velrarix.CMS.Web.Controls.NavigationBarControl @__BuildControlAppearancesNavBar() {
            Velrarix.CMS.Web.Controls.NavigationBarControl @__ctrl = new Velrarix.CMS.Web.Controls.NavigationBarControl();
            this.AppearancesNavBar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "AppearancesNavBar";
            this.AppearancesButton = this.@__BuildButton("AppearancesButton", null, "PBXAppearancesButtonText");
            @__ctrl.NavigationBarButtons.Add(this.AppearancesButton);
            this.UserAppearancePermissionsButton = this.@__BuildButton("UserAppearancePermissionsButton", Velrarix.CMS.Web.ContentUrl.PBXAppearanceUserPermissions, "UserPermissionsButtonText");
            @__ctrl.NavigationBarButtons.Add(this.UserAppearancePermissionsButton);
            this.GroupAppearancePermissionsButton = this.@__BuildButton("GroupAppearancePermissionsButton", Velrarix.CMS.Web.ContentUrl.PBXAppearanceGroupPermissions, "GroupPermissionsButtonText");
            @__ctrl.NavigationBarButtons.Add(this.GroupAppearancePermissionsButton);
            return @__ctrl;
        }

        private void @__BuildControlTree(global::ASP.sip_appearances_appearancesnavigationbar_ascx @__ctrl) {
            @__ctrl.AddParsedSubObject(this.@__BuildControlAppearancesNavBar());
            @__ctrl.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
