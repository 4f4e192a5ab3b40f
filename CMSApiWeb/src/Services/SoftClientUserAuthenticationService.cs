using Velrarix.CMS.ApiWeb.Helpers;
using Velrarix.CMS.ApiWeb.Helpers.Authentication;
using Velrarix.CMS.ApiWeb.Models.Authentication;
using Velrarix.CMS.ApiWeb.Data.Entities;
using Velrarix.CMS.BusinessProcess.ExternalAccounts;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.Common.Exceptions;
using System.Text;
using System.IdentityModel.Tokens.Jwt;
using System.Security.Claims;
using Microsoft.AspNetCore.Mvc;
using Velrarix.CMS.ApiLibrary.ExceptionHandling;
using Velrarix.CMS.Common;
using Microsoft.Extensions.DependencyInjection;
using Velrarix.CMS.DataAccess.ExternalAccounts;
using Velrarix.CMS.DataAccess.Users;
using Microsoft.AspNetCore.Http;
using System.Linq;
using Serilog;

namespace Velrarix.CMS.ApiWeb.Services
{
    [Service(serviceLifetime: ServiceLifetime.Scoped)]
    public class SoftClientUserAuthenticationService
    {
        private readonly IJwtSettings _jwtSettings;
        private readonly SoftClientUserLookupService _userLookupService;
        private readonly IServiceProvider _serviceProvider;

        public IDependancyAggregate _dependancyAggregate { get; }
        public IAuthenticationTokenService _authenticationTokenService { get; }

        public SoftClientUserAuthenticationService(IDependancyAggregate dependancyAggregate, IAuthenticationTokenService authenticationService,
            IJwtSettings jwtSettings, SoftClientUserLookupService userLookupService)
        {
            _dependancyAggregate = dependancyAggregate;
            _authenticationTokenService = authenticationService;
            _jwtSettings = jwtSettings;
            _userLookupService = userLookupService;
            _serviceProvider = dependancyAggregate?.ServiceProvider;
        }

        public async Task<bool> Authenticate(SoftClientAuthData authData)
        {
            var isValid = await Task.Run(() =>
            {
                IUserCredentialsValidator validator;
                switch (authData.AuthenticationType)
                {
                    case CmsApiAuthenticationType.Intercom:
                    case CmsApiAuthenticationType.Iturret:
                        validator = new UserCredentialsValidator();
                        break;
                    case CmsApiAuthenticationType.ActiveDirectory:
                        validator = new ActiveDirectoryUserCredentialsValidator();
                        break;
                    default:
                        throw new NotSupportedException("Unable to validate authentication details with for authentication type " + authData.AuthenticationType.ToString());
                }
                return validator.IsValid(authData);
            });

            return isValid;
        }

        public async Task<SoftClientAuthData> GetCorrectAuthData(SoftClientAuthData authData)
        {
            var username = Encoding.UTF8.GetString(Convert.FromBase64String(authData.Username));
            var userId = this._userLookupService.GetUserIdFromSignIn(authData.AuthenticationType, username);
            if (userId == null)
            {
                return authData;
            }

            using (IUsersDataAccess usersAccess = this._serviceProvider.GetRequiredService<IUsersDataAccess>())
            {
                var usersDeviceSeatMapData = usersAccess.LoadUserDeviceSeatMapByUserId(userId.Value);
                if (usersDeviceSeatMapData != null)
                {
                    if (usersDeviceSeatMapData.UserAccountMapId == null)
                    {
                        return authData;
                    }

                    using (UserAccountMapDataAccess userAccountMaDataAccess = this._serviceProvider.GetRequiredService<UserAccountMapDataAccess>())
                    {
                        var usersAccountMapData = userAccountMaDataAccess.LoadUserAccountMap(usersDeviceSeatMapData.UserAccountMapId.Value, (int)ExternalAccountType.ActiveDirectory);
                        if (usersAccountMapData != null)
                        {
                            if (usersAccountMapData.AccountType == (int)ExternalAccountType.ActiveDirectory)
                            {
                                if (usersAccountMapData.ActiveDirectoryDomainId == null)
                                {
                                    throw new BadLogicException($"No active directory domain id configured for active directory account mapping. Bad configuration.");
                                }
                                using (ActiveDirectoryDomainDataAccess activeDirectoryDataAccess = this._serviceProvider.GetRequiredService<ActiveDirectoryDomainDataAccess>())
                                {
                                    var adDomain = activeDirectoryDataAccess.LoadActiveDirectoryDomain(usersAccountMapData.ActiveDirectoryDomainId.Value);
                                    if (adDomain != null)
                                    {
                                        authData.Username = Convert.ToBase64String(Encoding.UTF8.GetBytes($"{adDomain.Name}\\{usersAccountMapData.AccountName}"));
                                    }
                                    else
                                    {
                                        throw new BadLogicException($"No active directory domain found for active directory account mapping. Bad configuration.");
                                    }
                                }
                            }
                            else
                            {
                                authData.Username = Convert.ToBase64String(Encoding.UTF8.GetBytes(usersAccountMapData.AccountName));
                            }

                            authData.AuthenticationType = UserAccountMapDomain.ConvertExternalAccountTypeToCmsApiAuthenticationType((ExternalAccountType)usersAccountMapData.AccountType);
                            return authData;
                        }
                    }
                }
            }

            await Task.CompletedTask;
            return authData;
        }

        public async Task<ICMSResponse<AuthResponse>> Token(SoftClientAuthData request, string scope)
        {
            var username = Encoding.UTF8.GetString(Convert.FromBase64String(request.Username));
            return await GenerateSoftClientToken(username, request.AuthenticationType, request.ApplicationType, scope);
        }

        public async Task<ICMSResponse<AuthResponse>> TokenRefresh(RefreshRequest request, string authorizationHeader, string scope)
        {
            if (!string.IsNullOrEmpty(authorizationHeader) && authorizationHeader.StartsWith("Bearer "))
            {
                var accessToken = authorizationHeader.Substring("Bearer ".Length).Trim();

                var handler = new JwtSecurityTokenHandler();
                if (handler.CanReadToken(accessToken))
                {
                    var jwtToken = handler.ReadJwtToken(accessToken);

                    var usernameClaim = jwtToken.Claims.Where(claim => claim.Type == "name").FirstOrDefault();

                    var authType = (CmsApiAuthenticationType)(Convert.ToInt32(jwtToken.Claims.Where(claim => claim.Type == "auth_type").FirstOrDefault().Value));

                    var appType = (SoftClientApplicationType)Convert.ToInt32(jwtToken.Claims.Where(claim => claim.Type == "softclient_app_type").Select(x => x.Value).FirstOrDefault());

                    var jwtScope = jwtToken.Claims.Where(claim => claim.Type == "scp").Select(x => x.Value).FirstOrDefault();

                    if (jwtScope != scope || !_dependancyAggregate.RefreshTokenValidator.Validate(request.RefreshToken))
                    {
                        return new ErrorResponse<AuthResponse>(Errors.Auth.InvalidRefreshToken, null);
                    }

                    var response = await GenerateSoftClientToken(usernameClaim.Value, authType, appType, scope);

                    return response;
                }
            }

            return new ErrorResponse<AuthResponse>(Errors.Auth.InvalidRefreshToken, null);
        }

        public async Task<SoftClientAuthData> ReadAuthenticationDataFromHttpRequestBody(Microsoft.AspNetCore.Http.HttpRequest request)
        {
            request.EnableBuffering();
            string body;
            using (var stream = new System.IO.StreamReader(request.Body,
                                                    encoding: System.Text.Encoding.UTF8,
                                                    detectEncodingFromByteOrderMarks: true,
                                                    bufferSize: -1,
                                                    leaveOpen: true))
            {
                body = await stream.ReadToEndAsync();
            }
            request.Body.Position = 0;

            var requestObj = Newtonsoft.Json.JsonConvert.DeserializeObject<SoftClientAuthData>(body);
            var refreshRequest = Newtonsoft.Json.JsonConvert.DeserializeObject<RefreshRequest>(body);

            requestObj.Username = Encoding.UTF8.GetString(Convert.FromBase64String(requestObj.Username));
            requestObj.Password = Encoding.UTF8.GetString(Convert.FromBase64String(requestObj.Password));

            return requestObj;
        }

        public async Task<IActionResult> DeviceCode(SoftClientDeviceCodeData deviceCodeData)
        {
            if (String.IsNullOrWhiteSpace(this._jwtSettings.OidcDeviceCodeEndpoint))
            {
                Log.Error("OIDC device code endpoint called when OIDC device code endpoint is not configured in the appsettings.json file.");
                return new BadRequestResult();
            }

            if (deviceCodeData == null || String.IsNullOrWhiteSpace(deviceCodeData.ClientId) ||
                String.IsNullOrWhiteSpace(deviceCodeData.Scope))
            {
                return new BadRequestResult();
            }

            var codeRequest = new HttpRequestMessage(HttpMethod.Post, this._jwtSettings.OidcDeviceCodeEndpoint);
            var codeRequestValues = new List<KeyValuePair<string, string>>();
            codeRequestValues.Add(new KeyValuePair<string, string>("client_id", deviceCodeData.ClientId));
            codeRequestValues.Add(new KeyValuePair<string, string>("scope", deviceCodeData.Scope));
            var codeRequestContent = new FormUrlEncodedContent(codeRequestValues);
            codeRequest.Content = codeRequestContent;

            var client = new HttpClient();
            var response = await client.SendAsync(codeRequest);
            response.EnsureSuccessStatusCode();

            var responseContent = await response.Content.ReadAsStringAsync();

            return new JsonResult(responseContent);
        }

        public async Task<IActionResult> DeviceCodeToken(SoftClientDeviceCodeTokenData deviceCodeTokenData)
        {
            if (String.IsNullOrWhiteSpace(this._jwtSettings.OidcTokenEndpoint))
            {
                Log.Error("OIDC token endpoint called when OIDC device code endpoint is not configured in the appsettings.json file.");
                return new BadRequestResult();
            }

            if (deviceCodeTokenData == null || String.IsNullOrWhiteSpace(deviceCodeTokenData.ClientId) ||
                String.IsNullOrWhiteSpace(deviceCodeTokenData.Scope) || String.IsNullOrWhiteSpace(deviceCodeTokenData.DeviceCode))
            {
                return new BadRequestResult();
            }

            var tokenRequest = new HttpRequestMessage(HttpMethod.Post, this._jwtSettings.OidcTokenEndpoint);
            var tokenRequestValues = new List<KeyValuePair<string, string>>();
            tokenRequestValues.Add(new KeyValuePair<string, string>("grant_type", "device_code"));
            tokenRequestValues.Add(new KeyValuePair<string, string>("code", deviceCodeTokenData.DeviceCode));
            tokenRequestValues.Add(new KeyValuePair<string, string>("client_id", deviceCodeTokenData.ClientId));
            tokenRequestValues.Add(new KeyValuePair<string, string>("scope", deviceCodeTokenData.Scope + " openid profile offline_access"));
            var tokenRequestContent = new FormUrlEncodedContent(tokenRequestValues);
            tokenRequest.Content = tokenRequestContent;

            var client = new HttpClient();
            HttpResponseMessage response;
            string responseContent;
            response = await client.SendAsync(tokenRequest);
            responseContent = await response.Content.ReadAsStringAsync();

            return new JsonResult(responseContent);
        }

        private async Task<ICMSResponse<AuthResponse>> GenerateSoftClientToken(string username, CmsApiAuthenticationType authType, SoftClientApplicationType appType, string scope)
        {
            var user = new ApplicationUser()
            {
                UserName = username,
                Email = username
            };

            var response = await Task.FromResult(this._authenticationTokenService.CreateToken(user, new List<string>(), scope, authType, appType));

            return response;
        }
    }
}
