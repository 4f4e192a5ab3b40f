/*
 * DialRuleException whose message is a fixed localised resource string, so it takes no arguments.
 */
using Velrarix.CMS.Business.Properties;

namespace Velrarix.CMS.Exceptions
{
    public class DuplicateDialRuleException : DialRuleException
    {
        public DuplicateDialRuleException()
            : base(Resources.DuplicateDialRule)
        {
        }
    }
}
