/*
 * Internal contract for types that raise NetworkServiceUpdate to subscribers.
 */
using System;

namespace Velrarix.CMS.BusinessModel.NetworkServices
{
    internal interface INetworkServiceUpdater
    {
        event EventHandler<NetworkServiceUpdateEventArgs> NetworkServiceUpdate;
    }
}
