namespace Velrarix.CMS.RequestBuilding.Contributors.DevicePolicies.SnmpContributors
{
    using System.Collections.Generic;

    public class SnmpPolicyAllManagersUpdater : ISnmpPolicyContributor
    {
        #region Members

        private readonly Dictionary<string, string> contributor;

        #endregion

        public SnmpPolicyAllManagersUpdater(int snmpManagersCount)
        {
            this.contributor = new Dictionary<string, string>
                {
                    { "SNMP_MODE", "OFF" },
                    { "IP_SNMP_MGR", "0.0.0.0" },
                    { "SNMP_READ_COMMUNITY", string.Empty }
                };
            // Manager 1 uses the bare tags, so suffixed pairs start at 2; a count of 3 adds
            // IP_SNMP_MGR_2, IP_SNMP_MGR_3 and the matching communities, while 0 or 1 adds none.
            for (var i = 2; i <= snmpManagersCount; i++)
            {
                contributor.Add(string.Format("{0}_{1}", "IP_SNMP_MGR", i), "0.0.0.0");
                contributor.Add(string.Format("{0}_{1}", "SNMP_READ_COMMUNITY", i), string.Empty);
            }
        }

        #region ISnmpPolicyContributor Members

        public void Update(string key, string value)
        {
            if (this.contributor["SNMP_MODE"] == "OFF")
            {
                this.contributor["SNMP_MODE"] = "ON";
            }

            // The indexer adds a missing key, so a tag not created in the constructor is still
            // stored.
            this.contributor[key] = value;
        }

        public string GetValue(string key)
        {
            return this.contributor[key];
        }

        public IReadOnlyDictionary<string, string> GetContributor()
        {
            return this.contributor;
        }

        #endregion
    }
}
