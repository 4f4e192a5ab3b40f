namespace Velrarix.CMS.DataAccess.Localisation
{
    /// <summary>
    /// Static class exposing friendly names for the common resx strings.
    /// <see cref="Resources"/>
    /// </summary>
    public static class Assets
    {

        /// <summary>
        /// Public wrappers let other assemblies read these messages from the internal Resources
        /// class.
        /// </summary>
        public static string UserAccountMapDoesntExist => Resources.UserAccountMapDoesntExist;

        /// <summary>
        /// The public name uses DoesNotExist while the resource key uses Doesnt.
        /// </summary>
        public static string LogoffScheduleDoesNotExist => Resources.LogoffScheduleDoesntExist;

        public static string MACAddressRangeDoesNotExist => Resources.MACAddressRangeDoesntExist;

        public static string ProvisionedVoiceServiceDoesNotExist => Resources.ProvisionedVoiceServiceDoesNotExist;

        public static string ProvisionedVoiceServiceDuplicateSipTrunk => Resources.ProvisionedVoiceServiceDuplicateSipTrunk;
    }
}
