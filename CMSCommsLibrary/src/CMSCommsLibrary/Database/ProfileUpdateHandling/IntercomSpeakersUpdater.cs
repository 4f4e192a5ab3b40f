/*
 * Stores the speaker channel layout reported by ID910 and ID924 mobile devices in the user's
 * channels. The device type from the most recent SupportsDeviceType call is kept in a field, and
 * StoreIntercomSpeakers reads it to choose how many speakers to store and which extra attributes
 * to read. SupportsDeviceType must therefore be called with the message's device type before
 * ProcessUpdate. For each speaker the latch state is set, ID924 mobiles also get group talk and
 * priority, and a speaker tied to a voice service has that service bound to its channel with a
 * ring volume.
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
    internal class IntercomSpeakersUpdater : ProfileUpdater
    {
        /// <summary>
        /// Set as a side effect of SupportsDeviceType; it keeps its ID910mobile default until that
        /// method is first called.
        /// </summary>
        private DeviceType _deviceType = DeviceType.ID910mobile;

        public override bool SupportsDeviceType(DeviceType deviceType)
        {
            _deviceType = deviceType;
            return ( _deviceType == DeviceType.ID910mobile ||
                    _deviceType == DeviceType.ID924mobile );
        }

        public override void ProcessUpdate(InboundCommsMessage message)
        {
            string speakerNodeText = string.Format("//speakers");
            XmlNodeList speakerNodes = message.Message.XmlDocument.SelectNodes(speakerNodeText);

            // Only the first speakers node is used.
            if (speakerNodes.Count > 0)
            {
                LogDeviceSettingsChanged(message, "IntercomSpeakersUpdater");

                UpdateUserDelegate updateUserDelegate =
                    (settings, user, device) =>
                    {
                        StoreIntercomSpeakers(settings, user.Id, speakerNodes[0]);
                    };

                UpdateUser(message, updateUserDelegate);
            }
        }

        private void StoreIntercomSpeakers(Settings settings, int userId, XmlNode speakers)
        {
            // ID910 mobiles store indexes 1 to 8 and ID924 mobiles 1 to 4. Each index in that
            // range needs an entry, because indexing an empty node list gives null and the
            // attribute read that follows then throws.
            int maxSpeakerIndexToStore = 8;
            if (_deviceType == DeviceType.ID924mobile)
            {
                maxSpeakerIndexToStore = 4;
            }

            for (int i = 1; i <= maxSpeakerIndexToStore; i++)
            {
                string nodeText = string.Format("entries/e[@i='{0}']", i);
                XmlNode currentSpeaker = speakers.SelectNodes(nodeText)[0];

                UserChannel userChannel = settings.GetUserDomain().LoadUserChannel(userId, i);

                userChannel.Latched = (currentSpeaker.Attributes["la"].Value == "T");
                if (_deviceType == DeviceType.ID924mobile)
                {
                    userChannel.GroupTalk = (currentSpeaker.Attributes["g1"].Value == "T");

                    int priority = int.Parse(currentSpeaker.Attributes["pr1"].Value);
                    AutoLevelReduction alrvalue = GetALRValueForAttribute(currentSpeaker.Attributes["alr1"].Value);
                    SpeakerPriority newPriority = new SpeakerPriority((Priority)priority, alrvalue);
                    userChannel.Priority = newPriority;
                }

                // An 'ar1' of "c" binds the voice service in 'ae1' to this channel and takes its
                // ring volume from the 'pr' attribute; any other value clears the channel's voice
                // service.
                if (currentSpeaker.Attributes["ar1"].Value == "c")
                {
                    int voiceServiceId = int.Parse(currentSpeaker.Attributes["ae1"].Value);
                    settings.GetUserDomain().AssignVoiceServiceToUserChannel(userId, i, voiceServiceId);

                    UserVoiceService voiceService = settings.GetUserDomain().LoadUserVoiceService(userId, voiceServiceId);
                    voiceService.RingVolume = ExtractRingVolume(currentSpeaker);
                }
                else
                {
                    userChannel.VoiceServiceID = null;
                }
            }
        }

        private static AutoLevelReduction GetALRValueForAttribute(string alr)
        {
            // Unknown codes fall through to Off, so "15" gives Reduce15dB but "3" gives Off.
            AutoLevelReduction retVal = AutoLevelReduction.Off;

            switch (alr)
            {
                case "o":
                    retVal = AutoLevelReduction.Off;
                    break;
                case "9":
                    retVal = AutoLevelReduction.Reduce9dB;
                    break;
                case "15":
                    retVal = AutoLevelReduction.Reduce15dB;
                    break;
                case "21":
                    retVal = AutoLevelReduction.Reduce21dB;
                    break;
                case "m":
                    retVal = AutoLevelReduction.Mute;
                    break;

            }

            return retVal;

        }

        private static RingVolume ExtractRingVolume(XmlNode entry)
        {
            RingVolume retVal = RingVolume.RingOff;

            string xmlValue = entry.Attributes["pr"].Value;
            // Unlike the readers that use found flags, an unconvertible ring volume is logged and
            // thrown, which aborts the rest of the speaker update.
            if (!CommsAttributeHelper.GetEnumValueForCommsValueString(xmlValue, ref retVal))
            {
                string message = string.Format("Failed to determine the ring volume for {0}", xmlValue);
                CommsHandlerLogger.Log.Error(message);
                throw new BadLogicException(message);
            }

            return retVal;
        }
    }
}
