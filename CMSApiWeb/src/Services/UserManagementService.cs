/*
 * Implements user account operations on top of ASP.NET Core Identity's UserManager and
 * RoleManager, which it reaches through the dependency aggregate. Each public method looks up the
 * user and returns an ErrorResponse at the first failed check, otherwise a SuccessResponse. Login
 * and Refresh both end in Authenticate. Authenticate checks the licence, issues a token and stores
 * its refresh token as a user claim, and Refresh later finds the user through that claim.
 */
using Microsoft.AspNetCore.Identity;
using Microsoft.AspNetCore.Mvc;
using Velrarix.CMS.ApiLibrary.DTO.ApiModels;
using Velrarix.CMS.ApiLibrary.ExceptionHandling;
using Velrarix.CMS.ApiWeb.Data.Entities;
using Velrarix.CMS.ApiWeb.Helpers;
using Velrarix.CMS.ApiWeb.Helpers.Authentication;
using Velrarix.CMS.ApiWeb.Localisation;
using Velrarix.CMS.ApiWeb.Models.Authentication;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.Common;
using System.Linq;

namespace Velrarix.CMS.ApiWeb.Services
{
	[Service(ServiceLifetime.Scoped, typeof(IUserManagementService))]
	public class UserManagementService : IUserManagementService
	{
		public IAuthenticationTokenService _authenticationTokenService
		{ get; }

		public IDependancyAggregate _dependancyAggregate
		{ get; }

		public UserManagementService(
			IDependancyAggregate dependancyAggregate,
			IAuthenticationTokenService authenticationService)
		{
			_authenticationTokenService = authenticationService;
			_dependancyAggregate = dependancyAggregate;
		}

		/// <summary>
		/// Sets the new password without asking for the old one: a reset token is generated and
		/// consumed at once by ResetPasswordAsync. CheckPasswordResult turns password-rule failures
		/// into NewPasswordIsInvalid. On success the payload is null.
		/// </summary>
		public async Task<ICMSResponse<AuthResponse>> ChangePassword([FromBody] ChangePasswordRequest request)
		{
			var user = await _dependancyAggregate.GetUserByName(request.UserName);

			if (user == null)
			{
				return new ErrorResponse<AuthResponse>(Errors.Auth.AccountNotFound);
			}

			var resetPasswordToken = await _dependancyAggregate.UserManager.GeneratePasswordResetTokenAsync(user);

			if (resetPasswordToken.IsNullOrWhiteSpace())
			{
				return new ErrorResponse<AuthResponse>(Errors.Auth.UnableToChangeUserPassword);
			}

			var result = await _dependancyAggregate.UserManager.ResetPasswordAsync(user, resetPasswordToken, request.Password);
			var (passwordReset, error) = CheckPasswordResult(result);
			if (!passwordReset)
			{
				return new ErrorResponse<AuthResponse>(error);
			}

			return new SuccessResponse<AuthResponse>(default);
		}

		public async Task<ICMSResponse<AuthResponse>> Delete([FromBody] DeleteRequest request)
		{
			var user = await _dependancyAggregate.GetUserByName(request.Username);

			if (user == null)
			{
				return new ErrorResponse<AuthResponse>(Errors.Auth.AccountNotFound);
			}

			var userRoles = await _dependancyAggregate.UserManager.GetRolesAsync(user);

			// Accounts in the "Velrarix" role are refused before DeleteAsync runs.
			if (userRoles.Contains("Velrarix"))
			{
				return new ErrorResponse<AuthResponse>(Errors.Auth.UnableToDeleteUserInAdminRole);
			}

			var result = await _dependancyAggregate.UserManager.DeleteAsync(user);
			if (!result.Succeeded)
			{
				return new ErrorResponse<AuthResponse>(Errors.Auth.UserDeleteFailed);
			}

			return new SuccessResponse<AuthResponse>(default);
		}

		/// <summary>
		/// A missing user and a wrong password both return AccountNotFound, and lockout is reported
		/// only when the password is right. After a success, the lockout end date and the
		/// failed-attempt count are cleared before a token is issued.
		/// </summary>
		public async Task<ICMSResponse<AuthResponse>> Login(LoginRequest request, bool passwordIsPlaintext)
		{
			var user = await _dependancyAggregate.GetUserByName(request.UserName);

			if (user == null)
			{
				return new ErrorResponse<AuthResponse>(Errors.Auth.AccountNotFound, new CredentialsException(request.UserName ?? ""));
			}

			var passwordIsValid = await CheckPasswordIsValid(user, request, passwordIsPlaintext);

			// AccessFailedAsync raises the failed count and sets a lockout end date once
			// Identity's configured limit is reached. It runs before IsLockedOutAsync, so the
			// attempt that reaches the limit is already counted.
			if (!passwordIsValid && _dependancyAggregate.UserManager.SupportsUserLockout)
			{
				if (await _dependancyAggregate.UserManager.GetLockoutEnabledAsync(user))
				{
					var accessFailedResult = await _dependancyAggregate.UserManager.AccessFailedAsync(user);
				}
			}

			var isLockedOut = await _dependancyAggregate.UserManager.IsLockedOutAsync(user);

			if (passwordIsValid && isLockedOut)
			{
				return new ErrorResponse<AuthResponse>(Errors.Auth.UserIsLockedOut, new CredentialsException(request.UserName ?? ""));
			}

			if (!passwordIsValid)
			{
				return new ErrorResponse<AuthResponse>(Errors.Auth.AccountNotFound, new CredentialsException(request.UserName ?? ""));
			}

			// This point is reached only with a valid password and no active lockout, so clearing
			// the end date here removes only a lockout that has already ended.
			var unlockResponse = await Unlock(new() { Username = request.UserName });
			if (unlockResponse is ErrorResponse)
			{
				return unlockResponse;
			}

			if (await _dependancyAggregate.UserManager.GetAccessFailedCountAsync(user) > 0)
			{
				var resetAccessFailedResult = await _dependancyAggregate.UserManager.ResetAccessFailedCountAsync(user);
			}

			return await Authenticate(user);
		}

		/// <summary>
		/// The token is validated first, and then its owner is found through the claim that
		/// Authenticate stored. No owner and a locked-out owner both give InvalidRefreshToken.
		/// SingleOrDefault throws if two users hold the same token value.
		/// </summary>
		public async Task<ICMSResponse<AuthResponse>> Refresh(RefreshRequest request)
		{
			var isValid = _dependancyAggregate.RefreshTokenValidator.Validate(request.RefreshToken);

			if (!isValid)
			{
				return new ErrorResponse<AuthResponse>(Errors.Auth.InvalidRefreshToken);
			}

			var claim = new System.Security.Claims.Claim(
					Resource.RefreshToken,
					request.RefreshToken
				);

			var result = await _dependancyAggregate.UserManager.GetUsersForClaimAsync(claim);
			var user = result?.SingleOrDefault();

			if (user is null)
			{
				return new ErrorResponse<AuthResponse>(Errors.Auth.InvalidRefreshToken);
			}

			var isLockedOut = await _dependancyAggregate.UserManager.IsLockedOutAsync(user);

			if (isLockedOut)
			{
				return new ErrorResponse<AuthResponse>(Errors.Auth.InvalidRefreshToken);
			}

			return await Authenticate(user);
		}

		/// <summary>
		/// Checks run in this order: the name is free, any given email is well-formed, Identity's
		/// UserValidator accepts the user, CreateAsync succeeds with the password, and the user is
		/// added to the "API Account" role. On success the payload is an empty AuthResponse, not
		/// null.
		/// </summary>
		public async Task<ICMSResponse<AuthResponse>> Register(RegisterRequest request)
		{
			var user = await _dependancyAggregate.GetUserByName(request.UserName);
			if (user != null)
			{
				return new ErrorResponse<AuthResponse>(Errors.Auth.UserAlreadyExists);
			}

			if (request.Email.IsNotNullOrEmpty() && !request.Email.IsValidEmailAddress())
			{
				return new ErrorResponse<AuthResponse>(Errors.Auth.InvalidEmailAddress);
			}

			var userValidator = new UserValidator<ApplicationUser>();
			var proposedUser = new ApplicationUser
			{
				Email = request.Email.IsNullOrWhiteSpace() ? null : request.Email,
				SecurityStamp = Guid.NewGuid().ToString(),
				UserName = request.UserName
			};

			// Any validator failure, including an email problem, is reported as UserNameIsInvalid.
			var resultValidation = await userValidator.ValidateAsync(_dependancyAggregate.UserManager, proposedUser);
			if (!resultValidation.Succeeded)
			{
				return new ErrorResponse<AuthResponse>(Errors.Auth.UserNameIsInvalid);
			}

			var result = await _dependancyAggregate.UserManager.CreateAsync(proposedUser, request.Password);
			var (passwordIsValid, error) = CheckPasswordResult(result);

			if (!passwordIsValid)
			{
				return new ErrorResponse<AuthResponse>(error);
			}

			if (!result.Succeeded)
			{
				return new ErrorResponse<AuthResponse>(Errors.Auth.UnableToCreateUser);
			}

			// If the "API Account" role does not exist, the call fails with UnableToCreateUser.
			var userRoleExists = await _dependancyAggregate.RoleManager.RoleExistsAsync("API Account");
			if (!userRoleExists)
			{
				return new ErrorResponse<AuthResponse>(Errors.Auth.UnableToCreateUser);
			}

			if (userRoleExists)
			{
				var roleResult = await _dependancyAggregate.UserManager.AddToRoleAsync(proposedUser, "API Account");
				if (!roleResult.Succeeded)
				{
					return new ErrorResponse<AuthResponse>(Errors.Auth.AddToStandardUserRoleFailed);
				}
			}

			return new SuccessResponse<AuthResponse>(new AuthResponse());
		}

		public async Task<ICMSResponse<AuthResponse>> Unlock(UnlockRequest request)
		{
			var user = await _dependancyAggregate.GetUserByName(request.Username);
			if (user == null)
			{
				return new ErrorResponse<AuthResponse>(Errors.Auth.AccountNotFound);
			}

			// The default value for the nullable DateTimeOffset parameter is null, which removes
			// the lockout end date. The failed-attempt count is left unchanged.
			var result = await _dependancyAggregate.UserManager.SetLockoutEndDateAsync(user, default);
			if (!result.Succeeded)
			{
				return new ErrorResponse<AuthResponse>(Errors.Auth.UserUpdateFailed);
			}

			return new SuccessResponse<AuthResponse>(default);
		}

		/// <summary>
		///     Make the token to be used for the API authentication.
		/// </summary>
		private async Task<ICMSResponse<AuthResponse>> Authenticate(ApplicationUser user)
		{
			var isAuthenticated = _dependancyAggregate?.HttpContextAccessor?.HttpContext?.User?.Identity.IsAuthenticated ?? false;
			var licenseResult = await _dependancyAggregate?.LicenceLibrary.GetLicenseDetails();
			ProductKeyDto? productKey = licenseResult?.Value;

			if (productKey == null)
			{
				return new ErrorResponse<AuthResponse>(Errors.Licence.Invalid);
			}

			var productKeyState = productKey.GetProductKeyState();

			if (productKeyState is ProductKeyState.ExpiredProductKey or ProductKeyState.GracePeriodExpired or ProductKeyState.NoProductKey or ProductKeyState.InvalidProductKey)
			{
				return new ErrorResponse<AuthResponse>(Errors.Licence.Invalid);
			}

			// A caller that is already authenticated gets a token even when LicencesAvailable is
			// false; anyone else gets Licence.Exceeded.
			if (productKey.LicencesAvailable || isAuthenticated)
			{
				var userRoles = await _dependancyAggregate.UserManager.GetRolesAsync(user);
				var authenticateResponse = _authenticationTokenService.CreateToken(user, userRoles, "Configuration");

				if (authenticateResponse.Success)
				{
					var userClaims = await _dependancyAggregate.UserManager.GetClaimsAsync(user);
					var refreshClaim = userClaims?.FirstOrDefault(c => c.Type == Resource.RefreshToken);

					// The previous refresh-token claim is removed before the new one is added, so
					// the older token no longer finds this user in Refresh.
					if (refreshClaim != null)
					{
						var replaceResult = await _dependancyAggregate.UserManager.RemoveClaimAsync(user, refreshClaim);
					}

					var newClaim = new System.Security.Claims.Claim(
						Resource.RefreshToken,
						authenticateResponse.Value.RefreshToken
					);

					var insertResult = await _dependancyAggregate.UserManager.AddClaimAsync(user, newClaim);
				}

				return authenticateResponse;
			}

			return new ErrorResponse<AuthResponse>(Errors.Licence.Exceeded);
		}

		/// <summary>
		/// With plaintext, Identity checks the password against the stored hash. Otherwise Password
		/// must equal, ordinal and case-sensitive, the hash string that AuthLibrary returns for the
		/// user name; a null hash gives false.
		/// </summary>
		private async Task<bool> CheckPasswordIsValid(ApplicationUser user, LoginRequest request, bool passwordIsPlaintext)
		{
			if (passwordIsPlaintext)
			{
				return await _dependancyAggregate.UserManager.CheckPasswordAsync(user, request.Password);
			}
			else
			{
				var passwordHashValue = _dependancyAggregate.AuthLibrary.GetPasswordHashByUsername(request.UserName);
				return request.Password.Equals(passwordHashValue);
			}
		}

		/// <summary>
		/// A failure that includes a listed code gives NewPasswordIsInvalid, for example
		/// PasswordTooShort together with DuplicateUserName. A failure with no listed code, or with
		/// no errors at all, gives UnableToChangeUserPassword.
		/// </summary>
		private (bool passwordIsValid, Error? error) CheckPasswordResult(IdentityResult result)
		{
			if (result.Succeeded)
			{
				return new(true, default);
			}

			var passwordHasBeenHashed = false;
			if (!result.Succeeded && result.Errors != null && result.Errors.Any())
			{
				List<string> invalidPasswordErrorCodes = new()
				{
					// must contain a digit ('0' - '9')
					"PasswordRequiresDigit",
					// must contain a lower case ASCII character (a-z)
					"PasswordRequiresLower",
					// must contain a non alphanumeric character
					// must contain a character that does not fall under either the digit or upper/lower category of characters
					// invalid characters fall into this last category eg. _+-=@*
					"PasswordRequiresNonAlphanumeric",
					// must use a certain number of unique characters
					"PasswordRequiresUniqueChars",
					// must contain an upper case ASCII character (A-Z)
					"PasswordRequiresUpper",
					// not long enough
					"PasswordTooShort"
				};

				passwordHasBeenHashed = result.Errors.Where(e => invalidPasswordErrorCodes.Contains(e.Code)).Any();
			}

			if (passwordHasBeenHashed)
			{
				return new(false, Errors.Auth.NewPasswordIsInvalid);
			}

			return new(false, Errors.Auth.UnableToChangeUserPassword);
		}
	}
}
