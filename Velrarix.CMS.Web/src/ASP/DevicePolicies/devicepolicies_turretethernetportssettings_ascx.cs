// Compiled form of ~/DevicePolicies/TurretEthernetPortsSettings.ascx, written from its code-behind
// (TurretEthernetPortsSettings: the general Ethernet settings and the six turret port editors).
namespace ASP {
    using System.Web.UI;

    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class devicepolicies_turretethernetportssettings_ascx : global::Velrarix.CMS.Web.DevicePolicies.TurretEthernetPortsSettings {

        public devicepolicies_turretethernetportssettings_ascx() {
            this.AppRelativeVirtualPath = "~/DevicePolicies/TurretEthernetPortsSettings.ascx";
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
            @__ctrl.EthernetPortType = global::Velrarix.CMS.BusinessModel.DevicePolicies.EthernetPortsPolicyType.Turret;
            return @__ctrl;
        }

        private void @__BuildControlTree(global::ASP.devicepolicies_turretethernetportssettings_ascx @__ctrl) {
            IParserAccessor @__parser = @__ctrl;
            global::ASP.devicepolicies_ethernetsettings_ascx generalDEC = new global::ASP.devicepolicies_ethernetsettings_ascx();
            this.generalDEC = generalDEC;
            generalDEC.InitializeAsUserControl(this.Page);
            generalDEC.ID = "generalDEC";
            generalDEC.PolicyType = global::Velrarix.CMS.BusinessModel.DevicePolicies.EthernetPortsPolicyType.Turret;
            @__parser.AddParsedSubObject(generalDEC);
            this.Port1DEC = this.@__BuildPort(1);
            @__parser.AddParsedSubObject(this.Port1DEC);
            this.Port2DEC = this.@__BuildPort(2);
            @__parser.AddParsedSubObject(this.Port2DEC);
            this.Port3DEC = this.@__BuildPort(3);
            @__parser.AddParsedSubObject(this.Port3DEC);
            this.Port4DEC = this.@__BuildPort(4);
            @__parser.AddParsedSubObject(this.Port4DEC);
            this.Port5DEC = this.@__BuildPort(5);
            @__parser.AddParsedSubObject(this.Port5DEC);
            this.Port6DEC = this.@__BuildPort(6);
            @__parser.AddParsedSubObject(this.Port6DEC);
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
