// Compiled form of ~/Users/Users/Permissions/PermissionsNavigationBar.ascx, written from its markup in
// part 034 (the buttons' content URLs under their present ContentUrl names).
namespace ASP {
    using System;
    using System.Web.UI;

    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class users_users_permissions_permissionsnavigationbar_ascx : Velrarix.CMS.Web.Users.PermissionsNavigationBar {

        public users_users_permissions_permissionsnavigationbar_ascx() {
            this.AppRelativeVirtualPath = "~/Users/Users/Permissions/PermissionsNavigationBar.ascx";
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
            @__ctrl.SecondaryBarButton = true;
            @__ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("NavigationBar", textKey), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        private Velrarix.CMS.Web.Controls.NavigationBarControl @__BuildControlPermissionsNavBar() {
            Velrarix.CMS.Web.Controls.NavigationBarControl @__ctrl = new Velrarix.CMS.Web.Controls.NavigationBarControl();
            this.PermissionsNavBar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "PermissionsNavBar";
            @__ctrl.SecondaryBar = true;
            this.VoiceServicesButton = this.@__BuildButton("VoiceServicesButton", Velrarix.CMS.Web.ContentUrl.UserVoiceServicePermissions, "VoiceServicesButtonText");
            @__ctrl.NavigationBarButtons.Add(this.VoiceServicesButton);
            this.PBXAppearancesButton = this.@__BuildButton("PBXAppearancesButton", Velrarix.CMS.Web.ContentUrl.UserPBXAppearancePermissions, "PBXAppearancesButtonText");
            @__ctrl.NavigationBarButtons.Add(this.PBXAppearancesButton);
            this.CloudBaseCollectionsButton = this.@__BuildButton("CloudBaseCollectionsButton", Velrarix.CMS.Web.ContentUrl.UserCloudBaseCollectionPermissions, "CloudBaseCollectionsButtonText");
            @__ctrl.NavigationBarButtons.Add(this.CloudBaseCollectionsButton);
            return @__ctrl;
        }

        private void @__BuildControlTree(global::ASP.users_users_permissions_permissionsnavigationbar_ascx @__ctrl) {
            @__ctrl.AddParsedSubObject(this.@__BuildControlPermissionsNavBar());
            @__ctrl.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
