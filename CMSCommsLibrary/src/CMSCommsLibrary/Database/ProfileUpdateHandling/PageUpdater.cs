/*
 * Applies KEY_PAGE profile elements from an inbound message to the seated user's pages on ID808
 * and iE801 devices. ProcessUpdate selects the children of M_PROFILE that start with KEY_PAGE but
 * not KEY_PAGE_ITEM. If any exist, it hands UpdateUser a delegate. Inside that Settings scope,
 * UpdatePageSettings splits each element name into a page number and a field, loads the page, and
 * lets UpdatePage set it. Only the TITLE field is applied; any other field is logged and ignored.
 */
using System;
using System.Xml;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.CMSCommsLibrary.Interface;
using Velrarix.CMS.Common.Exceptions;
using User = Velrarix.CMS.BusinessModel.User;


namespace Velrarix.CMS.CMSCommsLibrary.Database.ProfileUpdateHandling
{ 
    internal class PageUpdater : ProfileUpdater
    {
        public override bool SupportsDeviceType(DeviceType deviceType)
        {
            // Only interested in 801s and Turrets
            return deviceType == DeviceType.ID808 || deviceType == DeviceType.iE801;
        }

        public override void ProcessUpdate(InboundCommsMessage message)
        {
            // Item elements share the KEY_PAGE prefix, so the second test excludes them.
            // KEY_PAGE_3_TITLE matches, while a name starting KEY_PAGE_ITEM does not.
            string xPath = string.Format(
                "//{0}/*[(starts-with(name(), '{1}')) and (not(starts-with(name(), '{2}')))]",
                "M_PROFILE",
                "KEY_PAGE",
                "KEY_PAGE_ITEM");

            XmlNodeList nodeList = message.Message.XmlDocument.SelectNodes(xPath);

            if (nodeList.Count > 0)
            {
                LogDeviceSettingsChanged(message, "PageUpdater");

                UpdateUserDelegate update = (Settings settings, User user, BusinessModel.Device device) =>
                {
                    UpdatePageSettings(settings, user.Id, nodeList);
                };

                UpdateUser(message, update);
            }
        }

        private void UpdatePageSettings(Settings settings, int userId, XmlNodeList nodeList)
        {
            foreach (var node in nodeList)
            {
                if (ExtractPageDetails((XmlNode)node, out short pageNo, out string shortName, out string value))
                { 
                    DirectoryKeySetup setup = settings.GetDirectoryKeySetupDomain();

                    var page = setup.LoadPage(userId, pageNo);

                    UpdatePage(page, shortName, value);
                }
            }
        }

        private static void UpdatePage(IPage page, string elementShortName, string elementValue)
        {
            // A page linked to a policy throws. The remaining nodes are not processed, the device
            // is not saved, and ProfileUpdateHandler logs the exception and marks the device out
            // of sync.
            if (page.PolicyId != null)
                throw new VelrarixException("Cannot update page name linked to policy");

            if (elementShortName == "TITLE")
            {
                page.PageName = elementValue;
            }
            else
            {
                CommsHandlerLogger.Log.ErrorFormat("Failed to update unknown page setting: {0}", elementShortName);
            }
         }

        private static bool ExtractPageDetails(XmlNode node, out short pageNo, out string shortName, out string value)
        {
          
              // Names must have exactly four underscore-separated parts with a numeric third part.
              // KEY_PAGE_2_TITLE gives pageNo 2 and shortName TITLE. Any other shape is logged and
              // skipped.
              string[] pageentries = node.Name.Split('_');

              if (pageentries.Length == 4 && short.TryParse(pageentries[2], out short page))
              {
                  pageNo = page;
                  shortName = pageentries[3];
                  value = node.InnerText;
                  return true;
              }

              pageNo = 0;
              shortName = string.Empty;
              value = string.Empty;

              CommsHandlerLogger.Log.ErrorFormat("Failed to extract page details from xml: {0}", node.OuterXml);
              return false;
          

           
        }

    }
}
