// Compiled form of ~/Users/Users/UsersNavigationBar.ascx, written from its code-behind
// (UsersNavigationBar) in the form of the other navigation bars.
namespace ASP {
    using System;
    using System.Web.UI;

    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class users_users_usersnavigationbar_ascx : Velrarix.CMS.Web.Users.UsersNavigationBar {

        public users_users_usersnavigationbar_ascx() {
            this.AppRelativeVirtualPath = "~/Users/Users/UsersNavigationBar.ascx";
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

        private Velrarix.CMS.Web.Controls.NavigationBarControl @__BuildControlUsersNavBar() {
            Velrarix.CMS.Web.Controls.NavigationBarControl @__ctrl = new Velrarix.CMS.Web.Controls.NavigationBarControl();
            this.UsersNavBar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "UsersNavBar";
            this.UsersButton = this.@__BuildButton("UsersButton", null, "UsersButtonText");
            @__ctrl.NavigationBarButtons.Add(this.UsersButton);
            this.GroupMembershipsButton = this.@__BuildButton("GroupMembershipsButton", Velrarix.CMS.Web.ContentUrl.UserGroupMemberships, "GroupMembershipsButtonText");
            @__ctrl.NavigationBarButtons.Add(this.GroupMembershipsButton);
            this.PermissionsButton = this.@__BuildButton("PermissionsButton", Velrarix.CMS.Web.ContentUrl.UserVoiceServicePermissions, "PermissionsButtonText");
            @__ctrl.NavigationBarButtons.Add(this.PermissionsButton);
            this.TurretButton = this.@__BuildButton("TurretButton", Velrarix.CMS.Web.ContentUrl.UserTurretKeyLayout, "TurretButtonText");
            @__ctrl.NavigationBarButtons.Add(this.TurretButton);
            this.IntercomButton = this.@__BuildButton("IntercomButton", Velrarix.CMS.Web.ContentUrl.UserIntercomSpeakerChannels, "IntercomButtonText");
            @__ctrl.NavigationBarButtons.Add(this.IntercomButton);
            return @__ctrl;
        }

        private void @__BuildControlTree(global::ASP.users_users_usersnavigationbar_ascx @__ctrl) {
            @__ctrl.AddParsedSubObject(this.@__BuildControlUsersNavBar());
            @__ctrl.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
