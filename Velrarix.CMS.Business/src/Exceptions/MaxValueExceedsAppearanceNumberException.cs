/*
 * AppearanceKeyException with a fixed localised message; KeyEntryException and VelrarixException
 * handlers catch it alike.
 */
using Velrarix.CMS.Business.Properties;

namespace Velrarix.CMS.Exceptions
{
    public class MaxValueExceedsAppearanceNumberException : AppearanceKeyException
    {
        public MaxValueExceedsAppearanceNumberException() :
            base(Resources.MaxValueExceedsAppearanceNumber)
        {
        }
    }
}
