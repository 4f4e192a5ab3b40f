// Compiled form of ~/Users/Users/Turret/TurretNavigationBar.ascx, written from its markup in
// part 092 (the buttons' content URLs under their present ContentUrl names).
namespace ASP {
    using System;
    using System.Web.UI;

    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class users_users_turret_turretnavigationbar_ascx : Velrarix.CMS.Web.Users.TurretNavigationBar {

        public users_users_turret_turretnavigationbar_ascx() {
            this.AppRelativeVirtualPath = "~/Users/Users/Turret/TurretNavigationBar.ascx";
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

        private Velrarix.CMS.Web.Controls.NavigationBarControl @__BuildControlTurretNavBar() {
            Velrarix.CMS.Web.Controls.NavigationBarControl @__ctrl = new Velrarix.CMS.Web.Controls.NavigationBarControl();
            this.TurretNavBar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "TurretNavBar";
            @__ctrl.SecondaryBar = true;
            this.KeyLayoutButton = this.@__BuildButton("KeyLayoutButton", Velrarix.CMS.Web.ContentUrl.UserTurretKeyLayout, "TurretKeyLayoutButtonText");
            @__ctrl.NavigationBarButtons.Add(this.KeyLayoutButton);
            this.TileLayoutButton = this.@__BuildButton("TileLayoutButton", Velrarix.CMS.Web.ContentUrl.UserTurretTileLayout, "TurretTileLayoutButtonText");
            @__ctrl.NavigationBarButtons.Add(this.TileLayoutButton);
            this.OwnedPBXAppearancesButton = this.@__BuildButton("OwnedPBXAppearancesButton", Velrarix.CMS.Web.ContentUrl.UserOwnedPBXAppearances, "OwnedPBXAppearancesButtonText");
            @__ctrl.NavigationBarButtons.Add(this.OwnedPBXAppearancesButton);
            this.PersonalDirectoryButton = this.@__BuildButton("PersonalDirectoryButton", Velrarix.CMS.Web.ContentUrl.UserPersonalDirectory, "PersonalDirectoryButtonText");
            @__ctrl.NavigationBarButtons.Add(this.PersonalDirectoryButton);
            this.AlertsButton = this.@__BuildButton("AlertsButton", Velrarix.CMS.Web.ContentUrl.UserAlerts, "AlertsButtonText");
            @__ctrl.NavigationBarButtons.Add(this.AlertsButton);
            return @__ctrl;
        }

        private void @__BuildControlTree(global::ASP.users_users_turret_turretnavigationbar_ascx @__ctrl) {
            @__ctrl.AddParsedSubObject(this.@__BuildControlTurretNavBar());
            @__ctrl.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
