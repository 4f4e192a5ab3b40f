/*
 * Extends IHandsetPreferences with a settable HandsetType and SideToneEnabled, while the inherited
 * attenuation stays read-only.
 */
namespace Velrarix.CMS.BusinessModel.UserDevicePreferences
{
    public interface IHandsetProvider
        :IHandsetPreferences
    {

        HandsetType HandsetType { get; set; }
        bool SideToneEnabled { get; set; }
    }
}
