/*
 * Detects replies that came from a client other than the one expected, either by device type or by
 * MAC address, and throws a WrongClientException subtype for each case. HandleWrongClientException
 * then logs the exception and sets the WrongClient flag on the clients involved, saving through
 * the comms client domain for the message's device type. ClearWrongClientFlag resets the flag on a
 * client object without saving it. Failures while flagging are logged rather than rethrown, so
 * handling a wrong client never throws.
 */
using System;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.CMSCommsLibrary.Database.Exceptions;
using Velrarix.CMS.CMSCommsLibrary.Interface;
using Velrarix.CMS.Common;

namespace Velrarix.CMS.CMSCommsLibrary.Database
{
    internal static class WrongClientHandler
    {
        /// <summary>
        /// Throws when the device type in a message is not the type the caller expected.
        /// </summary>
        public static void EnsureCorrectDeviceType(
            InboundCommsMessage message,
            DeviceType receivedType,
            DeviceType expectedType)
        {
            if (receivedType != expectedType)
            {
                throw new WrongDeviceTypeException(message, receivedType, expectedType);
            }
        }

        /// <summary>
        /// Checks the device-type status before the MAC address status, so a message with both
        /// reports the device type.
        /// </summary>
        public static void EnsureCorrectClientResponded(InboundCommsMessage message)
        {
            if (InboundMessageHelper.HasWrongDeviceTypeStatus(message))
            {
                throw new WrongDeviceTypeException(message);
            }

            if (InboundMessageHelper.HasWrongMacAddressStatus(message))
            {
                throw new WrongMacAddressException(message);
            }
        }

        /// <summary>
        /// Compares the MAC address of the client the original request was sent to with the source
        /// address in the reply, and throws with both addresses when they differ.
        /// </summary>
        public static void EnsureMacAddressHasNotChanged(InboundCommsMessage message)
        {
            var sourceMacAddress = InboundMessageHelper.GetMacAddressFromMessage(message);
                        
            using (Settings settings = new Settings())
            {
                var commsClient = ClientHandler.LoadCommsClientByRequest(settings, message);
                if (!MacAddress.Compare(commsClient.MacAddress, sourceMacAddress))
                {
                    CommsHandlerLogger.Log.InfoFormat(
                        "The mac address has been changed from {0} to {1} since request {2}",
                        commsClient.MacAddress,
                        sourceMacAddress,
                        message.Message.ID);
                    throw new WrongMacAddressException(message, sourceMacAddress, commsClient.MacAddress);
                }
            }
        }

        public static void HandleWrongClientException(InboundCommsMessage message, WrongClientException wrongClientException)
		{
			try
			{
				CommsHandlerLogger.Log.Error("Exception being handled in HandleWrongClientException", wrongClientException);

                // Any exception from here, including one from a load, is logged by the catch block
                // below.
                SetWrongClientFlags(message);
			}
			catch(Exception ex)
			{
				CommsHandlerLogger.Log.Error("Unknown exception in HandleWrongClientException", ex);
			}
		}

        public static void ClearWrongClientFlag(ICommsClient commsClient)
        {
            UpdateWrongClientFlag(commsClient, false);
        }

        /// <summary>
        /// For a response, the client the request was sent to is flagged. If the reply came from a
        /// different MAC address, the client at that address is flagged as well. For any other
        /// message, only the client at the source address is flagged. The changes are saved by the
        /// Update call at the end.
        /// </summary>
        private static void SetWrongClientFlags(InboundCommsMessage message)
		{
		    var sourceMacAddress = InboundMessageHelper.GetMacAddressFromMessage(message);
            var deviceType = InboundMessageHelper.GetDeviceTypeFromMessage(message);

            using (Settings settings = new Settings())
            {
                var commsClientDomain = settings.GetCommsClientDomain(deviceType);

                if (InboundMessageHelper.IsResponseMessage(message))
                {
                    var originalCommsClient = ClientHandler.LoadCommsClientByRequest(settings, message);
                    UpdateWrongClientFlag(originalCommsClient, true);

                    if (!MacAddress.Compare(originalCommsClient.MacAddress, sourceMacAddress))
                    {
                        // The lookup may find no client for the source address;
                        // UpdateWrongClientFlag ignores null.
                        UpdateWrongClientFlag(ClientHandler.LoadCommsClientByMacAddress(settings, deviceType, sourceMacAddress), true);
                    }
                }
                else
                {
                    UpdateWrongClientFlag(ClientHandler.LoadCommsClientByMacAddress(settings, deviceType, sourceMacAddress), true);
                }

                commsClientDomain.Update();
            }
		}

        private static void UpdateWrongClientFlag(ICommsClient commsClient, bool newValue)
        {
            // Skips null clients and unchanged values, so the log line is written only when the
            // flag actually changes.
            if (commsClient != null && commsClient.WrongClient != newValue)
            {
                CommsHandlerLogger.Log.InfoFormat(
                    "{0} {1} wrong client flag set to {2}",
                    commsClient.CommsClientType,
                    commsClient.MacAddress,
                    newValue);

                commsClient.WrongClient = newValue;
            }
        }
    }
}
