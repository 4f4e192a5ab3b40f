/*
 * Copies a personal phonebook from an inbound profile message into the seated user's personal
 * directory on ID808 and iE801 devices. ProcessUpdate finds phonebook nodes whose sibling
 * EMB_FILENAME is phonebook_personal and, through UpdateUser, passes only the first one on.
 * UpdatePersonalDirectory loads the user's directory and overwrites each entry's labels. It also
 * overwrites each sub entry's address, type and default flag, then runs the tidy-up steps. A
 * missing attribute, unparsable number or unknown type throws, which ends the update before the
 * device is saved.
 */
using System;
using System.Xml;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.CMSCommsLibrary.Interface;
using Velrarix.CMS.Common;
using User = Velrarix.CMS.BusinessModel.User;


namespace Velrarix.CMS.CMSCommsLibrary.Database.ProfileUpdateHandling
{
    internal class PersonalDirectoryUpdater : ProfileUpdater
    {
        public override bool SupportsDeviceType(DeviceType deviceType)
        {
            // Only interested in 801s and Turrets
            return deviceType == DeviceType.ID808 || deviceType == DeviceType.iE801;
        }

        public override void ProcessUpdate(InboundCommsMessage message)
        {
            string xPath = "//phonebook[../EMB_FILENAME = 'phonebook_personal']";

            XmlNodeList nodeList = message.Message.XmlDocument.SelectNodes(xPath);

            if (nodeList.Count > 0)
            {
                LogDeviceSettingsChanged(message, "PersonalDirectoryUpdater");

                UpdateUserDelegate update = (Settings settings, User user, BusinessModel.Device device) =>
                {
                    UpdatePersonalDirectory(settings, user.Id, nodeList[0]);
                };

                UpdateUser(message, update);
            }
        }

        private void UpdatePersonalDirectory(Settings settings, int userId, XmlNode personalDirectory)
        {
            DirectoryKeySetup setup = settings.GetDirectoryKeySetupDomain();
            // Loaded once, before the loop that fetches and edits this user's entries.
            setup.LoadPersonalDirectoryForUser(userId);

            foreach (XmlNode entry in personalDirectory.SelectNodes("entries/e"))
            {
                ExtractEntryDetails(entry, out int entryId, out string longLabel, out string shortLabel, out int nextIndex, out bool hidden);

                PersonalDirectoryEntry personalDirectoryEntry = setup.FetchPersonalDirectoryEntryByEntry(userId, entryId);
                personalDirectoryEntry.LongLabel = longLabel;
                personalDirectoryEntry.ShortLabel = shortLabel;
                
                
                foreach (XmlNode subEntry in entry.SelectNodes("se"))
                {
                    ExtractSubEntryDetails(subEntry, out int subEntryId, out string address, out DirectoryEntryType type, out bool @default);

                    var subEntryforAddress = setup.FetchPersonalDirectorySubEntryByEntry(personalDirectoryEntry.Id, subEntryId); 
                    DirectoryKeySetup.EnsureValidSubEntryAddress(type, address);
                    subEntryforAddress.Address = address;
                    subEntryforAddress.Type = type;
                    // If several sub entries carry d="T", the last one read becomes the entry's
                    // default.
                    if (@default)
                    {
                        personalDirectoryEntry.DefaultSubEntryID = subEntryId;
                    }
                }

                // Sub entries are tidied for each entry only after all of its se nodes are
                // applied. Entries are tidied once, after every entry has been processed.
                setup.TidyUpPersonalDirectorySubEntries(personalDirectoryEntry.Id);

            }

            setup.TidyUpPersonalDirectoryEntries(userId);
        }
      

        private static void ExtractEntryDetails(XmlNode entry, out int entryId, out string longLabel, out string shortlabel, out int nextIndex, out bool hidden)
        {
            // The id value has one leading character before its number, so a value like x12 gives
            // entryId 12. The ll, sl and ni attributes must all be present, or reading them
            // throws.
            entryId = int.Parse(entry.Attributes["id"].Value.Substring(1));
            longLabel = entry.Attributes["ll"].Value;
            shortlabel = entry.Attributes["sl"].Value;
            nextIndex = int.Parse(entry.Attributes["ni"].Value);

            hidden = false;
        }

        private static void ExtractSubEntryDetails(XmlNode subEntry, out int subEntryId, out string address, out DirectoryEntryType type, out bool defaultEntry)
        {
            subEntryId = int.Parse(subEntry.Attributes["ai"].Value);
            address = subEntry.Attributes["a"].Value;
            type = ExtractSubEntryType(subEntry.Attributes["t"].Value);
            // Only the exact string T marks a default; any other value, including lowercase t,
            // gives false.
            defaultEntry = subEntry.Attributes["d"].Value == "T";
        }

        private static DirectoryEntryType ExtractSubEntryType(string type)
        {
            DirectoryEntryType returnValue = DirectoryEntryType.General;

            // General is only a starting value. An unmatched type string is never returned as
            // General; it is logged and thrown as an exception.
            if (!CommsAttributeHelper.GetEnumValueForCommsValueString(type, ref returnValue))
            {
                string message = string.Format("Failed to determine sub entry type value for {0}", type);
                CommsHandlerLogger.Log.Error(message);
                throw new Exception(message);
            }

            return returnValue;
        }
    }
}
