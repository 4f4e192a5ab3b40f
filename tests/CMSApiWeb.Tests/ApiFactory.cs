using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.DependencyInjection.Extensions;
using Velrarix.CMS.ApiWeb;
using Velrarix.CMS.DataAccess.CmsSystem;

namespace CMSApiWeb.Tests;

/// <summary>
/// The API with its own start-up, in memory. This machine has no SQL Server, so the database
/// version check is left out (the code skips it when no ISystemDataAccess is registered);
/// nothing else is replaced.
/// </summary>
public sealed class ApiFactory : WebApplicationFactory<Program>
{
    protected override void ConfigureWebHost(IWebHostBuilder builder)
    {
        builder.ConfigureServices(services => services.RemoveAll<ISystemDataAccess>());
    }
}
