/*
 * Identity user entity that adds no members to IdentityUser.
 */
using Microsoft.AspNetCore.Identity;

namespace Velrarix.CMS.ApiWeb.Data.Entities;

public sealed class ApplicationUser : IdentityUser
{
}
