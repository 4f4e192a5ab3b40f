/*
 * Holds one exported account with a required name and an optional role type and name for two
 * export interfaces; unlike the integral form, it has no lock field.
 */
using System.ComponentModel.DataAnnotations;

namespace Velrarix.CMS.DataAccess.Models
{
	public class AccountsExportWindowsAuthentication : IAccountsExportAdministrator, IAccountsExportRole
	{
		[Required]
		[StringLength(256)]
		public string AccountName { get; set; }
		[StringLength(6)]
		public string RoleType { get; set; }
		[StringLength(256)]
		public string RoleName { get; set; }
	}
}
