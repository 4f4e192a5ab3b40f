/*
 * Holds two static queues shared across the process, one for outbound messages and one for inbound
 * messages.
 */
using Velrarix.CMS.Collections.Generic;

namespace Velrarix.CMS.CMSCommsLibrary.Interface
{
    internal class CommsQueues
    {
        static public CMSQueue<OutboundCommsMessage> OutboundMessageQueue = new CMSQueue<OutboundCommsMessage>();
        static public CMSQueue<CommsMessage> InboundMessageQueue = new CMSQueue<CommsMessage>();
    }
}
