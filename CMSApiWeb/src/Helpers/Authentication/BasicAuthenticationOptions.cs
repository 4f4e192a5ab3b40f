using Microsoft.AspNetCore.Authentication;

namespace Velrarix.CMS.ApiWeb.Helpers.Authentication
{
    /// <summary>
    /// Options of the Basic and BasicEx schemes; the accepted clients come from
    /// <see cref="IBasicAuthenticationSettings"/>.
    /// </summary>
    public class BasicAuthenticationOptions : AuthenticationSchemeOptions
    {
    }
}
