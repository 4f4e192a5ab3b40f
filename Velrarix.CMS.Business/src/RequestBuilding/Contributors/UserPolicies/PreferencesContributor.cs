/*
 * Turns one Preferences policy into the comms tags that a given device type understands. The
 * constructor loads the policy once, either by its id or, when no id is given, by the preferences
 * id in the system user defaults. It keeps the device type and firmware version beside it. Build
 * chooses the tag set by device type and passes each tag name and string value to the builder
 * delegate. Flags go through the OnOffBool or TrueFalseBool casts, enum settings through
 * CommsValueAttribute.GetString, and numbers through ToString. Each case writes exactly the tags
 * the matching checker in PreferencesTagContributor accepts, so changing one needs the same change
 * in the other.
 */
using System;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.UserPolicies;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.RequestBuilding.Contributors.UserPolicies;

class PreferencesContributor : IContributor
{
    /// <summary>
    /// Loaded in the constructor and only read afterwards, so every Build call reads the same
    /// policy values.
    /// </summary>
    private Preferences _preferences;
    private DeviceType _deviceType; 
    /// <summary>
    /// Used only for the UI_PLAYBACK_DURATION value, where FirmwareCompatability picks the comms
    /// value for this device type and firmware.
    /// </summary>
    private string _firmwareVersion;

    /// <summary>
    /// A null preferencesId falls back to the system default policy. Either way the database load
    /// happens here, not in Build.
    /// </summary>
    internal PreferencesContributor(BusinessProcessFactory factory, int? preferencesId, DeviceType deviceType, string firmwareVersion)
    {
        if (preferencesId != null)
        {
            // Case 1: we have the entity, just load it.
            _preferences = factory.UserPolicies.LoadPreferences((int)preferencesId);
        }
        else
        {
            // Case 2: we don't have the entity, get it from the system defaults.
            UserDefaults defaults = factory.User.LoadUserDefaults();
            // This path needs two loads: the defaults record gives only the id, and the policy is
            // then loaded by that id.
            _preferences = factory.UserPolicies.LoadPreferences(defaults.PreferencesId);
        }
        _deviceType = deviceType;
        _firmwareVersion = firmwareVersion;
    }

    public void Build(ContributorBuilderDelegate builder)
    {
        // Eight device types are handled, and any other value throws in the default case. Adding a
        // device type needs a case here and in PreferencesTagContributor.IsValidTag.
        switch (_deviceType)
        {
            case DeviceType.ID114:
                builder.Invoke("PRIVATE_WIRE_MODE",                     CommsValueAttribute.GetString(_preferences.PrivateWireMode));
                // The bool setting is cast to OnOffBool and then to string, so the device receives
                // the text that the OnOffBool conversion defines rather than the bool's own
                // ToString.
                builder.Invoke("LATCH_HOOT_TIMEOUT",                    (string)(OnOffBool)_preferences.HootLatchingTimeout);
                builder.Invoke("LATCH_HOOT_PERIOD",                     _preferences.HootLatchingTimeoutPeriod.ToString());
                builder.Invoke("LATCH_HOOT_WARN",                       CommsValueAttribute.GetString(_preferences.HootLatchingWarningPeriod));
                break;

            case DeviceType.ID101:
                builder.Invoke("LATCH_HOOT_TIMEOUT",                    (string)(OnOffBool)_preferences.HootLatchingTimeout);
                builder.Invoke("LATCH_HOOT_PERIOD",                     _preferences.HootLatchingTimeoutPeriod.ToString());
                builder.Invoke("LATCH_HOOT_WARN",                       CommsValueAttribute.GetString(_preferences.HootLatchingWarningPeriod));
                break;

            // No tags are written for ID100, and PreferencesTagContributor rejects every tag for
            // this type to match.
            case DeviceType.ID100:
                // no front lens display in iStation 100
                break;

            // ID808 and IDUCX share the largest tag set, 29 tags, including screen saver, caller
            // ID and hoot latching settings.
            case DeviceType.ID808:
            case DeviceType.IDUCX:
                builder.Invoke("UI_DYNAMIC_KEY_POPULATION",             Preferences.GetCommsValueForDynamicKeyPopulation(_preferences.DisplayAllCallsOnDynamicKeys));
                builder.Invoke("UI_DYNAMIC_KEY_AUTO_REFRESH",           (string)(OnOffBool)_preferences.AutoRefreshDynamicKeys);
                builder.Invoke("UI_VAD_PERIOD",                         _preferences.SpeakerChannelActivityIndicationTimeout.ToString());
                builder.Invoke("UI_AUTO_DIAL_TIMEOUT",                  _preferences.InterdigitTimeout.ToString());
                builder.Invoke("UI_GANG_MUTE",                          (string)(OnOffBool)_preferences.MuteButtonGangingEnabled);
                builder.Invoke("UI_GANG_GROUP_TALK",                    (string)(OnOffBool)_preferences.GroupButtonGangingEnabled);
                builder.Invoke("UI_LARGE_CISCO_PROFILE",                (string)(OnOffBool)_preferences.EnableLargeCiscoProfile);
                builder.Invoke("UI_INDICATOR_SCHEME",                   CommsValueAttribute.GetString(_preferences.LedScheme));
                builder.Invoke("UI_CALL_REG_LOG_INTERCOM_CALLS",        (string)(OnOffBool)_preferences.AddIntercomCallsToCallRegister); 
                builder.Invoke("UI_SHOW_MISSED_CALLS_ON_MWI",           (string)(TrueFalseBool)_preferences.MWIForMissedCalls);
                builder.Invoke("UI_FAST_CONFERENCE",                    CommsValueAttribute.GetString(_preferences.ConferenceMode));
                builder.Invoke("UI_SCREEN_SAVER_EXIT_ON_INBOUND_CALL",  (string)(OnOffBool)_preferences.AutoExitScreenSaver);
                builder.Invoke("UI_SCREEN_SAVER_TIMEOUT_PERIOD",        _preferences.ScreenSaverTimeout.ToString());
                builder.Invoke("UI_SCREEN_SAVER_EXIT_DELAY",            _preferences.AutoExitScreenSaverDelay.ToString());
                builder.Invoke("UI_LOCALE",                             CommsValueAttribute.GetString(_preferences.Language));
                builder.Invoke("UI_TIME_FORMAT",                        CommsValueAttribute.GetString(_preferences.TimeFormat));
                builder.Invoke("UI_LONG_RINGING_PERIOD",                _preferences.FastFlashLedUnansweredCalls.ToString());
                builder.Invoke("UI_LONG_HOLDING_PERIOD",                _preferences.AlternateFlashLedOnHoldCalls.ToString());
                // This is the only value that depends on the firmware version as well as the
                // policy, so the helper receives the device type, version and setting together.
                builder.Invoke("UI_PLAYBACK_DURATION",                  FirmwareCompatability.GetSpeakerPlaybackDurationCommsValue(_deviceType, _firmwareVersion, _preferences.SpeakerPlaybackDuration));
                builder.Invoke("UI_IGNORE_REMOTE_PARTY_NAME",           Preferences.GetCommsValueForIgnoreRemoteCallerIdSetting(_preferences.RemotePartyName));
                builder.Invoke("UI_IGNORE_REMOTE_ASSERTED_ID",          Preferences.GetCommsValueForIgnoreRemoteCallerIdSetting(_preferences.PAssertedIdentity));
                builder.Invoke("UI_IGNORE_REMOTE_FROM_ID",              Preferences.GetCommsValueForIgnoreRemoteCallerIdSetting(_preferences.FromDisplayName));
                builder.Invoke("UI_MODE",                               CommsValueAttribute.GetString(_preferences.UIMode));
                // Written as the enum's numeric value rather than through CommsValueAttribute. For
                // example, a format whose underlying value is 2 is sent as "2".
                builder.Invoke("UI_LINE_LABEL_STYLE",                   $"{(int)_preferences.AppearanceLabelFormat}");

                // Night phone may be set to off, in this case the night time should be zero
                // so we need to only calculate if set to on
                OnScreenSaverUpdate(builder, "UI_SCREEN_SAVER_NIGHT_START", _preferences.ScreenSaverNightStart);
                OnScreenSaverUpdate(builder, "UI_SCREEN_SAVER_NIGHT_END", _preferences.ScreenSaverNightEnd);

                builder.Invoke("LATCH_HOOT_TIMEOUT",                    (string)(OnOffBool)_preferences.HootLatchingTimeout);
                builder.Invoke("LATCH_HOOT_PERIOD",                     _preferences.HootLatchingTimeoutPeriod.ToString());
                builder.Invoke("LATCH_HOOT_WARN",                       CommsValueAttribute.GetString(_preferences.HootLatchingWarningPeriod));
                break;

            // ID712 gets only the three hoot latching tags from the shared helper.
            case DeviceType.ID712:
                BuildIntercomDeviceCommon(builder);
                break;

            // SE708 starts from the shared hoot latching tags and adds four display and dialling
            // tags.
            case DeviceType.SE708:
                BuildIntercomDeviceCommon(builder);
                builder.Invoke("UI_VAD_PERIOD",                         _preferences.SpeakerChannelActivityIndicationTimeout.ToString());
                builder.Invoke("UI_INDICATOR_SCHEME",                   CommsValueAttribute.GetString(_preferences.LedScheme));
                builder.Invoke("UI_AUTO_DIAL_TIMEOUT",                  _preferences.InterdigitTimeout.ToString());
                builder.Invoke("UI_LARGE_CISCO_PROFILE",                (string)(OnOffBool)_preferences.EnableLargeCiscoProfile);
                break;

            // ID704 adds only the activity indication period and indicator scheme to the shared
            // tags.
            case DeviceType.ID704:
                BuildIntercomDeviceCommon(builder);
                builder.Invoke("UI_VAD_PERIOD",                         _preferences.SpeakerChannelActivityIndicationTimeout.ToString());
                builder.Invoke("UI_INDICATOR_SCHEME",                   CommsValueAttribute.GetString(_preferences.LedScheme));
                break;

            // Reached when the caller passes a device type this contributor has no tag set for.
            default:
                throw new BadLogicException("Unexpected device type in preferences contributor");
        }
    }

    /// <summary>
    /// Writes the hoot latching tags shared by ID712, SE708 and ID704. The turret, ID114 and ID101
    /// cases write the same three tags inline.
    /// </summary>
    private void BuildIntercomDeviceCommon(ContributorBuilderDelegate builder)
    {
        builder.Invoke("LATCH_HOOT_TIMEOUT", _preferences.HootLatchingTimeout.ToOnOffBool());
        builder.Invoke("LATCH_HOOT_PERIOD", _preferences.HootLatchingTimeoutPeriod.ToString());
        builder.Invoke("LATCH_HOOT_WARN", CommsValueAttribute.GetString(_preferences.HootLatchingWarningPeriod));
    }

    /// <summary>
    /// Takes the tag name as a parameter so the start and end tags follow one rule. Only when
    /// ScreenSaverMode equals true is the time converted by MinutesFromMidnight.Calculate;
    /// otherwise "0" is sent whatever time is stored.
    /// </summary>
    private void OnScreenSaverUpdate(ContributorBuilderDelegate builder, string tag, DateTime dateTime)
    {
        builder.Invoke(tag, _preferences.ScreenSaverMode == true ? MinutesFromMidnight.Calculate(dateTime) : "0");
    }
}
