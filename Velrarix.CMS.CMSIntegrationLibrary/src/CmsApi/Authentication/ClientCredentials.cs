namespace Velrarix.CMS.CMSIntegrationLibrary.CmsApi.Authentication
{
    /// <summary>
    /// The outcome of authenticating a client: valid, with the client id, or not valid.
    /// </summary>
    public class ClientCredentials
    {
        public ClientCredentials(string clientId, bool isValid)
        {
            ClientId = clientId;
            IsValid = isValid;
        }

        public string ClientId { get; private set; }

        public bool IsValid { get; private set; }
    }
}
