// Compiled form of ~/Users/Partitions/DomainsNavigationBar.ascx, written from its code-behind
// (DomainsNavigationBar) in the form of the user groups navigation bar's compiled class.
namespace ASP {
    using System;
    using System.Diagnostics;
    using System.Web.UI;

    public class users_partitions_domainsnavigationbar_ascx : global::Velrarix.CMS.Web.Domains.DomainsNavigationBar {

        [DebuggerNonUserCodeAttribute()]
        public users_partitions_domainsnavigationbar_ascx() {
            this.AppRelativeVirtualPath = "~/Users/Partitions/DomainsNavigationBar.ascx";
        }

        /// <summary>
        /// The domains button is the cluster's primary button, so it has no BaseContentUrl.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.NavigationBarButton @__BuildControlDomainsButton() {
            global::Velrarix.CMS.Web.Controls.NavigationBarButton @__ctrl = new global::Velrarix.CMS.Web.Controls.NavigationBarButton();
            this.DomainsButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DomainsButton";
            @__ctrl.PrimaryClusterButton = true;
            @__ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("NavigationBar", "DomainsButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.NavigationBarButton @__BuildControlUserMembershipsButton() {
            global::Velrarix.CMS.Web.Controls.NavigationBarButton @__ctrl = new global::Velrarix.CMS.Web.Controls.NavigationBarButton();
            this.UserMembershipsButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "UserMembershipsButton";
            @__ctrl.BaseContentUrl = global::Velrarix.CMS.Web.ContentUrl.DomainUserMemberships;
            @__ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("NavigationBar", "UserMembershipsButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.NavigationBarButton @__BuildControlDomainMembershipsButton() {
            global::Velrarix.CMS.Web.Controls.NavigationBarButton @__ctrl = new global::Velrarix.CMS.Web.Controls.NavigationBarButton();
            this.DomainMembershipsButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DomainMembershipsButton";
            @__ctrl.BaseContentUrl = global::Velrarix.CMS.Web.ContentUrl.DomainDomainMemberships;
            @__ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("NavigationBar", "DomainMembershipsButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.NavigationBarControl @__BuildControlDomainsNavBar() {
            global::Velrarix.CMS.Web.Controls.NavigationBarControl @__ctrl = new global::Velrarix.CMS.Web.Controls.NavigationBarControl();
            this.DomainsNavBar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DomainsNavBar";
            @__ctrl.NavigationBarButtons.Add(this.@__BuildControlDomainsButton());
            @__ctrl.NavigationBarButtons.Add(this.@__BuildControlUserMembershipsButton());
            @__ctrl.NavigationBarButtons.Add(this.@__BuildControlDomainMembershipsButton());
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(users_partitions_domainsnavigationbar_ascx @__ctrl) {
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(this.@__BuildControlDomainsNavBar());
        }

        [DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
