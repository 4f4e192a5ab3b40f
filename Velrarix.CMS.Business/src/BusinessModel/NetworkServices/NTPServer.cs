/*
 * Wraps one time-server row and its three address rows, keeping the address wrappers in a list
 * built in public, private, IPv6 order. Name and the row version come from the server row.
 * GetAddressParams looks an address up by type and copies its type, address and row version into
 * an AddressParams. Both internal lookups, by type or by id, scan the list, return the first match
 * and throw BadLogicException when nothing matches.
 */
using Velrarix.CMS.Business.DataAccess;
using Velrarix.CMS.Business.DataAccess.NetworkServicesDataSetTableAdapters;
using Velrarix.CMS.BusinessModel.NetworkServices;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using System.Collections.Generic;
namespace Velrarix.CMS.BusinessModel.NetworkServices;

public class NTPServer : INetworkServiceBusinessModel
{
    private List<NTPServerAddress> _serverAddresses;
    private NetworkServicesDataSet.NTPServerRow _serverRow;

    internal NTPServer(NetworkServicesDataSet.NTPServerRow serverRow,
        NetworkServicesDataSet.NTPServerAddressRow publicAddressRow,
        NetworkServicesDataSet.NTPServerAddressRow privateAddressRow,
        NetworkServicesDataSet.NTPServerAddressRow ip6AddressRow)
    {
        _serverRow = serverRow;
        // Each address row is wrapped separately; list order only decides which wrapper is
        // returned when two share a type or id.
        NTPServerAddress ntpPublicAddress = new NTPServerAddress(publicAddressRow);
        NTPServerAddress ntpPrivateAddress = new NTPServerAddress(privateAddressRow);
        NTPServerAddress ntpIP6Address = new NTPServerAddress(ip6AddressRow);
        _serverAddresses = new List<NTPServerAddress>();
        _serverAddresses.Add(ntpPublicAddress);
        _serverAddresses.Add(ntpPrivateAddress);
        _serverAddresses.Add(ntpIP6Address);
    }

    public int ID
    {
        get
        {
            return _serverRow.ID;
        }
    }

    [DataColumn(typeof(NetworkServicesDataSet.NTPServerDataTable), nameof(NetworkServicesDataSet.NTPServerDataTable.NameColumn))]
    public string Name
    {
        get
        {
            return _serverRow.Name;
        }
        internal set
        {
            // Skips the write when the name is unchanged.
            if (Name != value)
            {
                _serverRow.Name = value;
            }
        }
    }

    public NetworkServiceType NetworkServiceType
    {
        get
        {
            return NetworkServiceType.NTPServer;
        }
    }

    public string RowVersion
    {
        get
        {
            // Converts the server row's rv through BaseObject; address row versions are read
            // separately from each address wrapper.
            return BaseObject.ConvertRowVersionToString(_serverRow.rv);
        }
    }

    public AddressParams GetAddressParams(AddressType addressType)
    {
        NTPServerAddress address = GetNTPServerAddress(addressType);
        // A failed lookup propagates from GetNTPServerAddress as BadLogicException; no default
        // AddressParams is returned.
        return new AddressParams(address.AddressType, address.Address, address.RowVersion);
    }

    internal NTPServerAddress GetNTPServerAddress(AddressType addressType)
    {
        foreach (NTPServerAddress ntpAddress in _serverAddresses)
        {
            if (ntpAddress.AddressType == addressType)
            {
                return ntpAddress;
            }
        }
        throw new BadLogicException("NTPServerAddress could not be accessed");
    }

    internal NTPServerAddress GetNTPServerAddress(int addressId)
    {
        foreach (NTPServerAddress ntpAddress in _serverAddresses)
        {
            if (ntpAddress.ID == addressId)
            {
                return ntpAddress;
            }
        }
        throw new BadLogicException("NTPServerAddress could not be accessed");
    }
}
