/*
 * Holds an SNMP manager address and community string as settable properties.
 */
namespace Velrarix.CMS.RequestBuilding.Contributors.DevicePolicies.SnmpContributors
{
    internal class SnmpContributorModel
    {
        public string Address { get; set; }
        public string Community { get; set; }
    }
}
