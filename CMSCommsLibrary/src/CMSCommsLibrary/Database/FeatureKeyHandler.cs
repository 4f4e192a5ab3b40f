/*
 * Keeps the feature key flags and feature key status of iSeries devices in line with inbound
 * device messages. UpdateFeatureKeys is the entry point. Messages whose device type maps to a
 * server are ignored, FeatureKey responses update the six flags, the status and the out-of-sync
 * flag, and Announce requests refresh only the flags, and only when the device has no key or its
 * status is PendingRestart or Failed. Each handler opens its own RequestSettings, loads the device
 * by MAC address and saves through the device domain only if an iSeriesDevice was loaded. Every
 * exception is logged and swallowed.
 */
using System;
using Velrarix.CMS.Common;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.CMSCommsLibrary.Database.Exceptions;
using Velrarix.CMS.CMSCommsLibrary.Interface;

namespace Velrarix.CMS.CMSCommsLibrary.Database
{
	static class FeatureKeyHandler
	{
		#region public_methods

		public static void UpdateFeatureKeys(InboundCommsMessage message)
		{
			try
			{
				// GetDeviceTypeFromMessage throws for a missing or unmapped DEVICE_TYPE; the catch
				// below turns that into a logged error.
				if (CommsClientTypeAttribute.GetCommsClientType(InboundMessageHelper.GetDeviceTypeFromMessage(message))
					== CommsClientType.Device)
				{
					// A response is handled only if it is a FeatureKey response; an announce is
					// handled only if it is not a response.
					if (InboundMessageHelper.IsResponseMessage(message))
					{
						if (InboundMessageHelper.IsFeatureKeyMessage(message))
						{
							HandleFeatureKeyResponseMessage(message);
						}
					}
					else if (InboundMessageHelper.IsAnnounceMessage(message))
					{
						HandleAnnounceRequestMessage(message);
					}
				}
			}
			catch (Exception ex)
			{
				LogUnknownException(ex);
			}
		}

		#endregion //public_methods

		#region message_handling_methods

		private static void HandleFeatureKeyResponseMessage(InboundCommsMessage message)
		{
			using (RequestSettings settings = new RequestSettings())
			{
				// Null covers both a failed load and a device that is not an iSeriesDevice; both
				// are skipped without saving.
				iSeriesDevice device = FeatureKeyHandler.LoadDevice(settings, message);

				if (device != null)
				{
					// Flags, status and out-of-sync are all changed in memory first and saved
					// together by the single Update call.
					UpdateFeatureKeys(message, device);
					UpdateFeatureKeyStatus(message, device);
					UpdateDeviceOutOfSyncFlag(message, device);

					settings.GetDeviceDomain().Update();
				}
			}
		}

		private static void HandleAnnounceRequestMessage(InboundCommsMessage message)
		{
			using (RequestSettings settings = new RequestSettings())
			{
				iSeriesDevice device = FeatureKeyHandler.LoadDevice(settings, message);

				// The && stops the announce check from running on a null device.
				if ((device != null) && FeatureKeyHandler.UpdateFeatureKeysOnAnnounce(device))
				{
					UpdateFeatureKeys(message, device);

					settings.GetDeviceDomain().Update();
				}
			}
		}

		#endregion //message_handling_methods

		#region private_methods

		private static iSeriesDevice LoadDevice(Settings settings, InboundCommsMessage message)
		{
			return ClientHandler.LoadDeviceByMacAddress(settings, message) as iSeriesDevice;
		}

		/// <summary>
		/// Any other key status with a non-empty FeatureKey skips the refresh on announce.
		/// </summary>
		private static bool UpdateFeatureKeysOnAnnounce(BusinessModel.iSeriesDevice device)
		{
			return device.FeatureKey.Length == 0
				|| device.FKStatus == BusinessModel.FeatureKeyStatus.PendingRestart
				|| device.FKStatus == BusinessModel.FeatureKeyStatus.Failed;
		}

		#region feature_key_updating_methods

		/// <summary>
		/// Each flag keeps its stored value when its element is absent or holds something other
		/// than "0" or "1".
		/// </summary>
		private static void UpdateFeatureKeys(InboundCommsMessage message, iSeriesDevice device)
		{
			device.FKHoot = UpdateFeatureKeyValue(message, "FEATURE_KEY_HOOT", device.FKHoot);
			device.FKRingdown = UpdateFeatureKeyValue(message, "FEATURE_KEY_RINGDOWN", device.FKRingdown);
			device.FKIPGateway = UpdateFeatureKeyValue(message, "FEATURE_KEY_IPGATEWAY", device.FKIPGateway);
			device.FKIPRelay = UpdateFeatureKeyValue(message, "FEATURE_KEY_IPRELAY", device.FKIPRelay);
			device.FKOneChannel = UpdateFeatureKeyValue(message, "FEATURE_KEY_ONE_CHAN", device.FKOneChannel);
			device.FKG723 = UpdateFeatureKeyValue(message, "FEATURE_KEY_G723", device.FKG723);
		}

		/// <summary>
		/// For example, "1" with an original of null returns true and logs the change; "2" logs a
		/// warning and returns the original; an absent element returns the original without
		/// logging.
		/// </summary>
		private static bool? UpdateFeatureKeyValue(InboundCommsMessage message,
			string featureKeyElement, bool? originalValue)
		{
			bool? newValue = originalValue;
			string elementValue = null;

			if (message.Message.GetFirstElementValue(featureKeyElement, ref elementValue))
			{
				switch (elementValue)
				{
					case "0":   //feature key disabled
						LogWhenFeatureKeyValueChanged(message, featureKeyElement, originalValue, false);
						newValue = false;
						break;

					case "1":   //feature key enabled
						LogWhenFeatureKeyValueChanged(message, featureKeyElement, originalValue, true);
						newValue = true;
						break;

					default:    //unknown feature key value, do nothing
						FeatureKeyHandler.LogFeatureKeyValueUnknown(message, elementValue);
						break;
				}
			}

			return newValue;
		}

		private static void UpdateFeatureKeyStatus(InboundCommsMessage message, iSeriesDevice device)
		{
			FeatureKeyStatus originalStatus = device.FKStatus;
			// The status is always replaced: a Complete request status gives PendingRestart, and
			// any other status gives Failed.
			FeatureKeyStatus newStatus = FeatureKeyHandler.GetFeatureKeyStatusFromMessageStatus(message);

			LogWhenFeatureKeyStatusChanged(message, originalStatus, newStatus);

			device.FKStatus = newStatus;
		}

		private static FeatureKeyStatus GetFeatureKeyStatusFromMessageStatus(InboundCommsMessage message)
		{
			FeatureKeyStatus newStatus = FeatureKeyStatus.Failed;

			if (RequestHandler.GetRequestStatusFromMessageStatus(message) == CommsRequestStatus.Complete)
			{
				newStatus = FeatureKeyStatus.PendingRestart;
			}

			return newStatus;
		}

		/// <summary>
		/// Derives the status from the message again rather than reading device.FKStatus, so it
		/// does not depend on the order relative to UpdateFeatureKeyStatus.
		/// </summary>
		private static void UpdateDeviceOutOfSyncFlag(InboundCommsMessage message, iSeriesDevice device)
		{
			//if we have replaced the feature key successfully, the device will be restarted
			//in this event we flag the device as out of sync

			if (FeatureKeyHandler.GetFeatureKeyStatusFromMessageStatus(message) == FeatureKeyStatus.PendingRestart)
			{
				device.OutOfSync = true;
			}
		}

		#endregion //feature_key_updating_methods

		#region logging_methods

		private static void LogWhenFeatureKeyValueChanged(InboundCommsMessage message,
			string featureKeyElement, bool? originalValue, bool? newValue)
		{
			// Nothing is logged when the value is unchanged, for example true to true.
			if (originalValue != newValue)
			{
				CommsHandlerLogger.Log.InfoFormat(
					"The feature key {0} has been changed to {1} for device {2}",
					featureKeyElement, newValue, message.Message.MacAddress);
			}
		}

		private static void LogFeatureKeyValueUnknown(InboundCommsMessage message, string elementValue)
		{
			CommsHandlerLogger.Log.WarnFormat(
				"The feature key value {0} was not recognised in inbound message {1}",
				elementValue, message.Message.ID);
		}

		private static void LogWhenFeatureKeyStatusChanged(InboundCommsMessage message,
			FeatureKeyStatus originalStatus, FeatureKeyStatus newStatus)
		{
			if (originalStatus != newStatus)
			{
				CommsHandlerLogger.Log.InfoFormat(
					"The feature key status has been changed from {0} to {1} for device {2}",
					originalStatus, newStatus, message.Message.MacAddress);
			}
		}

		#endregion //logging_methods

		private static void LogUnknownException(Exception ex)
		{
			CommsHandlerLogger.Log.Error("Unknown exception in FeatureKeyHandler", ex);
		}

		#endregion //private_methods
	}
}
