/*
 * Copies user-interface and call-handling settings from a turret device's profile message onto the
 * stored user record, changing only the settings the message contains. ProcessUpdate reads each
 * element into a local that has a default and a matching found flag. Some enum values go through
 * FindProfileElement; the other values use the base class's ExtractProfileElementValue overloads.
 * If any flag is set, the change is logged and UpdateUser receives a delegate that writes each
 * found value to the user. The delegate captures the locals, so every read must finish before
 * UpdateUser is called.
 */
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.CMSCommsLibrary.Interface;
using Velrarix.CMS.Common;
using System;

namespace Velrarix.CMS.CMSCommsLibrary.Database.ProfileUpdateHandling
{
    internal class TurretUserUpdater : ProfileUpdater
    {
        public override bool SupportsDeviceType(DeviceType deviceType)
        {
            return deviceType == DeviceType.IE828TeamStation || deviceType == DeviceType.IP912SOS;
        }

        public override void ProcessUpdate(InboundCommsMessage message)
        {
            // The default here is only a starting value for the ref call. If the element is
            // missing or fails to convert, its flag is false and the delegate never writes this
            // local to the user.
            ViewMode directoryView = ViewMode.Long;
            // The two view settings share the same failure text; FindProfileElement fills {0} with
            // the element name when the conversion fails.
            bool directoryViewFound = FindProfileElement<ViewMode>(message, "UI_DIRECTORY_VIEW", ref directoryView, "Failed to determine view mode value for {0}");
                
            ViewMode callRegisterView = ViewMode.Long;
            bool callRegisterViewFound = FindProfileElement<ViewMode>(message, "UI_CALL_REG_VIEW", ref callRegisterView, "Failed to determine view mode value for {0}");

            AlertOverrideMode alertOverrideMode = AlertOverrideMode.Disabled;
            bool alertOverrideModeFound = FindProfileElement<AlertOverrideMode>(message, "UI_ALERT_OVERRIDE_MODE", ref alertOverrideMode, "Failed to determine alert override mode value for {0}");

            // Bool, int and string elements use the base class's ref overloads. Their return value
            // becomes the found flag that alone decides whether the matching user property is
            // written.
            bool alertRingDisplayedPage = false;
            bool alertRingDisplayedPageFound = ExtractProfileElementValue(message, "UI_ALERT_RING_DISPLAYED_PAGE", ref alertRingDisplayedPage);

            bool alertRingOnBusy = false;
            bool alertRingOnBusyFound = ExtractProfileElementValue(message, "UI_ALERT_RING_ON_BUSY", ref alertRingOnBusy);

            int defaultAlertProfile = 1;
            bool defaultAlertProfileFound = ExtractProfileElementValue(message, "UI_DEFAULT_ALERT_PROFILE", ref defaultAlertProfile);

            bool autoHandsetMute = false;
            bool autoHandsetMuteFound = ExtractProfileElementValue(message, "UI_AUTO_HANDSET_MUTE", ref autoHandsetMute);

            bool showTempMute = false;
            bool showTempMuteFound = ExtractProfileElementValue(message, "UI_SHOW_TEMP_MUTE", ref showTempMute);

            bool keyPressTones = false;
            bool keyPressTonesFound = ExtractProfileElementValue(message, "UI_KEY_PRESS_TONES", ref keyPressTones);

            bool recordingWarningTone = false;
            bool recordingWarningToneFound = ExtractProfileElementValue(message, "UI_RECORDING_WARNING_TONE", ref recordingWarningTone);

            // The transmit gain offset is read as an int. The 5 is only what the local holds
            // before the read, and it reaches the user only if the flag comes back true.
            int transmitGainOffset = 5;
            bool transmitGainOffsetFound = ExtractProfileElementValue(message, "UI_TRANSMIT_GAIN_OFFSET", ref transmitGainOffset);

            bool autoAnswerSpeakerTone = true;
            bool autoAnswerSpeakerToneFound = ExtractProfileElementValue(message, "UI_AUTO_SPEAKER_ANNOUNCE_TONE", ref autoAnswerSpeakerTone);

            // This enum, like LocalMuting, LocalDippingLevelReduction and LatchingType below, is
            // read through an ExtractProfileElementValue overload that takes the enum type rather
            // than through FindProfileElement. The error logging in FindProfileElement therefore
            // does not cover these four.
            HandsetPreference handsetPreference = HandsetPreference.PushToTalk;
            bool handsetPreferenceFound = ExtractProfileElementValue(message, "UI_HANDSET_MODE", ref handsetPreference);

            string callForwardAddress = string.Empty;
            bool callForwardAddressFound = ExtractProfileElementValue(message, "UI_CALL_FORWARD_ADDRESS", ref callForwardAddress);

            bool callForwardAlways = false;
            bool callForwardAlwaysFound = ExtractProfileElementValue(message, "UI_ALWAYS_CALL_FORWARD", ref callForwardAlways);

            bool compliantCallForward = false;
            bool compliantCallForwardFound = ExtractProfileElementValue(message, "UI_COMPLIANT_CALL_FORWARD", ref compliantCallForward);

            bool callForwardNoAnswer = false;
            bool callForwardNoAnswerFound = ExtractProfileElementValue(message, "UI_CALL_FORWARD_ON_NO_ANSWER", ref callForwardNoAnswer);

            int callForwardNoAnswerPeriod = 1;
            bool callForwardNoAnswerPeriodFound = ExtractProfileElementValue(message, "UI_CALL_FORWARD_NO_ANSWER_PERIOD", ref callForwardNoAnswerPeriod);

            bool callForwardBusy = false;
            bool callForwardBusyFound = ExtractProfileElementValue(message, "UI_CALL_FORWARD_ON_BUSY", ref callForwardBusy);

            LocalMuting localMuting = LocalMuting.Off;
            bool localMutingFound = ExtractProfileElementValue(message, "UI_LOCAL_MUTING", ref localMuting);

            LocalDippingLevelReduction localDippingLevelReduction = LocalDippingLevelReduction.OneQuarter;
            bool localDippingLevelReductionFound = ExtractProfileElementValue(message, "UI_LOCAL_MUTING_DIP_LEVEL", ref localDippingLevelReduction);

            int audioRestoreDelay = 0;
            bool audioRestoreDelayFound = ExtractProfileElementValue(message, "UI_LOCAL_MUTING_RESTORE_DELAY", ref audioRestoreDelay);

            LatchingType latchingType = LatchingType.TapLatch;
            bool latchingTypeFound = ExtractProfileElementValue(message, "UI_LATCHING", ref latchingType);

            MoveToIdleHandset moveToIdleHandset = MoveToIdleHandset.MoveCall;
            bool moveToIdleHandsetFound = FindProfileElement<MoveToIdleHandset>(message, "UI_MOVE_TO_IDLE_HANDSET", ref moveToIdleHandset, "Failed to determine move to idle handset value for {0}");
                                        
            AnswerOnIdleHandset answerOnIdleHandset = AnswerOnIdleHandset.Off;
            bool answerOnIdleHandsetFound = FindProfileElement<AnswerOnIdleHandset>(message, "UI_ANSWER_ON_IDLE_HANDSET", ref answerOnIdleHandset, "Failed to determine answer on idle handset value for {0}");

            int speakerPage = 0;
            // Despite the Changed name, this flag works like every other found flag: it only gates
            // the SpeakerPage write in the delegate.
            bool speakerPageChanged = ExtractProfileElementValue(message, "UI_SPEAKER_PAGE", ref speakerPage);

            bool autoHideMenu = false;
            bool autoHideMenuFound = ExtractProfileElementValue(message, "UI_AUTO_HIDE_MENU", ref autoHideMenu);

            AutoHoldClearMode autoHoldClearMode = AutoHoldClearMode.Off;
            bool autoHoldClearModeFound = FindProfileElement<AutoHoldClearMode>(message, "UI_AUTO_HOLD_MODE", ref autoHoldClearMode, "Failed to determine auto hold clear mode value for {0}");

            bool groupMemberMuting = false;
            bool groupMemberMutingFound = ExtractProfileElementValue(message, "UI_GROUP_MEMBER_MUTING", ref groupMemberMuting);

            bool groupTalkIgnoreHandset = false;
            bool groupTalkIgnoreHandsetFound = ExtractProfileElementValue(message, "UI_GROUP_TALK_IGNORE_HANDSET_STATUS", ref groupTalkIgnoreHandset);

            bool doNotDisturb = false;
            bool doNotDisturbFound = ExtractProfileElementValue(message, "UI_DO_NOT_DISTURB", ref doNotDisturb);

            // The privacy element is kept as read here and inverted only when it is written to the
            // user inside the delegate.
            bool privacyEnabled = false;
            bool privacyEnabledFound = ExtractProfileElementValue(message, "UI_INTERCOM_PRIVACY", ref privacyEnabled);

            bool intercomLatching = false;
            bool intercomLatchingFound = ExtractProfileElementValue(message, "UI_INTERCOM_LATCHING", ref intercomLatching);

            bool loudListen = false;
            bool loudListenFound = ExtractProfileElementValue(message, "UI_LOUD_LISTEN", ref loudListen);

            HandsetPrivacyDefault handsetPrivacyDefault = HandsetPrivacyDefault.On;
            bool handsetPrivacyDefaultFound = FindProfileElement<HandsetPrivacyDefault>(message, "UI_HANDSET_PRIVACY_DEFAULT", ref handsetPrivacyDefault, "Failed to determine handset privacy default for {0}");

            Id808IntercomAudioDevice intercomAudioDevice = Id808IntercomAudioDevice.Handsfree;
            bool intercomAudioDeviceFound = FindProfileElement<Id808IntercomAudioDevice>(message, "UI_INTERCOM_AUDIO_DEVICE", ref intercomAudioDevice, "Failed to determine intercom audio device value for {0}");

            DefaultHandset defaultHandset = DefaultHandset.SelectedHandset;
            bool defaultHandsetFound = FindProfileElement<DefaultHandset>(message, "UI_DEFAULT_HANDSET", ref defaultHandset, "Failed to determine default handset device value for {0}");

            bool quietOfficeMode = false;
            bool quietOfficeModeFound = ExtractProfileElementValue(message, "UI_QUIET_OFFICE_MODE", ref quietOfficeMode);

            QuietOfficeDevice quietOfficeDevice = QuietOfficeDevice.Disabled;
            bool quietOfficeDeviceFound = FindProfileElement<QuietOfficeDevice>(message, "UI_QUIET_OFFICE_DEVICE", ref quietOfficeDevice, "Failed to determine quiet office device value for {0}");

            bool unreadMissedCalls = false;
            bool unreadMissedCallsFound = ExtractProfileElementValue(message, "UI_MISSED_CALLS_SINCE_VIEWED", ref unreadMissedCalls);

            bool screenLocked = false;
            bool screenLockedFound = ExtractProfileElementValue(message, "UI_SCREEN_LOCKED", ref screenLocked);

            // Any single found flag is enough to log and update; with none set, UpdateUser is
            // never called and the user record stays as it was. A new setting has to be added to
            // both this condition and the delegate. Without it in the delegate, it triggers an
            // update but is never stored. Without it here, it is stored only when some other
            // setting arrives in the same message.
            if (directoryViewFound || callRegisterViewFound || alertOverrideModeFound ||
                alertRingDisplayedPageFound || alertRingOnBusyFound || defaultAlertProfileFound ||
                autoHandsetMuteFound || showTempMuteFound || keyPressTonesFound ||
                handsetPreferenceFound || callForwardAddressFound || callForwardAlwaysFound ||
                compliantCallForwardFound || callForwardNoAnswerFound || callForwardNoAnswerPeriodFound ||
                callForwardBusyFound || localMutingFound || localDippingLevelReductionFound ||
                audioRestoreDelayFound || latchingTypeFound || moveToIdleHandsetFound ||
                answerOnIdleHandsetFound || speakerPageChanged || autoHideMenuFound ||
                autoHoldClearModeFound || recordingWarningToneFound || autoAnswerSpeakerToneFound ||
                transmitGainOffsetFound || groupMemberMutingFound || groupTalkIgnoreHandsetFound || 
                doNotDisturbFound || privacyEnabledFound || intercomLatchingFound ||
                loudListenFound || handsetPrivacyDefaultFound || intercomAudioDeviceFound ||
                defaultHandsetFound || quietOfficeModeFound || quietOfficeDeviceFound ||
                unreadMissedCallsFound || screenLockedFound)
            {
                // Logs the change before the user is touched, with the class name as the source.
                LogDeviceSettingsChanged(message, nameof(TurretUserUpdater));
                
                // UpdateUser calls this lambda with settings, user and device, and only user is
                // written. The lambda reads the captured locals and flags at the time it runs, not
                // copies taken when it is created.
                UpdateUserDelegate updateUserDelegate =
                    ((settings, user, device) =>
                    {
                        // Several element names differ from the property they feed:
                        // UI_SHOW_TEMP_MUTE goes to TempMuteMode, UI_LOCAL_MUTING to LocalDipping,
                        // UI_INTERCOM_LATCHING to TalkLatched and UI_MISSED_CALLS_SINCE_VIEWED to
                        // UnreadMissedCalls.
                        if (directoryViewFound)
                        {
                            user.DirectoryView = directoryView;
                        }

                        if (callRegisterViewFound)
                        {
                            user.CallRegisterView = callRegisterView;
                        }

                        if (alertOverrideModeFound)
                        {
                            user.AlertOverride = alertOverrideMode;
                        }

                        if (alertRingDisplayedPageFound)
                        {
                            user.AlertOnDisplayedPage = alertRingDisplayedPage;
                        }

                        if (alertRingOnBusyFound)
                        {
                            user.AlertOnBusy = alertRingOnBusy;
                        }

                        if (defaultAlertProfileFound)
                        {
                            user.DefaultAlertProfile = defaultAlertProfile;
                        }

                        if (autoHandsetMuteFound)
                        {
                            user.AutoMuteHandset = autoHandsetMute;
                        }

                        if (showTempMuteFound)
                        {
                            user.TempMuteMode = showTempMute;
                        }

                        if (keyPressTonesFound)
                        {
                            user.KeyPressTones = keyPressTones;
                        }

                        if (recordingWarningToneFound)
                        {
                            user.RecordingWarningTone = recordingWarningTone;
                        }

                        if (transmitGainOffsetFound)
                        {
                            user.TransmitGainOffset = transmitGainOffset;
                        }

                        if (autoAnswerSpeakerToneFound)
                        {
                            user.AutoAnswerSpeakerTone = autoAnswerSpeakerTone;
                        }

                        if (handsetPreferenceFound)
                        {
                            user.HandsetPreference = handsetPreference;
                        }

                        if (callForwardAddressFound)
                        {
                            user.CallForwardAddress = callForwardAddress;
                        }

                        if (callForwardAlwaysFound)
                        {
                            user.CallForwardAlways = callForwardAlways;
                        }

                        if (compliantCallForwardFound)
                        {
                            user.CompliantCallForward = compliantCallForward;
                        }

                        if (callForwardNoAnswerFound)
                        {
                            user.CallForwardOnNoAnswer = callForwardNoAnswer;
                        }

                        if (callForwardNoAnswerPeriodFound)
                        {
                            user.CallForwardNoAnswerPeriod = callForwardNoAnswerPeriod;
                        }

                        if (callForwardBusyFound)
                        {
                            user.CallForwardOnBusy = callForwardBusy;
                        }

                        if (localMutingFound)
                        {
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

                        if (moveToIdleHandsetFound)
                        {
                            user.MoveToIdleHandset = moveToIdleHandset;
                        }

                        if (answerOnIdleHandsetFound)
                        {
                            user.AnswerOnIdleHandset = answerOnIdleHandset;
                        }

                        if (speakerPageChanged)
                        {
                            user.SpeakerPage = speakerPage;
                        }

                        if (autoHideMenuFound)
                        {
                            user.AutoHideMenu = autoHideMenu;
                        }

                        if (autoHoldClearModeFound)
                        {
                            user.AutoHoldClearMode = autoHoldClearMode;
                        }

                        if (groupMemberMutingFound)
                        {
                            user.GroupMemberMuting = groupMemberMuting;
                        }

                        if (groupTalkIgnoreHandsetFound)
                        {
                            user.GroupTalkIgnoreHandset = groupTalkIgnoreHandset;
                        }

                        if (doNotDisturbFound)
                        {
                            user.DoNotDisturb = doNotDisturb;
                        }

                        // The stored value is the inverse of the element. UI_INTERCOM_PRIVACY true
                        // sets AutoAnswer to false, and false sets it to true.
                        if (privacyEnabledFound)
                        {
                            user.AutoAnswer = !privacyEnabled;
                        }

                        if (intercomLatchingFound)
                        {
                            user.TalkLatched = intercomLatching;
                        }

                        if (loudListenFound)
                        {
                            user.LoudListen = loudListen;
                        }

                        if (handsetPrivacyDefaultFound)
                        {
                            user.HandsetPrivacyDefault = handsetPrivacyDefault;
                        }

                        if (intercomAudioDeviceFound)
                        {
                            user.IntercomAudioDevice = intercomAudioDevice;
                        }

                        if (defaultHandsetFound)
                        {
                            user.DefaultHandset = defaultHandset;
                        }

                        if (quietOfficeModeFound)
                        {
                            user.QuietOfficeMode = quietOfficeMode;
                        }

                        if (quietOfficeDeviceFound)
                        {
                            user.QuietOfficeDevice = quietOfficeDevice;
                        }

                        if (unreadMissedCallsFound)
                        {
                            user.UnreadMissedCalls = unreadMissedCalls;
                        }

                        if (screenLockedFound)
                        {
                            user.ScreenLocked = screenLocked;
                        }
                    }
                    );

                // The writes only happen when UpdateUser invokes the delegate with a user;
                // ProcessUpdate itself changes no record.
                UpdateUser(message, updateUserDelegate);
            }
        }

        /// <summary>
        /// Reads the element as a string, then converts it to the enum T through
        /// CommsAttributeHelper. It returns true only when the element was both found and
        /// converted. If conversion fails, the element name is put into failureMessage and logged
        /// as an error. For example, "Failed to determine view mode value for {0}" becomes "Failed
        /// to determine view mode value for UI_DIRECTORY_VIEW". False is then returned, so the
        /// caller treats the setting as absent.
        /// </summary>
        private bool FindProfileElement<T>(InboundCommsMessage message, string profileElement, ref T value, string failureMessage)
        {
            string stringValue = null;

            // A missing element returns false here, so both the conversion and its error log are
            // skipped.
            bool result = ExtractProfileElementValue(message, profileElement, ref stringValue);

            if (result)
            {
                // The conversion writes straight into the caller's ref variable. That variable is
                // only used by the caller when this method returns true.
                if (!CommsAttributeHelper.GetEnumValueForCommsValueString<T>(stringValue, ref value))
                {
                    string errorMessage = string.Format(failureMessage, profileElement);
                    CommsHandlerLogger.Log.Error(errorMessage);
                    // Clearing the result makes a value that is present but unrecognised behave
                    // like a missing one, so that setting is not written to the user.
                    result = false;
                }
            }

            return result;
        }
    }
}
