/*
 * Internal contract for types that raise NetworkServiceFileUpdate to subscribers.
 */
using System;

namespace Velrarix.CMS.BusinessModel.NetworkServices
{
    internal interface INetworkServiceFileUpdater
    {        
        event EventHandler<NetworkServiceFileUpdateEventArgs> NetworkServiceFileUpdate;
    }
}
