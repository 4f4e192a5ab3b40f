/*
 * Constraint error for a duplicate user account map, always carrying the same localised message.
 */
using Velrarix.CMS.DataAccess.Localisation;

namespace Velrarix.CMS.DataAccess.Exceptions
{
    public class DuplicateUserAccountMapException : DataConstraintException
    {
        public DuplicateUserAccountMapException() : base(Resources.DuplicateUserAccountMap)
        {
        }
    }
}
