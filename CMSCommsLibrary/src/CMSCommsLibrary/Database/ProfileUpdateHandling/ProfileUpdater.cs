/*
 * Base class for profile updaters. Subclasses say which device types they handle and how to
 * process a message, and use these helpers to read values and save changes. Every typed
 * ExtractProfileElementValue overload first reads the element as a string under M_PROFILE, then
 * converts it, logging and returning false when conversion fails. UpdateDevice and UpdateUser load
 * the device for the message inside one Settings scope, run the caller's delegate on the loaded
 * objects, and save through the device domain before that scope is disposed.
 */
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.CMSCommsLibrary.Interface;
using Velrarix.CMS.Common;
using System.Collections;
using System.Collections.Generic;
using User = Velrarix.CMS.BusinessModel.User;

namespace Velrarix.CMS.CMSCommsLibrary.Database.ProfileUpdateHandling
{
    public abstract class ProfileUpdater
    {
        /// <summary>
        /// Delegates get objects loaded within the helper's Settings scope. Whatever they change is
        /// saved by deviceDomain.Update as soon as they return.
        /// </summary>
        protected delegate void UpdateDeviceDelegate(BusinessModel.Device device);
        protected delegate void UpdateUserDelegate(Settings settings, User user, BusinessModel.Device device);

        public abstract bool SupportsDeviceType(DeviceType deviceType);

        public abstract void ProcessUpdate(InboundCommsMessage message);

        protected bool ExtractProfileElement(InboundCommsMessage message, string elementName)
        {
            // Only the found flag is wanted; the value that is read is discarded.
            string elementValue = string.Empty;
            return ExtractProfileElementValue(message, elementName, ref elementValue);
        }

        protected bool ExtractProfileElementValue(InboundCommsMessage message, string elementName, ref string elementValue)
        {
            string attributeName = "M";
            string parentName = "M_PROFILE";

            // Looks up elementName under the M_PROFILE parent using attribute name M. Every typed
            // overload builds on this bool result.
            return message.Message.GetSingleNodeValue(attributeName, parentName, elementName, ref elementValue);
        }

        protected bool ExtractProfileElementValue(InboundCommsMessage message, string elementName, ref int elementValue)
        {
            string stringElementValue = null;
            bool returnValue = ExtractProfileElementValue(message, elementName, ref stringElementValue);
            // If the element is found but is not an integer, the method logs and returns false.
            // TryParse has then written 0 into elementValue, replacing the caller's value.
            if (returnValue && !int.TryParse(stringElementValue, out elementValue))
            {
                var error = $"Failed to determine the int value for {stringElementValue}";
                CommsHandlerLogger.Log.Error(error);
                returnValue = false;
            }

            return returnValue;
        }

        protected bool ExtractProfileElementValue(InboundCommsMessage message, string elementName, ref int? elementValue)
        {
            string stringElementValue = null;
            bool returnValue = ExtractProfileElementValue(message, elementName, ref stringElementValue);
            
            if (returnValue)
            {
                // A found element resets the value to null first. An empty string gives true with
                // null, "42" gives true with 42, and "4x" gives false with null.
                elementValue = null;
                if (stringElementValue.Length > 0)
                {
                    int intValue;
                    returnValue = int.TryParse(stringElementValue, out intValue);
                    if (!returnValue)
                    {
                        var error = $"Failed to determine the int? value for {stringElementValue}";
                        CommsHandlerLogger.Log.Error(error);
                    }
                    else
                    {
                        elementValue = intValue;
                    }
                }
            }

            return returnValue;
        }

        protected bool ExtractProfileElementValue(InboundCommsMessage message, string profileElement, ref bool value)
        {
            string stringElementValue = null;
            bool returnValue = ExtractProfileElementValue(message, profileElement, ref stringElementValue);

            if (returnValue)
            {
                // Matching is exact and case-sensitive. Anything other than OFF, FALSE, ON or
                // TRUE, such as "on", is logged, returns false, and leaves value unchanged.
                switch (stringElementValue)
                {
                    case "OFF":
                    case "FALSE":
                        value = false;
                        break;
                    case "ON":
                    case "TRUE":
                        value = true;
                        break;
                    default:
                        {
                            var error = $"Failed to determine the bool value for {profileElement}";
                            CommsHandlerLogger.Log.Error(error);
                            returnValue = false;
                        }
                        break;
                }
            }

            return returnValue;
        }

        protected bool ExtractProfileElementValue(InboundCommsMessage message, string profileElement, ref HandsetPreference value)
        {
            string stringElementValue = null;
            bool returnValue = ExtractProfileElementValue(message, profileElement, ref stringElementValue);

            // Conversion goes through CommsAttributeHelper. When the element is missing, value is
            // left untouched and false is returned without logging; the next three overloads do
            // the same.
            if (returnValue && !CommsAttributeHelper.GetEnumValueForCommsValueString(stringElementValue, ref value))
            {
                var error = $"Failed to determine handset preference value for {profileElement}";
                CommsHandlerLogger.Log.Error(error);
                returnValue = false;
            }

            return returnValue;
        }

        protected bool ExtractProfileElementValue(InboundCommsMessage message, string profileElement, ref LocalMuting value)
        {
            string stringElementValue = null;
            bool returnValue = ExtractProfileElementValue(message, profileElement, ref stringElementValue);

            if (returnValue && !CommsAttributeHelper.GetEnumValueForCommsValueString(stringElementValue, ref value))
            {
                var error = $"Failed to determine local muting/dipping value for {profileElement}";
                CommsHandlerLogger.Log.Error(error);
                returnValue = false;
            }

            return returnValue;
        }

        protected bool ExtractProfileElementValue(InboundCommsMessage message, string profileElement, ref LocalDippingLevelReduction value)
        {
            string stringElementValue = null;
            bool returnValue = ExtractProfileElementValue(message, profileElement, ref stringElementValue);

            if (returnValue && !CommsAttributeHelper.GetEnumValueForCommsValueString(stringElementValue, ref value))
            {
                var error = $"Failed to determine local dipping level reduction value for {profileElement}";
                CommsHandlerLogger.Log.Error(error);
                returnValue = false;
            }

            return returnValue;
        }

        protected bool ExtractProfileElementValue(InboundCommsMessage message, string profileElement, ref LatchingType value)
        {
            string stringElementValue = null;
            bool returnValue = ExtractProfileElementValue(message, profileElement, ref stringElementValue);

            if (returnValue && !CommsAttributeHelper.GetEnumValueForCommsValueString(stringElementValue, ref value))
            {
                var error = $"Failed to determine latching type value for {profileElement}";
                CommsHandlerLogger.Log.Error(error);
                returnValue = false;
            }

            return returnValue;
        }

        protected bool ExtractHeaderElementValue(InboundCommsMessage message, string elementName, ref string elementValue)
        {
            string attributeName = "M";

            // Unlike the profile readers, elementName goes in the parent position and an empty
            // string in the element position.
            return message.Message.GetSingleNodeValue(attributeName, elementName, string.Empty, ref elementValue);
        }

        protected bool UpdateDevice(InboundCommsMessage message, UpdateDeviceDelegate update)
        {
            // model changes need to be performed in an "atomic" manner, so don't allow the DAO to be passed around
            using (Settings settings = new Settings())
            {
                BusinessProcess.Device deviceDomain = settings.GetDeviceDomain();

                // If no device is loaded for the message, nothing is changed or saved and the
                // method returns false.
                var device = ClientHandler.LoadDeviceByMacAddress(settings, message);

                if (device != null)
                {
                    // The delegate changes the loaded device, and deviceDomain.Update saves it
                    // while settings is still open.
                    update(device);
                    deviceDomain.Update();
                    return true;
                }
            }

            return false;
        }

        protected bool UpdateUser(InboundCommsMessage message, UpdateUserDelegate update)
        {
            using (Settings settings = new Settings())
            {
                BusinessProcess.Device deviceDomain = settings.GetDeviceDomain();

                var device = ClientHandler.LoadDeviceByMacAddress(settings, message);

                // Requires a seated user (SeatedUserId above 0). Without one, the method returns
                // false without logging or flagging anything.
                if (device != null && device.SeatedUserId > 0)
                {
                    var user = ((ISeatable)device).SeatedUser;

                    // If the message's seating details do not match the device, the delegate is
                    // skipped. The device is instead flagged out of sync, that flag is saved, and
                    // false is returned.
                    if (InboundMessageHelper.HasCorrectSeatingDetails(message, device))
                    {
                        update(settings, user, device);
                        deviceDomain.Update();
                        return true;
                    }
                    else
                    {
                        CommsHandlerLogger.Log.Error("Profile update failed as wrong user seated at this device");
                        device.OutOfSync = true;
                        deviceDomain.Update();
                        return false;
                    }
                }
            }

            return false;
        }

        protected void LogDeviceSettingsChanged(InboundCommsMessage message, string profileUpdater)
        {
            CommsHandlerLogger.Log.DebugFormat("Device {0} update handled by {1}", message.Message.MacAddress, profileUpdater);
        }

        /// <summary>
        /// Casts each item of a non-generic sequence lazily, during enumeration. An item of the
        /// wrong type throws InvalidCastException only when it is reached.
        /// </summary>
        protected IEnumerable<T> Shim<T>(IEnumerable enumerable)
        {
            foreach (object current in enumerable)
            {
                yield return (T)current;
            }
        }
    }
}
