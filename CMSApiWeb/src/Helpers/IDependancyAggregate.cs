/*
 * Bundles the identity managers, HTTP context access, the audit, licence and auth libraries,
 * refresh-token validation and the service provider so that controllers take one constructor
 * argument. BaseCmsController copies every property except AuthLibrary, and a null aggregate
 * leaves them all null.
 */
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Identity;
using Velrarix.CMS.ApiLibrary.Libraries.Common;
using Velrarix.CMS.ApiWeb.Data;
using Velrarix.CMS.ApiWeb.Data.Entities;
using Velrarix.CMS.ApiWeb.Helpers.Authentication;

namespace Velrarix.CMS.ApiWeb.Helpers
{
    public interface IDependancyAggregate
    {
        UserManager<ApplicationUser> UserManager { get; }
        RoleManager<IdentityRole> RoleManager { get; }
        IHttpContextAccessor HttpContextAccessor { get; }

        IAuditLibrary AuditLibrary { get; }
        ILicenceLibrary LicenceLibrary { get; }
        IAuthLibrary AuthLibrary { get; }
        IRefreshTokenValidator RefreshTokenValidator { get; }
        IServiceProvider ServiceProvider { get; }
        Task<ApplicationUser> GetUserByName(string username);
    }
}
