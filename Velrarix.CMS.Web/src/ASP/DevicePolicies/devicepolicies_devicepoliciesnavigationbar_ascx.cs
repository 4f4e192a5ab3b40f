// Compiled form of ~/DevicePolicies/DevicePoliciesNavigationBar.ascx, written from its code-behind
// (Velrarix.CMS.Web.DevicePolicies.DevicePoliciesNavigationBar) in the form of the other navigation bars.
namespace ASP {
    using System;
    using System.Web.UI;

    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class devicepolicies_devicepoliciesnavigationbar_ascx : Velrarix.CMS.Web.DevicePolicies.DevicePoliciesNavigationBar {

        public devicepolicies_devicepoliciesnavigationbar_ascx() {
            this.AppRelativeVirtualPath = "~/DevicePolicies/DevicePoliciesNavigationBar.ascx";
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

        private Velrarix.CMS.Web.Controls.NavigationBarControl @__BuildControlDevicePoliciesNavBar() {
            Velrarix.CMS.Web.Controls.NavigationBarControl @__ctrl = new Velrarix.CMS.Web.Controls.NavigationBarControl();
            this.DevicePoliciesNavBar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DevicePoliciesNavBar";
            this.PoliciesButton = this.@__BuildButton("PoliciesButton", null, "PoliciesButtonText");
            @__ctrl.NavigationBarButtons.Add(this.PoliciesButton);
            this.DevicesButton = this.@__BuildButton("DevicesButton", Velrarix.CMS.Web.ContentUrl.DevicePolicyDevices, "DevicesButtonText");
            @__ctrl.NavigationBarButtons.Add(this.DevicesButton);
            this.CloudBaseCollectionsButton = this.@__BuildButton("CloudBaseCollectionsButton", Velrarix.CMS.Web.ContentUrl.DevicePolicyCloudBaseCollections, "CloudBaseCollectionsButtonText");
            @__ctrl.NavigationBarButtons.Add(this.CloudBaseCollectionsButton);
            this.CloudBaseServersButton = this.@__BuildButton("CloudBaseServersButton", Velrarix.CMS.Web.ContentUrl.DevicePolicyCloudBaseServers, "ServersButtonText");
            @__ctrl.NavigationBarButtons.Add(this.CloudBaseServersButton);
            return @__ctrl;
        }

        private void @__BuildControlTree(global::ASP.devicepolicies_devicepoliciesnavigationbar_ascx @__ctrl) {
            @__ctrl.AddParsedSubObject(this.@__BuildControlDevicePoliciesNavBar());
            @__ctrl.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
