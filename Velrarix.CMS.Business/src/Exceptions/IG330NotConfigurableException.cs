/*
 * Parameterless DeviceException whose message is a fixed localised resource; its internal
 * constructor keeps creation in the assembly.
 */
namespace Velrarix.CMS.Exceptions
{
    using Velrarix.CMS.Business.Properties;

    public class IG330NotConfigurableException : DeviceException
    {
        internal IG330NotConfigurableException()
            : base(Resources.IG330NotConfigurable)
        {
        }
    }
}
