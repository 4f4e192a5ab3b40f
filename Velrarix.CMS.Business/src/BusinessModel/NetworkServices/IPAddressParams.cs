/*
 * Read-only bundle of an address's type, parsed IP address and row version string, with an
 * optional numeric id.
 */
using Velrarix.CMS.Common;
using System.Net;
namespace Velrarix.CMS.BusinessModel.NetworkServices;

public class IPAddressParams
{
    public readonly AddressType AddressType;
    public readonly IPAddress IPAddress;
    public readonly string RowVersion;
    public readonly int Id;

    /// <summary>
    /// Leaves Id at the int default of 0; only the four-argument overload sets it.
    /// </summary>
    public IPAddressParams(AddressType addressType, IPAddress ipAddress, string rowVersion)
    {
        AddressType = addressType;
        IPAddress = ipAddress;
        RowVersion = rowVersion;
    }

    public IPAddressParams(AddressType addressType, IPAddress ipAddress, string rowVersion, int id)
    {
        AddressType = addressType;
        IPAddress = ipAddress;
        RowVersion = rowVersion;
        Id = id;
    }
}
