/*
 * Constant scheme-name strings, one for Basic and one for an extended scheme.
 */
namespace Velrarix.CMS.ApiWeb.Helpers.Authentication
{
    public static class BasicAuthenticationDefaults
    {
        public const string AuthenticationScheme = "Basic";
        public const string ExtendedAuthenticationScheme = "BasicEx";
    }
}
