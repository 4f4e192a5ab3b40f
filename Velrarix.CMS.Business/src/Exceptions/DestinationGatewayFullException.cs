/*
 * Direct VelrarixException subtype with a caller-supplied message, outside the DeviceException
 * hierarchy.
 */
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.Exceptions
{
    public class DestinationGatewayFullException : VelrarixException
    {
        public DestinationGatewayFullException(string message) : base(message)
        {}
    }
}
