/*
 * Holds an administrator's user ID and account name, set once in the constructor; the private
 * setters keep both read-only to other classes.
 */
using System;

namespace Velrarix.CMS.Web.Classes.Security.Models
{
    public class WindowsAdministratorModel
    {
        public WindowsAdministratorModel(Guid userId, string accountName)
        {
            UserId = userId;
            AccountName = accountName;
        }
        
        public Guid UserId { get; private set; }
        public string AccountName { get; private set; }
    }
}
