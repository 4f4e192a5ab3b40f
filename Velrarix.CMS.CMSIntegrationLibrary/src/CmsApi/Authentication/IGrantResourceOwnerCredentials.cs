/*
 * Validates the resource-owner credentials in an OWIN OAuth grant context.
 */
using Microsoft.Owin.Security.OAuth;

namespace Velrarix.CMS.CMSIntegrationLibrary.CmsApi.Authentication
{
    public interface IGrantResourceOwnerCredentials
    {
        void ValidateContext(OAuthGrantResourceOwnerCredentialsContext oAuthGrantResourceOwnerCredentialsContext);
    }
}
