/*
 * Feeds a device request the single-manager SNMP tags. The constructor creates a
 * SnmpPolicyOneManagerBuilder, which loads the policy immediately, and Build forwards each tag
 * from that builder's updater to the supplied delegate. Unlike the all-managers contributor, it
 * emits no version or SNMPv3 tags.
 */
namespace Velrarix.CMS.RequestBuilding.Contributors.DevicePolicies.SnmpContributors
{
    using Velrarix.CMS.BusinessModel;
    using BusinessModel.DevicePolicies;
    using BusinessProcess;

    internal sealed class SnmpPolicyOneManagerContributor : IContributor
    {
        #region Members

        private readonly SnmpPolicyOneManagerBuilder snmpPolicyOneManagerBuilder;
        private DeviceType deviceType;
        private string firmwareVersion;

        #endregion

        public SnmpPolicyOneManagerContributor(int policyId, BusinessProcessFactory factory, int? deletedSnmpMangerId, DeviceType deviceType, string firmwareVersion)
        {
            this.deviceType = deviceType;
            this.firmwareVersion = firmwareVersion;
            this.snmpPolicyOneManagerBuilder = new SnmpPolicyOneManagerBuilder(policyId, factory, deletedSnmpMangerId, deviceType, firmwareVersion);
        }

        public void Build(ContributorBuilderDelegate builder)
        {
            foreach (var keyValuePair in this.snmpPolicyOneManagerBuilder.Build().GetContributor())
            {
                builder(keyValuePair.Key, keyValuePair.Value);
            }
        }
    }
}
