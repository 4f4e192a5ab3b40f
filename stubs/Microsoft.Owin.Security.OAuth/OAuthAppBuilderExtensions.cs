// A stand-in for the Owin.OAuth*Extensions of the package Microsoft.Owin.Security.OAuth: only the
// members their callers use.
using Microsoft.Owin.Security.OAuth;

namespace Owin
{
    public static class OAuthAppBuilderExtensions
    {
        public static IAppBuilder UseOAuthAuthorizationServer(this IAppBuilder app, OAuthAuthorizationServerOptions options)
        {
            return app.Use(typeof(OAuthAuthorizationServerMiddleware), options);
        }

        public static IAppBuilder UseOAuthBearerAuthentication(this IAppBuilder app, OAuthBearerAuthenticationOptions options)
        {
            return app.Use(typeof(OAuthBearerAuthenticationMiddleware), options);
        }
    }
}
