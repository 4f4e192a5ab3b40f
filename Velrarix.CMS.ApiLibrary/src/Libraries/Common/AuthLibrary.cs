using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Common;

namespace Velrarix.CMS.ApiLibrary.Libraries.Common
{
    /// <summary>
    /// Reads API account details through the API authorisation domain.
    /// </summary>
    [Service(ServiceLifetime.Transient, typeof(IAuthLibrary))]
    public class AuthLibrary : ApiLibraryBase, IAuthLibrary
    {
        public AuthLibrary(ISettings settings, IServiceProvider serviceProvider, ILogger<AuthLibrary> log)
            : base(settings, serviceProvider, log)
        {
        }

        /// <summary>
        /// Gets the Hashed version of the user password if a user with this username exists.
        /// </summary>
        public string GetPasswordHashByUsername(string userName)
        {
            return _settings.GetIApiAuthorizationDomain().GetPasswordHashByUsername(userName);
        }
    }
}
