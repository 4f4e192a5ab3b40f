/*
 * Checks a user's logon name or id and password or PIN for a given authentication type and Soft
 * Client application type.
 */
namespace Velrarix.CMS.CMSIntegrationLibrary.CmsApi.Authentication
{
    using Velrarix.CMS.Common;

    public interface IAuthentication
    {
        bool AreCredentialsValid(string logonNameOrId, string passwordOrPin, CmsApiAuthenticationType authenticationType, SoftClientApplicationType softClientAppType);
    }
}
