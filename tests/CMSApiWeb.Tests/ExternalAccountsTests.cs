using Xunit;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging.Abstractions;
using Velrarix.CMS.ApiLibrary.DTO.Parameters;
using Velrarix.CMS.ApiLibrary.DTO.Validators;
using Velrarix.CMS.ApiLibrary.ExceptionHandling;
using Velrarix.CMS.ApiLibrary.Libraries.ExternalAccounts;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.DataAccess;
using Velrarix.CMS.DataAccess.ExternalAccounts;
using Velrarix.CMS.DataAccess.Models;

namespace CMSApiWeb.Tests;

public class ExternalAccountsTests
{
    [Fact]
    public void MappingUpdateWithUnknownDomainIsRefused()
    {
        // The CMS database in memory, holding one mapping and no domain.
        var services = new ServiceCollection()
            .AddDbContext<CmsDbContext>(o => o.UseInMemoryDatabase(nameof(ExternalAccountsTests)))
            .BuildServiceProvider();
        var mappingGuid = Guid.NewGuid();
        using (var scope = services.CreateScope())
        {
            var context = scope.ServiceProvider.GetRequiredService<CmsDbContext>();
            context.UserAccountMap.Add(new UserAccountMap { Guid = mappingGuid, AccountName = "jdoe", Rv = new byte[8], UserId = 1,
                AccountType = (int)ExternalAccountType.Microsoft });
            context.SaveChanges();
        }
        var scopes = services.GetRequiredService<IServiceScopeFactory>();
        var library = new ExternalAccountsLibrary(null, services, NullLogger<ExternalAccountsLibrary>.Instance,
            new UserAccountMapDataAccess(scopes), new ActiveDirectoryDomainDataAccess(scopes), new ExternalAccountsValidator());
        var raw = new RawParameters { { "AccountName", "jdoe" }, { "ActiveDirectoryDomainId", Guid.NewGuid().ToString() }, { "RowVersion", "AAAAAAAAAAA=" } };

        var response = (ErrorResponse)library.UpdateUserAccountMapping(mappingGuid, raw);

        Assert.Equal(Errors.ActiveDirectoryDomain.NotFound.Code, response.Error.Code);
    }
}
