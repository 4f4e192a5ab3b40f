// A stand-in for the options of the package Microsoft.Owin.Security.OAuth: only the members their
// callers use.
using System;
using Microsoft.Owin.Security.Infrastructure;

namespace Microsoft.Owin.Security.OAuth
{
    public class OAuthAuthorizationServerOptions
    {
        public OAuthAuthorizationServerOptions()
        {
            AccessTokenExpireTimeSpan = TimeSpan.FromMinutes(20);
        }

        /// <summary>
        /// The path that token requests are posted to, such as /token.
        /// </summary>
        public PathString TokenEndpointPath { get; set; }

        public OAuthAuthorizationServerProvider Provider { get; set; }

        public TimeSpan AccessTokenExpireTimeSpan { get; set; }

        /// <summary>
        /// Off: token requests over plain http are passed on as if the endpoint did not exist.
        /// </summary>
        public bool AllowInsecureHttp { get; set; }

        public IAuthenticationTokenProvider RefreshTokenProvider { get; set; }

        internal TicketDataFormat AccessTokenFormat = new TicketDataFormat(OAuthDefaults.AccessTokenPurpose);
        internal TicketDataFormat RefreshTokenFormat = new TicketDataFormat(OAuthDefaults.RefreshTokenPurpose);
    }

    public class OAuthBearerAuthenticationOptions
    {
        internal TicketDataFormat AccessTokenFormat = new TicketDataFormat(OAuthDefaults.AccessTokenPurpose);
    }

    internal static class OAuthDefaults
    {
        // The server and the bearer authentication share the access token purpose, so either reads
        // the other's tokens.
        public const string AccessTokenPurpose = "Microsoft.Owin.Security.OAuth.Access_Token.v1";
        public const string RefreshTokenPurpose = "Microsoft.Owin.Security.OAuth.Refresh_Token.v1";
    }
}
