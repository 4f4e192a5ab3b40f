/*
 * Abstract VelrarixException base for directory entry errors; subclasses supply the message text.
 */
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.Exceptions
{
    public abstract class DirectoryException : VelrarixException
    {
        public DirectoryException(string message) : base(message) { }
    }
}
