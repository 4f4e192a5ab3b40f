using System.Collections.Generic;
using Velrarix.CMS.BusinessModel.SoftClient;
using Velrarix.CMS.CMSIntegrationLibrary.CmsApi.Entities;
using Velrarix.CMS.Common.SoftClient;
using Velrarix.CMS.DataAccess.Models;

namespace Velrarix.CMS.CMSIntegrationLibrary.CmsApi.Services.FreeSeating
{
    /// <summary>
    /// The database reads and writes that the seating, unlock and configuration services share.
    /// </summary>
    public interface IDataService
    {
        OperationResponse<SeatingConfigurationModel> GetSeatingModel(string logonName);

        OperationResponse<bool> IsITurretUnSeated(int userId, int deviceId);

        OperationResponse<bool> DeviceExists(int deviceId);

        IList<SoftClientGatewayConfiguration> GetGatewayConfiguration(int deviceId);

        bool IsServerAvailableByIducxId(int iducxId);

        OperationResponse<int> GetNextAvailableIducx(int cloudBaseCollectionId);

        IList<CloudBaseCollectionModel> GetCloudBaseCollectionsByUser(int userId);

        void SaveCloudBaseCollectionId(int cloudBaseCollectionId, int userId);

        bool IsUserLockedOut(int userId);

        List<ActiveDirectoryDomainModel> GetActiveDirectoryDomains();

        SoftClientIgsCtiConfiguration GetCtiConfiguration(int userId);
    }
}
