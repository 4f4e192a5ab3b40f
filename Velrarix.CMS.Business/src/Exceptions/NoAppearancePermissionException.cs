/*
 * Parameterless AppearanceKeyException, and so also a KeyEntryException, with a single fixed
 * localised message.
 */
using Velrarix.CMS.Business.Properties;

namespace Velrarix.CMS.Exceptions
{
    public class NoAppearancePermissionException : AppearanceKeyException
    {
        public NoAppearancePermissionException()
            : base(Resources.NoAppearancePermission)
        {
        }
    }
}
