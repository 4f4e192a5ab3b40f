/*
 * Parameterless AppearanceKeyException; its message is a fixed localised resource, so callers
 * cannot pass any detail.
 */
using Velrarix.CMS.Business.Properties;

namespace Velrarix.CMS.Exceptions
{
    public class AppearanceNumberExceedsMaxValueException : AppearanceKeyException
    {
        public AppearanceNumberExceedsMaxValueException() :
            base(Resources.AppearanceNumberExceedsMaxValue)
        {
        }
    }
}
