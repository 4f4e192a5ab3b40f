/*
 * Exceptions raised while handling comms messages. Each prefixes its text with the sender's IP
 * address, so missing header element "X" reads "<ip>: X not found in comms message header".
 */
using System;

using Velrarix.CMS.CMSCommsLibrary.Interface;

namespace Velrarix.CMS.CMSCommsLibrary.Database.Exceptions
{
    public abstract class CommsMessageException : ApplicationException
    {
        protected CommsMessageException(CommsMessage message, string exceptionMessage) :
            base(string.Format("{0}: {1}", message.IPAddress, exceptionMessage))
        {
        }
    }

    public class CommsMessageElementNotFoundInHeaderException : CommsMessageException
    {
        public CommsMessageElementNotFoundInHeaderException(CommsMessage message, string elementName) :
            base(message, string.Format("{0} not found in comms message header", elementName))
        {
        }
    }

    public class InboundMessageElementNotFoundInProfileException : CommsMessageException
    {
        public InboundMessageElementNotFoundInProfileException(InboundCommsMessage message, string elementName) :
            base(message, string.Format("{0} not found in inbound message profile", elementName))
        {
        }
    }

    public class CommsMessageUnknownDeviceTypeException : CommsMessageException
    {
        public CommsMessageUnknownDeviceTypeException(CommsMessage message, string deviceType) :
            base(message, string.Format("{0} is not a valid device type", deviceType))
        {
        }
    }

    /// <summary>
    /// The two-argument form puts both device types in the message as integers rather than enum
    /// names. The single-argument form reports only that the client flagged a wrong type.
    /// </summary>
    public class WrongDeviceTypeException : WrongClientException
    {
        public WrongDeviceTypeException(InboundCommsMessage message, BusinessModel.DeviceType receivedType,
            BusinessModel.DeviceType expectedType)
            : base(message, string.Format("Inbound message had device type {0} but expected {1}", (int) receivedType,
                (int) expectedType))
        {
        }

        public WrongDeviceTypeException(InboundCommsMessage message)
            : base(message, "Inbound message reported wrong device type status")
        {
        }
    }

    /// <summary>
    /// Like WrongDeviceTypeException, but for MAC addresses, which appear in the message as given.
    /// </summary>
    public class WrongMacAddressException : WrongClientException
    {
        public WrongMacAddressException(InboundCommsMessage message, string receivedMac, string expectedMac)
            : base(message, string.Format("Inbound message had MAC address {0} but expected {1}", receivedMac, expectedMac))
        {
        }

        public WrongMacAddressException(InboundCommsMessage message) : base(message, "Inbound message reported wrong MAC address status")
        {
        }
    }

}
