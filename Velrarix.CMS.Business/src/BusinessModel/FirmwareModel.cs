/*
 * Plain holder for an application version string and a firmware version string.
 */
namespace Velrarix.CMS.BusinessModel
{
    public sealed class FirmwareModel
    {
        public string ApplicationVersion { get; set; }

        public string FirmwareVersion { get; set; }
    }
}
