/*
 * Exception created either with a caller message or with no message argument, which leaves the
 * message to the base class's parameterless constructor.
 */
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.Exceptions
{
    public class NoAudioSourcesProvidedException : VelrarixException
    {
        public NoAudioSourcesProvidedException(string message) : base(message)
        {
        }

        public NoAudioSourcesProvidedException() : base()
        {
        }
    }
}
