/*
 * Writes the SNMP-off settings into a request, copying each pair from a newly created
 * SnmpModeOffPolicyContributor into the builder on every Build call.
 */
namespace Velrarix.CMS.RequestBuilding.Contributors.DevicePolicies.SnmpContributors
{
    internal class EmptySnmpManagerContributor : IContributor
    {
        public void Build(ContributorBuilderDelegate builder)
        {
             var contributor = new SnmpModeOffPolicyContributor().GetContributor();

            foreach (var pair in contributor)
                builder.Invoke(pair.Key, pair.Value);
        }
    }
}
