/*
 * Obtains JWT tokens from a CMS auth API and uses them to send admin user-management calls:
 * register, delete, unlock and change password. Each public operation first runs
 * ValidateAuthorization, which refreshes the tokens inside a grace window or logs in again with
 * the constructor's admin credentials. It then builds a JSON POST to the auth path plus the
 * lowercased request type and sends it synchronously through one shared HttpClient. Token state,
 * meaning the login response and the cached Authorization header, is static, so all instances
 * share it. The token properties and ProcessAuthResponse take _tokenLock when reading or replacing
 * that state. Failing HTTP statuses are turned into messages, logged, and rethrown as
 * VelrarixException.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Security;

namespace Velrarix.CMS.Web.Security
{
    public class CMSAPIAuthorizationHelper
    {
        #region Public-Only General Method declarations and implementations

        /// <summary>
        /// Admin credentials from the constructor. They are only sent when
        /// BuildStandardRequestJsonString receives a blank username or password, which is always
        /// the case for the login request.
        /// </summary>
        private readonly string _velraRixAccountUsername = string.Empty;
        private readonly string _velraRixAccountPassword = string.Empty;

        public CMSAPIAuthorizationHelper(string adminUsername, string adminPassword)
        {
            _velraRixAccountUsername = adminUsername;
            _velraRixAccountPassword = adminPassword;
        }

        #endregion Public-Only General Method declarations and implementations

        #region Public Only Variable Declarations and Implementations

        private const string EmptyString = "";

        #endregion Public Only Variable Declarations and Implementations

        #region Private-and-Public Method Declarations and Implementations

        /// <summary>
        /// Defaults passed to GetAppSetting by the namespaced configuration properties below. With
        /// these values, requests go over https to localhost under icms/api/auth/.
        /// </summary>
        private static readonly string _cmsAPIHostName = "localhost";
        private static readonly int _cmsAPIPortNumber = 443;
        private static readonly string _cmsAPIAuthPath = "icms/api/auth/";
        private static readonly System.Text.Encoding _defaultRequestEncoding = System.Text.Encoding.UTF8;
        private static readonly string _defaultMediaType = "application/json";

        /// <summary>
        /// Access lifetime is 10 minutes and refresh lifetime is 30 minutes. CheckTokenValidity
        /// uses their difference, 20 minutes, as the span after access expiry during which a
        /// refresh is still tried.
        /// </summary>
        private static readonly byte _accessTokenExpirationMinutes = 10;

        private static readonly byte _refreshTokenExpirationMinutes = 30;

        /// <summary>
        /// Tokens are treated as expired this many seconds early, so a token does not run out while
        /// a request is in flight.
        /// </summary>
        private static readonly int _tokenExpirationLatencyAllowanceInSeconds = 5;

        /// <summary>
        /// Classifies the stored login data. Missing data or any blank token field gives None.
        /// Otherwise, with the 5-second allowance and an expiration of 12:00:00, it gives
        /// AccessToken up to 11:59:54 and RefreshToken from 11:59:55 while now plus 5 s is before
        /// 12:20:00, that is, through 12:19:54. After that it gives None. It reads the static
        /// constants, not the configured minutes.
        /// </summary>
        private static CMSAPITokenValidity CheckTokenValidity
        {
            get
            {
                // Monitor locks can be re-entered by the same thread, so
                // CurrentAuthenticationHeader and RefreshToken, which already hold _tokenLock, can
                // read this property without blocking.
                lock (_tokenLock)
                {
                    if (LoginResponseData == null)
                    {
                        return CMSAPITokenValidity.None;
                    }

                    if (string.IsNullOrWhiteSpace(LoginResponseData.AccessToken) ||
                        !LoginResponseData.Expiration.HasValue ||
                        string.IsNullOrWhiteSpace(LoginResponseData.RefreshToken) ||
                        string.IsNullOrWhiteSpace(LoginResponseData.TokenType))
                    {
                        return CMSAPITokenValidity.None;
                    }

                    if ((DateTime.UtcNow).AddSeconds(_tokenExpirationLatencyAllowanceInSeconds) >= LoginResponseData.Expiration.Value)
                    {
                        if ((DateTime.UtcNow).AddSeconds(_tokenExpirationLatencyAllowanceInSeconds) < LoginResponseData.Expiration.Value.AddMinutes(_refreshTokenExpirationMinutes - _accessTokenExpirationMinutes))
                        {
                            return CMSAPITokenValidity.RefreshToken;
                        }

                        return CMSAPITokenValidity.None;
                    }

                    return CMSAPITokenValidity.AccessToken;
                }
            }
        }

        /// <summary>
        /// Guards LoginResponseData and _currentAuthenticationHeader. The lock is static, so one
        /// lock covers every instance.
        /// </summary>
        private static readonly object _tokenLock = new object();

        /// <summary>
        /// Header built from the last login response. It is reset to null whenever new tokens are
        /// stored or a refresh fails, so the next read rebuilds it.
        /// </summary>
        private static AuthenticationHeaderValue _currentAuthenticationHeader = null;

        /// <summary>
        /// Returns the cached header, building it from the token type and access token when none is
        /// cached. When validity is None the login data is dropped first, so with no cached header
        /// the getter throws BadLogicException("Not initialized"). The public operations therefore
        /// run ValidateAuthorization before any request builder reads this.
        /// </summary>
        public static AuthenticationHeaderValue CurrentAuthenticationHeader
        {
            get
            {
                lock (_tokenLock)
                {
                    if (CheckTokenValidity == CMSAPITokenValidity.None)
                    {
                        LoginResponseData = null;
                    }

                    if (_currentAuthenticationHeader == null)
                    {
                        if (LoginResponseData == null)
                        {
                            throw new BadLogicException("Not initialized");
                        }

                        if (string.IsNullOrWhiteSpace(LoginResponseData.TokenType))
                        {
                            throw new BadLogicException("empty token type");
                        }

                        if (string.IsNullOrWhiteSpace(LoginResponseData.AccessToken))
                        {
                            throw new BadLogicException("empty access token");
                        }

                        _currentAuthenticationHeader = new AuthenticationHeaderValue(LoginResponseData.TokenType, LoginResponseData.AccessToken);
                    }

                    return _currentAuthenticationHeader;
                }
            }
        }

        /// <summary>
        /// Shared client, created lazily by CurrentHttpClient and reused for every request from
        /// every instance.
        /// </summary>
        private static HttpClient _httpClient = null;

        private int CMSAPIAccessTokenExpirationMinutes
        {
            get
            {
                return ConfigurationManagerExtensionMethods.AddNamespaceToConfigKey("CMSAPIAccessTokenExpirationMinutes", WebCommon.VelrarixWebNamespace).GetAppSetting(_accessTokenExpirationMinutes);
            }
        }

        private int CMSAPIRefreshTokenExpirationMinutes
        {
            get
            {
                return ConfigurationManagerExtensionMethods.AddNamespaceToConfigKey("CMSAPIRefreshTokenExpirationMinutes", WebCommon.VelrarixWebNamespace).GetAppSetting(_refreshTokenExpirationMinutes);
            }
        }

        /// <summary>
        /// The auth path may be configured with or without a trailing slash; BuildRequestUri adds
        /// one when it is missing.
        /// </summary>
        private string CMSAPIAuthPath
        {
            get
            {
                return ConfigurationManagerExtensionMethods.AddNamespaceToConfigKey("CMSAPIAuthPath", WebCommon.VelrarixWebNamespace).GetAppSetting(_cmsAPIAuthPath);
            }
        }

        private string CMSAPIHostName
        {
            get
            {
                return ConfigurationManagerExtensionMethods.AddNamespaceToConfigKey("CMSAPIHostName", WebCommon.VelrarixWebNamespace).GetAppSetting(_cmsAPIHostName);
            }
        }

        private int CMSAPIPortNumber
        {
            get
            {
                return ConfigurationManagerExtensionMethods.AddNamespaceToConfigKey("CMSAPIPortNumber", WebCommon.VelrarixWebNamespace).GetAppSetting(_cmsAPIPortNumber);
            }
        }

        /// <summary>
        /// Creates the HttpClient on first use. Its handler accepts the server certificate only
        /// when the TLS check reports no policy errors. Otherwise the send throws, and SendRequest
        /// turns that into a VelrarixException carrying the could-not-connect message.
        /// </summary>
        private static HttpClient CurrentHttpClient
        {
            get
            {
                if (_httpClient == null)
                {
                    _httpClient = new HttpClient(
                        new HttpClientHandler
                        {
                            ServerCertificateCustomValidationCallback = (request, certificate, chain, sslPolicyErrors) => sslPolicyErrors == SslPolicyErrors.None
                        });
                }

                return _httpClient;
            }
        }

        /// <summary>
        /// Delete, register and unlock are admin calls. Each body carries only the target user's
        /// fields, and the request is authorized with the current bearer header, so valid login
        /// data must exist at the moment the request is built.
        /// </summary>
        private HttpRequestMessage BuildDeleteRequest(string username)
        {
            var deleteRequest = BuildDeleteRequestJsonString(username);

            return BuildStandardRequest(deleteRequest, CMSAPIAuthorizationRequestType.Delete, CurrentAuthenticationHeader);
        }

        private string BuildDeleteRequestJsonString(string username)
        {
            var requestObj = new CMSAPIAuthorizationDeleteRequestData
            {
                Username = username
            };

            var stuff = JsonConvert.SerializeObject(requestObj);

            return stuff;
        }

        /// <summary>
        /// Refresh requests carry no Authorization header; the refresh token in the body is the
        /// credential. A blank argument falls back to the stored refresh token, so
        /// LoginResponseData must be set in that case.
        /// </summary>
        private HttpRequestMessage BuildRefreshRequest(string refreshToken = EmptyString)
        {
            var refreshRequest = BuildRefreshRequestJsonString(refreshToken);

            return BuildStandardRequest(refreshRequest, CMSAPIAuthorizationRequestType.Refresh);
        }

        private string BuildRefreshRequestJsonString(string refreshToken = EmptyString)
        {
            if (string.IsNullOrWhiteSpace(refreshToken))
            {
                refreshToken = LoginResponseData.RefreshToken;
            }

            var requestObj = new CMSAPIAuthorizationRefreshTokenRequestData
            {
                RefreshToken = refreshToken
            };

            return JsonConvert.SerializeObject(requestObj);
        }

        private HttpRequestMessage BuildRegisterRequest(string username, string password, string email)
        {
            var registerRequest = BuildRegisterRequestJsonString(username, password, email);

            return BuildStandardRequest(registerRequest, CMSAPIAuthorizationRequestType.Register, CurrentAuthenticationHeader);
        }

        private string BuildRegisterRequestJsonString(string username, string password, string email)
        {
            var requestObj = new CMSAPIAuthorizationRegisterRequestData
            {
                Email = email,
                Password = password,
                Username = username
            };

            return JsonConvert.SerializeObject(requestObj);
        }

        /// <summary>
        /// Appends the lowercased request-type name to the auth path. Example: path "icms/api/auth"
        /// with Refresh gives "icms/api/auth/refresh", and ChangePassword becomes "changepassword".
        /// The scheme is always https; the host and port come from configuration.
        /// </summary>
        private Uri BuildRequestUri(CMSAPIAuthorizationRequestType requestType)
        {
            var requestPath = CMSAPIAuthPath;

            if (!requestPath.EndsWith("/"))
            {
                requestPath += "/";
            }

            requestPath += requestType.ToString().ToLower();

            var uriBuilder = new UriBuilder
            {
                Scheme = Uri.UriSchemeHttps,
                Host = CMSAPIHostName,
                Port = CMSAPIPortNumber,
                Path = requestPath
            };

            return uriBuilder.Uri;
        }

        /// <summary>
        /// Overload for requests whose body is a username and password pair: login, sent with no
        /// header, and change password, sent with the bearer header.
        /// </summary>
        private HttpRequestMessage BuildStandardRequest(CMSAPIAuthorizationRequestType requestType, AuthenticationHeaderValue authentication = null, string username = EmptyString, string password = EmptyString)
        {
            var requestDataJsonString = BuildStandardRequestJsonString(username, password);

            return BuildStandardRequest(requestDataJsonString, requestType, authentication);
        }

        /// <summary>
        /// Every request gets a UTF-8 application/json body. GetHttpMethod throws for a type not
        /// listed there, before the request object is created.
        /// </summary>
        private HttpRequestMessage BuildStandardRequest(string requestJsonData, CMSAPIAuthorizationRequestType requestType, AuthenticationHeaderValue authentication = null)
        {
            var requestUri = BuildRequestUri(requestType);
            var httpMethod = GetHttpMethod(requestType);

            var request = new HttpRequestMessage(httpMethod, requestUri)
            {
                Content = new StringContent(requestJsonData, _defaultRequestEncoding, _defaultMediaType)
            };

            if (authentication != null)
            {
                request.Headers.Authorization = authentication;
            }

            return request;
        }

        /// <summary>
        /// If either value is blank, the admin credentials are sent instead of the given pair. A
        /// change-password call with a blank password therefore posts the admin account's
        /// credentials.
        /// </summary>
        private string BuildStandardRequestJsonString(string username, string password)
        {
            CMSAPIAuthorizationStandardRequestData requestObj;
            if (string.IsNullOrWhiteSpace(username) || string.IsNullOrWhiteSpace(password))
            {
                requestObj = new CMSAPIAuthorizationStandardRequestData
                {
                    Username = _velraRixAccountUsername,
                    Password = _velraRixAccountPassword
                };
            }
            else
            {
                requestObj = new CMSAPIAuthorizationStandardRequestData
                {
                    Username = username,
                    Password = password
                };
            }

            var stuff = JsonConvert.SerializeObject(requestObj);

            return stuff;
        }

        private HttpRequestMessage BuildUnlockRequest(string username)
        {
            var unlockRequest = BuildUnlockRequestJsonString(username);

            return BuildStandardRequest(unlockRequest, CMSAPIAuthorizationRequestType.Unlock, CurrentAuthenticationHeader);
        }

        private string BuildUnlockRequestJsonString(string username)
        {
            var requestObj = new CMSAPIAuthorizationUnlockRequestData
            {
                Username = username
            };

            var stuff = JsonConvert.SerializeObject(requestObj);

            return stuff;
        }

        /// <summary>
        /// Every supported type maps to POST. A new request type must be listed here, or building
        /// its request throws BadLogicException.
        /// </summary>
        private HttpMethod GetHttpMethod(CMSAPIAuthorizationRequestType requestType)
        {
            switch (requestType)
            {
                case CMSAPIAuthorizationRequestType.ChangePassword:
                case CMSAPIAuthorizationRequestType.Delete:
                case CMSAPIAuthorizationRequestType.LoginUsingHash:
                case CMSAPIAuthorizationRequestType.Refresh:
                case CMSAPIAuthorizationRequestType.Register:
                case CMSAPIAuthorizationRequestType.Unlock:
                    {
                        return HttpMethod.Post;
                    }

                default:
                    {
                        throw new BadLogicException($"Unsupported request type ({requestType})");
                    }
            }
        }

        /// <summary>
        /// Logs in with the admin credentials. The result is true or an exception: SendRequest
        /// throws on a failing status, and ProcessAuthResponse throws when success is false.
        /// </summary>
        private bool Login()
        {
            var request = BuildStandardRequest(CMSAPIAuthorizationRequestType.LoginUsingHash);
            var response = SendRequest(request);

            return ProcessAuthResponse(response);
        }

        /// <summary>
        /// Expects a body of the form
        /// {"success":true,"value":{"accessToken","tokenType","refreshToken","expiration"}}. A
        /// false success throws with errorDetails.message when present, or a default text
        /// otherwise. The four values are stored together under the lock, and the cached header is
        /// cleared so the next header read uses the new access token.
        /// </summary>
        private bool ProcessAuthResponse(string response)
        {
            //parse the returned stuff
            var rootObj = JObject.Parse(response);
            var success = (bool)rootObj["success"];

            if (!success)
            {
                var errMsg = "login attempt not successful";

                if (rootObj["errorDetails"] != null)
                {
                    errMsg = (string)rootObj["errorDetails"]["message"];
                }

                throw new BadLogicException(errMsg);
            }

            // An empty value object is rejected here. A blank token string stored below makes
            // CheckTokenValidity return None, which leads to a fresh login on the next validation.
            if (!rootObj["value"].Any())
            {
                throw new BadLogicException("value node is null");
            }

            var accessToken = (string)rootObj["value"]["accessToken"];
            var tokenType = (string)rootObj["value"]["tokenType"];
            var refreshToken = (string)rootObj["value"]["refreshToken"];
            var expiration = (DateTimeOffset)rootObj["value"]["expiration"];

            lock (_tokenLock)
            {
                LoginResponseData = new CMSAPIAuthorizationLoginResponseData
                {
                    AccessToken = accessToken,
                    Expiration = expiration,
                    RefreshToken = refreshToken,
                    TokenType = tokenType
                };

                _currentAuthenticationHeader = null;
            }

            return success;
        }

        /// <summary>
        /// Starts from the resource default message formatted with the status name, for example
        /// "BadRequest", and an empty code. Both are replaced only when the body is non-blank,
        /// success is false and an errorDetails node exists. The result is returned as (code,
        /// message).
        /// </summary>
        private (string errorCode, string errorMessage) ProcessResponseForErrorDetails(HttpResponseMessage response, string errorTypeDescription)
        {
            var httpContent = response.Content;
            var errorMessage = string.Format(Resources.Error.CMSAPIUnsuccessfulResponseDefaultErrorMessage, errorTypeDescription);
            var errorCode = string.Empty;

            if (httpContent != null)
            {
                var responseAsString = httpContent.ReadAsStringAsync().GetAwaiter().GetResult();

                if (!string.IsNullOrWhiteSpace(responseAsString))
                {
                    var rootObj = JObject.Parse(responseAsString);
                    var success = (bool)rootObj["success"];

                    if (!success)
                    {
                        if (rootObj["errorDetails"] != null)
                        {
                            errorMessage = (string)rootObj["errorDetails"]["message"];
                            errorCode = (string)rootObj["errorDetails"]["errorCode"];
                        }
                    }
                }
            }

            return (errorCode, errorMessage);
        }

        /// <summary>
        /// A 401 whose WWW-Authenticate values contain "invalid_token" in any letter case gets the
        /// invalid-or-expired-token message. Any other 401 gets the generic unauthorized message.
        /// The code is always empty here.
        /// </summary>
        private (string errorCode, string errorMessage) ProcessUnauthorizedResponse(HttpResponseMessage response)
        {
            if (response.Headers.TryGetValues("Www-Authenticate", out var wwwAuthenticationHeaders))
            {
                var wwwAuthHeaderValues = string.Join(" ", wwwAuthenticationHeaders);

                if (wwwAuthHeaderValues.ToLower().Contains("invalid_token"))
                {
                    return (string.Empty, Resources.Error.CMSAPIAuthenticationTokenInvalidOrExpired);
                }
            }

            return (string.Empty, Resources.Error.CMSAPIUnauthorizedResponseReceived);
        }

        /// <summary>
        /// Statuses 400 and 409 read error details from the body, and 401 looks at the challenge
        /// header. Any other failing status gets the could-not-connect message with an empty code.
        /// </summary>
        private (string errorCode, string errorMessage) ProcessUnsuccessfulResponse(HttpResponseMessage response)
        {
            var responseStatusCode = response.StatusCode;

            switch (responseStatusCode)
            {
                case HttpStatusCode.BadRequest:
                    {
                        return ProcessResponseForErrorDetails(response, responseStatusCode.ToString());
                    }

                case HttpStatusCode.Unauthorized:
                    {
                        return ProcessUnauthorizedResponse(response);
                    }

                case HttpStatusCode.Conflict:
                    {
                        return ProcessResponseForErrorDetails(response, responseStatusCode.ToString());
                    }

                default:
                    {
                        return (string.Empty, Resources.Error.UnableToConnectToCMSAPI);
                    }
            }
        }

        /// <summary>
        /// Replaces all stored tokens from the refresh response. Errors are not caught here and
        /// propagate to the caller.
        /// </summary>
        private void RefreshAllJwtTokens(string refreshToken = EmptyString)
        {
            var request = BuildRefreshRequest(refreshToken);
            var response = SendRequest(request);
            ProcessAuthResponse(response);
        }

        /// <summary>
        /// Only reached with a success status, since SendRequest throws otherwise. A body with
        /// success false then yields errorDetails.errorCode as the second item.
        /// </summary>
        private (bool success, string errorCode) SendRequestAndReturnErrorCode(HttpRequestMessage message)
        {
            var response = SendRequest(message);
            var rootObj = JObject.Parse(response);
            var success = (bool)rootObj["success"];
            var errorCode = string.Empty;

            if (!success)
            {
                errorCode = (string)rootObj["errorDetails"]["errorCode"];
            }

            return (success, errorCode);
        }

        /// <summary>
        /// Sends the request synchronously and returns the body. Any failure, whether from
        /// transport, status or reading, is logged and rethrown as an VelrarixException. A failing
        /// status is first turned into a readable message. When nothing else is known, the thrown
        /// text is the could-not-connect message.
        /// </summary>
        private string SendRequest(HttpRequestMessage message)
        {
            var returnValue = string.Empty;
            var errorMessage = Resources.Error.UnableToConnectToCMSAPI;
            // Both start as the could-not-connect message. That message stays the logged and
            // thrown text when the send itself fails.
            var errorCode = errorMessage;

            try
            {
                var response = CurrentHttpClient.SendAsync(message).GetAwaiter().GetResult();

                // ProcessUnsuccessfulResponse returns (code, message), and HandleResponseError
                // returns (message, text to throw). Trace: a 400 whose body has errorCode
                // "UserIsLockedOut" and message M logs M and throws the could-not-connect message.
                // For any other code, both the log and the thrown text are M.
                if (!response.IsSuccessStatusCode)
                {
                    (var statusCodeAsString, var unsuccessfulResponseMessage) = ProcessUnsuccessfulResponse(response);

                    (var temporaryErrorMessage, var temporaryErrorCode) = HandleResponseError(statusCodeAsString, unsuccessfulResponseMessage);
                    errorCode = temporaryErrorCode;
                    errorMessage = temporaryErrorMessage;
                }

                // Throws for the failing status after the messages are set, so the catch below
                // logs and rethrows with them.
                response.EnsureSuccessStatusCode();

                returnValue = response.Content.ReadAsStringAsync().GetAwaiter().GetResult();
            }
            catch (Exception x)
            {
                // Any exception ends here, including a JSON parse failure while reading the error
                // body. The original exception goes only to the log; the caller sees a
                // VelrarixException with the chosen text.
                CMSWebLogger.Log.Error(errorMessage, x);
                throw new VelrarixException(errorCode);
            }

            return returnValue;
        }

        /// <summary>
        /// Takes (code, message) and returns (message, text to throw). A code containing
        /// "userislockedout" in any letter case keeps the detail out of the thrown text, which
        /// becomes the could-not-connect message.
        /// </summary>
        private (string errorCode, string errorMessage) HandleResponseError(string errorCode, string errorMessage)
        {
            if (errorCode.ToLower().Contains("userislockedout"))
            {
                return (errorMessage, Resources.Error.UnableToConnectToCMSAPI);
            }

            return (errorMessage, errorMessage);
        }

        /// <summary>
        /// Returns the body's success flag. Failing HTTP statuses never reach the parse, because
        /// SendRequest throws first.
        /// </summary>
        private bool SendStandardRequest(HttpRequestMessage message)
        {
            var response = SendRequest(message);
            var rootObj = JObject.Parse(response);
            return (bool)rootObj["success"];
        }

        /// <summary>
        /// Within the refresh window the tokens are refreshed. If that fails with VelrarixException
        /// or BadLogicException, the state is cleared, so the second check returns None and a full
        /// login follows. Validity is read again after refreshing, so a successful refresh with a
        /// new expiration skips the login. With a valid access token nothing is sent.
        /// </summary>
        private void ValidateAuthorization()
        {
            if (CheckTokenValidity == CMSAPITokenValidity.RefreshToken)
            {
                try
                {
                    RefreshAllJwtTokens();
                }
                catch (Exception x) when (x is VelrarixException || x is BadLogicException)
                {
                    lock (_tokenLock)
                    {
                        LoginResponseData = null;
                        _currentAuthenticationHeader = null;
                    }
                }
            }

            if (CheckTokenValidity == CMSAPITokenValidity.None)
            {
                if (!Login())
                {
                    throw new VelrarixException(Resources.Error.CMSAPILoginExceptionMessage);
                }
            }
        }

        #endregion Private-and-Public Method Declarations and Implementations

        #region Public Method Declarations and Implementations

        /// <summary>
        /// Static, so every instance shares the same tokens, whichever instance logged in or
        /// refreshed last.
        /// </summary>
        private static CMSAPIAuthorizationLoginResponseData LoginResponseData { get; set; } = null;

        /// <summary>
        /// Returns the stored refresh token when validity compares above None in the enum's order,
        /// and an empty string otherwise.
        /// </summary>
        public string RefreshToken
        {
            get
            {
                lock (_tokenLock)
                {
                    if (CheckTokenValidity > CMSAPITokenValidity.None)
                    {
                        return LoginResponseData.RefreshToken;
                    }
                    else
                    {
                        return EmptyString;
                    }
                }
            }
        }

        /// <summary>
        /// When a refresh token is given, the tokens are refreshed from it instead of the usual
        /// validation, and any refresh error propagates. The change-password body holds the given
        /// username and password, or the admin pair when either is blank.
        /// </summary>
        public (bool success, string errorCode) ChangePassword(string username, string password, string refreshToken = EmptyString)
        {
            if (string.IsNullOrWhiteSpace(refreshToken))
            {
                ValidateAuthorization();
            }
            else
            {
                RefreshAllJwtTokens(refreshToken);
            }

            var request = BuildStandardRequest(CMSAPIAuthorizationRequestType.ChangePassword, CurrentAuthenticationHeader, username, password);

            return SendRequestAndReturnErrorCode(request);
        }

        /// <summary>
        /// Returns the body's success flag. Transport errors and failing statuses throw
        /// VelrarixException instead.
        /// </summary>
        public bool DeleteUser(string username)
        {
            ValidateAuthorization();

            var request = BuildDeleteRequest(username);

            return SendStandardRequest(request);
        }

        /// <summary>
        /// Runs the token check once, so a login failure surfaces before any user operation is
        /// attempted.
        /// </summary>
        public void Initialize()
        {
            ValidateAuthorization();
        }

        /// <summary>
        /// The second item is the errorCode from the response body, and it is empty on success.
        /// </summary>
        public (bool success, string errorMessage) RegisterUser(string username, string password, string email)
        {
            ValidateAuthorization();

            var request = BuildRegisterRequest(username, password, email);

            return SendRequestAndReturnErrorCode(request);
        }

        /// <summary>
        /// Same flow as DeleteUser: validate the tokens, post the username with the bearer header,
        /// and return the body's success flag.
        /// </summary>
        public bool UnlockUser(string username)
        {
            ValidateAuthorization();

            var request = BuildUnlockRequest(username);

            return SendStandardRequest(request);
        }

        #endregion Public Method Declarations and Implementations
    }
}
