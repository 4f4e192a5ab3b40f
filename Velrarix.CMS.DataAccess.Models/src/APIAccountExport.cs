/*
 * Carries one user's role, name, email, lockout state and failed login count for export.
 */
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
