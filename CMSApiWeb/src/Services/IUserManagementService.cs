/*
 * Declares the account operations of register, login, refresh, password change, unlock and delete,
 * each returning an asynchronous authentication response, and exposes the token service and
 * IDependancyAggregate that implementations hold.
 */
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using Velrarix.CMS.ApiLibrary.ExceptionHandling;
using Velrarix.CMS.ApiWeb.Helpers;
using Velrarix.CMS.ApiWeb.Helpers.Authentication;
using Velrarix.CMS.ApiWeb.Models.Authentication;

namespace Velrarix.CMS.ApiWeb.Services
{
	public interface IUserManagementService
	{
		IAuthenticationTokenService _authenticationTokenService { get; }
		IDependancyAggregate _dependancyAggregate { get; }

        Task<ICMSResponse<AuthResponse>> Register(RegisterRequest request);
        /// <summary>
        /// The flag states whether the login request's password arrives as plaintext.
        /// </summary>
        Task<ICMSResponse<AuthResponse>> Login(LoginRequest request, bool passwordIsPlaintext);
        Task<ICMSResponse<AuthResponse>> Refresh(RefreshRequest request);
        Task<ICMSResponse<AuthResponse>> ChangePassword([FromBody] ChangePasswordRequest request);
        Task<ICMSResponse<AuthResponse>> Unlock(UnlockRequest request);
		Task<ICMSResponse<AuthResponse>> Delete([FromBody] DeleteRequest request);
	}
}
