// Compiled form of ~/SipPolicies/SipPoliciesNavigationBar.ascx, written from its code-behind (SipPoliciesNavigationBar) in the form of the other
// navigation bars.
namespace ASP {
    using System;
    using System.Web.UI;

    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class sippolicies_sippoliciesnavigationbar_ascx : global::Velrarix.CMS.Web.SipPolicies.SipPoliciesNavigationBar {

        public sippolicies_sippoliciesnavigationbar_ascx() {
            this.AppRelativeVirtualPath = "~/SipPolicies/SipPoliciesNavigationBar.ascx";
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

        private Velrarix.CMS.Web.Controls.NavigationBarControl @__BuildControlSipPoliciesNavBar() {
            Velrarix.CMS.Web.Controls.NavigationBarControl @__ctrl = new Velrarix.CMS.Web.Controls.NavigationBarControl();
            this.SipPoliciesNavBar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "SipPoliciesNavBar";
            this.SipPoliciesButton = this.@__BuildButton("SipPoliciesButton", null, "SipPoliciesButtonText");
            @__ctrl.NavigationBarButtons.Add(this.SipPoliciesButton);
            this.SipTrunksButton = this.@__BuildButton("SipTrunksButton", Velrarix.CMS.Web.ContentUrl.SipPolicySipTrunks, "SipTrunksButtonText");
            @__ctrl.NavigationBarButtons.Add(this.SipTrunksButton);
            this.PbxsButton = this.@__BuildButton("PbxsButton", Velrarix.CMS.Web.ContentUrl.SipPolicyPbxs, "PBXsButtonText");
            @__ctrl.NavigationBarButtons.Add(this.PbxsButton);
            return @__ctrl;
        }

        private void @__BuildControlTree(global::ASP.sippolicies_sippoliciesnavigationbar_ascx @__ctrl) {
            @__ctrl.AddParsedSubObject(this.@__BuildControlSipPoliciesNavBar());
            @__ctrl.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
