namespace Velrarix.CMS.CMSIntegrationLibrary.CmsApi.Authentication
{
    using System;
    using System.Linq;
    using System.Security.Claims;
    using System.Web.Http;
    using System.Web.Http.Controllers;
    using Velrarix.CMS.CMSIntegrationLibrary.Common;

    /// <summary>
    /// An action accepts only the client types it lists: the request's identity must carry the
    /// client id of one of them (its token records the client it was granted to). Like Authorize,
    /// it is skipped on AllowAnonymous actions, and a refused request gets 401.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
    public sealed class ClientAuthorizationAttribute : AuthorizeAttribute
    {
        /// <summary>
        /// The claim of the token's identity that holds the client id.
        /// </summary>
        public const string kClaimType_ClientId = "client_id";

        private readonly CmsApiClientType[] clientTypes;

        public ClientAuthorizationAttribute(params CmsApiClientType[] clientTypes)
        {
            this.clientTypes = clientTypes;
        }

        protected override bool IsAuthorized(HttpActionContext actionContext)
        {
            var identity = actionContext.ControllerContext.RequestContext.Principal?.Identity as ClaimsIdentity;
            var clientId = identity?.FindFirst(kClaimType_ClientId)?.Value;
            return clientId != null && clientTypes.Any(clientType => clientId == ConfigurationProvider.GetCmsApiClientId(clientType));
        }
    }
}
