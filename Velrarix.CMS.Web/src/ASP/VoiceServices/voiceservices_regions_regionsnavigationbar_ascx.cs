// Compiled form of ~/VoiceServices/Regions/RegionsNavigationBar.ascx, written from its code-behind
// (Velrarix.CMS.Web.VoiceServices.RegionsNavigationBar) and the regions navigation bar beside it in part 073.
namespace ASP {
    using System;
    using System.Diagnostics;
    using System.Web.UI;

    public class voiceservices_regions_regionsnavigationbar_ascx : global::Velrarix.CMS.Web.VoiceServices.RegionsNavigationBar {

        [DebuggerNonUserCodeAttribute()]
        public voiceservices_regions_regionsnavigationbar_ascx() {
            this.AppRelativeVirtualPath = "~/VoiceServices/Regions/RegionsNavigationBar.ascx";
        }

        /// <summary>
        /// Builds the Regions button, the primary button of the voice service's region cluster.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.NavigationBarButton @__BuildControlRegionsButton() {
            global::Velrarix.CMS.Web.Controls.NavigationBarButton @__ctrl;
            @__ctrl = new global::Velrarix.CMS.Web.Controls.NavigationBarButton();
            this.RegionsButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RegionsButton";
            @__ctrl.PrimaryClusterButton = true;
            @__ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("NavigationBar", "RegionsButtonText"));
            return @__ctrl;
        }

        /// <summary>
        /// Builds the LAN mixed multicasts button, which opens the region's LAN mixing page.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.NavigationBarButton @__BuildControlLANMixedMulticastsButton() {
            global::Velrarix.CMS.Web.Controls.NavigationBarButton @__ctrl;
            @__ctrl = new global::Velrarix.CMS.Web.Controls.NavigationBarButton();
            this.LANMixedMulticastsButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "LANMixedMulticastsButton";
            @__ctrl.BaseContentUrl = global::Velrarix.CMS.Web.ContentUrl.VoiceServiceRegionLanMixing;
            @__ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("NavigationBar", "LanMixerButtonText"));
            return @__ctrl;
        }

        /// <summary>
        /// Builds the SIP trunks button, which opens the region's SIP trunks page.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.NavigationBarButton @__BuildControlSipTrunksButton() {
            global::Velrarix.CMS.Web.Controls.NavigationBarButton @__ctrl;
            @__ctrl = new global::Velrarix.CMS.Web.Controls.NavigationBarButton();
            this.SipTrunksButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "SipTrunksButton";
            @__ctrl.BaseContentUrl = global::Velrarix.CMS.Web.ContentUrl.VoiceServiceRegionSipTrunks;
            @__ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("NavigationBar", "SipTrunksButtonText"));
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(global::System.Collections.Generic.List<global::Velrarix.CMS.Web.Controls.NavigationBarButton> @__ctrl) {
            @__ctrl.Add(this.@__BuildControlRegionsButton());
            @__ctrl.Add(this.@__BuildControlLANMixedMulticastsButton());
            @__ctrl.Add(this.@__BuildControlSipTrunksButton());
        }

        /// <summary>
        /// Builds the bar and stores it in RegionsNavBar; its buttons are in the bar's own list.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.NavigationBarControl @__BuildControlRegionsNavBar() {
            global::Velrarix.CMS.Web.Controls.NavigationBarControl @__ctrl;
            @__ctrl = new global::Velrarix.CMS.Web.Controls.NavigationBarControl();
            this.RegionsNavBar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RegionsNavBar";
            this.@__BuildControl__control2(@__ctrl.NavigationBarButtons);
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(voiceservices_regions_regionsnavigationbar_ascx @__ctrl) {
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            global::Velrarix.CMS.Web.Controls.NavigationBarControl @__ctrl1 = this.@__BuildControlRegionsNavBar();
            @__parser.AddParsedSubObject(@__ctrl1);
        }

        [DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
