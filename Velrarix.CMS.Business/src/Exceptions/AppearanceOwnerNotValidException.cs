/*
 * Parameterless AppearanceException, not a key-entry error, whose message is a fixed localised
 * resource string.
 */
using Velrarix.CMS.Business.Properties;

namespace Velrarix.CMS.Exceptions
{
    public class AppearanceOwnerNotValidException : AppearanceException
    {
        public AppearanceOwnerNotValidException()
            : base(Resources.AppearanceOwnerNotValid)
        {
        }
    }
}
