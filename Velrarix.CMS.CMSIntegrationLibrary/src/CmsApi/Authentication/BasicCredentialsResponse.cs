namespace Velrarix.CMS.CMSIntegrationLibrary.CmsApi.Authentication
{
    /// <summary>
    /// The client id and key read from a token request's Basic credentials.
    /// </summary>
    public class BasicCredentialsResponse
    {
        public BasicCredentialsResponse(string clientId, string clientKey)
        {
            ClientId = clientId;
            ClientKey = clientKey;
        }

        public string ClientId { get; private set; }

        public string ClientKey { get; private set; }
    }
}
