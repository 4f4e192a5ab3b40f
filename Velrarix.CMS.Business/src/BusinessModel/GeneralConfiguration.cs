/*
 * Two option enums, each member pairing a resource key for its label with, where one is given, a
 * CommsValue string.
 */
using Velrarix.CMS.Common;


namespace Velrarix.CMS.BusinessModel
{
    public enum VoiceServiceMutingMode
    {
        [CommsValue("OFF")]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "VoiceServiceMutingMode_Off")]
        Off = 0,

        [CommsValue("GLOBAL")]
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "VoiceServiceMutingMode_Global")]
        Global = 1,

        /// <summary>
        /// LocalTalker carries only a UIDescription, so unlike Off and Global it has no CommsValue
        /// string.
        /// </summary>
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "VoiceServiceMutingMode_LocalTalker")]
        LocalTalker = 2
    }

    /// <summary>
    /// Long is 0, Short 1 and Details 2, so Long is the value of an unassigned ViewMode.
    /// </summary>
    public enum ViewMode
    {
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "ViewModeLong")]
        [CommsValue("LONG")]
        Long = 0,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "ViewModeShort")]
        [CommsValue("SHORT")]
        Short = 1,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "ViewModeDetails")]
        [CommsValue("DETAILS")]
        Details = 2
    }
}
