// Compiled form of ~/Users/CorporateDirectory/CorporateDirectoryNavigationBar.ascx, written from its code-behind
// (CorporateDirectoryNavigationBar) in the form of the other navigation bars.
namespace ASP {
    using System;
    using System.Web.UI;

    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class users_corporatedirectory_corporatedirectorynavigationbar_ascx : Velrarix.CMS.Web.CorporateDirectory.CorporateDirectoryNavigationBar {

        public users_corporatedirectory_corporatedirectorynavigationbar_ascx() {
            this.AppRelativeVirtualPath = "~/Users/CorporateDirectory/CorporateDirectoryNavigationBar.ascx";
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

        private Velrarix.CMS.Web.Controls.NavigationBarControl @__BuildControlCorporateDirectoryNavBar() {
            Velrarix.CMS.Web.Controls.NavigationBarControl @__ctrl = new Velrarix.CMS.Web.Controls.NavigationBarControl();
            this.CorporateDirectoryNavBar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "CorporateDirectoryNavBar";
            this.CorporateDirectoryButton = this.@__BuildButton("CorporateDirectoryButton", Velrarix.CMS.Web.ContentUrl.CorporateDirectory, "CorporateDirectoryButtonText");
            @__ctrl.NavigationBarButtons.Add(this.CorporateDirectoryButton);
            this.MergeUsersButton = this.@__BuildButton("MergeUsersButton", Velrarix.CMS.Web.ContentUrl.MergeUsers, "MergeUsersButtonText");
            @__ctrl.NavigationBarButtons.Add(this.MergeUsersButton);
            return @__ctrl;
        }

        private void @__BuildControlTree(global::ASP.users_corporatedirectory_corporatedirectorynavigationbar_ascx @__ctrl) {
            @__ctrl.AddParsedSubObject(this.@__BuildControlCorporateDirectoryNavBar());
            @__ctrl.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
