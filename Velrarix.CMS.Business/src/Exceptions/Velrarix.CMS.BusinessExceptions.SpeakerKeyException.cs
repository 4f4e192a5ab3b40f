/*
 * Abstract speaker-key exception base plus one subclass whose message is always the
 * SpeakerKeyInvalidLinkedAppearance resource; catching SpeakerKeyException catches it.
 */
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.Exceptions
{
    public abstract class SpeakerKeyException : VelrarixException
    {
        public SpeakerKeyException(string message) : base(message)
        {
        }
    }

    public class SpeakerKeyInvalidLinkedAppearanceException : SpeakerKeyException
    {
        public SpeakerKeyInvalidLinkedAppearanceException() : base(Business.Properties.Resources.SpeakerKeyInvalidLinkedAppearance)
        {
        }
    }

}
