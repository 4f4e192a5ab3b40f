using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.Web.Security
{
    /// <summary>
    /// Thrown when a change (deleting an administrator, taking a role away) would leave no administrator with
    /// the security administrator role; the message says which change was refused.
    /// </summary>
    public class NoSecurityAdministratorException : VelrarixException
    {
        public NoSecurityAdministratorException(string message)
            : base(message)
        {
        }
    }
}
