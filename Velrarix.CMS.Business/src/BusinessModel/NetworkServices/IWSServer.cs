/*
 * Wraps one web-server row from NetworkServicesDataSet together with its three address rows,
 * exposing the row's columns as properties and finding an address either by type or by id. The
 * constructor wraps each address row in an IWSServerAddress and keeps them in a list in public,
 * private, IPv6 order, and both lookups walk that list and return the first match. Subscriptions
 * to the service-level update event are handed to a NetworkServiceUpdater created for this service
 * type and the row's id.
 */
using Velrarix.CMS.Business.DataAccess;
using Velrarix.CMS.Business.DataAccess.NetworkServicesDataSetTableAdapters;
using Velrarix.CMS.BusinessModel.NetworkServices;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using System;
using System.Collections.Generic;
namespace Velrarix.CMS.BusinessModel.NetworkServices;

public class IWSServer : INetworkServiceUpdater, INetworkServiceBusinessModel
{
    /// <summary>
    /// Backing data row; every property reads or writes this row directly, with no separate copy of
    /// the values held here.
    /// </summary>
    private NetworkServicesDataSet.SoftClientWebServerRow _row;
    private NetworkServiceUpdater _updater;
    private List<IWSServerAddress> _iWSAddresses;

    internal IWSServer(NetworkServicesDataSet.SoftClientWebServerRow iWSServerRow,
        NetworkServicesDataSet.SoftClientWebServerAddressRow publicAddressRow,
        NetworkServicesDataSet.SoftClientWebServerAddressRow privateAddressRow,
        NetworkServicesDataSet.SoftClientWebServerAddressRow ip6AddressRow)
    {
        _row = iWSServerRow;
        // The updater captures the row's Id at this point, so it has to be created after _row is
        // assigned on the line above.
        _updater = new NetworkServiceUpdater(NetworkServiceType.SoftClientWebServer, _row.Id);
        IWSServerAddress iWSPublicAddressRow = new IWSServerAddress(publicAddressRow);
        IWSServerAddress iWSPrivateAddress = new IWSServerAddress(privateAddressRow);
        IWSServerAddress iWSIP6Address = new IWSServerAddress(ip6AddressRow);
        // Insertion order matters only when two rows share a type or id: the lookups below then
        // return the one added first.
        _iWSAddresses = new List<IWSServerAddress>();
        _iWSAddresses.Add(iWSPublicAddressRow);
        _iWSAddresses.Add(iWSPrivateAddress);
        _iWSAddresses.Add(iWSIP6Address);
    }

    public int ID
    {
        get
        {
            return _row.Id;
        }
    }

    [DataColumn(typeof(NetworkServicesDataSet.SoftClientWebServerDataTable), nameof(NetworkServicesDataSet.SoftClientWebServerDataTable.NameColumn))]
    public string Name
    {
        get
        {
            return _row.Name;
        }
        internal set
        {
            // Writes only on a real change, so assigning the current name leaves the row's column
            // untouched.
            if (Name != value)
            {
                _row.Name = value;
            }
        }
    }

    [DataColumn(typeof(NetworkServicesDataSet.SoftClientWebServerDataTable), nameof(NetworkServicesDataSet.SoftClientWebServerDataTable.AyreUrlColumn))]
    public string AyreUrl
    {
        get
        {
            return _row.AyreUrl;
        }
        internal set
        {
            if (AyreUrl != value)
            {
                _row.AyreUrl = value;
            }
        }
    }

    public NetworkServiceType NetworkServiceType
    {
        get
        {
            return NetworkServiceType.SoftClientWebServer;
        }
    }

    public string RowVersion
    {
        get
        {
            return BaseObject.ConvertRowVersionToString(_row.rv);
        }
    }

    /// <summary>
    /// Flattens the address found by type into AddressParams; a type with no matching row throws
    /// BadLogicException from the lookup below rather than returning empty parameters.
    /// </summary>
    public AddressParams GetAddressParams(AddressType addressType)
    {
        IWSServerAddress address = GetIWSServerAddress(addressType);
        return new AddressParams(address.AddressType, address.Address, address.RowVersion);
    }

    public IWSServerAddress GetIWSServerAddress(AddressType addressType)
    {
        foreach (IWSServerAddress iWSAddress in _iWSAddresses)
        {
            if (iWSAddress.AddressType == addressType)
            {
                return iWSAddress;
            }
        }
        // Reached only when none of the three wrapped rows has the requested type.
        throw new BadLogicException("No SoftClientWebServerAddress with specified type.");
    }

    public IWSServerAddress GetIWSServerAddress(Int32 addressId)
    {
        foreach (IWSServerAddress iWSAddress in _iWSAddresses)
        {
            if (iWSAddress.ID == addressId)
            {
                return iWSAddress;
            }
        }
        throw new BadLogicException("No SoftClientWebServerAddress with specified Id.");
    }

    /// <summary>
    /// Explicit interface event: handlers are attached to and detached from _updater's event, so
    /// the updater is the object that raises it.
    /// </summary>
    event EventHandler<NetworkServiceUpdateEventArgs> INetworkServiceUpdater.NetworkServiceUpdate
    {
        add
        {
            _updater.NetworkServiceUpdate += value;
        }

        remove
        {
            _updater.NetworkServiceUpdate -= value;
        }
    }
}
