/*
 * Resolves the client credentials that count as valid, using a callback that supplies basic
 * credentials.
 */
namespace Velrarix.CMS.CMSIntegrationLibrary.CmsApi.Authentication
{
    public interface IClientAuthenticationValidator
    {
        ClientCredentials FindValidClient(TryGetBasicCredentials tryGetBasicCredentials);
    }
}
