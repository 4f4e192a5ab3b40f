/*
 * AppearanceAddressException whose message is a single fixed localised resource string; its
 * constructor has no parameters.
 */
using Velrarix.CMS.Business.Properties;
using Velrarix.CMS.Exceptions;

namespace Velrarix.CMS.Exceptions
{
    public class NonVpwAddressInUseByVpwException : AppearanceAddressException
    {
        public NonVpwAddressInUseByVpwException() : base(Resources.NonVpwAddressInUseByVpw) { }
    }
}
