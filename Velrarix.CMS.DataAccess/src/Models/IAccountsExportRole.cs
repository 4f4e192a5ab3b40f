/*
 * Read-only contract that exposes a role's type and name, both as strings.
 */
namespace Velrarix.CMS.DataAccess.Models
{
    public interface IAccountsExportRole
    {
        string RoleType { get; }
        string RoleName { get; }
    }
}
