/*
 * Wraps one web-server address row, maps its columns to properties and turns changes of the
 * address into events. Setting a non-empty address writes the row and raises an update carrying an
 * IPv4 or IPv6 tag, while clearing it nulls the column and raises a removal. Both events go
 * through a NetworkServiceAddressUpdater built from the row's server id, address id and type, and
 * the interface events subscribe straight to that updater.
 */
using Velrarix.CMS.Business.DataAccess.NetworkServicesDataSetTableAdapters;
using Velrarix.CMS.BusinessModel.NetworkServices;
using Velrarix.CMS.Common;
using System;
using NetworkServicesDataSet = Velrarix.CMS.Business.DataAccess.NetworkServicesDataSetTableAdapters;
namespace Velrarix.CMS.BusinessModel.NetworkServices;

public class IWSServerAddress : INetworkServiceAddressUpdater, INetworkServiceURIAddress, INetworkServiceAddress
{
    private readonly Business.DataAccess.NetworkServicesDataSet.SoftClientWebServerAddressRow _iwsAddressRow;
    private NetworkServiceAddressUpdater _updater;

    public IWSServerAddress(Business.DataAccess.NetworkServicesDataSet.SoftClientWebServerAddressRow softClientWebServerAddressRow)
    {
        _iwsAddressRow = softClientWebServerAddressRow;
        // ID and AddressType are read from the row here, so the updater keeps the values the row
        // had at construction.
        _updater = new NetworkServiceAddressUpdater(NetworkServiceType.SoftClientWebServer, _iwsAddressRow.SoftClientWebServerId, ID, AddressType);
    }

    public int ID
    {
        get
        {
            return _iwsAddressRow.Id;
        }
    }

    public AddressType AddressType
    {
        get
        {
            return (AddressType)_iwsAddressRow.Type;
        }
    }

    public string Address
    {
        get
        {
            // A database null reads as an empty string, so callers never get null from this
            // getter.
            if (!_iwsAddressRow.IsAddressNull())
            {
                return _iwsAddressRow.Address;
            }
            return string.Empty;
        }
        set
        {
            if (Address != value)
            {
                // Null and empty both clear the column. Because the getter maps a null column to
                // "", assigning "" to a cleared address is skipped, while assigning null passes
                // the check above and raises the removal again.
                if (value == null || value == string.Empty)
                {
                    _iwsAddressRow.SetAddressNull();
                    _updater.OnNetworkServiceAddressRemoved();
                    return;
                }
                _iwsAddressRow.Address = value;

                // Example: a row whose Type is IPv6 gets "IWS_SERVER_IP6"; any other type gets
                // "IWS_SERVER_IP4".
                string tag = this.GetTagForAddress("IWS_SERVER_IP4", "IWS_SERVER_IP6");

                // Sends the value as read back from the row after the write above.
                _updater.OnNetworkServiceAddressUpdate(tag, _iwsAddressRow.Address);
            }
        }
    }

    public string RowVersion
    {
        get
        {
            // A null rv yields "" instead of a converted version string.
            if (!_iwsAddressRow.IsrvNull())
            {
                return BaseObject.ConvertRowVersionToString(_iwsAddressRow.rv);
            }
            return string.Empty;
        }
    }

    /// <summary>
    /// Handlers go straight onto the updater's event, so they fire from the Address setter through
    /// _updater.
    /// </summary>
    event EventHandler<NetworkServiceAddressUpdateEventArgs> INetworkServiceAddressUpdater.NetworkServiceAddressUpdate
    {
        add
        {
            _updater.NetworkServiceAddressUpdate += value;
        }

        remove
        {
            _updater.NetworkServiceAddressUpdate -= value;
        }
    }

    event EventHandler<NetworkServiceAddressRemovedEventArgs> INetworkServiceAddressUpdater.NetworkServiceAddressRemoved
    {
        add
        {
            _updater.NetworkServiceAddressRemoved += value;
        }

        remove
        {
            _updater.NetworkServiceAddressRemoved -= value;
        }
    }
}
