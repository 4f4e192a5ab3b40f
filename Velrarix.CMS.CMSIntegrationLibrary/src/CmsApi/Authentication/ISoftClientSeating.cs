/*
 * Reports whether a logon name may be seated under the given authentication type.
 */
namespace Velrarix.CMS.CMSIntegrationLibrary.CmsApi.Authentication
{
    using Velrarix.CMS.Common;

    public interface ISoftClientSeating
    {
        bool CanSeat(string logonName, CmsApiAuthenticationType authenticationType);
    }
}
