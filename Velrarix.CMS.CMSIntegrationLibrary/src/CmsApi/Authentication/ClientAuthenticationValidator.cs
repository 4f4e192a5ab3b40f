namespace Velrarix.CMS.CMSIntegrationLibrary.CmsApi.Authentication
{
    using System.Collections.Generic;

    /// <summary>
    /// Finds the client whose credentials the request carries among the clients allowed.
    /// </summary>
    public class ClientAuthenticationValidator : IClientAuthenticationValidator
    {
        private readonly IEnumerable<CmsApiClient> cmsApiClients;
        private readonly ICmsApiClientValidation cmsApiClientValidation;

        public ClientAuthenticationValidator(IEnumerable<CmsApiClient> cmsApiClients, ICmsApiClientValidation cmsApiClientValidation)
        {
            this.cmsApiClients = cmsApiClients;
            this.cmsApiClientValidation = cmsApiClientValidation;
        }

        public ClientCredentials FindValidClient(TryGetBasicCredentials tryGetBasicCredentials)
        {
            string clientId;
            string clientKey;
            if (tryGetBasicCredentials(out clientId, out clientKey))
            {
                var basicCredentialsResponse = new BasicCredentialsResponse(clientId, clientKey);
                foreach (CmsApiClient cmsApiClient in cmsApiClients)
                {
                    if (cmsApiClientValidation.AreClientCredentialsValid(basicCredentialsResponse, cmsApiClient))
                    {
                        return new ClientCredentials(cmsApiClient.ClientId, true);
                    }
                }
            }

            return new ClientCredentials(clientId, false);
        }
    }
}
