/*
 * Immutable named MAC address range. The start and end addresses are kept as the strings passed
 * in, with no parsing or checks.
 */
namespace Velrarix.CMS.Common.DevicePolicies
{
    public class MACAddressRangeParams
    {
        public readonly string Name;
        public readonly string StartAddress;
        public readonly string EndAddress;

        public MACAddressRangeParams(string name, string startMACAddress, string endMACAddress)
        {
            Name = name;
            StartAddress = startMACAddress;
            EndAddress = endMACAddress;
        }
    }
}
