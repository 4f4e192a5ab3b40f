/*
 * Emits the full SNMP tag set for a device from one SNMP policy: the version, the five SNMPv3
 * tags, and then every manager tag from SnmpPolicyAllManagersBuilder. The constructor loads the
 * policy and creates the builder up front, and Build pushes each tag through the supplied
 * delegate. Both V3 branches emit the same five tag names, so the payload's shape does not depend
 * on V3 support.
 */
using System.Net;

namespace Velrarix.CMS.RequestBuilding.Contributors.DevicePolicies.SnmpContributors
{
    using Velrarix.CMS.BusinessModel;
    using Velrarix.CMS.BusinessModel.DevicePolicies;
    using Velrarix.CMS.BusinessProcess;

    internal sealed class SnmpPolicyAllManagersContributor : IContributor
    {
        #region Members

        private readonly SnmpPolicyAllManagersBuilder allManagersBuilder;
        private SnmpPolicy snmpPolicy;
        private DeviceType deviceType;
        private string firmwareVersion;
        private IPAddress ip6Address;

        #endregion

        public SnmpPolicyAllManagersContributor(int policyId, BusinessProcessFactory factory, int? deletedSnmpMangerId, DeviceType deviceType, string firmwareVersion, IPAddress ip6Address)
        {
            // as leaves null when the loaded policy is not an SnmpPolicy, and Build then fails at
            // its first member access; the builder loads the policy again through its own loader.
            this.snmpPolicy = factory.DevicePolicies.LoadPolicy(policyId, DevicePolicyType.Snmp) as SnmpPolicy;
            this.deviceType = deviceType;
            this.firmwareVersion = firmwareVersion;
            this.ip6Address = ip6Address;
            this.allManagersBuilder = new SnmpPolicyAllManagersBuilder(policyId, factory, deletedSnmpMangerId, deviceType, firmwareVersion, ip6Address);
        }

        public void Build(ContributorBuilderDelegate builder)
        {
            builder("SNMP_VERSION", this.snmpPolicy.Version.ToString());

            if (this.snmpPolicy.SupportsV3Options())
            {
                builder("SNMP_V3_USERNAME", this.snmpPolicy.AuthenticationName);
                builder("SNMP_V3_AUTH_SCHEME", this.snmpPolicy.AuthenticationScheme.GetString());
                builder("SNMP_V3_AUTH_PASSWORD", this.snmpPolicy.AuthenticationPassword);
                builder("SNMP_V3_PRIV_SCHEME", this.snmpPolicy.EncryptionScheme.GetString());
                // The privacy password is sent only when encryption is on; with scheme Off it is
                // blanked, even if a password is stored.
                if (this.snmpPolicy.EncryptionScheme != SNMPEncryptionScheme.Off)
                {
                    builder("SNMP_V3_PRIV_PASSWORD", this.snmpPolicy.EncryptionPassword);
                }
                else
                {
                    builder("SNMP_V3_PRIV_PASSWORD", string.Empty);
                }
            }
            else
            {
                // Without V3 support, the V3 tags are still sent, as blanks with SHA
                // authentication and encryption Off.
                builder("SNMP_V3_USERNAME", string.Empty);
                builder("SNMP_V3_AUTH_SCHEME", SNMPAuthenticationScheme.SHA.GetString());
                builder("SNMP_V3_AUTH_PASSWORD", string.Empty);
                builder("SNMP_V3_PRIV_SCHEME", SNMPEncryptionScheme.Off.GetString());
                builder("SNMP_V3_PRIV_PASSWORD", string.Empty);    
            }

            // Manager tags, including SNMP_MODE, follow the V3 tags in the updater dictionary's
            // enumeration order.
            foreach (var keyValuePair in this.allManagersBuilder.Build().GetContributor())
            {
                builder(keyValuePair.Key, keyValuePair.Value);
            }
        }
    }
}
