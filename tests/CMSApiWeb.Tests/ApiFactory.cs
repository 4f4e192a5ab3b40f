using Microsoft.AspNetCore.Mvc.Testing;
using Velrarix.CMS.ApiWeb;

namespace CMSApiWeb.Tests;

/// <summary>
/// The API with its own start-up and settings (appsettings.json of the project), in memory.
/// This machine has no SQL Server, so a request that reaches a controller ends in the
/// database failure; authentication and the Swagger documents need no database.
/// </summary>
public sealed class ApiFactory : WebApplicationFactory<Program>
{
}
