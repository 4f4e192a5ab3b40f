/*
 * Decides whether a soft client may unlock its session and returns an unlock response code. Unlock
 * runs its checks in a fixed order: first the request fields, then credentials through
 * ValidateCredentials. Next comes the user's seat map, where the browser session and, for Ayre
 * clients, the thin client device must match, and finally the account lockout state. The first
 * failing check ends the call. Rejections come back as valid responses carrying InvalidRequest,
 * InvalidCredentials or AccountLocked, and the only Failure is for an authentication type with no
 * validator.
 */
using Microsoft.Extensions.DependencyInjection;
using Serilog;
using Velrarix.CMS.ApiWeb.Helpers;
using Velrarix.CMS.ApiWeb.Models.Authentication;
using Velrarix.CMS.BusinessModel.SoftClient;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.SoftClient;
using Velrarix.CMS.DataAccess.Devices;
using Velrarix.CMS.DataAccess.Users;
using System;
using System.Threading.Tasks;

namespace Velrarix.CMS.ApiWeb.Services
{
    /// <summary>
    /// Marked for registration with a scoped lifetime.
    /// </summary>
    [Velrarix.CMS.Common.Service(ServiceLifetime.Scoped, null)]
    public class SoftClientUnlockService : SoftClientServiceBase
    {
        public SoftClientUnlockService(IDependancyAggregate dependancyAggregate, SoftClientUserLookupService userLookupService) : base(dependancyAggregate, userLookupService)
        {
        }

        /// <summary>
        /// The first check requires an unlock password for every authentication type except
        /// Microsoft, and a null AuthType counts as not Microsoft.
        /// </summary>
        public async Task<OperationResponse<SoftClientUnlockResponse>> Unlock(UnlockSoftClientModel unlockParameters)
        {
            //Validate Request
            if (unlockParameters.AuthType != CmsApiAuthenticationType.Microsoft && string.IsNullOrWhiteSpace(unlockParameters.UnlockPassword))
            {
                Log.Debug($"SoftClient unlock request failure because the unlock password is missing or not valid in the request data.");
                return new OperationResponse<SoftClientUnlockResponse>().Valid(SoftClientUnlockResponse.InvalidRequest);
            }

            // An empty GUID is rejected outright, before any credential or database work.
            if (unlockParameters.BrowserSessionId == Guid.Empty)
            {
                Log.Debug($"SoftClient unlock request failure because the BrowserSessionId is missing or not valid in the request data.");
                return new OperationResponse<SoftClientUnlockResponse>().Valid(SoftClientUnlockResponse.InvalidRequest);
            }

            OperationResponse<SoftClientUnlockResponse> credentialCheckResponse = ValidateCredentials(unlockParameters);
            // This hands back unchanged both a Failure for an unsupported auth type and a valid
            // InvalidCredentials result, so only ValidCredentials continues.
            if (!credentialCheckResponse.IsValid() || credentialCheckResponse.GetValue() != SoftClientUnlockResponse.ValidCredentials)
            {
                return credentialCheckResponse;
            }

            //Validate that the unlock details match the seated details
            int? userId = _userLookupService.GetUserIdFromSignIn(unlockParameters.AuthType, unlockParameters.LogonName);
            if (!userId.HasValue)
            {
                Log.Debug($"SoftClient unlock request because the user id lookup failed.");
                return new OperationResponse<SoftClientUnlockResponse>().Valid(SoftClientUnlockResponse.InvalidRequest);
            }

            using (var userDA = _serviceProvider.GetRequiredService<IUsersDataAccess>())
            {
                // The user's seat map must exist and carry the same BrowserSessionId as the
                // request, which ties the unlock to that session.
                var userDeviceSeatMap = userDA.LoadUserDeviceSeatMapByUserId(userId.Value);

                if (userDeviceSeatMap == null)
                {
                    Log.Debug($"SoftClient unlock request failed because the user device seat map lookup failed.");
                    return new OperationResponse<SoftClientUnlockResponse>().Valid(SoftClientUnlockResponse.InvalidRequest);
                }

                if (userDeviceSeatMap.BrowserSessionId != unlockParameters.BrowserSessionId)
                {
                    Log.Debug($"SoftClient unlock request because the seat map details don't match the provided details.");
                    return new OperationResponse<SoftClientUnlockResponse>().Valid(SoftClientUnlockResponse.InvalidRequest);
                }

                if (unlockParameters.AppType == SoftClientApplicationType.Ayre)
                {
                    using (var deviceDA = _serviceProvider.GetRequiredService<DevicesDataAccess>())
                    {
                        // The request's MAC goes through MacAddress.Clean before the lookup, and
                        // the device id found must equal the seat map's ThinClientDeviceId.
                        int? deviceId = await deviceDA.GetDeviceIdByMacAddressAsync(MacAddress.Clean(unlockParameters.ThinClientMACAddress));
                        if (!deviceId.HasValue)
                        {
                            Log.Debug($"SoftClient unlock request failed because the thin client device lookup failed.");
                            return new OperationResponse<SoftClientUnlockResponse>().Valid(SoftClientUnlockResponse.InvalidRequest);
                        }

                        if (deviceId.Value != userDeviceSeatMap.ThinClientDeviceId)
                        {
                            Log.Debug($"SoftClient unlock request failed because the thin client device details don't match the seated details.");
                            return new OperationResponse<SoftClientUnlockResponse>().Valid(SoftClientUnlockResponse.InvalidRequest);
                        }
                    }
                }

                // Lockout is checked only after credentials and the seat map pass, so a locked
                // user with valid credentials and a matching session gets AccountLocked rather
                // than InvalidRequest.
                bool userLockedOut = await userDA.IsUserLockedOutAsync(userDeviceSeatMap.UserId);
                if (userLockedOut)
                {
                    return new OperationResponse<SoftClientUnlockResponse>().Valid(SoftClientUnlockResponse.AccountLocked);
                }
            }

            return new OperationResponse<SoftClientUnlockResponse>().Valid(SoftClientUnlockResponse.ValidCredentials);
        }

        /// <summary>
        /// Maps the request onto SoftClientAuthData with the password marked Encrypted and picks a
        /// validator by auth type, with Iturret and Intercom sharing one. AppType and AuthType both
        /// need values, because .Value on an empty nullable throws InvalidOperationException.
        /// </summary>
        private OperationResponse<SoftClientUnlockResponse> ValidateCredentials(UnlockSoftClientModel unlockParameters)
        {
            SoftClientAuthData authData = new()
            {
                ApplicationType = unlockParameters.AppType.Value,
                AuthenticationType = unlockParameters.AuthType.Value,
                Username = unlockParameters.LogonName,
                Password = unlockParameters.UnlockPassword,
                PasswordType = SoftClientCmsApiPasswordType.Encrypted
            };

            IUserCredentialsValidator validator;
            switch (unlockParameters.AuthType)
            {
                case CmsApiAuthenticationType.ActiveDirectory:
                    validator = new ActiveDirectoryUserCredentialsValidator();
                    break;

                case CmsApiAuthenticationType.Iturret:
                case CmsApiAuthenticationType.Intercom:
                    validator = new UserCredentialsValidator();
                    break;

                case CmsApiAuthenticationType.Microsoft:
                    validator = new MicrosoftUserCredentialsValidator();
                    break;

                // Any other auth type returns a Failure, which Unlock passes straight back to its
                // caller.
                default:
                    return new OperationResponse<SoftClientUnlockResponse>().Failure("SoftClient unlock request failure because the authentication type is not supported for unlock.");
            }

            // A rejected credential check is a valid response carrying InvalidCredentials, which
            // lets callers tell bad credentials apart from an unsupported type.
            if (!validator.IsValid(authData))
            {
                return new OperationResponse<SoftClientUnlockResponse>().Valid(SoftClientUnlockResponse.InvalidCredentials);
            }

            return new OperationResponse<SoftClientUnlockResponse>().Valid(SoftClientUnlockResponse.ValidCredentials);
        }
    }
}
