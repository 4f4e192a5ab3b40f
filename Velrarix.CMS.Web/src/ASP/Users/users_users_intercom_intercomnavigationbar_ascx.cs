// Compiled form of ~/Users/Users/Intercom/IntercomNavigationBar.ascx, written from its code-behind
// (IntercomNavigationBar) in the form of the other navigation bars.
namespace ASP {
    using System;
    using System.Web.UI;

    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class users_users_intercom_intercomnavigationbar_ascx : Velrarix.CMS.Web.Users.IntercomNavigationBar {

        public users_users_intercom_intercomnavigationbar_ascx() {
            this.AppRelativeVirtualPath = "~/Users/Users/Intercom/IntercomNavigationBar.ascx";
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

        private Velrarix.CMS.Web.Controls.NavigationBarControl @__BuildControlIntercomNavBar() {
            Velrarix.CMS.Web.Controls.NavigationBarControl @__ctrl = new Velrarix.CMS.Web.Controls.NavigationBarControl();
            this.IntercomNavBar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "IntercomNavBar";
            @__ctrl.SecondaryBar = true;
            this.SpeakerChannelsButton = this.@__BuildButton("SpeakerChannelsButton", Velrarix.CMS.Web.ContentUrl.UserIntercomSpeakerChannels, "IntercomSpeakerChannelsButtonText");
            @__ctrl.NavigationBarButtons.Add(this.SpeakerChannelsButton);
            this.SpeedDialsButton = this.@__BuildButton("SpeedDialsButton", Velrarix.CMS.Web.ContentUrl.UserSpeedDials, "IntercomSpeedDialsButtonText");
            @__ctrl.NavigationBarButtons.Add(this.SpeedDialsButton);
            return @__ctrl;
        }

        private void @__BuildControlTree(global::ASP.users_users_intercom_intercomnavigationbar_ascx @__ctrl) {
            @__ctrl.AddParsedSubObject(this.@__BuildControlIntercomNavBar());
            @__ctrl.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
