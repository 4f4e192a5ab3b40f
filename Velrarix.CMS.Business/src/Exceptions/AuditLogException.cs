/*
 * Direct VelrarixException subtype whose message the caller supplies; it adds no state or
 * behaviour.
 */
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.Exceptions
{
    public class AuditLogException : VelrarixException
    {
        public AuditLogException(string message) : base(message )
        {
            
        }
    }
}
