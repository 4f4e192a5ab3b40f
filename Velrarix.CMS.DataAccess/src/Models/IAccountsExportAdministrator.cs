/*
 * Read-only contract that exposes an account name as a string.
 */
namespace Velrarix.CMS.DataAccess.Models
{
    public interface IAccountsExportAdministrator
    {
        string AccountName { get; }
    }
}
