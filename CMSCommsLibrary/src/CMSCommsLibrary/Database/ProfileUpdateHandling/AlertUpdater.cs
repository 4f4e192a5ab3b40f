/*
 * Applies alert profile changes reported by NGEN_DUAD_CONTROLLER and ONYX devices to a user's
 * stored alerts. ProcessUpdate selects the children of M_PROFILE whose names start with
 * ALERT_PROFILE. Only when at least one matches does it log the change and pass UpdateUser a
 * delegate. That delegate walks the nodes in document order. It splits each name into an alert
 * number and a setting name, loads that alert for the user and routes the text value to one setter
 * per setting. Nodes that cannot be split, unknown setting names and unreadable values are logged
 * and skipped, and the remaining nodes are still processed.
 */
using System.Xml;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.CMSCommsLibrary.Interface;
using Velrarix.CMS.Common;
using Device = Velrarix.CMS.BusinessModel.Device;
using User = Velrarix.CMS.BusinessModel.User;

namespace Velrarix.CMS.CMSCommsLibrary.Database.ProfileUpdateHandling
{
    internal class AlertUpdater : ProfileUpdater
    {
        public override bool SupportsDeviceType(DeviceType deviceType)
        {
            return deviceType == DeviceType.NGEN_DUAD_CONTROLLER || deviceType == DeviceType.ONYX;
        }
        
        public override void ProcessUpdate(InboundCommsMessage message)
        {
            // The query runs once here, and the resulting node list is captured by the delegate
            // below.
            string searchXPath = string.Format("//{0}/*[starts-with(name(), '{1}')]",
                "M_PROFILE", "ALERT_PROFILE");
            XmlNodeList nodes = message.Message.XmlDocument.SelectNodes(searchXPath);

            // A message with no alert profile elements logs nothing and never reaches UpdateUser.
            if (nodes.Count > 0)
            {
                LogDeviceSettingsChanged(message, "AlertUpdater");
                UpdateUserDelegate udDelegate = delegate (Settings settings, User user, Device device)
                {
                    UpdateAlertSettings(settings, device, user.Id, nodes);
                };
                UpdateUser(message, udDelegate);
            }
        }

        private void UpdateAlertSettings(Settings settings, Device device, int userId, XmlNodeList nodeList)
        {
            foreach (XmlNode node in nodeList)
            {
                short alertNo;
                string elementShortName;
                string elementValue;

                if (ExtractAlertDetails(node, out alertNo, out elementShortName, out elementValue))
                {
                    UpdateAlert(settings.GetDirectoryKeySetupDomain().LoadUserAlert(userId, alertNo), device, elementShortName, elementValue);
                }
            }
        }

        private static void UpdateAlert(Alert alert, Device device, string elementShortName, string elementValue)
        {
            // Setting names are matched exactly and case-sensitively, and a setter that fails only
            // leaves its own log entry.
            switch (elementShortName)
            {
                case "MODE":
                    UpdateAlertMode(alert, elementValue);
                    break;

                case "PRIORITY":
                    UpdateAlertPriority(alert, elementValue);
                    break;

                case "RINGTONE":
                    UpdateAlertRingTone(alert, elementValue);
                    break;

                case "STYLE":
                    UpdateAlertStyle(alert, elementValue);
                    break;

                case "USEKEYSTYLE":
                    UpdateAlertUseKeyStyle(alert, elementValue);
                    break;

                case "TITLE":
                    UpdateAlertTitle(alert, elementValue);
                    break;

                case "VOLUME":
                    UpdateAlertVolume(alert, device, elementValue);
                    break;

                default:
                    CommsHandlerLogger.Log.ErrorFormat("Failed to update unknown alert setting: {0}", elementShortName);
                    break;
            }
        }

        /// <summary>
        /// A usable name has exactly four underscore-separated parts with a number third. For
        /// example, ALERT_PROFILE_3_MODE gives alert 2, because the received number is one-based
        /// and the stored one zero-based, with setting MODE. A name with one more underscore has
        /// five parts and is rejected.
        /// </summary>
        private static bool ExtractAlertDetails(XmlNode node, out short alertNo, out string shortName, out string value)
        {
            string[] splitName = node.Name.Split('_');

            short elementNo;

            if ((splitName.Length == 4) && (short.TryParse(splitName[2], out elementNo)))
            {
                alertNo = (short)(elementNo-1);
                shortName = splitName[3];
                value = node.InnerText;
                return true;
            }

            // Out parameters must be assigned on every path, so the failure path fills them with
            // values the caller ignores once false is returned.
            alertNo = 0;
            shortName = string.Empty;
            value = string.Empty;
            CommsHandlerLogger.Log.ErrorFormat("Failed to extract alert details from xml: {0}", node.OuterXml);
            return false;
        }

        /// <summary>
        /// The starting value only satisfies the ref call, and the alert changes only when the
        /// comms string maps to an AlertMode.
        /// </summary>
        private static bool UpdateAlertMode(Alert alert, string value)
        {
            AlertMode commsValue = AlertMode.Off;

            if (CommsAttributeHelper.GetEnumValueForCommsValueString(value, ref commsValue))
            {
                alert.AlertMode = commsValue;
                return true;
            }

            CommsHandlerLogger.Log.Error("Failed to update alert mode");
            return false;
        }

        private static bool UpdateAlertPriority(Alert alert, string value)
        {
            int priority;

            if (int.TryParse(value, out priority))
            {
                // The stored priority is one above the comms value, so a received 0 becomes 1.
                alert.Priority = priority+1;
                return true;
            }

            CommsHandlerLogger.Log.Error("Failed to update alert priority");
            return false;
        }

        private static bool UpdateAlertRingTone(Alert alert, string value)
        {
            AlertRingTone commsValue = AlertRingTone.RingTone1;

            if (CommsAttributeHelper.GetEnumValueForCommsValueString(value, ref commsValue))
            {
                alert.Ringtone = commsValue;
                return true;
            }

            CommsHandlerLogger.Log.Error("Failed to update alert ring tone");
            return false;
        }

        private static bool UpdateAlertStyle(Alert alert, string value)
        {
            AlertStyle commsValue = AlertStyle.Style1;

            if (CommsAttributeHelper.GetEnumValueForCommsValueString(value, ref commsValue))
            {
                alert.Style = commsValue;
                return true;
            }

            CommsHandlerLogger.Log.Error("Failed to update alert style");
            return false;
        }

        private static bool UpdateAlertUseKeyStyle(Alert alert, string value)
        {

            // ON replaces the style with kUseKeyStyle cast to AlertStyle. OFF is accepted but
            // leaves the current style untouched, and any other text is logged as a failure.
            if (value == "ON")
            {
                alert.Style = (AlertStyle)Alert.kUseKeyStyle;
                return true;
            }

            if (value == "OFF")
            {
                return true;
            }

            CommsHandlerLogger.Log.Error("Failed to update alert use key style");
            return false;
        }

        private static bool UpdateAlertTitle(Alert alert, string value)
        {
            // The title is stored verbatim, empty text included.
            alert.Title = value;
            return true;
        }

        private static bool UpdateAlertVolume(Alert alert, Device device, string value)
        {
            int volume;

            if (int.TryParse(value, out volume))
            {
                // The raw integer goes to FirmwareCompatability together with the device, which is
                // why UpdateAlert passes the device only to this setter.
                FirmwareCompatability.SetAlertVolumeFromCommsValue(device, alert, volume);
                return true;
            }

            CommsHandlerLogger.Log.Error("Failed to update alert volume");
            return false;
        }
    }
}
