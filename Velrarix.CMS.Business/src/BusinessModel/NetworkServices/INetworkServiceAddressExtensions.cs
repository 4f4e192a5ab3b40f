/*
 * Picks the IPv6 tag only for an IPv6 address; any other address type gets the IPv4 tag.
 */
using Velrarix.CMS.Common;
namespace Velrarix.CMS.BusinessModel.NetworkServices;

public static class INetworkServiceAddressExtensions
{
    public static string GetTagForAddress(this INetworkServiceAddress address, string IP4Tag, string IP6Tag)
    {
        if (address.AddressType != AddressType.IPv6)
        {
            return IP4Tag;
        }
        return IP6Tag;
    }
}
