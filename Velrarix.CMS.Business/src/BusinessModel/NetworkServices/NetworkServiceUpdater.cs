/*
 * Raises service-level update events stamped with the service type and id given at construction,
 * either with an empty tag and value or with caller-supplied ones. The explicit interface event
 * shares the internal event's invocation list, so wrappers such as IWSServer can forward
 * subscriptions to it.
 */
using Velrarix.CMS.Business.DataAccess.NetworkServicesDataSetTableAdapters;
using System;
using NetworkServicesDataSet = Velrarix.CMS.Business.DataAccess.NetworkServicesDataSetTableAdapters;
namespace Velrarix.CMS.BusinessModel.NetworkServices;

internal class NetworkServiceUpdater : INetworkServiceUpdater
{
    private NetworkServiceType _type;
    private Int32 _networkServiceId;

    public NetworkServiceUpdater(NetworkServiceType type, Int32 networkServiceId)
    {
        _type = type;
        _networkServiceId = networkServiceId;
    }

    internal event EventHandler<NetworkServiceUpdateEventArgs> NetworkServiceUpdate;

    internal void OnNetworkServiceUpdate()
    {
        // Without subscribers the method returns without creating event arguments.
        if (NetworkServiceUpdate != null)
        {
            // Parameterless overload: tag and value are sent as empty strings.
            NetworkServiceUpdateEventArgs args = new NetworkServiceUpdateEventArgs(_type, _networkServiceId, string.Empty, string.Empty);
            NetworkServiceUpdate(this, args);
        }
    }

    internal void OnNetworkServiceUpdate(string tag, string value)
    {
        if (NetworkServiceUpdate != null)
        {
            NetworkServiceUpdateEventArgs args = new NetworkServiceUpdateEventArgs(_type, _networkServiceId, tag, value);
            NetworkServiceUpdate(this, args);
        }
    }

    event EventHandler<NetworkServiceUpdateEventArgs> INetworkServiceUpdater.NetworkServiceUpdate
    {
        add
        {
            NetworkServiceUpdate += value;
        }

        remove
        {
            NetworkServiceUpdate -= value;
        }
    }
}
