/*
 * Shared base for the SNMP manager builders: its constructor loads the policy's slot-to-address
 * map, and subclasses turn map entries into tags. The int? Update overload drops null address ids
 * before dispatching to the subclass's int override. GetSnmpManagerAndAddress resolves an address
 * id to the manager's IP text and community.
 */
using System.Net;
using System.Net.Sockets;
using Velrarix.CMS.BusinessProcess;

namespace Velrarix.CMS.RequestBuilding.Contributors.DevicePolicies.SnmpContributors
{
    using System.Collections.Generic;
    using BusinessModel.DevicePolicies;

    internal abstract class SnmpPolicyBuilder : ISnmpPolicyContributorFactory
    {
        #region Members

        protected readonly BusinessProcessFactory factory;
        /// <summary>
        /// Maps a manager slot number to its policy address id, or null for an empty slot;
        /// subclasses give slot 1 the bare tag names.
        /// </summary>
        protected readonly Dictionary<int, int?> snmpAddresses;
        protected readonly int? deletedSnmpMangerId;
        protected readonly SnmpPolicy snmpPolicy;

        #endregion

        public SnmpPolicyBuilder(int policyId, BusinessProcessFactory factory, int? deletedSnmpMangerId)
        {
            this.factory = factory;
            this.deletedSnmpMangerId = deletedSnmpMangerId;
            var loader = new SnmpPolicyLoader(policyId, factory);
            this.snmpAddresses = loader.Load();
            this.snmpPolicy = loader.SnmpPolicy;
        }

        public abstract ISnmpPolicyContributor Build();

        protected void Update(int? policyAddressId, string managerTag, string communityTag)
        {
            if (policyAddressId.HasValue)
            {
                Update(policyAddressId.Value, managerTag, communityTag);
            }
        }

        protected abstract void Update(int policyAddressId, string managerTag, string communityTag);

        protected SnmpContributorModel GetSnmpManagerAndAddress(int addressId)
        {
            if (deletedSnmpMangerId.HasValue)
            {
                var snmpManagerId = factory.NetworkServices.GetSNMPManagerIdFromAddressId(addressId);
                if (snmpManagerId.HasValue && snmpManagerId.Value == deletedSnmpMangerId.Value)
                {
                    return new SnmpContributorModel
                    {
                        Address = "0.0.0.0",
                        Community = string.Empty
                    };
                }
            }

            var manager = factory.NetworkServices.LoadSNMPManagerByAddress(addressId);
            var address = manager.GetSNMPManagerAddress(addressId);

            return new SnmpContributorModel
            {
                Address = address.IPAddress == null ? "0.0.0.0" : address.IPAddress.ToString(),
                Community = manager.Community
            };
        }
    }
}
