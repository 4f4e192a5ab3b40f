/*
 * Holds preference values as plain auto-properties with no validation or logic, so one object can
 * be filled and passed around with every setting together.
 */
using System;

using Velrarix.CMS.Common;
using Velrarix.CMS.BusinessModel.UserPolicies;


namespace Velrarix.CMS.BusinessProcess
{
    // This is the class that holds all preference settings. It is used for updating all 
    // preference settings in on hit.

    public class PreferencesParams
    {

        /// <summary>
        /// Unset members keep the C# defaults (null for Name, false for the bools, zero for the
        /// numbers, each enum's zero value), so an unset property can't be told apart from one
        /// deliberately set to that default.
        /// </summary>
        public string Name { get; set; }
        public PrivateWireMode PrivateWireMode { get; set; }
        public bool HootLatchingTimeout { get; set; }
        /// <summary>
        /// The period is stored apart from the HootLatchingTimeout flag, and nothing here ties one
        /// to the other.
        /// </summary>
        public int HootLatchingTimeoutPeriod { get; set; }
        public BusinessModel.eHootLatchingWarningPeriod HootLatchingWarningPeriod { get; set; }
        public Language Language { get; set; }
        public bool DisplayAllCallsOnDynamicKeys { get; set; }
        public bool AutoRefreshDynamicKeys { get; set; }
        public int SpeakerChannelActivityIndicationTimeout { get; set; }
        public int InterdigitTimeout { get; set; }
        public BusinessModel.LedScheme LedScheme { get; set; }
        public bool EnableLargeCiscoProfile { get; set; }
        public bool AddIntercomCallsToCallRegister { get; set; }
        public bool MWIForMissedCalls { get; set; }
        public bool MuteButtonGangingEnabled { get; set; }
        public bool GroupButtonGangingEnabled { get; set; }
        public BusinessModel.ConferenceMode ConferenceMode { get; set; }
        public bool AutoExitScreenSaver { get; set; }
        /// <summary>
        /// ScreenSaverTimeout and the two LED flash settings below are bytes, so their type alone
        /// limits them to 0 through 255.
        /// </summary>
        public byte ScreenSaverTimeout { get; set; }
        public TimeFormat TimeFormat { get; set; }

        public int AutoExitScreenSaverDelay { get; set; }
        public byte FastFlashLedUnansweredCalls { get; set; }
        public byte AlternateFlashLedOnHoldCalls { get; set; }
        public int SpeakerPlaybackDuration { get; set; }
        public bool ScreenSaverDayNightMode { get; set; }
        /// <summary>
        /// Night start and end are full DateTime values, and nothing here relates them to each
        /// other or drops their date part.
        /// </summary>
        public DateTime ScreenSaverNightStart { get; set; }
        public DateTime ScreenSaverNightEnd { get; set; }
        public bool RemotePartyName { get; set; }
        public bool PAssertedIdentity { get; set; }
        public bool FromDisplayName { get; set; }
        public BusinessModel.UIModeOptions UIMode { get; set; }
        public AppearanceLabelFormat AppearanceLabelFormat { get; set; }
    }
}
