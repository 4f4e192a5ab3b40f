/*
 * Identifies a user's device settings by DeviceId and carries a RowVersion string, both read-only.
 */
namespace Velrarix.CMS.BusinessModel.UserDevicePreferences
{
    public interface IUserDeviceSettings
    {
        int DeviceId { get; }
        string RowVersion { get; }
    }
}
