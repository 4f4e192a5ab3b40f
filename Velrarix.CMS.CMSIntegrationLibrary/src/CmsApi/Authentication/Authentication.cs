namespace Velrarix.CMS.CMSIntegrationLibrary.CmsApi.Authentication
{
    using System;
    using Velrarix.CMS.Common;

    /// <summary>
    /// Chooses how a logon is checked from its authentication type. Turret and intercom logons
    /// are CMS users; other kinds of logon are not checked here.
    /// </summary>
    public sealed class Authentication : IAuthentication
    {
        public bool AreCredentialsValid(string logonNameOrId, string passwordOrPin, CmsApiAuthenticationType authenticationType, SoftClientApplicationType softClientAppType)
        {
            IUserCredentialsValidator validator;
            switch (authenticationType)
            {
                case CmsApiAuthenticationType.Iturret:
                case CmsApiAuthenticationType.Intercom:
                    validator = new UserCredentialsValidator(authenticationType);
                    break;
                default:
                    throw new NotSupportedException("Unable to validate authentication details for authentication type " + authenticationType.ToString());
            }

            return validator.IsValid(logonNameOrId, passwordOrPin, softClientAppType);
        }
    }
}
