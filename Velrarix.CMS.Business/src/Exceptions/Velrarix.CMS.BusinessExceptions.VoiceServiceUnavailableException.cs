/*
 * Exception with internal constructors; the parameterless one passes no message, which leaves the
 * message to the base class's default constructor.
 */
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.Exceptions
{
    public class VoiceServiceUnavailableException : VelrarixException
    {
        internal VoiceServiceUnavailableException(){}

        internal VoiceServiceUnavailableException(string message)
            : base(message)
        {
        }
    }
}
