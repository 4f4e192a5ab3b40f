/*
 * Entity Framework Core context that holds the ASP.NET Core Identity store for the API's users,
 * with its Identity tables mapped to CMSApi_ table names.
 */
using Velrarix.CMS.ApiWeb.Data.Entities;
using Microsoft.AspNetCore.Identity;
using Microsoft.AspNetCore.Identity.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore;

namespace Velrarix.CMS.ApiWeb.Data;

public sealed class ApplicationDbContext : IdentityDbContext<ApplicationUser>
{
    public ApplicationDbContext(DbContextOptions<ApplicationDbContext> options)
        : base(options) { }

    protected override void OnModelCreating(ModelBuilder builder)
    {
        // This runs first so the default Identity model exists. The ToTable calls that follow then
        // replace the default table names, because the last table mapping set for an entity wins.
        base.OnModelCreating(builder);
        ConfigureIdentity(builder);
    }

    private void ConfigureIdentity(ModelBuilder builder)
    {
        builder.Entity<ApplicationUser>(b => { b.ToTable("CMSApi_Users"); });
        builder.Entity<IdentityUserClaim<string>>(b => { b.ToTable("CMSApi_UserClaims"); });
        builder.Entity<IdentityUserLogin<string>>(b => { b.ToTable("CMSApi_UserLogins"); });
        builder.Entity<IdentityUserToken<string>>(b => { b.ToTable("CMSApi_UserTokens"); });
        builder.Entity<IdentityRole>(b => { b.ToTable("CMSApi_Roles"); });
        builder.Entity<IdentityRoleClaim<string>>(b => { b.ToTable("CMSApi_RoleClaims"); });
        builder.Entity<IdentityUserRole<string>>(b => { b.ToTable("CMSApi_UserRoles"); });
    }
}
