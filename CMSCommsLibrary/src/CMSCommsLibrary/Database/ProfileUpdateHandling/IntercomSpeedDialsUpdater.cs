/*
 * Rebuilds all 32 speed dial slots of an intercom or mobile user from the speeddials list the
 * device reports. The user's speed dials are loaded for reconfiguration, and each slot is set to a
 * user target, a voice service target or nothing. The domain's Update is called once, after every
 * slot has been processed.
 */
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using System.Xml;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.CMSCommsLibrary.Interface;
using log4net;

namespace Velrarix.CMS.CMSCommsLibrary.Database.ProfileUpdateHandling
{
    internal class IntercomSpeedDialsUpdater : ProfileUpdater
    {
        public override bool SupportsDeviceType(DeviceType deviceType)
        {
            return ( deviceType == DeviceType.UnisonT3intercom ||
                     deviceType == DeviceType.ID910mobile|| 
                     deviceType == DeviceType.ID924mobile );
                   
        }
        public override void ProcessUpdate(InboundCommsMessage message)
        {
            string speakerNodeText = string.Format("//speeddials");
            XmlNodeList speakerNodes = message.Message.XmlDocument.SelectNodes(speakerNodeText);

            if (speakerNodes.Count > 0)
            {
                LogDeviceSettingsChanged(message, "IntercomSpeedDialsUpdater");

                UpdateUserDelegate updateUserDelegate =
                    (settings, user, device) =>
                    {
                        StoreIntercomSpeedDials(settings, user.Id, speakerNodes[0]);
                    };

                UpdateUser(message, updateUserDelegate);
            }
        }

        private void StoreIntercomSpeedDials(Settings settings, int userId, XmlNode speakers)
        {
            settings.GetUserDomain().LoadSpeedDialsForReconfiguration(userId);

            // Slots with no entry are cleared with two nulls; entries with an index above 32 are
            // ignored.
            for (int i = 1; i <= 32; i++)
            {
                string nodeText = string.Format("entries/e[@i='{0}']", i);
                XmlNodeList currentNodes = speakers.SelectNodes(nodeText);

                if (currentNodes.Count == 0)
                {
                    settings.GetUserDomain().ReconfigureSpeedDial(userId, i, null, null);
                }
                else
                {
                    int? targetUserId;
                    int? targetVoiceServiceId;
                    ExtractTargetDetails(currentNodes[0], out targetUserId, out targetVoiceServiceId);
                    settings.GetUserDomain().ReconfigureSpeedDial(userId, i, targetUserId, targetVoiceServiceId);
                }
            }
            settings.GetUserDomain().Update();
        }

        /// <summary>
        /// Maps 'dr' to the kind of target: "g" puts the 'de' id in targetUserId and "gc" puts it
        /// in targetVoiceServiceId, so dr="gc" with de="7" gives (null, 7). 'de' is parsed before
        /// the check, so a non-numeric id throws even for a known kind. An unknown kind is logged
        /// and thrown as BadLogicException, which also stops the slot loop before Update runs.
        /// </summary>
        private static void ExtractTargetDetails(XmlNode entry, out int? targetUserId, out int? targetVoiceServiceId)
        {
            targetUserId = null;
            targetVoiceServiceId = null;

            var typeAttribute = entry.Attributes["dr"].Value;
            int id = int.Parse(entry.Attributes["de"].Value);

            if (typeAttribute == "g")
            {
                targetUserId = id;
                return;
            }
            if (typeAttribute == "gc")
            {
                targetVoiceServiceId = id;
                return;
            }

            string message = string.Format("Failed to determine the directory reference for {0}", typeAttribute);
            CommsHandlerLogger.Log.Error(message);
            throw new BadLogicException(message);
        }     
    }
}
