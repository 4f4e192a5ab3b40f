/*
 * Renames a user's speaker pages from SPEAKER_PAGE profile elements sent by NGEN_DUAD_CONTROLLER
 * and ONYX devices. ProcessUpdate selects the matching children of M_PROFILE. If there are any, it
 * logs the change and hands UpdateUser a delegate that loads each numbered page for the user and
 * applies the setting. TITLE is the only setting handled, and other names are logged. A page
 * linked to a policy raises VelrarixException.
 */
using System.Xml;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.CMSCommsLibrary.Interface;
using Velrarix.CMS.BusinessProcess;
using User = Velrarix.CMS.BusinessModel.User;
using Device = Velrarix.CMS.BusinessModel.Device;

namespace Velrarix.CMS.CMSCommsLibrary.Database.ProfileUpdateHandling
{
    internal class SpeakerPageUpdater : ProfileUpdater
    {
        public override bool SupportsDeviceType(DeviceType deviceType)
        {
            return deviceType == DeviceType.NGEN_DUAD_CONTROLLER || deviceType == DeviceType.ONYX;
        }
        
        public override void ProcessUpdate(InboundCommsMessage message)
        {
            // The query keeps names starting with SPEAKER_PAGE but drops the SPEAKER_PAGE_ITEM
            // elements and SPEAKER_PAGES_READONLY, both of which share that prefix.
            string searchXPath = string.Format("//{0}/*[(starts-with(name(), '{1}'))" +
                                                " and (not(starts-with(name(), '{2}'))) and (name() != '{3}')]",
                "M_PROFILE", "SPEAKER_PAGE",
                "SPEAKER_PAGE_ITEM",
                "SPEAKER_PAGES_READONLY");
            XmlNodeList nodes = message.Message.XmlDocument.SelectNodes(searchXPath);

            if (nodes.Count > 0)
            {
                LogDeviceSettingsChanged(message, "SpeakerPageUpdater");
                UpdateUserDelegate udDelegate = delegate (Settings settings, User user, Device device)
                {
                    UpdateSpeakerPageSettings(settings, user, nodes);
                };
                UpdateUser(message, udDelegate);
            }
        }

        private void UpdateSpeakerPageSettings(Settings settings, User user, XmlNodeList nodeList)
        {
            // An exception from UpdateSpeakerPage leaves this loop, so nodes after a policy-linked
            // page are not applied.
            foreach (XmlNode node in nodeList)
            {
                int pageNo;
                string elementShortName;
                string elementValue;

                if (ExtractSpeakerPageDetails(node, out pageNo, out elementShortName, out elementValue))
                {
                    UpdateSpeakerPage(settings.GetDirectoryKeySetupDomain().LoadSpeakerPage(user.Id, pageNo), elementShortName, elementValue);
                }
            }
        }

        private static void UpdateSpeakerPage(ISpeakerPage page, string elementShortName, string elementValue)
        {
            // The policy check runs before the setting name is looked at, so even an unknown
            // setting on a policy page throws.
            if (page.IsPolicy)
            {
                throw new VelrarixException("Cannot update speaker page name linked to policy");
            }
            
            if (elementShortName == "TITLE")
            {
                page.Name = elementValue;
            }
            else
            {
                CommsHandlerLogger.Log.ErrorFormat("Failed to update unknown speaker page setting: {0}", elementShortName);
            }
        }

        /// <summary>
        /// For example, SPEAKER_PAGE_2_TITLE splits into four parts and gives page 2 and setting
        /// TITLE. Unlike alert numbers, the page number is used as received, with nothing
        /// subtracted.
        /// </summary>
        private static bool ExtractSpeakerPageDetails(XmlNode node, out int pageNo, out string shortName, out string value)
        {
            string[] splitName = node.Name.Split('_');

            int elementNo;
            if ((splitName.Length == 4) && (int.TryParse(splitName[2], out elementNo)))
            {
                pageNo = elementNo;
                shortName = splitName[3];
                value = node.InnerText;
                return true;
            }

            // These outputs only fill the failure path, and the caller ignores them once false is
            // returned.
            pageNo = 1;
            shortName = string.Empty;
            value = string.Empty;
            CommsHandlerLogger.Log.ErrorFormat("Failed to extract speaker page details from xml: {0}", node.OuterXml);
            return false;
        }
    }
}
