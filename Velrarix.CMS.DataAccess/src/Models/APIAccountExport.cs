/*
 * Plain data holder for one account's role, name, email, lockout flag and failed-login count, used
 * as an export row; it has no logic.
 */
using System.ComponentModel.DataAnnotations;


namespace Velrarix.CMS.DataAccess.Models
{
    public class APIAccountExport
    {
        public string RoleId { get; set; }
        public string RoleName { get; set; }
        public string UserName { get; set; }
        public string UserEmail { get; set; }
        public bool IsLockedOut { get; set; }
        public int FailedLoginAttempts { get; set; }
    }
}
