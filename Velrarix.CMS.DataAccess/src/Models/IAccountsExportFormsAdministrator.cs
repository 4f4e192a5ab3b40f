/*
 * Extends the account name contract with an account-locked value given as a string, not a bool.
 */
namespace Velrarix.CMS.DataAccess.Models
{
    public interface IAccountsExportFormsAdministrator : IAccountsExportAdministrator
    {
        string AccountLocked { get; }
    }
}
