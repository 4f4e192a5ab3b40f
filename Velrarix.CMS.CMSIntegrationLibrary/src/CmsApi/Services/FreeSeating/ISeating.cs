using Velrarix.CMS.Common.SoftClient;

namespace Velrarix.CMS.CMSIntegrationLibrary.CmsApi.Services.FreeSeating
{
    /// <summary>
    /// Seats a user at one kind of device; T is the seat request of that kind.
    /// </summary>
    public interface ISeating<T>
    {
        OperationResponse<ConfigurationResponse> TrySeat(T seatModel);
    }
}
