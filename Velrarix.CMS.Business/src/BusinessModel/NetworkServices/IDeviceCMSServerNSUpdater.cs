/*
 * Internal contract for types that raise DeviceCMSServerNSUpdate to subscribed handlers.
 */
using System;

namespace Velrarix.CMS.BusinessModel.NetworkServices
{
    internal interface IDeviceCMSServerNSUpdater
    {        
        event EventHandler<DeviceCMSServerNSUpdateEventArgs> DeviceCMSServerNSUpdate;
    }
}
