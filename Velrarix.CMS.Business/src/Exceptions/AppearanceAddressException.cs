/*
 * Abstract VelrarixException base for the address-in-use exceptions; its protected constructor
 * only forwards the message.
 */
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.Exceptions
{
    public abstract class AppearanceAddressException : VelrarixException
    {
        protected AppearanceAddressException(string message)
            : base(message)
        { }
    }
}
