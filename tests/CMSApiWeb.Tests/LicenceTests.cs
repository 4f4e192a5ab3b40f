using Xunit;
using System.Net;
using System.Net.Http.Json;
using Microsoft.AspNetCore.Identity;
using Microsoft.AspNetCore.TestHost;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.DependencyInjection.Extensions;
using Velrarix.CMS.ApiLibrary.DTO.ApiModels;
using Velrarix.CMS.ApiLibrary.ExceptionHandling;
using Velrarix.CMS.ApiLibrary.Helpers;
using Velrarix.CMS.ApiLibrary.Libraries.Common;
using Velrarix.CMS.ApiWeb.Data;
using Velrarix.CMS.ApiWeb.Data.Entities;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.Common;

namespace CMSApiWeb.Tests;

public class LicenceTests : IClassFixture<ApiFactory>
{
    private readonly ApiFactory _factory;

    public LicenceTests(ApiFactory factory) => _factory = factory;

    [Fact]
    public async Task LoginIsRefusedWhenTheTrialHasExpired()
    {
        // The API accounts live in memory; of the libraries that read the CMS database, the licence
        // gives what SystemConfiguration.LoadProductKey gives once the grace period is over.
        var api = _factory.WithWebHostBuilder(b => b.ConfigureTestServices(services =>
        {
            services.RemoveAll<IDbContextOptionsConfiguration<ApplicationDbContext>>();
            services.AddDbContext<ApplicationDbContext>(o => o.UseInMemoryDatabase(nameof(LicenceTests)));
            services.AddTransient<ILicenceLibrary, ExpiredTrial>();
            services.AddTransient<IAuditLibrary, ExpiredTrial>();
            services.AddTransient<IAuthLibrary, ExpiredTrial>();
        }));
        using (var scope = api.Services.CreateScope())
            await scope.ServiceProvider.GetRequiredService<UserManager<ApplicationUser>>().CreateAsync(new ApplicationUser { UserName = "account" }, "Pass-word1");

        var response = await api.CreateClient().PostAsJsonAsync("/auth/login", new { userName = "account", password = "Pass-word1" });

        Assert.Equal(HttpStatusCode.Conflict, response.StatusCode);
        Assert.Contains("\"Licence.Invalid\"", await response.Content.ReadAsStringAsync());
    }

    private sealed class ExpiredTrial : ILicenceLibrary, IAuditLibrary, IAuthLibrary
    {
        public Task<ICMSResponse<ProductKeyDto>> GetLicenseDetails() => Task.FromResult<ICMSResponse<ProductKeyDto>>(
            new SuccessResponse<ProductKeyDto>(new ProductKeyDto(new ProductKey(ProductKeyState.GracePeriodExpired, "", "", 0, 0, DateTime.Today))));

        public AuditLog AuditCMSRecordType<T>(AuditAction auditAction, bool theResult, CMSRecordType cmsRecordType, string ipAddress,
            string account, ICMSResponse<T> cmsResponse, Guid? additionalIdForAuditing, AuditLog? auditLog = null) => auditLog;

        public AuditLog AuditCMSRecordType<T>(AuditAction auditAction, bool theResult, CMSRecordType cmsRecordType, string ipAddress,
            string account, ICMSResponse<T> cmsResponse, Dictionary<IdentifierType, object> additionalIdentifiers, AuditLog? auditLog = null) => auditLog;

        public string GetPasswordHashByUsername(string userName) => null;
    }
}
