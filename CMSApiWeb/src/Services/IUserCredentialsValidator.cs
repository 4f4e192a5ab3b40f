/*
 * Declares a boolean validity check for soft-client authentication data.
 */
using Velrarix.CMS.ApiWeb.Models.Authentication;

namespace Velrarix.CMS.ApiWeb.Services
{
    public interface IUserCredentialsValidator
    {
        bool IsValid(SoftClientAuthData authData);
    }
}
