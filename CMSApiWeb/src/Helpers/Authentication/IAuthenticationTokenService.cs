/*
 * Declares how an authentication response is issued for a user from their role names and a scope,
 * with optional authentication and client-application types.
 */
using System.Collections.Generic;
using Velrarix.CMS.ApiWeb.Data.Entities;
using Velrarix.CMS.ApiWeb.Models.Authentication;
using Velrarix.CMS.ApiLibrary.ExceptionHandling;
using Velrarix.CMS.Common;

namespace Velrarix.CMS.ApiWeb.Helpers.Authentication
{
	public interface IAuthenticationTokenService
	{
		ICMSResponse<AuthResponse> CreateToken(ApplicationUser user, IList<string> userRoles, string scope, CmsApiAuthenticationType? authType = null, SoftClientApplicationType? softClientAppType = null);
	}

}
