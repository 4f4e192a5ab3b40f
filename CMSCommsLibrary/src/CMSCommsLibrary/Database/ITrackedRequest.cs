/*
 * Contract for requests tracked against a comms client and an optional primary CMS server.
 */
using Velrarix.CMS.BusinessModel;

namespace Velrarix.CMS.CMSCommsLibrary.Database
{
    interface ITrackedRequest
    {
        int CommsClientId { get; }
        CommsClientType CommsClientType { get; }
        /// <summary>
        /// Null when the request has no primary CMS server.
        /// </summary>
        int? PrimaryCmsServerId { get; }
    }
}
