/*
 * Creates the resource-owner credential validator that matches a given CMS API authentication
 * type.
 */
using Velrarix.CMS.Common;

namespace Velrarix.CMS.CMSIntegrationLibrary.CmsApi.Authentication
{
    public interface IGrantResourceOwnerCredentialsFactory
    {
        IGrantResourceOwnerCredentials Create(CmsApiAuthenticationType authenticationTypeKey);
    }
}
