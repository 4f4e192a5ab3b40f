using System;
using System.Collections.Generic;
using log4net;
using Velrarix.CMS.BusinessModel.SoftClient;
using Velrarix.CMS.CMSIntegrationLibrary.CmsApi.Entities;
using Velrarix.CMS.Common.SoftClient;
using Velrarix.CMS.DataAccess.Models;

namespace Velrarix.CMS.CMSIntegrationLibrary.CmsApi.Services.FreeSeating
{
    /// <summary>
    /// Decorator over another IDataService that logs any exception of the inner call. Calls that
    /// answer with a response get a failure response instead; the others pass the exception on.
    /// </summary>
    public sealed class DataLoggingService : IDataService, IDisposable
    {
        #region Fields

        private readonly IDataService dataService;
        private readonly ILog logger;

        #endregion

        #region Constructors

        public DataLoggingService(IDataService dataService, ILog logger)
        {
            this.dataService = dataService;
            this.logger = logger;
        }

        #endregion

        #region Methods

        public OperationResponse<SeatingConfigurationModel> GetSeatingModel(string logonName)
        {
            return ExceptionLogger.Try(
                ExceptionLogger.LogError(logger, "GetSeatingModel threw an exception"),
                () => dataService.GetSeatingModel(logonName),
                () => new OperationResponse<SeatingConfigurationModel>().Failure("GetSeatingModel threw an exception"));
        }

        public OperationResponse<bool> IsITurretUnSeated(int userId, int deviceId)
        {
            return ExceptionLogger.Try(
                ExceptionLogger.LogError(logger, "IsITurretUnSeated threw an exception"),
                () => dataService.IsITurretUnSeated(userId, deviceId),
                () => new OperationResponse<bool>().Failure("IsITurretUnSeated threw an exception"));
        }

        public OperationResponse<bool> DeviceExists(int deviceId)
        {
            return ExceptionLogger.Try(
                ExceptionLogger.LogError(logger, "DeviceExists threw an exception"),
                () => dataService.DeviceExists(deviceId),
                () => new OperationResponse<bool>().Failure("DeviceExists threw an exception"));
        }

        public IList<SoftClientGatewayConfiguration> GetGatewayConfiguration(int deviceId)
        {
            return ExceptionLogger.Log(logger, "GetGatewayConfiguration threw an exception", () => dataService.GetGatewayConfiguration(deviceId));
        }

        public bool IsServerAvailableByIducxId(int iducxId)
        {
            return ExceptionLogger.Log(logger, "IsServerAvailableByIducxId threw an exception", () => dataService.IsServerAvailableByIducxId(iducxId));
        }

        public OperationResponse<int> GetNextAvailableIducx(int cloudBaseCollectionId)
        {
            return ExceptionLogger.Try(
                ExceptionLogger.LogError(logger, "GetNextAvailableIducx threw an exception"),
                () => dataService.GetNextAvailableIducx(cloudBaseCollectionId),
                () => new OperationResponse<int>().Failure("GetNextAvailableIducx threw an exception"));
        }

        public IList<CloudBaseCollectionModel> GetCloudBaseCollectionsByUser(int userId)
        {
            return ExceptionLogger.Log(logger, "GetCloudBaseCollectionsByUser threw an exception", () => dataService.GetCloudBaseCollectionsByUser(userId));
        }

        public void SaveCloudBaseCollectionId(int cloudBaseCollectionId, int userId)
        {
            ExceptionLogger.Log(logger, "SaveCloudBaseCollectionId threw an exception", () => { dataService.SaveCloudBaseCollectionId(cloudBaseCollectionId, userId); return true; });
        }

        public bool IsUserLockedOut(int userId)
        {
            return ExceptionLogger.Log(logger, "IsUserLockedOut threw an exception", () => dataService.IsUserLockedOut(userId));
        }

        public List<ActiveDirectoryDomainModel> GetActiveDirectoryDomains()
        {
            return ExceptionLogger.Log(logger, "GetActiveDirectoryDomains threw an exception", () => dataService.GetActiveDirectoryDomains());
        }

        public SoftClientIgsCtiConfiguration GetCtiConfiguration(int userId)
        {
            return ExceptionLogger.Log(logger, "GetCtiConfiguration threw an exception", () => dataService.GetCtiConfiguration(userId));
        }

        public void Dispose()
        {
            (dataService as IDisposable)?.Dispose();
        }

        #endregion
    }
}
