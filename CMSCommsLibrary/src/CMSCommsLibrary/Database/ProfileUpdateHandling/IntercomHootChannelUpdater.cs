/*
 * Keeps channel 1 of a Unison T3 intercom user in step with the hoot channel the device reports in
 * UI_HOOT_ID. When the element is present, the UpdateUser delegate assigns that voice service to
 * channel 1, or removes the channel's voice service when the extracted value is null.
 */
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.CMSCommsLibrary.Interface;
using log4net;

namespace Velrarix.CMS.CMSCommsLibrary.Database.ProfileUpdateHandling
{
    internal class IntercomHootChannelUpdater : ProfileUpdater
    {
        public override bool SupportsDeviceType(DeviceType deviceType)
        {
            return (deviceType == DeviceType.UnisonT3intercom);              
        }


        public override void ProcessUpdate(InboundCommsMessage message)
        {
            int? hootChannelId = 0;

            if (ExtractProfileElementValue(message, "UI_HOOT_ID", ref hootChannelId))
            {
                LogDeviceSettingsChanged(message, "IntercomHootChannelUpdater");

                UpdateUserDelegate updateUserDelegate =
                    (settings, user, device) =>
                    {
                        // A null value clears channel 1; any other value, such as 5, assigns voice
                        // service 5 to channel 1.
                        if (hootChannelId != null)
                        {
                            settings.GetUserDomain().
                                AssignVoiceServiceToUserChannel(user.Id,
                                                                1,
                                                                (int) hootChannelId);
                        }
                        else
                        {
                            settings.GetUserDomain().
                                RemoveVoiceServiceFromUserChannelByChannelNumber(user.Id,
                                                                                 1);
                        }
                    };

                UpdateUser(message, updateUserDelegate);
            }
        }

    }
}
