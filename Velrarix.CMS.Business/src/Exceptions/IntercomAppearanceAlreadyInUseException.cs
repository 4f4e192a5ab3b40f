/*
 * Parameterless AppearanceException whose message is one fixed localised resource string, so
 * callers cannot add detail.
 */
using Velrarix.CMS.Business.Properties;

namespace Velrarix.CMS.Exceptions
{
    public class IntercomAppearanceAlreadyInUseException : AppearanceException
    {
        public IntercomAppearanceAlreadyInUseException()
            : base(Resources.IntercomAppearanceAlreadyInUse)
        {
        }
    }
}
