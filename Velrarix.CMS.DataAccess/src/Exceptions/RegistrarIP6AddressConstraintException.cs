/*
 * Constraint error for a registrar IP6 address; unlike RegistrarAddressConstraintException, the
 * caller supplies the message.
 */
using Velrarix.CMS.DataAccess.Localisation;

namespace Velrarix.CMS.DataAccess.Exceptions
{
    public class RegistrarIP6AddressConstraintException : DataConstraintException
    {
        public RegistrarIP6AddressConstraintException(string message) : base(message) { }
    }
}
