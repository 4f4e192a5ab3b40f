using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Identity;
using Microsoft.Extensions.DependencyInjection;
using Velrarix.CMS.ApiLibrary.Libraries.Common;
using Velrarix.CMS.ApiWeb.Data.Entities;
using Velrarix.CMS.ApiWeb.Helpers.Authentication;
using Velrarix.CMS.Common;

namespace Velrarix.CMS.ApiWeb.Helpers
{
    /// <summary>
    /// One per request scope; hands the controllers and services the identity managers, the
    /// request context and the shared libraries.
    /// </summary>
    [Service(ServiceLifetime.Scoped, typeof(IDependancyAggregate))]
    public class DependancyAggregate : IDependancyAggregate
    {
        public DependancyAggregate(
            UserManager<ApplicationUser> userManager,
            RoleManager<IdentityRole> roleManager,
            IHttpContextAccessor httpContextAccessor,
            IAuditLibrary auditLibrary,
            ILicenceLibrary licenceLibrary,
            IAuthLibrary authLibrary,
            IRefreshTokenValidator refreshTokenValidator,
            IServiceProvider serviceProvider)
        {
            UserManager = userManager;
            RoleManager = roleManager;
            HttpContextAccessor = httpContextAccessor;
            AuditLibrary = auditLibrary;
            LicenceLibrary = licenceLibrary;
            AuthLibrary = authLibrary;
            RefreshTokenValidator = refreshTokenValidator;
            ServiceProvider = serviceProvider;
        }

        public UserManager<ApplicationUser> UserManager { get; }
        public RoleManager<IdentityRole> RoleManager { get; }
        public IHttpContextAccessor HttpContextAccessor { get; }

        public IAuditLibrary AuditLibrary { get; }
        public ILicenceLibrary LicenceLibrary { get; }
        public IAuthLibrary AuthLibrary { get; }
        public IRefreshTokenValidator RefreshTokenValidator { get; }
        public IServiceProvider ServiceProvider { get; }

        /// <summary>
        /// Finds an API account by its user name; null when there is none.
        /// </summary>
        public Task<ApplicationUser> GetUserByName(string username)
        {
            return UserManager.FindByNameAsync(username);
        }
    }
}
