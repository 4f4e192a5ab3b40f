/*
 * Produces the SNMP manager tags for every manager address on an SNMP policy. Build walks the
 * address map loaded by the base class and names each key's tag pair. The base's int? Update
 * overload passes each non-null address id to the override here, which looks up the manager's
 * address and community. It writes both into a SnmpPolicyAllManagersUpdater sized from the map's
 * key count. ICB devices get no writes, so the updater keeps its OFF defaults.
 */
using System.Net;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;

namespace Velrarix.CMS.RequestBuilding.Contributors.DevicePolicies.SnmpContributors
{
    internal class SnmpPolicyAllManagersBuilder : SnmpPolicyBuilder
    {
        #region Members

        private readonly SnmpPolicyAllManagersUpdater snmpPolicyAllManagersUpdater;
        private DeviceType deviceType;
        private string firmwareVersion;
        private IPAddress ip6Address;
        #endregion

        public SnmpPolicyAllManagersBuilder(int policyId, BusinessProcessFactory factory, int? deletedSnmpMangerId, DeviceType deviceType, string firmwareVersion, IPAddress ip6Address)
            : base(policyId, factory, deletedSnmpMangerId)
        {
            this.deviceType = deviceType;
            this.firmwareVersion = firmwareVersion;
            this.ip6Address = ip6Address;
            // snmpAddresses is already filled here because the base constructor runs first; the
            // updater pre-creates suffixed tags for keys 2 up to Count.
            this.snmpPolicyAllManagersUpdater = new SnmpPolicyAllManagersUpdater(snmpAddresses.Keys.Count);
        }

        public override ISnmpPolicyContributor Build()
        {
            foreach (var key in snmpAddresses.Keys)
            {
                // Key 1 uses the bare tag names, and any other key n gets the suffix _n; for
                // example, key 3 writes IP_SNMP_MGR_3 and SNMP_READ_COMMUNITY_3.
                if (key == 1)
                {
                    Update(snmpAddresses[key], "IP_SNMP_MGR", "SNMP_READ_COMMUNITY");
                }
                else
                {
                    Update(snmpAddresses[key], string.Format("{0}_{1}", "IP_SNMP_MGR", key), string.Format("{0}_{1}", "SNMP_READ_COMMUNITY", key));    
                }
            }


            return this.snmpPolicyAllManagersUpdater;
        }

        protected override void Update(int policyAddressId, string managerTag, string communityTag)
        {
            // Insert/Update all snmp manager on policy payload
            if (this.deviceType != DeviceType.ICB)
            {
                var snmpParams = GetSnmpManagerAndAddress(policyAddressId);
                // A device whose firmware check reports IPv6 support and configuration gets the
                // address unchanged, whatever its family.
                if (FirmwareCompatability.IsDeviceIP6CompatibleAndConfigured(this.deviceType, this.firmwareVersion,
                        this.ip6Address))
                {
                    this.snmpPolicyAllManagersUpdater.Update(managerTag, snmpParams.Address);
                }
                else
                {
                    IPAddress tempIPAddr;
                    if (IPAddress.TryParse(snmpParams.Address, out tempIPAddr))
                    {
                        if (tempIPAddr.AddressFamily == System.Net.Sockets.AddressFamily.InterNetworkV6)
                        {
                            this.snmpPolicyAllManagersUpdater.Update(managerTag, "0.0.0.0");
                        }
                        else
                        {
                            this.snmpPolicyAllManagersUpdater.Update(managerTag, snmpParams.Address);
                        }
                    }
                    else
                    {
                        this.snmpPolicyAllManagersUpdater.Update(managerTag, "0.0.0.0");
                    }
                }
                // The community is written whichever address branch ran; the first write through
                // the updater also switches SNMP_MODE to ON.
                this.snmpPolicyAllManagersUpdater.Update(communityTag, snmpParams.Community);
            }
        }
    }
}
