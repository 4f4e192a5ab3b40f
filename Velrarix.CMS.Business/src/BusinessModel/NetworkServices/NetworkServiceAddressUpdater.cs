/*
 * Carries the identity of one network service address (service type, service id, address id and
 * address type), fixed at construction, and raises update and removal events stamped with it.
 * Update events carry a tag and value, or empty strings from the parameterless overload, while
 * removal events carry the address type instead. The explicit interface events add and remove
 * handlers on the same internal events, so subscribers through the interface and through the
 * wrapper classes share one invocation list.
 */
using Velrarix.CMS.Business.DataAccess.NetworkServicesDataSetTableAdapters;
using System;
using NetworkServicesDataSet = Velrarix.CMS.Business.DataAccess.NetworkServicesDataSetTableAdapters;
namespace Velrarix.CMS.BusinessModel.NetworkServices;

internal class NetworkServiceAddressUpdater : INetworkServiceAddressUpdater
{
    private NetworkServiceType _type;
    private int _id;
    private int _addressId;
    private AddressType _addressType;

    public NetworkServiceAddressUpdater(NetworkServiceType type, int id, int addressId, AddressType addressType)
    {
        _type = type;
        _id = id;
        _addressId = addressId;
        _addressType = addressType;
    }

    internal event EventHandler<NetworkServiceAddressUpdateEventArgs> NetworkServiceAddressUpdate;
    internal event EventHandler<NetworkServiceAddressRemovedEventArgs> NetworkServiceAddressRemoved;

    internal void OnNetworkServiceAddressUpdate()
    {
        // With no subscribers, no event arguments are built and nothing is raised.
        if (NetworkServiceAddressUpdate != null)
        {
            // Parameterless overload: tag and value are sent as empty strings.
            NetworkServiceAddressUpdateEventArgs args = new NetworkServiceAddressUpdateEventArgs(_type, _id, _addressId, string.Empty, string.Empty);
            NetworkServiceAddressUpdate(this, args);
        }
    }

    internal void OnNetworkServiceAddressUpdate(string tag, string value)
    {
        if (NetworkServiceAddressUpdate != null)
        {
            NetworkServiceAddressUpdateEventArgs args = new NetworkServiceAddressUpdateEventArgs(_type, _id, _addressId, tag, value);
            NetworkServiceAddressUpdate(this, args);
        }
    }

    internal void OnNetworkServiceAddressRemoved()
    {
        if (NetworkServiceAddressRemoved != null)
        {
            // The removal arguments carry the address type captured at construction, not a value
            // re-read from any row.
            NetworkServiceAddressRemovedEventArgs args = new NetworkServiceAddressRemovedEventArgs(_type, _id, _addressId, _addressType);
            NetworkServiceAddressRemoved(this, args);
        }
    }

    event EventHandler<NetworkServiceAddressUpdateEventArgs> INetworkServiceAddressUpdater.NetworkServiceAddressUpdate
    {
        add
        {
            NetworkServiceAddressUpdate += value;
        }

        remove
        {
            NetworkServiceAddressUpdate -= value;
        }
    }

    event EventHandler<NetworkServiceAddressRemovedEventArgs> INetworkServiceAddressUpdater.NetworkServiceAddressRemoved
    {
        add
        {
            NetworkServiceAddressRemoved += value;
        }

        remove
        {
            NetworkServiceAddressRemoved -= value;
        }
    }
}
