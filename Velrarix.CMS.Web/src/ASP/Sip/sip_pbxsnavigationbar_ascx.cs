// Compiled form of ~/SIP/PBXsNavigationBar.ascx, written from its code-behind (PBXsNavigationBar) in the form of the other
// navigation bars.
namespace ASP {
    using System;
    using System.Web.UI;

    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class sip_pbxsnavigationbar_ascx : global::Velrarix.CMS.Web.SIP.PBXsNavigationBar {

        public sip_pbxsnavigationbar_ascx() {
            this.AppRelativeVirtualPath = "~/SIP/PBXsNavigationBar.ascx";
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

        private Velrarix.CMS.Web.Controls.NavigationBarControl @__BuildControlPBXsNavBar() {
            Velrarix.CMS.Web.Controls.NavigationBarControl @__ctrl = new Velrarix.CMS.Web.Controls.NavigationBarControl();
            this.PBXsNavBar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "PBXsNavBar";
            this.PBXsButton = this.@__BuildButton("PBXsButton", null, "PBXsButtonText");
            @__ctrl.NavigationBarButtons.Add(this.PBXsButton);
            this.DialPlanButton = this.@__BuildButton("DialPlanButton", Velrarix.CMS.Web.ContentUrl.DialPlan, "DialPlanButtonText");
            @__ctrl.NavigationBarButtons.Add(this.DialPlanButton);
            this.SipTrunkButton = this.@__BuildButton("SipTrunkButton", Velrarix.CMS.Web.ContentUrl.SipTrunk, "SipTrunksButtonText");
            @__ctrl.NavigationBarButtons.Add(this.SipTrunkButton);
            this.RTPConnectionsButton = this.@__BuildButton("RTPConnectionsButton", Velrarix.CMS.Web.ContentUrl.RTPConnections, "RTPConnectionsText");
            @__ctrl.NavigationBarButtons.Add(this.RTPConnectionsButton);
            return @__ctrl;
        }

        private void @__BuildControlTree(global::ASP.sip_pbxsnavigationbar_ascx @__ctrl) {
            @__ctrl.AddParsedSubObject(this.@__BuildControlPBXsNavBar());
            @__ctrl.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
