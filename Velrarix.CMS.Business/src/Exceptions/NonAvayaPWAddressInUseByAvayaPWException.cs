/*
 * AppearanceAddressException with a fixed localised message; it takes no arguments, so callers
 * cannot add detail.
 */
using Velrarix.CMS.Business.Properties;

namespace Velrarix.CMS.Exceptions
{
    public class NonAvayaPWAddressInUseByAvayaPWException : AppearanceAddressException
    {
        public NonAvayaPWAddressInUseByAvayaPWException() : base(Resources.NonAvayaPWAddressInUseByAvayaPW) { }
    }
}
