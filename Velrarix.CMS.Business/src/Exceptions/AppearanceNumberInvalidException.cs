/*
 * AppearanceKeyException with a fixed resource message; because it is a KeyEntryException,
 * key-entry handlers also catch it.
 */
using Velrarix.CMS.Business.Properties;

namespace Velrarix.CMS.Exceptions
{
    public class AppearanceNumberInvalidException : AppearanceKeyException
    {
        public AppearanceNumberInvalidException() :
            base(Resources.AppearanceNumberInvalid)
        {
        }

    }
}
