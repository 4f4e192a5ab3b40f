/*
 * Decides whether basic credentials taken from a request are valid for the given CMS API client.
 */
namespace Velrarix.CMS.CMSIntegrationLibrary.CmsApi.Authentication
{
    public interface ICmsApiClientValidation
    {
        bool AreClientCredentialsValid(BasicCredentialsResponse basicCredentialsResponse,
                                       CmsApiClient cmsApiClient);
    }
}
