namespace Velrarix.CMS.BusinessModel.UserDevicePreferences
{
    /// <summary>
    /// Exposes the properties of a deskstation preferences.
    /// </summary>
    public interface IDeskstationPreferences
    {
        /// <summary>
        /// The three preference groups are read together, and RowVersion covers the whole set.
        /// </summary>
        int DeskstationDeviceID { get; }
        ISpeakerPreferences SpeakerPreferences { get; }
        IMicrophonePreferences MicrophonePreferences { get; }
        IHandsetPreferences HandsetPreferences{ get; }
        string RowVersion { get; }
    }

}
