namespace Velrarix.CMS.Web
{
    /// <summary>
    /// Used to track number of each appearance type used
    /// for an access key
    /// </summary>
    public enum AppearanceType
    {
        /// <summary>
        /// Numeric values identify each type, so existing numbers must not change.
        /// </summary>
        [UITextAttribute("iManager", "AppearanceType_VoiceService")]
        VoiceService = 0,
        [UITextAttribute("iManager", "AppearanceType_PBX")]
        PBX = 1,
        [UITextAttribute("iManager", "AppearanceType_VPW")]
        VPW = 2,
        [UITextAttribute("iManager", "AppearanceType_Intercom")]
        Intercom = 3
    }
}
