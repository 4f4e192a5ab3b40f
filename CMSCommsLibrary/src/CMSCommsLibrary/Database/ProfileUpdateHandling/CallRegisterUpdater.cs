/*
 * Synchronises a user's stored call register with the call register list a device reports.
 * ProcessUpdate takes the first register node in the call_register section, and UpdateUser runs a
 * delegate that compares the stored entries with the reported missed, received and placed entries
 * by CallRegisterKey. Stored entries missing from the report are deleted, and reported entries not
 * yet stored are created, with deletions done first. Entries that the comparer matches are left as
 * they are.
 */
using System.Linq;
using System.Xml;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.Users;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Common;
using Velrarix.CMS.CMSCommsLibrary.Database.ProfileUpdateHandling.CallRegisterHandling;
using Velrarix.CMS.CMSCommsLibrary.Interface;

namespace Velrarix.CMS.CMSCommsLibrary.Database.ProfileUpdateHandling
{
    public class CallRegisterUpdater : ProfileUpdater
    {
        /// <summary>
        /// XPath for register elements whose sibling EMB_FILENAME is 'call_register'.
        /// </summary>
        public const string CALLREGISTER_XMLFILE_PATH = "//register[../EMB_FILENAME = 'call_register']";

        public override void ProcessUpdate(InboundCommsMessage message)
        {
            var entries = message.Message.GetEntryNodes(CALLREGISTER_XMLFILE_PATH);

            // With no matching node nothing is logged or changed; with several, only the first is
            // used.
            if (entries.Count > 0)
            {
                LogDeviceSettingsChanged(message, "CallRegisterUpdater");
                UpdateCallRegisterSettings(message, entries[0]);
            }
        }

        public override bool SupportsDeviceType(DeviceType deviceType)
        {
            return (deviceType == DeviceType.VelrarixLIM30) || (deviceType == DeviceType.ID910corded);
        }

        private void UpdateCallRegisterSettings(InboundCommsMessage theMessage, XmlNode xmlNode)
        {
            // The delegate ignores the device and passes the user's id and the captured node to
            // the comparing overload.
            UpdateUserDelegate updateUserDelegate = (settings, user, device) => UpdateCallRegisterSettings(settings, user.Id, xmlNode);
            UpdateUser(theMessage, updateUserDelegate);

        }

        private void UpdateCallRegisterSettings(Settings theSettings, int theUserId, XmlNode theEntries)
        {
            var sqlSelector = "missed/*|received/*|placed/*";
            var CurrentEntrys = theSettings.GetUserDomain().GetCallRegisterList(theUserId).Select(m => new CallRegisterKey(m));
            var NewCallRegister = Shim<XmlNode>(theEntries.SelectNodes(sqlSelector)).Select(n => new CallRegisterKey(n, theUserId));
            var comparer = new CallRegisterKeyComparer();

            // These are set differences under the comparer: stored keys {A,B} and reported keys
            // {B,C} give ToDelete {A} and ToAdd {C}, while B is untouched.
            var ToDelete = CurrentEntrys.AsQueryable().Except(NewCallRegister, comparer);
            var ToAdd = NewCallRegister.AsQueryable().Except(CurrentEntrys, comparer);

            // An unchanged report only logs a warning; processing still continues, with both lists
            // empty.
            if (ToDelete.Count() + ToAdd.Count() == 0)

            {
				Logging.LibraryLogger.Warn("Call Register Update - Warning : no changes found - this is unusual unless there has been an outage");
			}

            ToDelete.ToList().ForEach(k => DeleteExistingCallRegisterEntry(theSettings, theUserId, k));
            // Keys built from XML carry their source node in Value, which supplies the attributes
            // for the new entry.
            ToAdd.ToList().ForEach(k => CreateNewCallRegister(theSettings, theUserId, (XmlNode)k.Value));
        }

        private void CreateNewCallRegister(Settings settings, int theUserId, XmlNode entry)
        {
			// The optional 'd' attribute becomes the group id when it parses as an int, so "12"
			// gives 12, while an absent or non-numeric value gives null. 'id' and 'ts' go through
			// int.Parse, so a non-numeric value throws and the entry is not created.
			var groupDial = entry.GetAttributeValue("d", false, null);

			settings.GetUserDomain()
                .CreateCallRegister(
					theUserId,
                    TagAttribute.GetEnumByTag<CallRegisterEntryType>(entry.Name),
                    int.Parse(entry.GetAttributeValue("id")),
                    entry.GetAttributeValue("da"),
                    entry.GetAttributeValue("dn"),
                    entry.GetAttributeValue("sl"),
                    entry.GetAttributeValue("ll"),
                    TagAttribute.GetEnumByTag<CallRegisterCallType>(entry.GetAttributeValue("ic")),
                    int.Parse(entry.GetAttributeValue("ts")),
                    entry.GetAttributeValue("fa", false, ""),
                    entry.GetAttributeValue("fn", false, ""),
                    entry.GetAttributeValue("ta", false, ""),
                    entry.GetAttributeValue("tsn", false, ""),
                    entry.GetAttributeValue("tln", false, ""),
					(int.TryParse(groupDial, out var groupId)) ? int.Parse(groupDial) : (int?)null
					);					
		}

        private void DeleteExistingCallRegisterEntry(Settings settings, int theUserId, CallRegisterKey callRegisterKey)
        {
			settings.GetUserDomain().DeleteCallRegister(theUserId, callRegisterKey.EntryType, callRegisterKey.EntryId);
        }
    }
}
