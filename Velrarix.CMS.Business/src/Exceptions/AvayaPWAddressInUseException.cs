/*
 * AppearanceAddressException subtype with a fixed localised message and no constructor arguments.
 */
using Velrarix.CMS.Business.Properties;

namespace Velrarix.CMS.Exceptions
{
    public class AvayaPWAddressInUseException : AppearanceAddressException
    {
        public AvayaPWAddressInUseException() : base(Resources.AvayaPWAddressInUse) { }
    }
}
