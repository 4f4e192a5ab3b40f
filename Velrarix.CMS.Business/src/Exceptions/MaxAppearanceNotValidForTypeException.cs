/*
 * Parameterless AppearanceException with a fixed localised message; unlike the appearance key
 * exceptions, it is not a KeyEntryException.
 */
using Velrarix.CMS.Business.Properties;

namespace Velrarix.CMS.Exceptions
{
    public class MaxAppearanceNotValidForTypeException : AppearanceException
    {
        public MaxAppearanceNotValidForTypeException()
            : base(Resources.MaxAppearanceNotValidForType)
        {

        }
    }
}
