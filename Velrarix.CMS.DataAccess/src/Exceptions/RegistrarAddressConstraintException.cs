/*
 * Constraint error for a duplicate registrar address, with a fixed localised message and no inner
 * exception.
 */
using Velrarix.CMS.DataAccess.Localisation;

namespace Velrarix.CMS.DataAccess.Exceptions
{
    public class RegistrarAddressConstraintException : DataConstraintException
    {
        public RegistrarAddressConstraintException() : base(Resources.DuplicateRegistrarAddress) { }
    }
}
