using Microsoft.AspNetCore.Authentication;

namespace Velrarix.CMS.ApiWeb.Helpers.Authentication
{
    /// <summary>
    /// Options of the Anonymous scheme.
    /// </summary>
    public class AnonymousAuthenticationOptions : AuthenticationSchemeOptions
    {
    }
}
