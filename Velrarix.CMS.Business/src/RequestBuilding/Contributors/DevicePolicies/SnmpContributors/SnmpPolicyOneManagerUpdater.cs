namespace Velrarix.CMS.RequestBuilding.Contributors.DevicePolicies.SnmpContributors
{
    using System.Collections.Generic;

    public class SnmpPolicyOneManagerUpdater : ISnmpPolicyContributor
    {
        #region Members

        private readonly Dictionary<string, string> contributor;

        #endregion

        public SnmpPolicyOneManagerUpdater()
        {
            this.contributor = new Dictionary<string, string>
                {
                    { "SNMP_MODE", "OFF" },
                    { "IP_SNMP_MGR", "0.0.0.0" },
                    { "SNMP_READ_COMMUNITY", string.Empty }
                };
        }

        #region ISnmpPolicyContributor Members

        public void Update(string key, string value)
        {
            // ON is written before the value is applied, so an explicit write to SNMP_MODE itself
            // still wins.
            if (this.contributor["SNMP_MODE"] == "OFF")
            {
                this.contributor["SNMP_MODE"] = "ON";
            }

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
