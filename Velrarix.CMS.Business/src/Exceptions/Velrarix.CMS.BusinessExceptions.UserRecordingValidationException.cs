/*
 * VelrarixException subtype with a public constructor that passes a caller message on unchanged.
 */
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.Exceptions
{
    public class UserRecordingValidationException : VelrarixException
    {
        public UserRecordingValidationException(string message) : base(message)
        {
        }
    }
}
