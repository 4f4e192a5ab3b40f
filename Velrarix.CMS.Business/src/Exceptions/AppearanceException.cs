/*
 * Abstract VelrarixException base for appearance errors; only subclasses can construct it and
 * supply the message.
 */
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.Exceptions
{
    public abstract class AppearanceException : VelrarixException
    {
        public AppearanceException(string message)
            :base(message)
        {}
    }
}
