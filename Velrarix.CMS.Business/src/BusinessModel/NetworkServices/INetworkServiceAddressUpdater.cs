/*
 * Declares separate events for an address update and an address removal, each with its own
 * argument type.
 */
using System;

namespace Velrarix.CMS.BusinessModel.NetworkServices
{
    internal interface INetworkServiceAddressUpdater
    {
        event EventHandler<NetworkServiceAddressUpdateEventArgs> NetworkServiceAddressUpdate;
        event EventHandler<NetworkServiceAddressRemovedEventArgs> NetworkServiceAddressRemoved;
    }
}
