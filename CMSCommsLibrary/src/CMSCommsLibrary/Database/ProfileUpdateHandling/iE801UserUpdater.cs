/*
 * Applies profile changes reported by iE801 devices to the user's per-expansion-unit iE801
 * settings. ProcessUpdate first checks whether the message carries any group-talk button element,
 * or any speaker-unit element for either expansion unit. Only then does it log the change and pass
 * UpdateUser a delegate that rewrites the user's settings. The rewrite reads four group buttons,
 * which are spread across the two expansion units' settings, plus four speaker-unit values per
 * unit. Each element is read through FindProfileElement overloads that wrap the base extractors;
 * for enum settings they also translate the comms string, logging and skipping values that do not
 * translate.
 */
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Common;
using Velrarix.CMS.CMSCommsLibrary.Interface;

namespace Velrarix.CMS.CMSCommsLibrary.Database.ProfileUpdateHandling
{
    class iE801UserUpdater : ProfileUpdater
    {
        /// <summary>
        /// As of the day of this writing the number of group buttons on IE801 devices is 4
        /// </summary>
        const int _numberOfGroupButtons = 4;

        public override bool SupportsDeviceType(DeviceType deviceType)
        {
            return (deviceType == DeviceType.iE801Android) || (deviceType == DeviceType.iE801iOS);
        }

        /// <summary>
        /// Nothing happens unless at least one relevant element is present, so a message with only
        /// unrelated elements writes no log entry and makes no call to UpdateUser. The delegate
        /// ignores the settings and device it is handed and captures message, so UpdateUserSettings
        /// works on whatever user object UpdateUser supplies.
        /// </summary>
        public override void ProcessUpdate(InboundCommsMessage message)
        {
            if (UserSettingsChanged(message))
            {
                LogDeviceSettingsChanged(message, typeof(iE801UserUpdater).Name);
                UpdateUserDelegate updateUserDelegate = delegate(Settings settings, BusinessModel.User user, BusinessModel.Device device)
                {
                    UpdateUserSettings(message, user);
                };
                UpdateUser(message, updateUserDelegate);
            }
        }

        /// <summary>
        /// The || chain short-circuits: the group-button scan runs first, and the unit checks are
        /// skipped once any element is found. Only presence is tested here, so an element whose
        /// value later fails to translate still counts as a change and still triggers the log entry
        /// and UpdateUser.
        /// </summary>
        bool UserSettingsChanged(InboundCommsMessage message)
        {
            return GroupButtonSettingChanged(message) ||
                   SpeakerUnitSettingChanged(message, iE801ExpansionUnit.FirstUnit) ||
                   SpeakerUnitSettingChanged(message, iE801ExpansionUnit.SecondUnit);
        }

        bool GroupButtonSettingChanged(InboundCommsMessage message)
        {
            bool settingChanged = false;

            // Group numbers in element names are 1-based, giving UI_GROUP_TALK_1_LATCHING through
            // UI_GROUP_TALK_4_LABEL. The loop stops at the first element found.
            for (int i = 1; i <= _numberOfGroupButtons; i++)
            {
                if (FindProfileElement(message, GetGroupTalkLatchingElementName(i)) ||
                    FindProfileElement(message, GetGroupTalkLabelElementName(i)))
                {
                    settingChanged = true;
                    break;
                }
            }

            return settingChanged;
        }

        bool SpeakerUnitSettingChanged(InboundCommsMessage message, iE801ExpansionUnit expansionUnit)
        {
            bool settingChanged = false;

            // Any one of the four per-unit elements is enough. The unit number inside each name
            // comes from the enum's integer value; see the name builders below.
            if (FindProfileElement(message, GetMasterVolumeEffectElementName(expansionUnit)) ||
                FindProfileElement(message, GetSpeakerConfigurationElementName(expansionUnit)) ||
                FindProfileElement(message, GetF1ButtonModeElementName(expansionUnit)) ||
                FindProfileElement(message, GetF2ButtonModeElementName(expansionUnit)))
            {
                settingChanged = true;  
            }

            return settingChanged;
        }

        /// <summary>
        /// Group buttons are applied before the per-unit settings. Each step touches only
        /// properties whose element was found, so absent elements keep the user's stored values.
        /// </summary>
        void UpdateUserSettings(InboundCommsMessage message, BusinessModel.User user)
        {
            UpdateGroupButtonSettings(message, user);
            UpdateSpeakerUnitSettings(message, iE801ExpansionUnit.FirstUnit, user);
            UpdateSpeakerUnitSettings(message, iE801ExpansionUnit.SecondUnit, user);
        }

        void UpdateGroupButtonSettings(InboundCommsMessage message, BusinessModel.User user)
        {
            // The four group buttons are split across the two units' settings. Groups 1 and 2 go
            // to the first unit's Group1 and Group2 properties, and groups 3 and 4 go to the
            // second unit's. For example, UI_GROUP_TALK_3_LABEL sets
            // settingsExpansionUnitB.Group1ButtonLabel.
            iE801User settingsExpansionUnitA = user.GetiE801Settings(iE801ExpansionUnit.FirstUnit);
            iE801User settingsExpansionUnitB = user.GetiE801Settings(iE801ExpansionUnit.SecondUnit);

            for (int i = 1; i <= _numberOfGroupButtons; i++)
            {
                // This is reset on every pass, and the assignments below run only when the element
                // was found, so a value from an earlier group is never written to this one.
                bool buttonLatchingEnabled = false;

                if (FindProfileElement(message, GetGroupTalkLatchingElementName(i), ref buttonLatchingEnabled))
                {
                    // Only group numbers 1 to 4 have a branch. Raising _numberOfGroupButtons would
                    // read extra elements without storing them anywhere.
                    if (i == 1)
                    {
                        settingsExpansionUnitA.Group1ButtonLatchingEnabled = buttonLatchingEnabled;
                    }
                    if (i == 2)
                    {
                        settingsExpansionUnitA.Group2ButtonLatchingEnabled = buttonLatchingEnabled;
                    }
                    if (i == 3)
                    {
                        settingsExpansionUnitB.Group1ButtonLatchingEnabled = buttonLatchingEnabled;
                    }
                    if (i == 4)
                    {
                        settingsExpansionUnitB.Group2ButtonLatchingEnabled = buttonLatchingEnabled;
                    }
                }

                string buttonLabel = string.Empty;

                if (FindProfileElement(message, GetGroupTalkLabelElementName(i), ref buttonLabel))
                {
                    if (i == 1)
                    {
                        settingsExpansionUnitA.Group1ButtonLabel = buttonLabel;
                    }
                    if (i == 2)
                    {
                        settingsExpansionUnitA.Group2ButtonLabel = buttonLabel;
                    }
                    if (i == 3)
                    {
                        settingsExpansionUnitB.Group1ButtonLabel = buttonLabel;
                    }
                    if (i == 4)
                    {
                        settingsExpansionUnitB.Group2ButtonLabel = buttonLabel;
                    }
                }
            }
        }

        void UpdateSpeakerUnitSettings(InboundCommsMessage message, iE801ExpansionUnit expansionUnit, BusinessModel.User user)
        {
            // Each of the four values starts from a local default, but that default is never
            // written on its own. A property is set only when its element was found and, for the
            // enum values, translated.
            iE801User unitSettings = user.GetiE801Settings(expansionUnit);

            bool masterVolumeAffectsSpeakers = false;

            if (FindProfileElement(message, GetMasterVolumeEffectElementName(expansionUnit), ref masterVolumeAffectsSpeakers))
            {
                unitSettings.MasterVolumeAffectsSpeakerChannels = masterVolumeAffectsSpeakers;
            }

            SpeakerConfiguration speakerConfiguration = SpeakerConfiguration.Split;

            if (FindProfileElement(message, GetSpeakerConfigurationElementName(expansionUnit), ref speakerConfiguration))
            {
                unitSettings.SpeakerConfiguration = speakerConfiguration;
            }

            F1ButtonMode f1ButtonMode = F1ButtonMode.Signal;

            if (FindProfileElement(message, GetF1ButtonModeElementName(expansionUnit), ref f1ButtonMode))
            {
                unitSettings.F1ButtonMode = f1ButtonMode;
            }

            F2ButtonMode f2ButtonMode = F2ButtonMode.Program;

            if (FindProfileElement(message, GetF2ButtonModeElementName(expansionUnit), ref f2ButtonMode))
            {
                unitSettings.F2ButtonMode = f2ButtonMode;
            }
        }

        #region Profile Element Names

        static string GetGroupTalkLatchingElementName(int groupNumber)
        {
            return string.Format("UI_GROUP_TALK_{0}_LATCHING", groupNumber);
        }

        static string GetGroupTalkLabelElementName(int groupNumber)
        {
            return string.Format("UI_GROUP_TALK_{0}_LABEL", groupNumber);
        }

        /// <summary>
        /// Unit-specific names embed the integer value of iE801ExpansionUnit, not its name.
        /// Changing the enum's numeric values therefore changes which elements are read.
        /// </summary>
        static string GetMasterVolumeEffectElementName(iE801ExpansionUnit expansionUnit)
        {
            return string.Format("UI_IE801_{0}_MST_VOLUME", (int)expansionUnit);
        }

        static string GetSpeakerConfigurationElementName(iE801ExpansionUnit expansionUnit)
        {
            return string.Format("UI_IE801_{0}_SPEAKER", (int)expansionUnit);
        }

        static string GetF1ButtonModeElementName(iE801ExpansionUnit expansionUnit)
        {
            return string.Format("UI_IE801_{0}_FUNC_1_MODE", (int)expansionUnit);
        }

        static string GetF2ButtonModeElementName(iE801ExpansionUnit expansionUnit)
        {
            return string.Format("UI_IE801_{0}_FUNC_2_MODE", (int)expansionUnit);
        }

        #endregion

        #region Helper Methods

        /// <summary>
        /// The one- and two-argument forms pass straight through to the base-class extractors; the
        /// enum overloads below add a translation step.
        /// </summary>
        bool FindProfileElement(InboundCommsMessage message, string profileElement)
        {
            return ExtractProfileElement(message, profileElement);
        }

        bool FindProfileElement(InboundCommsMessage message, string profileElement, ref bool value)
        {
            return ExtractProfileElementValue(message, profileElement, ref value);
        }

        bool FindProfileElement(InboundCommsMessage message, string profileElement, ref string value)
        {
            return ExtractProfileElementValue(message, profileElement, ref value);
        }

        /// <summary>
        /// The raw string is extracted first and then mapped to the enum through
        /// CommsAttributeHelper. A present but untranslatable value is logged as an error and
        /// reported as not found, so the caller leaves the setting unchanged.
        /// </summary>
        bool FindProfileElement(InboundCommsMessage message, string profileElement, ref SpeakerConfiguration value)
        {
            bool isFound = false;

            string commsSpeakerConfigurationValue = null;

            if (ExtractProfileElementValue(message, profileElement, ref commsSpeakerConfigurationValue))
            {
                if (CommsAttributeHelper.GetEnumValueForCommsValueString(commsSpeakerConfigurationValue, ref value))
                {
                    isFound = true;
                }
                else
                {
                    string message1 = string.Format("Failed to determine speaker configuration value for {0}", profileElement);
                    CommsHandlerLogger.Log.Error(message1);
                }
            }

            return isFound;
        }

        /// <summary>
        /// This uses the same extract-then-translate pattern as the speaker configuration overload,
        /// for F1ButtonMode.
        /// </summary>
        bool FindProfileElement(InboundCommsMessage message, string profileElement, ref F1ButtonMode value)
        {
            bool isFound = false;

            string commsF1ButtonModeValue = null;

            if (ExtractProfileElementValue(message, profileElement, ref commsF1ButtonModeValue))
            {
                if (CommsAttributeHelper.GetEnumValueForCommsValueString(commsF1ButtonModeValue, ref value))
                {
                    isFound = true;
                }
                else
                {
                    string message1 = string.Format("Failed to determine F1 button mode value for {0}", profileElement);
                    CommsHandlerLogger.Log.Error(message1);
                }
            }

            return isFound;
        }

        /// <summary>
        /// This uses the same extract-then-translate pattern as the speaker configuration overload,
        /// for F2ButtonMode.
        /// </summary>
        bool FindProfileElement(InboundCommsMessage message, string profileElement, ref F2ButtonMode value)
        {
            bool isFound = false;

            string commsF2ButtonModeValue = null;

            if (ExtractProfileElementValue(message, profileElement, ref commsF2ButtonModeValue))
            {
                if (CommsAttributeHelper.GetEnumValueForCommsValueString(commsF2ButtonModeValue, ref value))
                {
                    isFound = true;
                }
                else
                {
                    string message1 = string.Format("Failed to determine F2 button mode value for {0}", profileElement);
                    CommsHandlerLogger.Log.Error(message1);
                }
            }

            return isFound;
        }

        #endregion
    }
}
