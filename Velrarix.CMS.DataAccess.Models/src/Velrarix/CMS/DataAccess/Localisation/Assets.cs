/*
 * Exposes localised error messages as static properties, each read from Resources on every access
 * rather than cached. Two property names differ from the Resources members they read, so renaming
 * one side needs care.
 */
namespace Velrarix.CMS.DataAccess.Localisation
{
    public static class Assets
    {
        public static string UserAccountMapDoesntExist => Resources.UserAccountMapDoesntExist;
        public static string LogoffScheduleDoesNotExist => Resources.LogoffScheduleDoesntExist;
        public static string MACAddressRangeDoesNotExist => Resources.MACAddressRangeDoesntExist;
        public static string ProvisionedVoiceServiceDoesNotExist => Resources.ProvisionedVoiceServiceDoesNotExist;
        public static string ProvisionedVoiceServiceDuplicateSipTrunk => Resources.ProvisionedVoiceServiceDuplicateSipTrunk;

    }
}
