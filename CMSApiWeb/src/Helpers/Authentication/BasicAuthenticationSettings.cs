using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Velrarix.CMS.Common;

namespace Velrarix.CMS.ApiWeb.Helpers.Authentication
{
    /// <summary>
    /// Reads the client identifiers allowed through basic authentication from
    /// AppSettings:AcceptedClients; none configured means no client is accepted.
    /// </summary>
    [Service(ServiceLifetime.Singleton, typeof(IBasicAuthenticationSettings))]
    public class BasicAuthenticationSettings : IBasicAuthenticationSettings
    {
        public BasicAuthenticationSettings(IConfiguration configuration)
        {
            AcceptedClients = configuration.GetSection("AppSettings:AcceptedClients").Get<string[]>() ?? Array.Empty<string>();
        }

        public string[] AcceptedClients { get; set; }
    }
}
