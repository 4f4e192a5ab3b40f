/*
 * Static accessors that classify inbound comms messages and read values from them. The message
 * kind comes from Direction and Action, the status from Status, and the data from elements under
 * the "M" node (header) or under "M" and "M_PROFILE" (profile). Most values have a throwing form
 * for required elements and a bool or Try form for optional ones. The handlers in this namespace
 * rely on the throwing forms and catch and log what they raise. All string checks are exact and
 * case-sensitive.
 */
using System;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.CMSCommsLibrary.Database.Exceptions;
using Velrarix.CMS.CMSCommsLibrary.Interface;

namespace Velrarix.CMS.CMSCommsLibrary.Database
{
	static class InboundMessageHelper
	{
		#region public_methods

		#region message_types

		public static bool IsRequestMessage(InboundCommsMessage message)
		{
			// Calling Equals on the literal returns false for a null Direction, whereas the checks
			// below call Equals on the message value and would throw on null.
			return "Request".Equals(message.Message.Direction);
		}

		public static bool IsResponseMessage(InboundCommsMessage message)
		{
			return message.Message.Direction.Equals("Response");
		}

		public static bool IsFeatureKeyMessage(InboundCommsMessage message)
		{
			return message.Message.Action.Equals("FeatureKey");
		}

		public static bool IsAnnounceMessage(InboundCommsMessage message)
		{
			return message.Message.Action.Equals("Announce");
		}

		public static bool IsFirstAnnounceMessage(InboundCommsMessage message)
		{
			// The ID is parsed only for Announce messages, so a non-numeric ID throws only in that
			// case.
			return InboundMessageHelper.IsAnnounceMessage(message)
				&& InboundMessageHelper.GetRequestIdFromMessage(message) == 1;
		}

		public static bool IsProfileDownloadMessage(InboundCommsMessage message)
		{
			return message.Message.Action.Equals("ProfileDownload");
		}

		#endregion //message_types

		#region message_status

		public static bool HasLoggedOnMessageStatus(InboundCommsMessage message)
		{
			return message.Message.Status.Equals("LoggedOn");
		}

		public static bool HasCheckProfileStatus(InboundCommsMessage message)
		{
			return message.Message.Status.Equals("CheckProfile");
		}

		public static bool HasWrongDeviceTypeStatus(InboundCommsMessage message)
		{
			return message.Message.Status.Equals("WrongDeviceType");
		}

		public static bool HasWrongMacAddressStatus(InboundCommsMessage message)
		{
			return message.Message.Status.Equals("WrongMacAddress");
		}

		public static bool HasClientJustBeenSynchronised(InboundCommsMessage message)
		{
			string elementValue = null;

			// True only when the DEVICE_SYNC profile element exists and is exactly "OK"; a missing
			// element gives false rather than an exception.
			return GetValueFromProfileElement(message, "DEVICE_SYNC", ref elementValue)
				&& elementValue == "OK";
		}

		#endregion //message_status

		#region data_retrieval

		public static int GetRequestIdFromMessage(InboundCommsMessage message)
		{
			// Int32.Parse throws FormatException for a non-numeric ID and OverflowException for
			// one outside the int range.
			return Int32.Parse(message.Message.ID);
		}

		/// <summary>
		/// Returns the MAC from the inbound message.
		/// </summary>
		public static string GetMacAddressFromMessage(InboundCommsMessage message)
		{
			return GetValueFromHeaderElement(message, "MAC1_ADDRESS");
		}

		public static DeviceType GetDeviceTypeFromMessage(InboundCommsMessage message)
		{
			string deviceType = GetValueFromHeaderElement(message, "DEVICE_TYPE");
			DeviceType type = default(DeviceType);

			// A missing DEVICE_TYPE already threw in GetValueFromHeaderElement; this throw covers
			// a present value that maps to no DeviceType.
			if (!CommsAttributeHelper.GetEnumValueForCommsValueString(deviceType, ref type))
			{
				throw new CommsMessageUnknownDeviceTypeException(message, deviceType);
			}

			return type;
		}


        public static ExpansionUnitType GetExpansionUnitTypeFromMessage(InboundCommsMessage message, int unitNumber)
        {
            // For example, unitNumber 2 reads MODULE_2; a missing element gives None, and a
            // present but unmapped value throws.
            string elementName = String.Format("MODULE_{0}", unitNumber);
            string unitType = string.Empty;
            ExpansionUnitType expUnitType = ExpansionUnitType.None;

            if (TryGetValueFromHeaderElement(message, elementName, ref unitType))
            {
                if (!CommsAttributeHelper.GetEnumValueForCommsValueString(unitType, ref expUnitType))
                {
                    throw new BadLogicException("Unknown expansion unit type in inbound message");
                }
            }

            return expUnitType;
        }

		/// <summary>
		/// A missing or blank element gives null. Other text goes to Byte.Parse, so "64" gives 64,
		/// while "abc" or "300" throw.
		/// </summary>
		public static byte? GetPrefixLenFromMessageHeader(InboundCommsMessage message, string elementName)
		{
			string prefixLen = "";

			if (InboundMessageHelper.TryGetValueFromHeaderElement(message, elementName, ref prefixLen))
			{
				if (String.IsNullOrWhiteSpace(prefixLen))
				{
					return null;
				}

				return Byte.Parse(prefixLen);
			}

			return null;
		}

		public static bool GetOutOfSyncFromMessageHeader(InboundCommsMessage message)
		{
			// True only when DEVICE_SYNC compares equal to "Error" with String.Compare's
			// case-sensitive default; a missing element throws.
			return String.Compare(GetValueFromHeaderElement(message, "DEVICE_SYNC"), "Error") == 0;
		}

        /// <summary>
        /// ipMode is set to Static before the lookup, so it is Static whenever false is returned.
        /// True means DHCP_ON exists, and only the exact value "ON" selects Dhcp.
        /// </summary>
        public static bool GetIPModeFromMessageHeader(InboundCommsMessage message, ref IPAllocationMode ipMode)
        {
            ipMode = IPAllocationMode.Static;
            string elementValue = string.Empty;

            if (InboundMessageHelper.TryGetValueFromHeaderElement(message, "DHCP_ON", ref elementValue))
            {
                if (String.Compare(elementValue, "ON") == 0)
                {
                    ipMode = IPAllocationMode.Dhcp;
                }

                return true;
            }

            return false;
        }

		public static string GetValueFromHeaderElement(InboundCommsMessage message, string elementName)
		{
			string elementValue = String.Empty;

			if (!InboundMessageHelper.TryGetValueFromHeaderElement(message, elementName, 
				ref elementValue))
			{
				throw new CommsMessageElementNotFoundInHeaderException(message, elementName);
			}

			return elementValue;
		}

		public static bool TryGetValueFromHeaderElement(InboundCommsMessage message, 
			string elementName, ref string elementValue)
		{
			string parentNodeXmlPath = "M";

			// The empty third argument reads elementName directly beneath the M node rather than
			// beneath a child node.
			return message.Message.GetSingleNodeValue(parentNodeXmlPath, elementName, String.Empty,
				ref elementValue);
		}

		public static string GetValueFromProfileElement(InboundCommsMessage message, string elementName)
		{
			string elementValue = String.Empty;

			string parentNodeXmlPath = "M";
			string childeNodeXmlPath = "M_PROFILE";

			if (!message.Message.GetSingleNodeValue(parentNodeXmlPath, childeNodeXmlPath, elementName, ref elementValue))
			{
				throw new InboundMessageElementNotFoundInProfileException(message, elementName);
			}

			return elementValue;
		}

		public static bool GetValueFromProfileElement(InboundCommsMessage message, string elementName, ref string elementValue)
		{
			string parentNodeXmlPath = "M";
			string childeNodeXmlPath = "M_PROFILE";

			return message.Message.GetSingleNodeValue(parentNodeXmlPath, childeNodeXmlPath, elementName, ref elementValue);
		}

		/// <summary>
		/// Only nGenDeskstationDevice and ID924 are checked. An unseated device (SeatedUserId 0)
		/// matches only an empty UI_CURRENT_USER_ID. A seated Turret or ID924 is compared by
		/// LogonName, and ID712, SE708 or ID704 by IntercomLogonId. Any other device or subtype
		/// falls through to the throw, and a missing UI_CURRENT_USER_ID throws before any
		/// comparison.
		/// </summary>
		public static bool HasCorrectSeatingDetails(InboundCommsMessage message, Device device)
		{
			if ((device is nGenDeskstationDevice) || (device is ID924))
			{
				string logOnName = InboundMessageHelper.GetValueFromHeaderElement(message,
					"UI_CURRENT_USER_ID");

				if (device.SeatedUserId == default(int))
				{
					return logOnName.Length == 0;
				}
				else
				{
					User user = ((ISeatable)device).SeatedUser;

					if ((device is Turret) || (device is ID924))
					{
						return user.LogonName == logOnName;
					}
					else if ((device is ID712) || (device is SE708) || (device is ID704))
					{
						return user.IntercomLogonId == logOnName;
					}
				}
			}

			throw new BadLogicException("Unexpected device type in HasCorrectSeatingDetails");
		}

		#endregion //data_retrieval

		#endregion //public_methods
	}
}
