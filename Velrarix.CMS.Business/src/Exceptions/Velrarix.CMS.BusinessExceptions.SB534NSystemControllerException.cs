/*
 * VelrarixException subtype with a caller-supplied message and an internal constructor.
 */
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.Exceptions
{
    public class SB534NSystemControllerException : VelrarixException
    {
        internal SB534NSystemControllerException(string message) : base(message) { }
    }
}
