namespace Velrarix.CMS.CMSIntegrationLibrary.CmsApi.Authentication
{
    /// <summary>
    /// A client application allowed to ask for tokens, known by its client id.
    /// </summary>
    public class CmsApiClient
    {
        public CmsApiClient(string clientId)
        {
            ClientId = clientId;
        }

        public string ClientId { get; private set; }
    }
}
