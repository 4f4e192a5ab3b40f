namespace Velrarix.CMS.CMSIntegrationLibrary.CmsApi.Authentication
{
    using System;
    using System.Linq;

    /// <summary>
    /// Client credentials are valid when the id is the client's id and the key is the key of one
    /// of the client types (a client id may be changed in the settings; its key may not).
    /// </summary>
    public class CmsApiClientValidation : ICmsApiClientValidation
    {
        public bool AreClientCredentialsValid(BasicCredentialsResponse basicCredentialsResponse, CmsApiClient cmsApiClient)
        {
            return string.Equals(basicCredentialsResponse.ClientId, cmsApiClient.ClientId, StringComparison.Ordinal)
                && Enum.GetValues(typeof(CmsApiClientType)).Cast<CmsApiClientType>()
                       .Any(clientType => string.Equals(basicCredentialsResponse.ClientKey, CmsApiClientTypeAttribute.GetClientKey(clientType), StringComparison.Ordinal));
        }
    }
}
