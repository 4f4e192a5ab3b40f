/*
 * Exposes the settable array of client strings accepted under basic authentication.
 */
namespace Velrarix.CMS.ApiWeb.Helpers.Authentication
{
    public interface IBasicAuthenticationSettings
    {
        string[] AcceptedClients { get; set; }
    }

}
