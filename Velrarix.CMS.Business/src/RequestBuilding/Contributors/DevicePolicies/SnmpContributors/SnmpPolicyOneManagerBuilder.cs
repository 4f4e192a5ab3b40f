/*
 * Produces the tags for a single SNMP manager. Build takes only slot 1 of the policy's address map
 * and routes it through the base class's null-skipping Update into the override. The override
 * resolves the manager's address and community into a SnmpPolicyOneManagerUpdater. ICB devices get
 * no writes, which leaves the updater's OFF defaults.
 */
using System.Net;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;

namespace Velrarix.CMS.RequestBuilding.Contributors.DevicePolicies.SnmpContributors
{
    internal class SnmpPolicyOneManagerBuilder : SnmpPolicyBuilder
    {
        #region Members

        private readonly SnmpPolicyOneManagerUpdater snmpPolicyOneManagerUpdater;
        private DeviceType deviceType;
        private string firmwareVersion;

        #endregion

        public SnmpPolicyOneManagerBuilder(int policyId, BusinessProcessFactory factory, int? deletedSnmpMangerId, DeviceType deviceType, string firmwareVersion)
            : base(policyId, factory, deletedSnmpMangerId)
        {
            this.deviceType = deviceType;
            this.firmwareVersion = firmwareVersion;
            this.snmpPolicyOneManagerUpdater = new SnmpPolicyOneManagerUpdater();
        }

        public override ISnmpPolicyContributor Build()
        {
            // Indexing slot 1 directly throws KeyNotFoundException when the map has no key 1; a
            // null value leaves the defaults in place.
            Update(snmpAddresses[1], "IP_SNMP_MGR", "SNMP_READ_COMMUNITY");

            return this.snmpPolicyOneManagerUpdater;
        }

        protected override void Update(int policyAddressId, string managerTag, string communityTag)
        {
            // Insert/Update one snmp manager on policy payload
            if (this.deviceType != DeviceType.ICB)
            {
                var snmpParams = GetSnmpManagerAndAddress(policyAddressId);
                // This check uses firmware IPv6 capability alone, without the device IPv6 address
                // that the all-managers builder also weighs.
                if (FirmwareCompatability.IsDeviceIP6Compatible(this.deviceType, this.firmwareVersion))
                {
                    this.snmpPolicyOneManagerUpdater.Update(managerTag, snmpParams.Address);
                }
                else
                {
                    IPAddress tempIPAddr;
                    if (IPAddress.TryParse(snmpParams.Address, out tempIPAddr))
                    {
                        if (tempIPAddr.AddressFamily == System.Net.Sockets.AddressFamily.InterNetworkV6)
                        {
                            this.snmpPolicyOneManagerUpdater.Update(managerTag, "0.0.0.0");
                        }
                        else
                        {
                            this.snmpPolicyOneManagerUpdater.Update(managerTag, snmpParams.Address);
                        }
                    }
                    else
                    {
                        // An unparseable address is passed through unchanged here, unlike in the
                        // all-managers builder, which sends 0.0.0.0.
                        this.snmpPolicyOneManagerUpdater.Update(managerTag, snmpParams.Address);
                    }
                }
                // Writing the community, like any write, leaves SNMP_MODE set to ON.
                this.snmpPolicyOneManagerUpdater.Update(communityTag, snmpParams.Community);
            }
        }
    }
}
