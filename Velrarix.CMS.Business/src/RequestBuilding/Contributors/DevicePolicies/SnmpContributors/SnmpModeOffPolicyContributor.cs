/*
 * Supplies a fixed set of three comms values that switch SNMP off: mode OFF, a zero manager
 * address and an empty read community. The dictionary is built once per instance, and every call
 * returns that same dictionary as a read-only view.
 */
using System.Collections.Generic;

namespace Velrarix.CMS.RequestBuilding.Contributors.DevicePolicies.SnmpContributors
{
    public class SnmpModeOffPolicyContributor : ISnmpPolicyContributor
    {
        private readonly Dictionary<string, string> contributor;

        public SnmpModeOffPolicyContributor()
        {
            var commsData = new Dictionary<string, string>
            {
                ["SNMP_MODE"] = "OFF",
                ["IP_SNMP_MGR"] = "0.0.0.0",
                ["SNMP_READ_COMMUNITY"] = string.Empty
            };

            contributor = commsData;
        }

        public IReadOnlyDictionary<string, string> GetContributor()
        {
            return contributor;
        }
    }
}
