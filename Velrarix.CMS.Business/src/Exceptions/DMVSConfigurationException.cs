/*
 * DeviceException subtype with a caller message; its internal constructor keeps creation inside
 * the assembly.
 */
namespace Velrarix.CMS.Exceptions
{
    public class DMVSConfigurationException : DeviceException
    {
        internal DMVSConfigurationException(string message) : base(message)
        {} 
    }
}
