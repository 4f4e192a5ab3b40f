namespace Velrarix.CMS.CMSIntegrationLibrary.CmsApi.Authentication
{
    using Velrarix.CMS.BusinessProcess;
    using Velrarix.CMS.Common;

    /// <summary>
    /// Checks a logon name and password against the users of the CMS, for one kind of logon.
    /// </summary>
    public sealed class UserCredentialsValidator : IUserCredentialsValidator
    {
        private readonly CmsApiAuthenticationType authenticationType;

        public UserCredentialsValidator(CmsApiAuthenticationType authenticationType)
        {
            this.authenticationType = authenticationType;
        }

        public bool IsValid(string name, string password, SoftClientApplicationType softClientAppType)
        {
            using (RequestSettings settings = new RequestSettings())
            {
                return settings.GetUserDomain().ValidateLoginForSoftClient(authenticationType, softClientAppType, name, password);
            }
        }
    }
}
