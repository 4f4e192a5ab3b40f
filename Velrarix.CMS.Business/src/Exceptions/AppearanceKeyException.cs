/*
 * Abstract base that puts appearance key errors under KeyEntryException, so key-entry handlers
 * catch them too.
 */
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.Exceptions
{
    public abstract class AppearanceKeyException : KeyEntryException
    {
        public AppearanceKeyException(string message)
            :base(message)
        {}
    }
}
