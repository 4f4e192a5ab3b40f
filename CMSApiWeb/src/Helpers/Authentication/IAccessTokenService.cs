/*
 * Contract for building a JWT for a user from their roles, a scope, an authentication type and an
 * optional client application type.
 */
using Velrarix.CMS.ApiWeb.Data.Entities;
using Velrarix.CMS.Common;
using System.Collections.Generic;
using System.IdentityModel.Tokens.Jwt;

namespace Velrarix.CMS.ApiWeb.Helpers.Authentication
{
    public interface IAccessTokenService
    {
        JwtSecurityToken Generate(ApplicationUser user, IList<string> userRoles, string scope, 
            CmsApiAuthenticationType? authType, SoftClientApplicationType? softClientAppType = null);
    }
}
