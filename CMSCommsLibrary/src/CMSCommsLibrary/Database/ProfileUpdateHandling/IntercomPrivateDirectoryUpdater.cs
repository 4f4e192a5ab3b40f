using System.Text;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.BusinessProcess;
using System.Xml;
using Velrarix.CMS.CMSCommsLibrary.Interface;

namespace Velrarix.CMS.CMSCommsLibrary.Database.ProfileUpdateHandling
{
    /// <summary>
    /// Stores the handset's personal directory in either the current format or the legacy format,
    /// depending on the firmware.
    /// </summary>
    internal class IntercomPrivateDirectoryUpdater : ProfileUpdater
    {
        public override bool SupportsDeviceType(DeviceType deviceType)
        {
            return ( deviceType == DeviceType.UnisonT3intercom ||
                    deviceType == DeviceType.ID910mobile ||
                    deviceType == DeviceType.ID924mobile );
        }

        public override void ProcessUpdate(InboundCommsMessage message)
        {
            string directoryNodeText = string.Format("//personaldirectory");
            XmlNodeList directoryNodes = message.Message.XmlDocument.SelectNodes(directoryNodeText);

            if (directoryNodes.Count > 0)
            {
                LogDeviceSettingsChanged(message, "IntercomPrivateDirectoryUpdater");

                UpdateUserDelegate updateUserDelegate =
                    (settings, user, device) =>
                    {
                        // The device type and software version come from the message header, so a
                        // firmware upgrade switches formats without any stored state.
                        DeviceType deviceType = InboundMessageHelper.GetDeviceTypeFromMessage(message);
                        string softwareVersion = InboundMessageHelper.GetValueFromHeaderElement(message, "SOFTWARE_VERSION");

                        if (FirmwareCompatability.DeviceSupportsNewPrivateDirectoryFormat(deviceType, softwareVersion))
                        {
                            //New format - stores userIds and groupCallIds
                            StorePrivateDirectory(settings, user.Id, directoryNodes[0]);
                        }
                        else
                        {
                            //Old format - contained userIds and speeddial placeholders
                            StoreLegacyPrivateDirectory(settings, user.Id, directoryNodes[0]);
                        }
                    };

                UpdateUser(message, updateUserDelegate);
            }
        }

        /// The API treats 'private directories' as if they were 'personal extensions',
        /// and ignores any Speed Dial references held internally within the firmware on the handsets.
        ///
        /// The firmware sends a personaldirectory update just as it does for older software, 
        /// but the personaldirectory update references the user / group call ids directly rather than the Speed Dial references

        private void StorePrivateDirectory(Settings settings, int userId, XmlNode privateDirectory)
        {
            //The firmware sends the personal directory as an update after the user's speed dials are loaded onto the handset
            //It contains the user/vs ids and directory references that the user/vs is associated with on the handset.

            var directoryBuilder = new StringBuilder();

            // Each entry becomes one e element. The unused id stays -1, for example a "gc" entry
            // with de=12 gives userId="-1" groupCallId="12".
            foreach (XmlNode entry in privateDirectory.SelectNodes(string.Format("entries/e")))
            {
                int targetUserId;
                int targetVoiceServiceId;

                ExtractTargetDetails(entry, out targetUserId, out targetVoiceServiceId);
                directoryBuilder.AppendFormat(@"<e userId=""{0}"" groupCallId=""{1}"" />", targetUserId, targetVoiceServiceId);
            }

            settings.GetUserDomain().StorePrivateDirectory(userId, directoryBuilder);
        }

        private void StoreLegacyPrivateDirectory(Settings settings, int userId, XmlNode privateDirectory)
        {
            //The firmware sends the private directory as an update after the user's speed dials are loaded onto the handset
            //It contains the user / vs id's and directory references linked to it.

            //Previously, firmware would load a speed dial containing a user / group call, and then find it in the address book
            //to extend the specific directory for the user's associations.

            var directoryBuilder = new StringBuilder();

            foreach (XmlNode entryNode in privateDirectory.SelectNodes(string.Format("entries/e")))
            {
                //Legacy Format: Extracts the directory reference from the ID attribute on the entry.  This referencew will also be the speed dial id.
                int id = int.Parse(entryNode.Attributes["id"].Value.Substring(1));
                directoryBuilder.AppendFormat(@"<e userId=""{0}"" />", id);
            }

            // Legacy entries hold only user ids, so a separate store call is used that takes no
            // group call ids.
            settings.GetUserDomain().StorePrivateDirectoryUsers(userId, directoryBuilder);
        }


        /// <summary>
        /// -1 marks the target that was not given. An unknown dr value throws, so the directory is
        /// not stored.
        /// </summary>
        private static void ExtractTargetDetails(XmlNode entry, out int targetUserId, out int targetVoiceServiceId)
        {
            targetUserId = -1;
            targetVoiceServiceId = -1;

            //the type and id to set the dial target for 
            var typeAttribute = entry.Attributes["dr"].Value;

            if (typeAttribute == "g")
            {
                targetUserId = int.Parse(entry.Attributes["de"].Value);
                return;
            }
            if (typeAttribute == "gc")
            {
                targetVoiceServiceId = int.Parse(entry.Attributes["de"].Value);
                return;
            }

            throw new BadLogicException("Unexpected directory reference in ExtractTargetDetails");
        }

    }
}
