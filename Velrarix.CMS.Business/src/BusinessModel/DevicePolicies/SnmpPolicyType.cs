/*
 * Single member SystemGroup, implicitly 0, with no attributes.
 */
namespace Velrarix.CMS.BusinessModel.DevicePolicies
{
    public enum SnmpPolicyType
    {
        SystemGroup,
    }
}
