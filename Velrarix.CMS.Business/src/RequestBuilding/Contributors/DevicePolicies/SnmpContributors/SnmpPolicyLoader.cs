/*
 * Loads an SNMP policy once, in the constructor, and hands out both the policy and its
 * slot-to-address-id map; Load does no further work and returns the same dictionary on each call.
 */
namespace Velrarix.CMS.RequestBuilding.Contributors.DevicePolicies.SnmpContributors
{
    using System.Collections.Generic;
    using BusinessModel.DevicePolicies;
    using BusinessProcess;

    internal class SnmpPolicyLoader
    {
        private SnmpPolicy _snmpPolicy;
        private readonly Dictionary<int, int?> _snmpAddressIds;

        public SnmpPolicyLoader(int policyId, BusinessProcessFactory factory)
        {
            this._snmpPolicy = factory.DevicePolicies.LoadPolicy(policyId, DevicePolicyType.Snmp) as SnmpPolicy;
            this._snmpAddressIds = this._snmpPolicy.GetSNMPAddressIds();
        }

        public Dictionary<int, int?> Load()
        {
            return this._snmpAddressIds;
        }

        public SnmpPolicy SnmpPolicy => this._snmpPolicy;
    }
}
