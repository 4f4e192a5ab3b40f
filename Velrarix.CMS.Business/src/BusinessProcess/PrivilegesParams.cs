/*
 * Holds privilege flags as plain auto-properties with no logic, so one object can carry every
 * privilege value together.
 */
using Velrarix.CMS.Common;

namespace Velrarix.CMS.BusinessProcess
{
    // This is the class that holds all privilege settings. It is used for updating all
    // privilege settings in one hit.
    public class PrivilegesParams
    {
        /// <summary>
        /// Each flag defaults to false and Name to null, so an unset privilege reads the same as
        /// one explicitly denied.
        /// </summary>
        public string Name { get; set; }
        public bool LogOnOffPermission { get; set; }
        public bool GroupTalkBarge { get; set; }
        public bool EnableMenuShortcut { get; set; }
        public bool CallForwardingPrivilege { get; set; }
        public bool CompliantCallForwarding { get; set; }
        public bool HashToDial { get; set; }
        public bool SpeedDialProgramming { get; set; }
        public bool SpeakerChannelProgramming { get; set; }
        public bool DoNotDisturb { get; set; }
        public bool UserPageEditing { get; set; }
        public bool FixedKeyEditing { get; set; }
        public bool AlertProfileEditing { get; set; }
        public bool PersonalDirectoryEditing { get; set; }
        public bool EnableSiptapi { get; set; }
        public bool EnableCti { get; set; }
        public bool RecordingToneControl { get; set; }

        // ARIA
        // ----
        public bool AriaAccessPermission { get; set; }
        /// <summary>
        /// The ARIA flags are independent booleans, and nothing here makes them depend on
        /// AriaAccessPermission.
        /// </summary>
        public bool AriaITurretLogonAllowed { get; set; }
        public bool AriaActiveDirectoryAllowed { get; set; }
        public bool AriaMicrosoftAllowed { get; set; }
        public bool AriaDiagnosticsAccess { get; set; }
    }
}
