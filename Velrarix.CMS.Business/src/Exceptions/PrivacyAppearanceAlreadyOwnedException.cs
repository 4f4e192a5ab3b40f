/*
 * Parameterless AppearanceException whose message is one fixed localised resource string, so
 * callers cannot add detail.
 */
using Velrarix.CMS.Business.Properties;

namespace Velrarix.CMS.Exceptions
{
    public class PrivacyAppearanceAlreadyOwnedException : AppearanceException
    {
        public PrivacyAppearanceAlreadyOwnedException()
            : base(Resources.PrivacyAppearanceAlreadyOwned)
        {
        }
    }
}
