namespace Velrarix.CMS.BusinessModel.UserDevicePreferences
{
    /// <summary>
    /// A device with a speaker whose level comes from the seated user's preferences (sent as
    /// SPK_VOL).
    /// </summary>
    public interface ISpeakerProvider : ISpeakerPreferences
    {
    }
}
