/*
 * Checks a name and password against the given Soft Client application type.
 */
namespace Velrarix.CMS.CMSIntegrationLibrary.CmsApi.Authentication
{
    using Velrarix.CMS.Common;

    public interface IUserCredentialsValidator
    {
        bool IsValid(string name, string password, SoftClientApplicationType softClientAppType);
    }
}
