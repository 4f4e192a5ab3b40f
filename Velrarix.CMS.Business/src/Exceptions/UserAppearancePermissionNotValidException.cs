/*
 * Parameterless AppearanceException whose message is one fixed localised resource string; it is
 * not a KeyEntryException.
 */
using Velrarix.CMS.Business.Properties;

namespace Velrarix.CMS.Exceptions
{
    public class UserAppearancePermissionNotValidException : AppearanceException
    {
        public UserAppearancePermissionNotValidException()
            : base(Resources.UserAppearancePermissionNotValid)
        {
        }
    }
}
