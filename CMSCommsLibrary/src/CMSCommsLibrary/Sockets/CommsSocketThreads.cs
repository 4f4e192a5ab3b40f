/*
 * Enum naming which comms socket thread an operation targets.
 */
using System.Net.Sockets;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.Messages.Inbound;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.CMSCommsLibrary.Database;
using Velrarix.CMS.CMSCommsLibrary.Events;
using Velrarix.CMS.CMSCommsLibrary.Interface;
using Velrarix.CMS.CMSCommsLibrary.EventMessages;

namespace Velrarix.CMS.CMSCommsLibrary.Sockets
{
    public enum CommsSocketThreads
    {
        ServerSocket,
        EventManager,
        /// <summary>
        /// All stands for both the server socket thread and the event manager thread.
        /// </summary>
        All
    }
}
