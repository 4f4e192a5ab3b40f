namespace Velrarix.CMS.BusinessModel.UserDevicePreferences
{
    /// <summary>
    /// A device with a microphone whose levels come from the seated user's preferences (sent as
    /// MIC_VOL, SQUELCH and VOICE_SWITCH).
    /// </summary>
    public interface IMicrophoneProvider : IMicrophonePreferences
    {
    }
}
