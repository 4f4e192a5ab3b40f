/*
 * Exception whose message is always the MutingModeInvalid resource string.
 */
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.Exceptions
{
    public class MutingModeInvalidException : VelrarixException
    {
        public MutingModeInvalidException() : base(Business.Properties.Resources.MutingModeInvalid)
        {
        }
    }
}
