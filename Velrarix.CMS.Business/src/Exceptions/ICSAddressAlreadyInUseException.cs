/*
 * AppearanceAddressException with a fixed localised message and a public parameterless
 * constructor.
 */
using Velrarix.CMS.Business.Properties;

namespace Velrarix.CMS.Exceptions
{
    public class ICSAddressAlreadyInUseException : AppearanceAddressException
    {
        public ICSAddressAlreadyInUseException() : base(Resources.ICSAddressAlreadyInUse) { }
    }
}
