/*
 * Internal contract for types that raise CMSCommunicationsServerUpdate to subscribers.
 */
using System;

namespace Velrarix.CMS.BusinessModel.NetworkServices
{
    internal interface ICMSCommunicationsServerUpdater
    {        
        event EventHandler<CMSCommunicationsServerUpdateEventArgs> CMSCommunicationsServerUpdate;
    }
}
