/*
 * Checks device responses for conference modes the device did not set as requested and queues a
 * profile download that turns those channels off. A fresh instance reads CONF_MODE_1 to
 * CONF_MODE_4 from the response. If any of them was read, it reloads the original request and
 * reads the same elements from that. Channels where the device reports a mode other than Off that
 * differs from what was sent are gathered into one M_PROFILE fragment setting each to Off. This
 * fragment is saved as a download request for the device found by MAC address. Any exception is
 * logged and swallowed.
 */
using System;
using System.Xml;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.CMSCommsLibrary.Interface;
using Velrarix.CMS.Common;
using Velrarix.CMS.BusinessModel;
using Device = Velrarix.CMS.BusinessModel.Device;

namespace Velrarix.CMS.CMSCommsLibrary.Database
{
    internal class ConferenceModeHandler
    {
        /// <summary>
        /// Per-channel values filled by the extract steps and read by CheckAndClearConferenceModes;
        /// a channel whose element is missing keeps its default value.
        /// </summary>
        private eVoiceServiceMode receivedConferenceMode1;
        private eVoiceServiceMode receivedConferenceMode2;
        private eVoiceServiceMode receivedConferenceMode3;
        private eVoiceServiceMode receivedConferenceMode4;
        private eVoiceServiceMode sentConferenceMode1;
        private eVoiceServiceMode sentConferenceMode2;
        private eVoiceServiceMode sentConferenceMode3;
        private eVoiceServiceMode sentConferenceMode4;

        /// <summary>
        /// Private, so instances exist only inside CheckConferenceModes, one per checked message.
        /// </summary>
        private ConferenceModeHandler()
        {
        }

        public static void CheckConferenceModes(InboundCommsMessage message)
        {
            try
            {
                DeviceType deviceType = InboundMessageHelper.GetDeviceTypeFromMessage(message);

                // Only response messages from clients classed as Device are checked; requests and
                // other client types are ignored.
                if (CommsClientTypeAttribute.GetCommsClientType(deviceType) == CommsClientType.Device && InboundMessageHelper.IsResponseMessage(message))
                {
                    var conferenceModeHandler = new ConferenceModeHandler();
                    conferenceModeHandler.HandleResponseMessage(message);
                }
            }
            catch (Exception ex)
            {
                LogUnknownException(ex);
            }
        }

        private void HandleResponseMessage(InboundCommsMessage message)
        {
            int messageId = InboundMessageHelper.GetRequestIdFromMessage(message);

            // If no CONF_MODE element could be read from the response, no Settings is opened and
            // the original request is never loaded.
            if (ExtractReceivedConferenceModes(messageId, message))
            {
                using (Settings settings = new Settings())
                {
                    ExtractSentConferenceModes(settings, message);
                    CheckAndClearConferenceModes(settings, message);
                }
            }
        }

        private static string GetConferenceModeElementName(int channelNo)
        {
            return string.Format("CONF_MODE_{0}", channelNo);
        }

        private static string GetConferenceModeXPathExpression(int channelNo)
        {
            // The leading "//" matches the element at any depth, e.g. channel 2 gives
            // "//CONF_MODE_2" and SelectSingleNode takes the first match.
            return string.Format("//{0}", GetConferenceModeElementName(channelNo));
        }

        private bool ExtractReceivedConferenceModes(int messageId, InboundCommsMessage message)
        {
            bool result = false;

            // Uses |= rather than || so that all four channels are extracted even after one
            // succeeds; short-circuiting would leave later fields unset.
            result |= ExtractConferenceMode(messageId, message, 1, ref receivedConferenceMode1);
            result |= ExtractConferenceMode(messageId, message, 2, ref receivedConferenceMode2);
            result |= ExtractConferenceMode(messageId, message, 3, ref receivedConferenceMode3);
            result |= ExtractConferenceMode(messageId, message, 4, ref receivedConferenceMode4);

            return result;
        }

        private bool ExtractSentConferenceModes(Settings settings, InboundCommsMessage message)
        {
            int messageId = InboundMessageHelper.GetRequestIdFromMessage(message);
            var request = RequestHandler.LoadOriginalRequestFromMessage(settings, message);
            XmlDocument xmlDoc = GetOriginalRequestAsXmlDoc(request);
            return ExtractAllSentConferenceModes(messageId, xmlDoc);
        }

        private bool ExtractAllSentConferenceModes(int messageId, XmlDocument xmlDoc)
        {
            bool result = false;

            result |= ExtractConferenceMode(messageId, xmlDoc, 1, ref sentConferenceMode1);
            result |= ExtractConferenceMode(messageId, xmlDoc, 2, ref sentConferenceMode2);
            result |= ExtractConferenceMode(messageId, xmlDoc, 3, ref sentConferenceMode3);
            result |= ExtractConferenceMode(messageId, xmlDoc, 4, ref sentConferenceMode4);

            return result;
        }

        private static bool ExtractConferenceMode(int messageId, InboundCommsMessage message, int channelNo, ref eVoiceServiceMode conferenceMode)
        {
            string elementValue = null;
            string elementName = GetConferenceModeElementName(channelNo);

            // && means the value is parsed only when the element was found.
            return message.Message.GetFirstElementValue(elementName, ref elementValue) &&
                   GetConferenceModeFromElementValue(messageId, elementValue, ref conferenceMode);
        }

        private static bool ExtractConferenceMode(int messageId, XmlDocument xmlDoc, int channelNo, ref eVoiceServiceMode conferenceMode)
        {
            var node = xmlDoc.SelectSingleNode(GetConferenceModeXPathExpression(channelNo));
            return node != null && GetConferenceModeFromElementValue(messageId, node.InnerText, ref conferenceMode);
        }

        private static XmlDocument GetOriginalRequestAsXmlDoc(BusinessModel.CommsRequest request)
        {
            XmlDocument xmlDoc = new XmlDocument();
            // The stored request is compressed; the decompressed text must be well-formed XML or
            // LoadXml throws, which CheckConferenceModes catches and logs.
            xmlDoc.LoadXml(CompressionHelper.DecompressString(request.Request));
            return xmlDoc;
        }

        private static bool GetConferenceModeFromElementValue(int messageId, string elementValue, ref eVoiceServiceMode conferenceMode)
        {
            // An unrecognised value is logged with the message id and reported as false.
            if (CommsAttributeHelper.GetEnumValueForCommsValueString(elementValue, ref conferenceMode))
            {
                return true;
            }

            CommsHandlerLogger.Log.ErrorFormat("GetConferenceModeFromElementValue failed for message {0} as failed to recognise value {1}", messageId, elementValue);
            return false;
        }

        private void CheckAndClearConferenceModes(Settings settings, InboundCommsMessage message)
        {
            // Collects one Off fragment per failing channel; it stays empty when every channel is
            // acceptable, and then no request is created.
            string profile = string.Empty;

            CheckConferenceMode(1, sentConferenceMode1, receivedConferenceMode1, ref profile);
            CheckConferenceMode(2, sentConferenceMode2, receivedConferenceMode2, ref profile);
            CheckConferenceMode(3, sentConferenceMode3, receivedConferenceMode3, ref profile);
            CheckConferenceMode(4, sentConferenceMode4, receivedConferenceMode4, ref profile);

            if (profile.Length > 0)
            {
                ClearConferenceModes(settings, message, profile);
            }
        }

        private void ClearConferenceModes(Settings settings, InboundCommsMessage message, string profileFragment)
        {
            Device device = ClientHandler.LoadDeviceByMacAddress(settings, message);

            CommsHandlerLogger.Log.ErrorFormat("ClearConferenceModes called as a result of message {0}", message.Message.ID);

            var domain = settings.GetCommsRequestDomain();
            // e.g. a fragment "<CONF_MODE_2>v</CONF_MODE_2>" becomes
            // "<M_PROFILE><CONF_MODE_2>v</CONF_MODE_2></M_PROFILE>".
            var profile = string.Format("<{0}>{1}</{0}>", "M_PROFILE", profileFragment);
            domain.CreateProfileDownloadRequest(device, profile);
            domain.Update();
        }

        private void CheckConferenceMode(int channelNo, eVoiceServiceMode sentConferenceMode, eVoiceServiceMode receivedConferenceMode, ref string newProfile)
        {
            if (ConferenceModeInError(sentConferenceMode, receivedConferenceMode))
            {
                newProfile += GetDisableConferenceModeProfile(channelNo);
            }
        }

        private static bool ConferenceModeInError(eVoiceServiceMode sentConferenceMode, eVoiceServiceMode receivedConferenceMode)
        {
            // Cases: sent equals received means no error; received Off means no error whatever was
            // sent; sent X but received a different non-Off Y means an error and the channel gets
            // disabled.
            bool result = sentConferenceMode != receivedConferenceMode && receivedConferenceMode != eVoiceServiceMode.Off;

            // Sent Off but received a non-Off mode means an earlier disable did not take; this is
            // logged and not treated as an error, so no further download is queued for it.
            if (result && sentConferenceMode == eVoiceServiceMode.Off)
            {
                CommsHandlerLogger.Log.Error("ConferenceModeHandler failed to turn off conference mode and will not retry");
                result = false;
            }

            return result;
        }

        private static string GetDisableConferenceModeProfile(int channelNo)
        {
            // The device-facing string for Off, so the generated element matches the form parsed
            // from responses.
            string stringValue = CommsValueAttribute.GetString(eVoiceServiceMode.Off);
            return string.Format("<{0}>{1}</{0}>", GetConferenceModeElementName(channelNo), stringValue);
        }

        private static void LogUnknownException(Exception ex)
        {
            CommsHandlerLogger.Log.Error("Unknown exception in ConferenceModeHandler", ex);
        }
    }
}
