/*
 * Applies the intercom user preferences carried in ID703, ID704 and ID704AP profile messages to
 * the user record. ProcessUpdate extracts twenty elements up front, each paired with a found flag.
 * Only if at least one was found does it log the change and pass UpdateUser a delegate that copies
 * the flagged values onto the user. A few values are reshaped on the way: privacy is inverted into
 * auto-answer, a site or forwarding user id of 0 becomes null, and quiet office mode also picks
 * the quiet office device. Local overloads handle the intercom directory enum, the call forwarding
 * mode and the two nullable ids.
 */
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.CMSCommsLibrary.Interface;
using Velrarix.CMS.Common;
using User = Velrarix.CMS.BusinessModel.User;
using Device = Velrarix.CMS.BusinessModel.Device;

namespace Velrarix.CMS.CMSCommsLibrary.Database.ProfileUpdateHandling
{
    internal class IntercomUserUpdater : ProfileUpdater
    {
        public override bool SupportsDeviceType(DeviceType deviceType)
        {
            return deviceType == DeviceType.ID703 || deviceType == DeviceType.ID704 || deviceType == DeviceType.ID704AP;
        }

        public override void ProcessUpdate(InboundCommsMessage message)
        {
            // Each local has a starting value only because ref arguments must be assigned, and
            // elements that are not found are never written to the user.
            bool privacyEnabled = false;
            bool privacyEnabledFound = ExtractProfileElementValue(message, "UI_PRIVACY_ENABLED", ref privacyEnabled);

            IntercomDirectory favouriteDirectory = IntercomDirectory.Global;
            bool favouriteDirectoryFound = ExtractProfileElementValue(message, "UI_FAVOURITE_DIR", ref favouriteDirectory);

            // This is nullable because ExtractFavouriteSiteProfileElementValue turns a received 0
            // into null.
            int? favouriteSiteDirectory = 0;
            bool favouriteSiteDirectoryFound = ExtractFavouriteSiteProfileElementValue(message, ref favouriteSiteDirectory);

            bool muteHootChannel = false;
            bool muteHootChannelFound = ExtractProfileElementValue(message, "UI_MUTE_VOICE_SERVICES", ref muteHootChannel);
            
            HandsetPreference handsetPreference = HandsetPreference.PushToTalk;
            bool handsetPreferenceFound = ExtractProfileElementValue(message, "UI_HANDSET_MODE", ref handsetPreference);
            
            // UI_LOCAL_MUTING is stored in the user's LocalDipping property, and
            // UI_LOCAL_MUTING_DIP_LEVEL in LocalDippingLevelReduction.
            LocalMuting localMuting = LocalMuting.Off;
            bool localMutingFound = ExtractProfileElementValue(message, "UI_LOCAL_MUTING", ref localMuting);
            
            LocalDippingLevelReduction localDippingLevelReduction = LocalDippingLevelReduction.OneQuarter;
            bool localDippingLevelReductionFound = ExtractProfileElementValue(message, "UI_LOCAL_MUTING_DIP_LEVEL", ref localDippingLevelReduction);
            
            int audioRestoreDelay = 0;
            bool audioRestoreDelayFound = ExtractProfileElementValue(message, "UI_LOCAL_MUTING_RESTORE_DELAY", ref audioRestoreDelay);
            
            LatchingType latchingType = LatchingType.TapLatch;
            bool latchingTypeFound = ExtractProfileElementValue(message, "UI_LATCHING", ref latchingType);
            
            int homePage = 0;
            bool homePageFound = ExtractProfileElementValue(message, "UI_HOME_PAGE", ref homePage);

            // The ID704 home page and ID704 group talk latching are separate elements from the
            // general home page and intercom latching, and they go to their own user properties.
            int id704HomePage = 0;
            bool id704HomePageFound = ExtractProfileElementValue(message, "UI_ID704_HOME_PAGE", ref id704HomePage);

            bool iD704GroupTalkLatching = false;
            bool iD704GroupTalkLatchingFound = ExtractProfileElementValue(message, "UI_GROUP_TALK_1_LATCHING", ref iD704GroupTalkLatching);

            bool alertRingOnBusy = false;
            bool alertRingOnBusyFound = ExtractProfileElementValue(message, "UI_ALERT_RING_ON_BUSY", ref alertRingOnBusy);
            
            bool masterVolumeAffectsSpeakerChannels = true;
            bool masterVolumeAffectsSpeakerChannelsFound = ExtractProfileElementValue(message, "UI_MASTER_VOL", ref masterVolumeAffectsSpeakerChannels);
            
            bool intercomLatching = false;
            bool intercomLatchingFound = ExtractProfileElementValue(message, "UI_INTERCOM_LATCHING", ref intercomLatching);

            int idlePage = 0;
            bool idlePageFound = ExtractProfileElementValue(message, "UI_IDLE_PAGE", ref idlePage);

            bool quietOfficeMode = false;
            bool quietOfficeModeFound = ExtractProfileElementValue(message, "UI_QUIET_OFFICE_MODE", ref quietOfficeMode);

            bool autoCallback = false;
            bool autoCallbackFound = ExtractProfileElementValue(message, "UI_INTERCOM_AUTO_CALL_BACK", ref autoCallback);
            
            IntercomCallForwardingMode callForwardingMode = IntercomCallForwardingMode.Off;
            bool callForwardingModeFound = ExtractProfileElementValue(message, "UI_INTERCOM_CALL_FWD", ref callForwardingMode);

            // This is nullable because ExtractCallForwardingUserIdProfileElementValue turns a
            // received 0 into null.
            int? callForwardingUserId = 0;
            bool callForwardingUserIdFound = ExtractCallForwardingUserIdProfileElementValue(message, ref callForwardingUserId);

            // Every found flag is listed here. An element added above must also join this
            // condition and get its own block in the delegate. Otherwise, a message carrying only
            // that element is read but never applied.
            if (privacyEnabledFound || favouriteDirectoryFound || favouriteSiteDirectoryFound || muteHootChannelFound || handsetPreferenceFound || localMutingFound || localDippingLevelReductionFound || audioRestoreDelayFound || latchingTypeFound || homePageFound || id704HomePageFound || iD704GroupTalkLatchingFound || alertRingOnBusyFound || masterVolumeAffectsSpeakerChannelsFound || intercomLatchingFound || idlePageFound || quietOfficeModeFound || autoCallbackFound || callForwardingModeFound || callForwardingUserIdFound)
            {
                LogDeviceSettingsChanged(message, "IntercomUserUpdater");
                UpdateUserDelegate udDelegate = delegate(Settings settings, User user, Device device)
                {
                    if (privacyEnabledFound)
                    {
                        // The device reports privacy and the user record stores auto-answer, so
                        // privacy on sets AutoAnswer false and privacy off sets it true.
                        user.AutoAnswer = !privacyEnabled;
                    }

                    if (favouriteDirectoryFound)
                    {
                        user.FavouriteDirectory = favouriteDirectory;
                    }
                    
                    if (favouriteSiteDirectoryFound)
                    {
                        // A received site 0 arrives here as null.
                        user.FavouriteSiteDirectory = favouriteSiteDirectory;
                    }
                    
                    if (muteHootChannelFound)
                    {
                        user.MuteHootChannel = muteHootChannel;
                    }
                    
                    if (handsetPreferenceFound)
                    {
                        user.HandsetPreference = handsetPreference;
                    }

                    if (localMutingFound)
                    {
                        // The local muting value is stored under LocalDipping.
                        user.LocalDipping = localMuting;
                    }

                    if (localDippingLevelReductionFound)
                    {
                        user.LocalDippingLevelReduction = localDippingLevelReduction;
                    }

                    if (audioRestoreDelayFound)
                    {
                        user.AudioRestoreDelay = audioRestoreDelay;
                    }
                    
                    if (latchingTypeFound)
                    {
                        user.LatchingType = latchingType;
                    }
                    
                    if (homePageFound)
                    {
                        user.HomePage = homePage;
                    }
                    
                    if (id704HomePageFound)
                    {
                        user.ID704HomePage = id704HomePage;
                    }
                    
                    if (iD704GroupTalkLatchingFound)
                    {
                        user.ID704GroupTalkLatching = iD704GroupTalkLatching;
                    }
                    
                    if (alertRingOnBusyFound)
                    {
                        user.AlertOnBusy = alertRingOnBusy;
                    }
                    
                    if (masterVolumeAffectsSpeakerChannelsFound)
                    {
                        user.MasterVolumeAffectsSpeakerChannels = masterVolumeAffectsSpeakerChannels;
                    }
                    
                    if (intercomLatchingFound)
                    {
                        // UI_INTERCOM_LATCHING is stored as TalkLatched, while UI_LATCHING went to
                        // LatchingType above.
                        user.TalkLatched = intercomLatching;
                    }

                    if (idlePageFound)
                    {
                        user.IdlePage = idlePage;
                    }

                    if (quietOfficeModeFound)
                    {
                        user.QuietOfficeMode = quietOfficeMode;
                        
                        // Turning quiet office mode on sets the device to HandsetHeadset1, and
                        // turning it off sets Disabled. Any other stored quiet office device is
                        // therefore replaced whenever this element arrives.
                        if(quietOfficeMode)
                        {
                            user.QuietOfficeDevice = QuietOfficeDevice.HandsetHeadset1;
                        }
                        else
                        {
                            user.QuietOfficeDevice = QuietOfficeDevice.Disabled;
                        }
                    }

                    if (autoCallbackFound)
                    {
                        user.AutoCallback = autoCallback;
                    }

                    if (callForwardingModeFound)
                    {
                        user.IntercomCallForwardingMode = callForwardingMode;
                    }

                    if (callForwardingUserIdFound)
                    {
                        // A received 0 arrives here as null and is stored as null.
                        user.IntercomCallForwardingUserID = callForwardingUserId;
                    }
                    
                };
                UpdateUser(message, udDelegate);
            }
        }

        /// <summary>
        /// The element text is fetched as a string and then mapped to an IntercomDirectory. An
        /// unmapped value is logged and reported as not found, so the favourite directory is left
        /// as it is.
        /// </summary>
        private bool ExtractProfileElementValue(InboundCommsMessage message, string profileElement, ref IntercomDirectory value)
        {
            string commsValueString = null;
            bool processingSuccessful = ExtractProfileElementValue(message, profileElement, ref commsValueString);
            if (processingSuccessful)
            {
                if (!CommsAttributeHelper.GetEnumValueForCommsValueString(commsValueString, ref value))
                {
                    string errorMessage = string.Format("Failed to determine intercom directory value for {0}", profileElement);
                    CommsHandlerLogger.Log.Error(errorMessage);
                    processingSuccessful = false;
                }
            }
            return processingSuccessful;
        }

        /// <summary>
        /// Reads UI_FAVOURITE_SITE as a nullable integer and maps 0 to null. For example, 5 stays
        /// 5.
        /// </summary>
        private bool ExtractFavouriteSiteProfileElementValue(InboundCommsMessage message, ref int? favouriteSiteDirectory)
        {
            bool processingSuccessful = ExtractProfileElementValue(message, "UI_FAVOURITE_SITE", ref favouriteSiteDirectory);
            if (processingSuccessful && favouriteSiteDirectory == 0)
            {
                favouriteSiteDirectory = null; //"Own site" gets passed in as site 0
            }
            return processingSuccessful;
        }

        /// <summary>
        /// Unlike the other enum readers, this one skips the comms string mapping: the text is
        /// parsed as an integer and cast directly, so "2" becomes the member with value 2.
        /// </summary>
        private bool ExtractProfileElementValue(InboundCommsMessage message, string profileElement, ref IntercomCallForwardingMode value)
        {
            string inComingXmlValue = null;
            bool processingSuccessful = ExtractProfileElementValue(message, profileElement, ref inComingXmlValue);

            if (processingSuccessful)
            {
                value = (IntercomCallForwardingMode)int.Parse(inComingXmlValue);
            }

            return processingSuccessful;
        }

        /// <summary>
        /// Reads UI_INTERCOM_CALL_FWD_USERID as a nullable integer. Any id other than 0, such as
        /// 42, is kept.
        /// </summary>
        private bool ExtractCallForwardingUserIdProfileElementValue(InboundCommsMessage message, ref int? userId)
        {
            bool processingSuccessful = ExtractProfileElementValue(message, "UI_INTERCOM_CALL_FWD_USERID", ref userId);
            if (processingSuccessful && userId == 0)
            {
                userId = null; //"0" gets passed in as null
            }

            return processingSuccessful;
        }
    }
}
