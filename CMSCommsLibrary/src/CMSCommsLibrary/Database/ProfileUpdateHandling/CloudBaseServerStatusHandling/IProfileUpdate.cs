/*
 * Contract for a handler that processes one inbound profile update message.
 */
using Velrarix.CMS.CMSCommsLibrary.Interface;

namespace Velrarix.CMS.CMSCommsLibrary.Database.ProfileUpdateHandling.CloudBaseServerStatusHandling
{
    public interface IProfileUpdate
    {
        void ProcessUpdate(InboundCommsMessage inboundCommsMessage);
    }
}
