/*
 * Parameterless KeyEntryException whose message is a single localised resource string chosen at
 * construction.
 */
using Velrarix.CMS.Business.Properties;

namespace Velrarix.CMS.Exceptions
{
    public class CannotInsertUserKeyOnPolicyPageException : KeyEntryException
    {
        public CannotInsertUserKeyOnPolicyPageException()
            : base(Resources.CannotInsertUserKeyOnPolicyPage) {}
    }
}
