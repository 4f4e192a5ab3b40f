/*
 * Parameterless AppearanceException with a fixed localised message; it is not a KeyEntryException,
 * so key-entry handlers miss it.
 */
using Velrarix.CMS.Business.Properties;

namespace Velrarix.CMS.Exceptions
{
    public class GroupAppearancePermissionNotValidException : AppearanceException
    {
        public GroupAppearancePermissionNotValidException()
            : base(Resources.GroupAppearancePermissionNotValid)
        {
        }
    }
}
