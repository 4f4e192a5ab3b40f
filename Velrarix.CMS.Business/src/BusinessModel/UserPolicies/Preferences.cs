/*
 * Wraps one preferences row from a typed dataset and exposes its columns as properties, so a
 * caller's change reaches both the stored row and any listener. Each setter compares the new value
 * with the current column and does nothing when they match. Otherwise it may check a range, writes
 * the row, and then raises the PreferencesUpdate event with a text tag and a text value. The value
 * is converted through OnOffBool, TrueFalseBool, a CommsValueAttribute string or a plain number.
 * Hoot latching can only be changed through SetHootLatchingValues, which checks all three values
 * before any are written and sets the flag first. Screen saver night times are sent as minutes
 * from midnight while screen saver mode is on, and as "0" while it is off.
 */
using Velrarix.CMS;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Business.DataAccess;
using Velrarix.CMS.Business.Api.Attributes;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.Business.Properties;
using System;
using Velrarix.CMS.BusinessModel;

namespace Velrarix.CMS.BusinessModel.UserPolicies
{
    /// <summary>
    /// A single Preference instance, representing a user's preference settings
    /// </summary>
    [ApiObjectModel]
    public class Preferences : IPreferencesUpdater
    {
        #region Constants

        /// <summary>
        /// Bounds in minutes that both the HootLatchingTimeoutPeriod setter and
        /// SetHootLatchingValues enforce, inclusive at both ends: 1 and 9999 pass, 0 and 10000
        /// throw.
        /// </summary>
        public const int kMinLatchedHootTimeout = 1; //in minutes
        public const int kMaxLatchedHootTimeout = 9999; //in minutes
        /// <summary>
        /// Inclusive bounds for SpeakerChannelActivityIndicationTimeout, so 0 is accepted.
        /// </summary>
        public const int kMinSpeakerChannelActivityIndicationTimeout = 0; //in ms
        public const int kMaxSpeakerChannelActivityIndicationTimeout = 10000; //in ms
        /// <summary>
        /// Inclusive bounds for InterdigitTimeout. kMaxInterdigitTimeout is also used as the
        /// seconds-per-minute factor in IsWarningPeriodValidForTimeoutPeriod, so changing it also
        /// changes the hoot warning check.
        /// </summary>
        public const int kMinInterdigitTimeout = 0;
        public const int kMaxInterdigitTimeout = 60;
        public const byte kDefaultScreenSaverTimeoutForAutoExitOff = 240;
        public const byte kDefaultScreenSaverTimeoutForAutoExitOn = 60; //not used yet
        /// <summary>
        /// These bounds are checked against byte properties, so the lower bound of 0 can never
        /// reject a value. Only the upper bound matters: 240 passes and 241 throws.
        /// </summary>
        public const byte kMinFastFlashLedUnansweredCalls = 0;
        public const byte kMaxFastFlashLedUnansweredCalls = 240;
        public const byte kMinAlternateFlashLedOnHoldCalls = 0;
        public const byte kMaxAlternateFlashLedOnHoldCalls = 240;

        #endregion

        /// <summary>
        /// Every property reads and writes this row directly. The class keeps no other copy of
        /// preference state, so the row always holds the current values.
        /// </summary>
        private readonly UserPoliciesDataSet.PreferencesRow _row;

        /// <summary>
        /// Private backing event. Subscribers attach to it only through the explicit
        /// IPreferencesUpdater.PreferencesUpdate implementation further down.
        /// </summary>
        private event EventHandler<PreferencesUpdateEventArgs> PreferencesUpdateEvent;
        
        /// <summary>
        /// These message properties are rebuilt on each access by formatting a resource string with
        /// the matching bounds. The warning-period message has no placeholders and is used as it
        /// is.
        /// </summary>
        public static string InvalidLatchedHootTimeoutPeriodMessage => string.Format(Velrarix.CMS.Business.Properties.Resources.BadLatchedHootTimeoutPeriod, kMinLatchedHootTimeout, kMaxLatchedHootTimeout);
        public static string InvalidLatchedHootWarningPeriodMessage => Velrarix.CMS.Business.Properties.Resources.BadLatchedHootWarningPeriod;        
        public static string InvalidSpeakerChannelActivityIndicationTimeoutMessage => string.Format(Velrarix.CMS.Business.Properties.Resources.BadSpeakerChannelActivityIndicationTimeout, kMinSpeakerChannelActivityIndicationTimeout, kMaxSpeakerChannelActivityIndicationTimeout);
        /// <summary>
        /// Private, unlike the other messages, because only the InterdigitTimeout setter uses it.
        /// </summary>
        private static string InvalidInterdigitTimeoutMessage => string.Format(Velrarix.CMS.Business.Properties.Resources.BadInterdigitTimeout, kMinInterdigitTimeout, kMaxInterdigitTimeout);
        public static string InvalidFastFlashLedUnansweredCallsMessage => string.Format(Velrarix.CMS.Business.Properties.Resources.BadFastFlashLedUnansweredCalls, kMinFastFlashLedUnansweredCalls, kMaxFastFlashLedUnansweredCalls);
        public static string InvalidAlternateFlashLedOnHoldCallsMessage => string.Format(Velrarix.CMS.Business.Properties.Resources.BadAlternateFlashLedOnHoldCalls, kMinAlternateFlashLedOnHoldCalls, kMaxAlternateFlashLedOnHoldCalls);

        /// <summary>
        /// Initialises a new instance of the <see cref="Preferences"/> class.
        /// </summary>
        /// <param name="row">The row.</param>
        public Preferences(UserPoliciesDataSet.PreferencesRow row)
        {
            // The row is stored without a null check. A null row would only fail later, with a
            // NullReferenceException on the first property access.
            _row = row;
        }

        /// <summary>
        /// Gets the ID.
        /// </summary>
        public int ID => _row.ID;

        /// <summary>
        /// Gets the GUID.
        /// </summary>
        [ApiProperty(Name = "Id")]
        [ApiProperty(Name = "Id", ModelName = "PreferencesListItem")]
        [Common.DataColumn(typeof(UserPoliciesDataSet.PreferencesDataTable), nameof(UserPoliciesDataSet.PreferencesDataTable.GuidColumn))]
        public Guid Guid => _row.Guid;

        /// <summary>
        /// Gets the Preferences name.
        /// </summary>
        [ApiProperty]
        [ApiProperty(ModelName = "PreferencesListItem")]
        [Common.DataColumn(typeof(UserPoliciesDataSet.PreferencesDataTable), nameof(UserPoliciesDataSet.PreferencesDataTable.NameColumn))]
        public string Name
        {
            // The Name setter is internal and raises no PreferencesUpdate event, so renaming
            // changes only the row.
            get => _row.Name;
            // Writes the row only when the name actually differs.
            internal set
            {
                if (Name != value)
                {
                    _row.Name = value;
                }
            }
        }

        /// <summary>
        /// Gets the row version base64 encoded string. This is updated on every save.
        /// </summary>
        [ApiProperty(DataAccessProperty = "Rv", IsRowVersion = true)]
        public string RowVersion => BaseObject.ConvertRowVersionToString(_row.rv);

        /// <summary>
        /// Gets or sets the Private Wire Mode.
        /// </summary>
        [Common.DataColumn(typeof(UserPoliciesDataSet.PreferencesDataTable), nameof(UserPoliciesDataSet.PreferencesDataTable.PrivateWireModeColumn))]
        public PrivateWireMode PrivateWireMode
        {
            // The column is stored as an int and cast to the enum here, with no check that the int
            // is a defined member.
            get => (PrivateWireMode)_row.PrivateWireMode;
            set
            {
                if (PrivateWireMode != value)
                {
                    _row.PrivateWireMode = (int)value;
                    // The enum is sent as its CommsValueAttribute string, not as its number.
                    OnPreferencesUpdate("PRIVATE_WIRE_MODE", CommsValueAttribute.GetString(value));
                }
            }
        }

        /// <summary>
        /// Gets or sets if latching hooting is enabled or not.
        /// </summary>
        [Common.DataColumn(typeof(UserPoliciesDataSet.PreferencesDataTable), nameof(UserPoliciesDataSet.PreferencesDataTable.HootLatchingTimeoutColumn))]
        public bool HootLatchingTimeout
        {
            // Private setter, so the flag can only change through SetHootLatchingValues, which
            // also controls the period and warning.
            get => _row.HootLatchingTimeout;
            private set
            {
                if (HootLatchingTimeout != value)
                {
                    _row.HootLatchingTimeout = value;
                    // The bool is converted to its OnOffBool text form before it is sent.
                    OnPreferencesUpdate("LATCH_HOOT_TIMEOUT", (OnOffBool)value);
                }
            }
        }

        /// <summary>
        /// Gets or sets the latching hooting time out period.
        /// </summary>
        [Common.DataColumn(typeof(UserPoliciesDataSet.PreferencesDataTable), nameof(UserPoliciesDataSet.PreferencesDataTable.HootLatchingTimeoutPeriodColumn))]
        public int HootLatchingTimeoutPeriod
        {
            get => _row.HootLatchingTimeoutPeriod;
            private set
            {
                // Besides the usual change check, this only acts while HootLatchingTimeout is
                // true. With latching off, an assignment is silently ignored: it is neither
                // validated nor stored.
                if (HootLatchingTimeoutPeriod != value && HootLatchingTimeout)
                {
                    // The range is checked only once a change is about to be stored. For example,
                    // with latching on, 0 throws and 5 is stored and announced.
                    if (value < kMinLatchedHootTimeout || value > kMaxLatchedHootTimeout)
                    {
                        // This throws ArgumentException, while the warning-period check in
                        // SetHootLatchingValues throws VelrarixException. Callers catching one type
                        // will not see the other.
                        throw new ArgumentException(InvalidLatchedHootTimeoutPeriodMessage);
                    }            
                    // The row is written before the event, so a handler that reads the property
                    // sees the new period.
                    _row.HootLatchingTimeoutPeriod = value;
                    this.OnPreferencesUpdate("LATCH_HOOT_PERIOD", value.ToString());
                }
            }
        }

        /// <summary>
        /// Gets or sets the latching hooting warning period.
        /// </summary>
        [Common.DataColumn(typeof(UserPoliciesDataSet.PreferencesDataTable), nameof(UserPoliciesDataSet.PreferencesDataTable.HootLatchingWarningPeriodColumn))]
        public eHootLatchingWarningPeriod HootLatchingWarningPeriod 
        {
            get => (eHootLatchingWarningPeriod)_row.HootLatchingWarningPeriod;
            private set
            {
                // Like the period setter, this only acts while latching is on. No range or
                // consistency check happens here; SetHootLatchingValues checks the warning against
                // the timeout before calling this.
                if (HootLatchingWarningPeriod != value && HootLatchingTimeout)
                {
                    _row.HootLatchingWarningPeriod = (int)value;
                    // The warning period is sent as its CommsValueAttribute string.
                    OnPreferencesUpdate("LATCH_HOOT_WARN", CommsValueAttribute.GetString(value));
                }
            }
        }

        /// <summary>
        /// Gets or sets if all calls should be displayed on dynamic keys.
        /// </summary>
        [Common.DataColumn(typeof(UserPoliciesDataSet.PreferencesDataTable), nameof(UserPoliciesDataSet.PreferencesDataTable.DisplayAllCallsOnDynamicKeysColumn))]
        public bool DisplayAllCallsOnDynamicKeys
        {
            get => _row.DisplayAllCallsOnDynamicKeys;
            set
            {
                if (DisplayAllCallsOnDynamicKeys != value)
                {
                    _row.DisplayAllCallsOnDynamicKeys = value;
                    // Maps true to "FULL" and false to "HIDDEN_ONLY" for the dynamic key
                    // population tag.
                    OnPreferencesUpdate("UI_DYNAMIC_KEY_POPULATION", GetCommsValueForDynamicKeyPopulation(value));
                }
            }
        }

        /// <summary>
        /// Gets or sets the duration of time the channel activity highlighting is showing after activity.
        /// Allowable inputs are integers between 0 and 10000 milliseconds. Setting it to 0 turns on continuous activity highlighting so that the channel
        /// will always light up when there is any activity on it.
        /// </summary>
        [Common.DataColumn(typeof(UserPoliciesDataSet.PreferencesDataTable), nameof(UserPoliciesDataSet.PreferencesDataTable.SpeakerChannelActivityIndicationTimeoutColumn))]
        public int SpeakerChannelActivityIndicationTimeout
        {
            get => _row.SpeakerChannelActivityIndicationTimeout;
            set
            {
                if (SpeakerChannelActivityIndicationTimeout != value)
                {
                    // Inclusive range 0 to 10000 ms. Out-of-range values throw before the row is
                    // touched.
                    if (value < kMinSpeakerChannelActivityIndicationTimeout || value > kMaxSpeakerChannelActivityIndicationTimeout)
                    {
                        throw new ArgumentException(InvalidSpeakerChannelActivityIndicationTimeoutMessage);
                    }
                    _row.SpeakerChannelActivityIndicationTimeout = value;
                    // The number is sent as plain decimal text, for example 2500 becomes "2500".
                    OnPreferencesUpdate("UI_VAD_PERIOD", value.ToString());
                }
            }
        }

        /// <summary>
        /// Gets or sets the duration, between 0 and 60, in seconds, in which dialling can complete.
        /// </summary>
        [Common.DataColumn(typeof(UserPoliciesDataSet.PreferencesDataTable), nameof(UserPoliciesDataSet.PreferencesDataTable.InterdigitTimeoutColumn))]
        public int InterdigitTimeout
        {
            // The setter is internal, so callers outside this assembly cannot change the
            // interdigit timeout.
            get => _row.InterdigitTimeout;
            internal set
            {
                if (InterdigitTimeout != value)
                {
                    // Inclusive 0 to 60: 60 is accepted and 61 throws ArgumentException, leaving
                    // the row unchanged.
                    if (value < kMinInterdigitTimeout || value > kMaxInterdigitTimeout)
                    {
                        throw new ArgumentException(InvalidInterdigitTimeoutMessage);
                    }
                    _row.InterdigitTimeout = value;
                    OnPreferencesUpdate("UI_AUTO_DIAL_TIMEOUT", value.ToString());
                }
            }
        }

        /// <summary>
        /// Gets or sets the LED scheme.
        /// </summary>
        [Common.DataColumn(typeof(UserPoliciesDataSet.PreferencesDataTable), nameof(UserPoliciesDataSet.PreferencesDataTable.LedSchemeColumn))]
        public LedScheme LedScheme
        {
            get => (LedScheme)_row.LedScheme;
            set
            {
                if (LedScheme != value)
                {
                    _row.LedScheme = (int)value;
                    // The enum is sent as its CommsValueAttribute string.
                    OnPreferencesUpdate("UI_INDICATOR_SCHEME", CommsValueAttribute.GetString(value));
                }
            }
        }

        [Common.DataColumn(typeof(UserPoliciesDataSet.PreferencesDataTable), nameof(UserPoliciesDataSet.PreferencesDataTable.EnableLargeCiscoProfileColumn))]
        public bool EnableLargeCiscoProfile
        {
            get => _row.EnableLargeCiscoProfile;
            set
            {
                if (EnableLargeCiscoProfile != value)
                {
                    _row.EnableLargeCiscoProfile = value;
                    // Sent as the OnOffBool text form of the new value.
                    OnPreferencesUpdate("UI_LARGE_CISCO_PROFILE", (OnOffBool)value);
                }
            }
        }

        [Common.DataColumn(typeof(UserPoliciesDataSet.PreferencesDataTable), nameof(UserPoliciesDataSet.PreferencesDataTable.AddIntercomCallsToCallRegisterColumn))]
        public bool AddIntercomCallsToCallRegister
        {
            get => _row.AddIntercomCallsToCallRegister;
            set
            {
                if (AddIntercomCallsToCallRegister != value)
                {
                    _row.AddIntercomCallsToCallRegister = value;
                    // Sent as the OnOffBool text form of the new value.
                    OnPreferencesUpdate("UI_CALL_REG_LOG_INTERCOM_CALLS", (OnOffBool)value);
                }
            }
        }

        [Common.DataColumn(typeof(UserPoliciesDataSet.PreferencesDataTable), nameof(UserPoliciesDataSet.PreferencesDataTable.RemotePartyNameColumn))]
        public bool RemotePartyName
        {
            get => _row.RemotePartyName;
            set
            {
                if (RemotePartyName != value)
                {
                    _row.RemotePartyName = value;
                    // The value is negated before conversion, because the tag means "ignore". A
                    // stored true is sent as the OnOffBool form of false, and a stored false as
                    // the form of true.
                    OnPreferencesUpdate("UI_IGNORE_REMOTE_PARTY_NAME", GetCommsValueForIgnoreRemoteCallerIdSetting(value));
                }
            }
        }

        [Common.DataColumn(typeof(UserPoliciesDataSet.PreferencesDataTable), nameof(UserPoliciesDataSet.PreferencesDataTable.PAssertedIdentityColumn))]
        public bool PAssertedIdentity
        {
            get => _row.PAssertedIdentity;
            set
            {
                if (PAssertedIdentity != value)
                {
                    _row.PAssertedIdentity = value;
                    // The same inverted mapping as RemotePartyName, applied to the
                    // asserted-identity ignore tag.
                    OnPreferencesUpdate("UI_IGNORE_REMOTE_ASSERTED_ID", GetCommsValueForIgnoreRemoteCallerIdSetting(value));
                }
            }
        }

        [Common.DataColumn(typeof(UserPoliciesDataSet.PreferencesDataTable), nameof(UserPoliciesDataSet.PreferencesDataTable.FromDisplayNameColumn))]
        public bool FromDisplayName
        {
            get => _row.FromDisplayName;
            set
            {
                if (FromDisplayName != value)
                {
                    _row.FromDisplayName = value;
                    // The same inverted mapping as RemotePartyName, applied to the From display
                    // name ignore tag.
                    OnPreferencesUpdate("UI_IGNORE_REMOTE_FROM_ID", GetCommsValueForIgnoreRemoteCallerIdSetting(value));
                }
            }
        }

        [Common.DataColumn(typeof(UserPoliciesDataSet.PreferencesDataTable), nameof(UserPoliciesDataSet.PreferencesDataTable.ScreenSaverModeColumn))]
        public bool ScreenSaverMode
        {
            get => _row.ScreenSaverMode;
            set
            {
                if (ScreenSaverMode != value)
                {
                    _row.ScreenSaverMode = value;
                    // Switching the mode resends both night times, so listeners get either the
                    // stored times or zeros to match the new mode.
                    SetScreenSaverChange();
                }
            }
        }

        /// <summary>
        /// Always raises two events, start then end, whichever way the mode was switched.
        /// </summary>
        private void SetScreenSaverChange()
        {
            // When the mode is on, the stored start and end times go through OnScreenSaverUpdate,
            // which turns them into minutes from midnight.
            if(ScreenSaverMode)
            {
                OnScreenSaverUpdate("UI_SCREEN_SAVER_NIGHT_START", ScreenSaverNightStart);
                OnScreenSaverUpdate("UI_SCREEN_SAVER_NIGHT_END", ScreenSaverNightEnd);
            }
            else
            {
                // When the mode is off, both times are sent as "0", but the stored times in the
                // row stay as they are.
                OnPreferencesUpdate("UI_SCREEN_SAVER_NIGHT_START", "0");
                OnPreferencesUpdate("UI_SCREEN_SAVER_NIGHT_END", "0");
            }
        }
        /// <summary>
        /// Shared by the night-time setters and SetScreenSaverChange, so a night time is only ever
        /// sent in minutes while the mode is on.
        /// </summary>
        private void OnScreenSaverUpdate(string tag, DateTime dateTime)
        {
            // The mode is checked again here. Setting a night time while the mode is off stores it
            // in the row but sends "0". The stored time is only announced when the mode is turned
            // on.
            OnPreferencesUpdate(tag, ScreenSaverMode ? MinutesFromMidnight.Calculate(dateTime) : "0");
        }

        [Common.DataColumn(typeof(UserPoliciesDataSet.PreferencesDataTable), nameof(UserPoliciesDataSet.PreferencesDataTable.ScreenSaverNightStartColumn))]
        public DateTime ScreenSaverNightStart
        {
            get => _row.ScreenSaverNightStart;
            set
            {
                if (ScreenSaverNightStart != value)
                {
                    _row.ScreenSaverNightStart = value;
                    // The new time is stored first and then announced, subject to the mode check
                    // in OnScreenSaverUpdate.
                    OnScreenSaverUpdate("UI_SCREEN_SAVER_NIGHT_START", value);
                }
            }
        }

        [Common.DataColumn(typeof(UserPoliciesDataSet.PreferencesDataTable), nameof(UserPoliciesDataSet.PreferencesDataTable.ScreenSaverNightEndColumn))]
        public DateTime ScreenSaverNightEnd
        {
            get => _row.ScreenSaverNightEnd;
            set
            {
                if (ScreenSaverNightEnd != value)
                {
                    _row.ScreenSaverNightEnd = value;
                    // Same as the start time: stored, then sent as minutes or "0" depending on
                    // ScreenSaverMode.
                    OnScreenSaverUpdate("UI_SCREEN_SAVER_NIGHT_END", value);
                }
            }
        }

        [Common.DataColumn(typeof(UserPoliciesDataSet.PreferencesDataTable), nameof(UserPoliciesDataSet.PreferencesDataTable.MWIForMissedCallsColumn))]
        public bool MWIForMissedCalls
        {
            get => _row.MWIForMissedCalls;
            set
            {
                if (MWIForMissedCalls != value)
                {
                    _row.MWIForMissedCalls = value;
                    // This tag uses TrueFalseBool instead of OnOffBool, so its text form differs
                    // from the other bool tags.
                    OnPreferencesUpdate("UI_SHOW_MISSED_CALLS_ON_MWI", (TrueFalseBool)value);
                }
            }
        }

        [Common.DataColumn(typeof(UserPoliciesDataSet.PreferencesDataTable), nameof(UserPoliciesDataSet.PreferencesDataTable.MuteButtonGangingEnabledColumn))]
        public bool MuteButtonGangingEnabled
        {
            get => _row.MuteButtonGangingEnabled;
            set
            {
                if (MuteButtonGangingEnabled != value)
                {
                    _row.MuteButtonGangingEnabled = value;
                    // Sent as the OnOffBool text form of the new value.
                    OnPreferencesUpdate("UI_GANG_MUTE", (OnOffBool)value);
                }
            }
        }

        [Common.DataColumn(typeof(UserPoliciesDataSet.PreferencesDataTable), nameof(UserPoliciesDataSet.PreferencesDataTable.GroupButtonGangingEnabledColumn))]
        public bool GroupButtonGangingEnabled
        {
            get => _row.GroupButtonGangingEnabled;
            set
            {
                if (GroupButtonGangingEnabled != value)
                {
                    _row.GroupButtonGangingEnabled = value;
                    // Sent as the OnOffBool text form of the new value.
                    OnPreferencesUpdate("UI_GANG_GROUP_TALK", (OnOffBool)value);
                }
            }
        }

        /// <summary>
        /// This property has no column of its own and no DataColumn attribute. It is derived from
        /// the EnableFastConferencing bool.
        /// </summary>
        public ConferenceMode ConferenceMode
        {
            // True maps to Fast and false maps to Standard.
            get => _row.EnableFastConferencing ? ConferenceMode.Fast : ConferenceMode.Standard;
            set
            {
                if (ConferenceMode != value)
                {
                    // Only Fast and Standard can be stored. Any other enum value throws
                    // BadLogicException before the row changes, and no event is raised.
                    if (value == ConferenceMode.Fast)
                    {
                        _row.EnableFastConferencing = true;
                    }
                    else if (value == ConferenceMode.Standard)
                    {
                        _row.EnableFastConferencing = false;
                    }
                    else
                    {
                        throw new BadLogicException("Unexpected conference mode being set");
                    }
                    // The event is raised only after the row has been updated for one of the two
                    // accepted modes.
                    OnPreferencesUpdate("UI_FAST_CONFERENCE", CommsValueAttribute.GetString(value));
                }
            }
        }

        
        [Common.DataColumn(typeof(UserPoliciesDataSet.PreferencesDataTable), nameof(UserPoliciesDataSet.PreferencesDataTable.AutoExitScreenSaverColumn))]
        public bool AutoExitScreenSaver
        {
            get => _row.AutoExitScreenSaver;
            set
            {
                if (AutoExitScreenSaver != value)
                {
                    _row.AutoExitScreenSaver = value;
                    // Sent as the OnOffBool text form of the new value.
                    OnPreferencesUpdate("UI_SCREEN_SAVER_EXIT_ON_INBOUND_CALL", (OnOffBool)value);
                }
            }
        }

        [Common.DataColumn(typeof(UserPoliciesDataSet.PreferencesDataTable), nameof(UserPoliciesDataSet.PreferencesDataTable.ScreenSaverTimeoutColumn))]
        public byte ScreenSaverTimeout
        {
            // No range check: any byte from 0 to 255 is stored and sent as decimal text.
            get => _row.ScreenSaverTimeout;
            set
            {
                if (ScreenSaverTimeout != value)
                {
                    _row.ScreenSaverTimeout = value;
                    OnPreferencesUpdate("UI_SCREEN_SAVER_TIMEOUT_PERIOD", value.ToString());
                }
            }
        }

        [Common.DataColumn(typeof(UserPoliciesDataSet.PreferencesDataTable), nameof(UserPoliciesDataSet.PreferencesDataTable.AutoExitScreenSaverDelayColumn))]
        public int AutoExitScreenSaverDelay
        {
            // No range check: any int, including negative ones, is stored and sent as decimal
            // text.
            get => _row.AutoExitScreenSaverDelay;
            set
            {
                if (AutoExitScreenSaverDelay != value)
                {
                    _row.AutoExitScreenSaverDelay = value;
                    // Sent as plain decimal text.
                    OnPreferencesUpdate("UI_SCREEN_SAVER_EXIT_DELAY", value.ToString());
                }
            }
        }

        [Common.DataColumn(typeof(UserPoliciesDataSet.PreferencesDataTable), nameof(UserPoliciesDataSet.PreferencesDataTable.AutoRefreshDynamicKeysColumn))]
        public bool AutoRefreshDynamicKeys
        {
            get => _row.AutoRefreshDynamicKeys;
            set
            {
                if (AutoRefreshDynamicKeys != value)
                {
                    _row.AutoRefreshDynamicKeys = value;
                    // Sent as the OnOffBool text form of the new value.
                    OnPreferencesUpdate("UI_DYNAMIC_KEY_AUTO_REFRESH", (OnOffBool)value);
                }
            }
        }

        [Common.DataColumn(typeof(UserPoliciesDataSet.PreferencesDataTable), nameof(UserPoliciesDataSet.PreferencesDataTable.LanguageColumn))]
        public Velrarix.CMS.BusinessModel.UserPolicies.Language Language
        {
            // The type name is fully qualified to pin the UserPolicies Language enum.
            get => (Velrarix.CMS.BusinessModel.UserPolicies.Language)_row.Language;
            set
            {
                if (Language != value)
                {
                    _row.Language = (int)value;
                    // The locale is sent as the enum's CommsValueAttribute string.
                    OnPreferencesUpdate("UI_LOCALE", CommsValueAttribute.GetString(value));
                }
            }
        }

        [Common.DataColumn(typeof(UserPoliciesDataSet.PreferencesDataTable), nameof(UserPoliciesDataSet.PreferencesDataTable.TimeFormatColumn))]
        public TimeFormat TimeFormat
        {
            get => (TimeFormat)_row.TimeFormat;
            set
            {
                if (TimeFormat != value)
                {
                    _row.TimeFormat = (int)value;
                    // The enum is sent as its CommsValueAttribute string.
                    OnPreferencesUpdate("UI_TIME_FORMAT", CommsValueAttribute.GetString(value));
                }
            }
        }

        [Common.DataColumn(typeof(UserPoliciesDataSet.PreferencesDataTable), nameof(UserPoliciesDataSet.PreferencesDataTable.FastFlashLedUnansweredCallsColumn))]
        public byte FastFlashLedUnansweredCalls
        {
            get => _row.FastFlashLedUnansweredCalls;
            // The setter is internal, and the value is range-checked before it is stored.
            internal set
            {
                if (FastFlashLedUnansweredCalls != value)
                {
                    // Only values above 240 can fail, because the value is a byte.
                    if (value < kMinFastFlashLedUnansweredCalls || value > kMaxFastFlashLedUnansweredCalls)
                    {
                        throw new ArgumentException(InvalidFastFlashLedUnansweredCallsMessage);
                    }
                    _row.FastFlashLedUnansweredCalls = value;
                    // The value is sent under a ringing-period tag as decimal text.
                    OnPreferencesUpdate("UI_LONG_RINGING_PERIOD", value.ToString());
                }
            }
        }

        [Common.DataColumn(typeof(UserPoliciesDataSet.PreferencesDataTable), nameof(UserPoliciesDataSet.PreferencesDataTable.AlternateFlashLedOnHoldCallsColumn))]
        public byte AlternateFlashLedOnHoldCalls
        {
            get => _row.AlternateFlashLedOnHoldCalls;
            internal set
            {
                if (AlternateFlashLedOnHoldCalls != value)
                {
                    // As with the fast flash setting, only values above 240 can fail.
                    if (value < kMinAlternateFlashLedOnHoldCalls || value > kMaxAlternateFlashLedOnHoldCalls)
                    {
                        throw new ArgumentException(InvalidAlternateFlashLedOnHoldCallsMessage);
                    }
                    _row.AlternateFlashLedOnHoldCalls = value;
                    // The value is sent under a holding-period tag as decimal text.
                    OnPreferencesUpdate("UI_LONG_HOLDING_PERIOD", value.ToString());
                }
            }
        }

        [Common.DataColumn(typeof(UserPoliciesDataSet.PreferencesDataTable), nameof(UserPoliciesDataSet.PreferencesDataTable.SpeakerPlaybackDurationColumn))]
        public int SpeakerPlaybackDuration
        {
            get => _row.SpeakerPlaybackDuration;
            set
            {
                if (SpeakerPlaybackDuration != value)
                {
                    // No range check: any int is stored and sent as decimal text.
                    _row.SpeakerPlaybackDuration = value;
                    OnPreferencesUpdate("UI_PLAYBACK_DURATION", value.ToString());
                }
            }
        }

        [Common.DataColumn(typeof(UserPoliciesDataSet.PreferencesDataTable), nameof(UserPoliciesDataSet.PreferencesDataTable.UIModeColumn))]
        public UIModeOptions UIMode
        {
            get => (UIModeOptions)_row.UIMode;
            set
            {
                if (UIMode != value)
                {
                    _row.UIMode = (int)value;
                    // The enum is sent as its CommsValueAttribute string.
                    OnPreferencesUpdate("UI_MODE", CommsValueAttribute.GetString(value));
                }
            }
        }

        [Common.DataColumn(typeof(UserPoliciesDataSet.PreferencesDataTable), nameof(UserPoliciesDataSet.PreferencesDataTable.AppearanceLabelFormatColumn))]
        public AppearanceLabelFormat AppearanceLabelFormat
        {
            get => (AppearanceLabelFormat)_row.AppearanceLabelFormat;
            set
            {
                if (this.AppearanceLabelFormat != value)
                {
                    _row.AppearanceLabelFormat = (int)value; 
                    // Unlike the other enum properties, this sends the enum's underlying number as
                    // text. A member with value 2 is sent as "2", not as a CommsValue string.
                    this.OnPreferencesUpdate("UI_LINE_LABEL_STYLE", $"{(int)value}");
                }
            }
        }

        #region Comms Value Conversion Methods

        /// <summary>
        /// Used by the DisplayAllCallsOnDynamicKeys setter to turn the bool into the text values
        /// this tag expects.
        /// </summary>
        internal static string GetCommsValueForDynamicKeyPopulation(bool displayAllCalls)
        {
            return displayAllCalls ? "FULL" : "HIDDEN_ONLY";
        }

        internal static string GetCommsValueForIgnoreRemoteCallerIdSetting(bool value)
        {
            // Negates the value before the OnOffBool conversion, because the caller-id tags
            // express "ignore" while the row stores the opposite sense.
            return (OnOffBool)!value;
        }

        #endregion

        #region Custom Behaviour

        /// <summary>
        /// Determines if the warning period is valid for the timeout period.
        /// A warning period must be less than 60 times the timeout period for the timeout to occur
        /// </summary>
        /// <param name="timeoutPeriodInMinutes">The timeout period.</param>
        /// <param name="warningPeriod">The warning period.</param>
        /// <returns><c>true</c> if the warning period is valid for the timeout period, <c>false</c> otherwise.</returns>
        public static bool IsWarningPeriodValidForTimeoutPeriod(int timeoutPeriodInMinutes, eHootLatchingWarningPeriod warningPeriod)
        {
            // kMaxInterdigitTimeout (60) serves as seconds per minute here. For example, a
            // 1-minute timeout gives 60 seconds.
            int maxTimeInSeconds = timeoutPeriodInMinutes * Preferences.kMaxInterdigitTimeout;
            // The comparison is strict. With a 1-minute timeout, a warning that converts to 60
            // seconds fails and one that converts to 30 seconds passes. A timeout of 0 or less
            // gives a limit of 0 or below, so any non-negative warning fails.
            return (warningPeriod.ConvertToSeconds() < maxTimeInSeconds);
        }

        #endregion

        /// <summary>
        /// Checks all three values before writing anything, so a rejected call leaves the row and
        /// the listeners untouched.
        /// </summary>
        internal void SetHootLatchingValues(bool hootLatchingTimeout, int hootLatchingTimeoutPeriod, eHootLatchingWarningPeriod hootLatchingWarningPeriod)
        {
            // Nothing is validated when latching is being turned off. The period and warning
            // arguments are then ignored.
            if (hootLatchingTimeout)
            {
                // Check that warning period is valid for timeout period.
                if (!IsWarningPeriodValidForTimeoutPeriod(hootLatchingTimeoutPeriod, hootLatchingWarningPeriod))
                {
                    // The warning check runs before the range check. A period of 0 therefore fails
                    // here with VelrarixException rather than with the ArgumentException from the
                    // range check.
                    throw new Velrarix.CMS.Common.Exceptions.VelrarixException(InvalidLatchedHootWarningPeriodMessage);
                }
                // Like the setter, this only checks a period that differs from the stored one.
                // Checking it before the flag is assigned keeps an out-of-range period from
                // throwing after latching has already been switched on.
                if (HootLatchingTimeoutPeriod != hootLatchingTimeoutPeriod &&
                    (hootLatchingTimeoutPeriod < kMinLatchedHootTimeout || hootLatchingTimeoutPeriod > kMaxLatchedHootTimeout))
                {
                    throw new ArgumentException(InvalidLatchedHootTimeoutPeriodMessage);
                }
            }
            // The flag must be assigned before the period and warning. Their setters only store
            // and announce a value while HootLatchingTimeout is true, so assigning them before the
            // flag could silently drop the values.
            HootLatchingTimeout = hootLatchingTimeout;
            // If we have the hoot latching turned on, set the timeout period and the warning period,
            // otherwise, just handle the hoot latching timeout flag
            if (hootLatchingTimeout)
            {
                // The period is assigned before the warning. Each setter raises its own event only
                // if its value actually changed.
                HootLatchingTimeoutPeriod = hootLatchingTimeoutPeriod;
                HootLatchingWarningPeriod = hootLatchingWarningPeriod;
            }
        }

        #region PreferencesUpdate Event Support
        /// <summary>
        /// Explicit interface implementation: callers must hold an IPreferencesUpdater reference to
        /// subscribe or unsubscribe.
        /// </summary>
        event EventHandler<PreferencesUpdateEventArgs> IPreferencesUpdater.PreferencesUpdate
        {
            add { this.PreferencesUpdateEvent += value; }
            remove { this.PreferencesUpdateEvent -= value; }
        }

        /// <summary>
        /// Create the PreferencesUpdate event that will be fired to any subscribers
        /// </summary>
        private void OnPreferencesUpdate(string tag, string value)
        {
            // With no subscribers, setters still write the row, but nothing is raised.
            if (this.PreferencesUpdateEvent != null)
            {
                // The event arguments carry the integer row ID, not the Guid, along with the tag
                // and the text value.
                var eventArgs = new PreferencesUpdateEventArgs(this.ID, tag, value);
                // Handlers run synchronously inside the setter, after the row has been written. An
                // exception from a handler leaves the new value stored and propagates to whoever
                // set the property.
                this.PreferencesUpdateEvent(this, eventArgs);
            }
        }

        #endregion
    }
}
