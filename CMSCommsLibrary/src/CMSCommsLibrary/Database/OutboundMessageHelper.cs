/*
 * Reads values from the header of an outbound comms message. The stored compressed XML is
 * decompressed and parsed on every read, and the value is taken from the named element under the M
 * node. Device types are mapped from their comms strings to DeviceType. Missing elements and
 * unknown types throw specific exceptions, while TryGetValueFromHeaderElement reports a missing
 * element by returning false.
 */
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.CMSCommsLibrary.Database.Exceptions;
using Velrarix.CMS.CMSCommsLibrary.Interface;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Comms;

namespace Velrarix.CMS.CMSCommsLibrary.Database
{
    internal class OutboundMessageHelper
    {
        /// <summary>
        /// The private constructor stops instances from being created, so only the static methods
        /// are used.
        /// </summary>
        private OutboundMessageHelper()
        {
        }

        public static DeviceType GetDeviceTypeFromMessage(OutboundCommsMessage message)
        {
            string deviceType = GetValueFromHeaderElement(message, "DEVICE_TYPE");
            var deviceTypeValue = default(DeviceType);
            // An unrecognised DEVICE_TYPE string throws and carries the raw string in the
            // exception.
            if (!CommsAttributeHelper.GetEnumValueForCommsValueString(deviceType, ref deviceTypeValue))
            {
                throw new CommsMessageUnknownDeviceTypeException(message, deviceType);
            }

            return deviceTypeValue;
        }

        public static string GetValueFromHeaderElement(OutboundCommsMessage message, string elementName)
        {
            string elementValue = string.Empty;
            if (!TryGetValueFromHeaderElement(message, elementName, ref elementValue))
            {
                throw new CommsMessageElementNotFoundInHeaderException(message, elementName);
            }

            return elementValue;
        }

        public static bool TryGetValueFromHeaderElement(OutboundCommsMessage message, string elementName, ref string elementValue)
        {
            // Decompresses and parses the whole message on each call, so reading several elements
            // repeats this work.
            XMLMessage xml = new XMLMessage(CompressionHelper.DecompressString(message.CompressedXML));
            return xml.GetSingleNodeValue(
                "M",
                elementName,
                string.Empty,
                ref elementValue);
        }
    }
}
