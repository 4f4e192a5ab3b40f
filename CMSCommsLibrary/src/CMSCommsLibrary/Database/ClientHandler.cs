/*
 * Static helpers that load devices and comms clients for inbound messages and apply sync state
 * from response messages. Loaders choose the domain either from the message's device type or from
 * the original request's device/server flag, and most of them turn failures into a logged null or
 * false, so callers must check the result. UpdateGeneralClientSettings is the update path: for a
 * response it opens its own Settings, loads the client by MAC address, recomputes OutOfSync,
 * clears the wrong-client flag after a successful sync and saves through that client's domain.
 * Exceptions on that path are logged and not rethrown.
 */
using System;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.CMSCommsLibrary.Database.Exceptions;
using Velrarix.CMS.CMSCommsLibrary.Interface;
using CommsRequest = Velrarix.CMS.BusinessModel.CommsRequest;

namespace Velrarix.CMS.CMSCommsLibrary.Database
{
    static class ClientHandler
    {
        #region public_methods

        #region database_updaters

        /// <summary>
        /// Messages that are not responses are ignored, and any exception from handling a response
        /// stops here.
        /// </summary>
        public static void UpdateGeneralClientSettings(InboundCommsMessage message)
        {
            try
            {
                if (InboundMessageHelper.IsResponseMessage(message))
                {
                    HandleResponseMessage(message);
                }
            }
            catch (Exception ex)
            {
                LogUnknownException(ex);
            }
        }

        #endregion //database_updaters

        #region database_loaders

        /// <summary>
        /// Uses the device domain directly; any failure, including a missing row, is logged as an
        /// error and gives null.
        /// </summary>
        public static BusinessModel.Device LoadDeviceByMacAddress(Settings settings, InboundCommsMessage message)
        {
            try
            {
                return settings.GetDeviceDomain().LoadByMacAddress(message.Message.MacAddress);
            }
            catch (Exception ex)
            {
                CommsHandlerLogger.Log.Error("Failed to load device by mac address in inbound message", ex);
                return null;
            }
        }

        public static ICommsClient LoadCommsClientByMacAddress(Settings settings, InboundCommsMessage message)
        {
            return LoadCommsClientByMacAddress(settings,
                                               InboundMessageHelper.GetDeviceTypeFromMessage(message),
                                               message.Message.MacAddress);
        }

        public static ICommsClient LoadCommsClientByMacAddress(Settings settings, DeviceType deviceType,
            string macAddress)
        {
            // A missing row is expected and returns null without logging; any other failure is
            // logged as an error and also returns null.
            try
            {
                return settings.GetCommsClientDomain(deviceType).LoadByMacAddress(macAddress);
            }
            catch (RowDoesNotExistException)
            {
                return null;    //client not yet registered, return null to hook registration code
            }
            catch (Exception ex)
            {
                CommsHandlerLogger.Log.Error("Failed to load comms client by mac address", ex);
                return null;
            }
        }

        public static ICommsClient LoadCommsClientByRequest(Settings settings, InboundCommsMessage message)
        {
            try
            {
                //we determine whether we are loading a device or a server by the device type of the message
                //like other mechanisms we have to check that it adds up

                CommsRequest commsRequest = RequestHandler.LoadOriginalRequestFromMessage(settings, message);
                // The client type derived from the message's DEVICE_TYPE header must agree with
                // the request's target. For example, a request for a device answered by a message
                // whose device type maps to Server returns null with a warning instead of loading
                // anything.
                CommsClientType commsClientType = CommsClientTypeAttribute.GetCommsClientType(
                    InboundMessageHelper.GetDeviceTypeFromMessage(message));

                int commsClientId;

                if (commsRequest.IsRequestForDevice)
                {
                    if (commsClientType != CommsClientType.Device)
                    {
                        CommsHandlerLogger.Log.Warn(
                            "Failed to load comms client by request: request is for a device but message is from a server");

                        return null;
                    }

                    commsClientId = commsRequest.DeviceId;
                }
                else if (commsRequest.IsRequestForServer)
                {
                    if (commsClientType != CommsClientType.Server)
                    {
                        CommsHandlerLogger.Log.Warn(
                            "Failed to load comms client by request: request is for a server but message is from a device");

                        return null;
                    }

                    commsClientId = commsRequest.CloudBaseServerId;
                }
                else
                {
                    // This exception is caught by the outer catch and becomes a logged warning and
                    // a null result.
                    throw new BadLogicException("Cannot determine the comms client for the request.");
                }

                return settings.GetCommsClientDomain(commsClientType).LoadByID(commsClientId);
            }
            catch (Exception ex)
            {
                CommsHandlerLogger.Log.Warn("Failed to load comms client by request", ex);
                return null;
            }
        }

        /// <summary>
        /// Unlike the message overload, this one catches nothing: a request with neither flag
        /// throws BadLogicException, and domain load failures propagate to the caller.
        /// </summary>
        public static ICommsClient LoadCommsClientByRequest(Settings settings, CommsRequest request,
            bool loadDeleted = false)
        {
            // loadDeleted is used to be able to quit a request for a device that is already
            // marked as deleted

            if (request.IsRequestForDevice)
            {
                return settings.GetCommsClientDomain(CommsClientType.Device).LoadByID(request.DeviceId, loadDeleted);
            }
            else if (request.IsRequestForServer)
            {
                return settings.GetCommsClientDomain(CommsClientType.Server).LoadByID(request.CloudBaseServerId, loadDeleted);
            }
            else
            {
                throw new BadLogicException("Cannot determine the comms client for the request.");
            }
        }

        public static bool IsClientToBeDeleted(InboundCommsMessage message)
        {
            using (Settings settings = new Settings())
            {
                try
                {
                    string macAddress = message.Message.MacAddress;
                    // The client is read with the second argument true. Any failure, such as an
                    // unknown device type or no matching client, yields false, so true is returned
                    // only when a client was loaded and flagged ToBeDeleted.
                    return settings.GetCommsClientDomain(InboundMessageHelper.GetDeviceTypeFromMessage(message))
                        .LoadByMacAddress(macAddress, true).ToBeDeleted;
                }
                catch (Exception ex)
                {
                    CommsHandlerLogger.Log.Error(
                        "Failed to determine if comms client is to be deleted", ex);

                    return false;
                }
            } 
        }

        #endregion //database_loaders

        #endregion //public_methods

        #region message_handling_methods

        /// <summary>
        /// The same Settings instance is used to load and to save. Update runs only when a client
        /// was found, so nothing is written for an unknown MAC address.
        /// </summary>
        private static void HandleResponseMessage(InboundCommsMessage message)
        {
            using (Settings settings = new Settings())
            {
                ICommsClient commsClient = LoadCommsClientByMacAddress(settings, message);

                if (commsClient != null)
                {
                    // OutOfSync is recomputed before the wrong-client flag is cleared, and both
                    // changes stay in memory until the Update below.
                    UpdateOutOfSync(message, commsClient);

                    if (InboundMessageHelper.HasClientJustBeenSynchronised(message))
                    {
                        WrongClientHandler.ClearWrongClientFlag(commsClient); //online at correct server
                    }

                    settings.GetCommsClientDomain(commsClient.DeviceType).Update();
                }
            }
        }

        /// <summary>
        /// First clears OutOfSync if the profile reports DEVICE_SYNC OK, then for devices may set
        /// it again. A LoggedOn status forces true unless the action is LogOn and the seating
        /// details match. For example, a LogOn response with DEVICE_SYNC OK and the right seated
        /// user leaves it false, while the same status with any other action makes it true.
        /// </summary>
        private static void UpdateOutOfSync(InboundCommsMessage message, ICommsClient commsClient)
        {
            commsClient.OutOfSync = UpdateOutOfSyncValue(message, commsClient.OutOfSync);

            if (commsClient is BusinessModel.Device)
            {
                BusinessModel.Device device = (BusinessModel.Device)commsClient;
                
                if (InboundMessageHelper.HasLoggedOnMessageStatus(message))
                {
                    LogLoggedOnMessageStatus(message, device);

                    // LogOn responses should have the correct seating information
                    // based on client type
                    if (message.Message.Action == "LogOn")
                    {
                        // HasCorrectSeatingDetails throws for device types it does not handle;
                        // that exception reaches the catch in UpdateGeneralClientSettings and
                        // nothing is saved.
                        if (!InboundMessageHelper.HasCorrectSeatingDetails(message, device))
                        {
                            commsClient.OutOfSync = true;
                        }
                    }
                    else
                    {
                        commsClient.OutOfSync = true;
                    }
                }
            }
            else if (commsClient is CloudBaseServer)
            {
                CloudBaseServer cbServer = (CloudBaseServer)commsClient;
                // For a server, every response ends the sync in progress, whatever its content.
                cbServer.SyncInProgress = false;
            }
        }

        /// <summary>
        /// The value only ever moves to false. For example, true with DEVICE_SYNC OK becomes false
        /// and the change is logged, while false stays false and nothing is logged.
        /// </summary>
        private static bool UpdateOutOfSyncValue(InboundCommsMessage message, bool originalValue)
        {
            bool newValue = originalValue;

            if (InboundMessageHelper.HasClientJustBeenSynchronised(message))
            {
                LogWhenOutOfSyncValueChanged(message, originalValue, false);
                newValue = false;
            }

            return newValue;
        }

        #endregion //message_handling_methods

        #region private_methods

        #region logging_methods

        private static void LogWhenOutOfSyncValueChanged(InboundCommsMessage message,
            bool originalValue, bool newValue)
        {
            if (originalValue != newValue)
            {
                CommsHandlerLogger.Log.InfoFormat(
                    "The out of sync value has been changed from {0} to {1} for comms client {2}",
                    originalValue, newValue, message.Message.MacAddress);
            }
        }

        private static void LogLoggedOnMessageStatus(InboundCommsMessage message, BusinessModel.Device device)
        {
            CommsHandlerLogger.Log.InfoFormat(
                "LoggedOn status returned in message {0} for device {1}",
                message.Message.ID, device.MacAddress);
        }

        /// <summary>
        /// Only the exception message is logged, not its stack trace.
        /// </summary>
        private static void LogUnknownException(Exception ex)
        {
            CommsHandlerLogger.Log.ErrorFormat(
                "Unknown exception in ClientHandler: {0}",
                ex.Message);
        }

        #endregion //logging_methods

        #endregion //private_methods
    }
}
