// Compiled form of ~/DevicePolicies/IntercomEthernetPortsSettings.ascx, written from its code-behind
// (IntercomEthernetPortsSettings: the general Ethernet settings and the single port editor).
namespace ASP {
    using System.Web.UI;

    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class devicepolicies_intercomethernetportssettings_ascx : global::Velrarix.CMS.Web.DevicePolicies.IntercomEthernetPortsSettings {

        public devicepolicies_intercomethernetportssettings_ascx() {
            this.AppRelativeVirtualPath = "~/DevicePolicies/IntercomEthernetPortsSettings.ascx";
        }

        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }

        private global::ASP.devicepolicies_ethernetportdataentry_ascx @__BuildPort(int portNumber) {
            global::ASP.devicepolicies_ethernetportdataentry_ascx @__ctrl = new global::ASP.devicepolicies_ethernetportdataentry_ascx();
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "Port" + portNumber + "DEC";
            @__ctrl.PortNumber = portNumber;
            @__ctrl.EthernetPortType = global::Velrarix.CMS.BusinessModel.DevicePolicies.EthernetPortsPolicyType.SinglePort;
            return @__ctrl;
        }

        private void @__BuildControlTree(global::ASP.devicepolicies_intercomethernetportssettings_ascx @__ctrl) {
            IParserAccessor @__parser = @__ctrl;
            global::ASP.devicepolicies_ethernetsettings_ascx generalDEC = new global::ASP.devicepolicies_ethernetsettings_ascx();
            this.generalDEC = generalDEC;
            generalDEC.InitializeAsUserControl(this.Page);
            generalDEC.ID = "generalDEC";
            generalDEC.PolicyType = global::Velrarix.CMS.BusinessModel.DevicePolicies.EthernetPortsPolicyType.SinglePort;
            @__parser.AddParsedSubObject(generalDEC);
            this.Port1DEC = this.@__BuildPort(1);
            @__parser.AddParsedSubObject(this.Port1DEC);
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
