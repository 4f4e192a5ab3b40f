/*
 * A contributor returns a read-only map of string keys to string values, and an internal factory's
 * Build method creates such contributors.
 */
using Velrarix.CMS.RequestBuilding.Contributors;
using System.Collections.Generic;

namespace Velrarix.CMS.RequestBuilding.Contributors.DevicePolicies.SnmpContributors
{
    public interface ISnmpPolicyContributor
    {
        IReadOnlyDictionary<string, string> GetContributor();
    }
    internal interface ISnmpPolicyContributorFactory
    {
        ISnmpPolicyContributor Build();
    }
}
