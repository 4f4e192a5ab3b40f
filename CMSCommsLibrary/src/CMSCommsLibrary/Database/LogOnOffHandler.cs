/*
 * Handles user log-on and log-off messages sent by devices. Each handler reads the user name, and
 * for log-on the credential, from message elements chosen by device type, finds the sending device
 * by MAC address and asks the user domain to log the user on or off. Any exception is logged and
 * marks the device out of sync instead of propagating. In the finally block an audit record of the
 * seating change is written with whatever details were gathered before the failure. LogOnUser also
 * gathers the comms requests that the log-on creates and passes each one to the caller's delegate.
 */
using System;
using System.Collections.Generic;
using Velrarix.CMS.Audit;
using Velrarix.CMS.Business.Audit;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.Users;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.CMSCommsLibrary.Interface;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using CommsRequest = Velrarix.CMS.BusinessModel.CommsRequest;
using Device = Velrarix.CMS.BusinessModel.Device;
using AuditLog = Velrarix.CMS.Business.Audit.AuditLog;

namespace Velrarix.CMS.CMSCommsLibrary.Database
{
    internal static class LogOnOffHandler
    {
        /// <summary>
        /// Callback that receives each comms request created during a log-on, together with the
        /// device it belongs to.
        /// </summary>
        public delegate void HandleNewRequestDelegate(Device device, CommsRequest request);
        
		public static void LogOnUser(InboundCommsMessage message, HandleNewRequestDelegate handleNewRequest)
        {
            // Filled by the CommsRequestAdded handler below while Logon runs.
            List<CommsRequest> addedRequests = new List<CommsRequest>();
            bool success = false;
            // These defaults reach the audit record when extraction, the device lookup or the
            // log-on fails before real values are known, so a missing device is audited as device
            // -1 with success false.
            int deviceId = -1;
            string logonName = String.Empty;
            int userId = -1;

            try
			{
                // Throws BadLogicException if the name element is missing, which ends up in the
                // catch block and is audited as a failure.
                logonName = ExtractLogonName(message);
                string logonPassword = ExtractLogonPassword(message);

                using (Settings settings = new Settings())
                {
                    var device = ClientHandler.LoadDeviceByMacAddress(settings, message);
                    if (device != null)
                    {
                        deviceId = device.Id;
                        BusinessProcess.CommsRequest commsRequestDomain = settings.GetCommsRequestDomain();
                        // Subscribes before calling Logon so that requests added during the log-on
                        // are captured; subscribing afterwards would miss them.
                        commsRequestDomain.CommsRequestAdded += (sender, e) => addedRequests.Add(e.Request);

                        // userId is passed by reference so that Logon can set it for the audit
                        // record.
                        LogOnOffStatus logOnOffStatus = settings.GetUserDomain().Logon(device, logonName, logonPassword, ref userId);
                        if (logOnOffStatus == LogOnOffStatus.Success)
                        {
                            success = true;
                        }

                        CommsHandlerLogger.Log.InfoFormat(
                            "Log on request for user {0} on device {1} returned {2}", logonName, device.Id, logOnOffStatus.ToString());

                        // handle new requests
                        foreach (CommsRequest commsRequest in addedRequests)
                        {
                            // Runs whether or not the log-on succeeded, because requests may have
                            // been added either way.
                            handleNewRequest.Invoke(device, commsRequest);
                        }

                        // The request domain is updated only when at least one request was
                        // captured.
                        if (addedRequests.Count > 0)
                        {
                            commsRequestDomain.Update();
                        }
                    }
                }
			}
			catch (Exception ex)
			{
			    ClientStatusThread.SetDeviceOutOfSync(message);
				CommsHandlerLogger.Log.Error("Exception caught in LogOnUser", ex);
			}
			finally
			{
				// Runs on success, on failure and after an exception. The password is not passed
				// to the audit.
				AuditLogHelper.AuditUserSeating(
				    AuditLog.UserSeated, success, userId, deviceId, message.IPAddress, logonName, AuditLog.Deskstation); 
			}
		}
                
        public static void LogOffUser(InboundCommsMessage message)
		{
            bool success = false;
            int userId = -1;
            int deviceId = -1;
            string logonName = String.Empty;
            // Cleared when the user holds no deskstation or thin client seat, so logging off a
            // user who is not seated writes no audit record.
            bool shouldLog = true;

            try
            {
                logonName = ExtractLogonName(message);

                using (Settings settings = new Settings())
                {
                    var device = ClientHandler.LoadDeviceByMacAddress(settings, message);
                    if (device != null)
                    {
                        deviceId = device.Id;
                        var userDomain = settings.GetUserDomain();
                        // May return null. LogoffUser is still called with a null user, and the
                        // audit then records userId -1.
                        var user = userDomain.LoadUserByDeviceAndLogon(device.Type, logonName);

                        if (user != null)
                        {
                            userId = user.Id;
                            var seatingInformation = userDomain.LoadUserSeatingInformation(userId);

                            if (seatingInformation.DeskstationDevice == null && seatingInformation.ThinClientDevice == null)
                            {
                                shouldLog = false;
                            }
                        }

                        LogOnOffStatus logOnOffStatus = userDomain.LogoffUser(device, user);
                        if (logOnOffStatus == LogOnOffStatus.Success)
                        {
                            success = true;
                        }

                        CommsHandlerLogger.Log.InfoFormat(
                            "Log off request for user {0} on device {1} returned {2}", logonName, device.Id, logOnOffStatus.ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                ClientStatusThread.SetDeviceOutOfSync(message);
                CommsHandlerLogger.Log.Error("Exception caught in LogOffUser", ex);
            }
            finally
            {
                if (shouldLog)
                {
                    AuditLogHelper.AuditUserSeating(
                        AuditLog.UserUnseated, success, userId, deviceId, message.IPAddress, logonName, AuditLog.Deskstation);
                }
            }
		}

		/// <summary>
		/// iSeries devices send the name in USER_NAME and all other device types in
		/// UI_CURRENT_USER_ID.
		/// </summary>
		private static string ExtractLogonName(InboundCommsMessage message)
		{
		    DeviceType deviceType = InboundMessageHelper.GetDeviceTypeFromMessage(message);
		    string elementName = deviceType.IsiSeriesDevice() ? "USER_NAME" : "UI_CURRENT_USER_ID";
            return ExtractElementValue(message, elementName);
		}

        /// <summary>
        /// iSeries devices send a PIN, while other device types send a password hash; the value is
        /// passed on without change.
        /// </summary>
        private static string ExtractLogonPassword(InboundCommsMessage message)
		{
            DeviceType deviceType = InboundMessageHelper.GetDeviceTypeFromMessage(message);
            string elementName = deviceType.IsiSeriesDevice() ? "USER_PIN" : "UI_CURRENT_USER_PASSWORD_HASH";
            return ExtractElementValue(message, elementName);
		}

        /// <summary>
        /// Throws BadLogicException naming the element when it is absent, so callers never continue
        /// with a missing value.
        /// </summary>
        private static string ExtractElementValue(InboundCommsMessage message, string elementName)
        {
            string elementValue = string.Empty;
            if (!message.Message.GetFirstElementValue(elementName, ref elementValue))
            {
                string exceptionMessage =
                    string.Format("ExtractElementValue failed to find element with name {0}", elementName);
                throw new BadLogicException(exceptionMessage);
            }

            return elementValue;
        }
    }
}
