/*
 * Abstract VelrarixException base for dial-rule errors; subclasses such as
 * DuplicateDialRuleException supply the messages.
 */
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.Exceptions
{
    public abstract class DialRuleException : VelrarixException
    {
        public DialRuleException(string message)
            : base(message)
        {
        }
    }
}
