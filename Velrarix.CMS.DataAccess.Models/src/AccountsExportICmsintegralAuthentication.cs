/*
 * Holds one exported account for three export interfaces: a required name, a required lock flag
 * stored as text of at most five characters, and optional role type and name.
 */
using System.ComponentModel.DataAnnotations;

namespace Velrarix.CMS.DataAccess.Models
{
	public class AccountsExportICmsintegralAuthentication : IAccountsExportFormsAdministrator,IAccountsExportAdministrator, IAccountsExportRole
	{
		[Required]
		[StringLength(256)]
		public string AccountName { get; set; }
		[Required]
		[StringLength(5)]
		public string AccountLocked { get; set; }
		[StringLength(6)]
		public string RoleType { get; set; }
		[StringLength(256)]
		public string RoleName { get; set; }
	}
}
