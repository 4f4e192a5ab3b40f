/*
 * Holds an administrator's user name and e-mail, set once in the constructor; the private setters
 * keep both read-only to other classes.
 */
namespace Velrarix.CMS.Web.Classes.Security.Models
{
    public class FormsAdministratorModel
    {
        public FormsAdministratorModel(string userName, string email)
        {
            UserName = userName;
            Email = email;
        }
        
        public string UserName { get; private set; }
        public string Email { get; private set; }
    }
}
