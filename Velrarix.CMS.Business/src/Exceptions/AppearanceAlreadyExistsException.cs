/*
 * Parameterless AppearanceKeyException whose message always comes from one fixed localised
 * resource string.
 */
using Velrarix.CMS.Business.Properties;

namespace Velrarix.CMS.Exceptions
{
    public class AppearanceAlreadyExistsException : AppearanceKeyException
    {
        public AppearanceAlreadyExistsException()
            : base(Resources.AppearanceAlreadyExists)
        {
        }
    }
}
