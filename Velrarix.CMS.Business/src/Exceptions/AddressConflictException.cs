/*
 * Device connection exception subtype that carries a caller-supplied message and adds no state.
 */
using Velrarix.CMS.Exceptions;

namespace Velrarix.CMS.Exceptions
{
    public class AddressConflictException : DeviceConnectionException
    {
        public AddressConflictException(string message)
            : base(message)
        {}
    }
}
