/*
 * Chains a boolean check: false throws a VelrarixException with the given message, and true is
 * returned unchanged.
 */
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.Common
{
    public static class BooleanExtensions
    {
        public static bool ThrowVelrarixExceptionOnFalse(this bool value, string errorMessage)
        {
            if (!value)
                throw new VelrarixException(errorMessage);

            return value;
        }
    }
}
