/*
 * Unseating exceptions derive from the abstract SeatingException, so a SeatingException handler
 * also catches them. Both concrete types use fixed resource messages, and the base forwards only a
 * message, with no inner exception.
 */
using Velrarix.CMS.Business.Properties;
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.Exceptions
{
    public abstract class UnseatingException : SeatingException
    {
        public UnseatingException(string message) : base(message) { }
    }


    public class UnseatingInvalidUserException : UnseatingException
    {
        public UnseatingInvalidUserException() : base(Resources.UnseatingInvalidUser)
        {
        }
    }

    public class UnseatingInvalidDeviceException : UnseatingException
    {
        public UnseatingInvalidDeviceException() : base(Resources.UnseatingInvalidDevice)
        {
        }
    }
}
