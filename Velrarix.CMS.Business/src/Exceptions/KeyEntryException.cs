/*
 * Abstract VelrarixException root of key-entry errors, including the AppearanceKeyException
 * subtypes; its constructor is protected.
 */
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.Exceptions
{
    public abstract class KeyEntryException : VelrarixException
    {
        protected KeyEntryException(string message)
            :base(message)
        { }
    }
}
