// A stand-in for the token endpoint of the package Microsoft.Owin.Security.OAuth
// (OAuthAuthorizationServerMiddleware): the password and refresh_token grants.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Threading.Tasks;
using Microsoft.Owin.Security.Infrastructure;
using Newtonsoft.Json;

namespace Microsoft.Owin.Security.OAuth
{
    /// <summary>
    /// Answers POSTs to the token endpoint: the client is authenticated, the grant is checked by
    /// the provider, and an access token (and a refresh token when a refresh token provider is
    /// set) is returned as JSON. Errors are returned as 400 with error and error_description.
    /// Every other request is passed on.
    /// </summary>
    public class OAuthAuthorizationServerMiddleware : OwinMiddleware
    {
        private readonly OAuthAuthorizationServerOptions _options;

        public OAuthAuthorizationServerMiddleware(OwinMiddleware next, OAuthAuthorizationServerOptions options)
            : base(next)
        {
            _options = options;
        }

        public override async Task Invoke(IOwinContext context)
        {
            if (!_options.TokenEndpointPath.HasValue
             || context.Request.Path != _options.TokenEndpointPath
             || !string.Equals(context.Request.Method, "POST", StringComparison.OrdinalIgnoreCase)
             || (!_options.AllowInsecureHttp && !context.Request.IsSecure))
            {
                await Next.Invoke(context);
                return;
            }

            IFormCollection form = await context.Request.ReadFormAsync();

            var clientContext = new OAuthValidateClientAuthenticationContext(context, _options, form);
            await _options.Provider.ValidateClientAuthentication(clientContext);
            if (!clientContext.IsValidated)
            {
                await WriteErrorAsync(context, clientContext.HasError ? clientContext.Error : "invalid_client", clientContext.ErrorDescription);
                return;
            }

            DateTimeOffset currentUtc = DateTimeOffset.UtcNow;
            AuthenticationTicket ticket;
            string grantType = form.Get("grant_type");

            if (string.Equals(grantType, "password", StringComparison.Ordinal))
            {
                string scope = form.Get("scope");
                var grantContext = new OAuthGrantResourceOwnerCredentialsContext(context, _options, clientContext.ClientId,
                    form.Get("username"), form.Get("password"),
                    string.IsNullOrEmpty(scope) ? new List<string>() : new List<string>(scope.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)));
                await _options.Provider.GrantResourceOwnerCredentials(grantContext);
                if (!grantContext.IsValidated)
                {
                    await WriteErrorAsync(context, grantContext.HasError ? grantContext.Error : "invalid_grant", grantContext.ErrorDescription);
                    return;
                }
                ticket = grantContext.Ticket;
            }
            else if (string.Equals(grantType, "refresh_token", StringComparison.Ordinal) && _options.RefreshTokenProvider != null)
            {
                var receiveContext = new AuthenticationTokenReceiveContext(context, _options.RefreshTokenFormat, form.Get("refresh_token"));
                await _options.RefreshTokenProvider.ReceiveAsync(receiveContext);
                AuthenticationTicket refreshTicket = receiveContext.Ticket;
                if (refreshTicket != null && refreshTicket.Properties.ExpiresUtc.HasValue && refreshTicket.Properties.ExpiresUtc < currentUtc)
                {
                    refreshTicket = null;
                }

                var grantContext = new OAuthGrantRefreshTokenContext(context, _options, refreshTicket, clientContext.ClientId);
                await _options.Provider.GrantRefreshToken(grantContext);
                if (!grantContext.IsValidated)
                {
                    await WriteErrorAsync(context, grantContext.HasError ? grantContext.Error : "invalid_grant", grantContext.ErrorDescription);
                    return;
                }
                ticket = grantContext.Ticket;
            }
            else
            {
                await WriteErrorAsync(context, "unsupported_grant_type", null);
                return;
            }

            ticket.Properties.IssuedUtc = currentUtc;
            ticket.Properties.ExpiresUtc = currentUtc.Add(_options.AccessTokenExpireTimeSpan);

            var tokenEndpointContext = new OAuthTokenEndpointContext(context, _options, ticket);
            await _options.Provider.TokenEndpoint(tokenEndpointContext);
            if (!tokenEndpointContext.TokenIssued)
            {
                await WriteErrorAsync(context, "invalid_grant", null);
                return;
            }
            ticket = new AuthenticationTicket(tokenEndpointContext.Identity, tokenEndpointContext.Properties);

            var response = new Dictionary<string, object>(StringComparer.Ordinal)
            {
                { "access_token", _options.AccessTokenFormat.Protect(ticket) },
                { "token_type", "bearer" },
                { "expires_in", (long)_options.AccessTokenExpireTimeSpan.TotalSeconds },
            };

            if (_options.RefreshTokenProvider != null)
            {
                var createContext = new AuthenticationTokenCreateContext(context, _options.RefreshTokenFormat, ticket);
                await _options.RefreshTokenProvider.CreateAsync(createContext);
                if (!string.IsNullOrEmpty(createContext.Token))
                {
                    response["refresh_token"] = createContext.Token;
                }
            }

            foreach (KeyValuePair<string, object> parameter in tokenEndpointContext.AdditionalResponseParameters)
            {
                response[parameter.Key] = parameter.Value;
            }

            await WriteJsonAsync(context, 200, response);
        }

        private static Task WriteErrorAsync(IOwinContext context, string error, string errorDescription)
        {
            var response = new Dictionary<string, object>(StringComparer.Ordinal) { { "error", error } };
            if (!string.IsNullOrEmpty(errorDescription))
            {
                response["error_description"] = errorDescription;
            }
            return WriteJsonAsync(context, 400, response);
        }

        private static Task WriteJsonAsync(IOwinContext context, int statusCode, IDictionary<string, object> response)
        {
            byte[] body = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(response));
            context.Response.StatusCode = statusCode;
            context.Response.ContentType = "application/json;charset=UTF-8";
            context.Response.ContentLength = body.Length;
            context.Response.Headers.Set("Cache-Control", "no-cache");
            context.Response.Headers.Set("Pragma", "no-cache");
            context.Response.Headers.Set("Expires", "-1");
            return context.Response.WriteAsync(body);
        }
    }
}
