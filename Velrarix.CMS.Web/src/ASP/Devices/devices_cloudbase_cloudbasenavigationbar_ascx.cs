// Compiled form of ~/Devices/CloudBase/CloudBaseNavigationBar.ascx, written from its code-behind
// (Velrarix.CMS.Web.Devices.CloudBase.CloudBaseNavigationBar) in the form of the other navigation bars.
namespace ASP {
    using System;
    using System.Web.UI;

    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class devices_cloudbase_cloudbasenavigationbar_ascx : Velrarix.CMS.Web.Devices.CloudBase.CloudBaseNavigationBar {

        public devices_cloudbase_cloudbasenavigationbar_ascx() {
            this.AppRelativeVirtualPath = "~/Devices/CloudBase/CloudBaseNavigationBar.ascx";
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

        private Velrarix.CMS.Web.Controls.NavigationBarControl @__BuildControlCloudBaseNavBar() {
            Velrarix.CMS.Web.Controls.NavigationBarControl @__ctrl = new Velrarix.CMS.Web.Controls.NavigationBarControl();
            this.CloudBaseNavBar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "CloudBaseNavBar";
            this.CollectionsButton = this.@__BuildButton("CollectionsButton", Velrarix.CMS.Web.ContentUrl.CloudBaseCollections, "CollectionsButtonText");
            @__ctrl.NavigationBarButtons.Add(this.CollectionsButton);
            this.ServersButton = this.@__BuildButton("ServersButton", Velrarix.CMS.Web.ContentUrl.CloudBaseServers, "ServersButtonText");
            @__ctrl.NavigationBarButtons.Add(this.ServersButton);
            return @__ctrl;
        }

        private void @__BuildControlTree(global::ASP.devices_cloudbase_cloudbasenavigationbar_ascx @__ctrl) {
            @__ctrl.AddParsedSubObject(this.@__BuildControlCloudBaseNavBar());
            @__ctrl.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
