/*
 * Exception that passes a caller-supplied message straight to its base class.
 */
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.Exceptions
{
    public class NoFreeWanChannelException : VelrarixException
    {
        public NoFreeWanChannelException(string message) : base(message)
        {
        }
    }
}
