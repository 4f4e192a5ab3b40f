using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using Velrarix.CMS.BusinessModel.SoftClient;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.CMSIntegrationLibrary.CmsApi.DbContexts;
using Velrarix.CMS.CMSIntegrationLibrary.CmsApi.Entities;
using Velrarix.CMS.Common.SoftClient;
using Velrarix.CMS.DataAccess.CloudBase;
using Velrarix.CMS.DataAccess.Devices;
using Velrarix.CMS.DataAccess.ExternalAccounts;
using Velrarix.CMS.DataAccess.Models;
using Velrarix.CMS.DataAccess.Users;

namespace Velrarix.CMS.CMSIntegrationLibrary.CmsApi.Services.FreeSeating
{
    /// <summary>
    /// Reads through the business layer, or through the data access classes over the connection
    /// of the data context. The data access objects it makes are disposed with it.
    /// </summary>
    public sealed class DataService : IDataService, IDisposable
    {
        private readonly DataContext dataContext;
        private readonly List<IDisposable> dataAccessObjects = new List<IDisposable>();

        public DataService(DataContext dataContext)
        {
            this.dataContext = dataContext;
        }

        /// <summary>
        /// The user's seating configuration, with a new browser session id. Failure when the logon
        /// name is unknown.
        /// </summary>
        public OperationResponse<SeatingConfigurationModel> GetSeatingModel(string logonName)
        {
            var userSeating = Use(connection => new UsersDataAccess(connection)).GetSoftClientUserSeatingConfigurationAsync(logonName).GetAwaiter().GetResult();
            if (userSeating == null)
            {
                return new OperationResponse<SeatingConfigurationModel>().Failure("Failed to get usermodel for " + logonName);
            }
            var lastSeatedAtTurretId = userSeating.LastSeatedAtITurretId.GetValueOrDefault();
            return new OperationResponse<SeatingConfigurationModel>().Valid(new SeatingConfigurationModel
            {
                LogonName = logonName,
                DefaultAppearanceAddress = userSeating.DefaultAppearanceAddress,
                HasWebRtcGateway = userSeating.HasWebRtcGateway,
                UserId = userSeating.Id,
                LanguageId = userSeating.LanguageId,
                MasterAppearanceAddress = userSeating.MasterAppearanceAddress,
                SeatedDeviceId = userSeating.SeatedDeviceId,
                UserWasUnSeated = !userSeating.SeatedDeviceId.HasValue,
                LastSeatedAtTurretId = lastSeatedAtTurretId,
                DeviceInfo = Use(connection => new DevicesDataAccess(connection)).GetSoftClientHostDeviceInfoByIdAsync(lastSeatedAtTurretId).GetAwaiter().GetResult(),
                CmsApiVersion = 12,
                IsITurretUnSeated = IsITurretUnSeated(userSeating.Id, lastSeatedAtTurretId).GetValue(),
                BrowserSessionId = Guid.NewGuid(),
                MultipleStreamsAllowed = userSeating.MultipleStreamsAllowed,
                SigninName = userSeating.SigninName,
                SigninType = userSeating.SigninType
            });
        }

        /// <summary>
        /// True when nobody is seated at the device or this user is.
        /// </summary>
        public OperationResponse<bool> IsITurretUnSeated(int userId, int deviceId)
        {
            using (var settings = new Settings())
            {
                var seatMap = settings.GetUserDomain().GetUserDeviceSeatMapByDeskstationDevice(deviceId);
                return new OperationResponse<bool>().Valid(seatMap == null || seatMap.UserId == userId);
            }
        }

        public OperationResponse<bool> DeviceExists(int deviceId)
        {
            return new OperationResponse<bool>().Valid(Use(connection => new DevicesDataAccess(connection)).DoesDeviceExistAsync(deviceId).GetAwaiter().GetResult());
        }

        /// <summary>
        /// The device's gateways in working order, their passwords decrypted.
        /// </summary>
        public IList<SoftClientGatewayConfiguration> GetGatewayConfiguration(int deviceId)
        {
            var gateways = Use(connection => new DevicesDataAccess(connection)).GetSoftClientGatewayConfigurationByDeviceIdAsync(deviceId).GetAwaiter().GetResult();
            foreach (var gateway in gateways)
            {
                gateway.IcsAuthenticationPassword = EncryptionHelper.DecryptAES256(gateway.IcsAuthenticationPasswordEncrypted, EncryptionHelper.GenerateByteArrayFromString(EncryptionHelper.WebRTCGatewayDataTableName), gateway.IcsAuthenticationPasswordStamp);
            }
            return gateways.FilterValidModels();
        }

        public bool IsServerAvailableByIducxId(int iducxId)
        {
            return Use(connection => new CloudBaseServerDataAccess(connection)).IsServerAvailableForIducxAsync(iducxId).GetAwaiter().GetResult();
        }

        public OperationResponse<int> GetNextAvailableIducx(int cloudBaseCollectionId)
        {
            using (var settings = new RequestSettings())
            {
                int? iducxId = settings.GetCloudBaseCollectionsDomain().GetNextIducxIdByCollection(cloudBaseCollectionId);
                return iducxId.HasValue
                    ? new OperationResponse<int>().Valid(iducxId.Value)
                    : new OperationResponse<int>().Failure("The CloudBase Collection has reached capacity.");
            }
        }

        public IList<CloudBaseCollectionModel> GetCloudBaseCollectionsByUser(int userId)
        {
            return Use(connection => new CloudBaseCollectionDataAccess(connection)).GetCloudBaseCollectionsByUserAsync(userId).GetAwaiter().GetResult();
        }

        public void SaveCloudBaseCollectionId(int cloudBaseCollectionId, int userId)
        {
            using (var settings = new RequestSettings())
            {
                settings.GetUserDomain().SaveCloudBaseCollectionId(cloudBaseCollectionId, userId);
            }
        }

        public bool IsUserLockedOut(int userId)
        {
            return Use(connection => new UsersDataAccess(connection)).IsUserLockedOutAsync(userId).GetAwaiter().GetResult();
        }

        public List<ActiveDirectoryDomainModel> GetActiveDirectoryDomains()
        {
            return Use(connection => new ActiveDirectoryDomainDataAccess(connection)).ListActiveDirectoryDomainsAsync().GetAwaiter().GetResult()
                .Select(domain => new ActiveDirectoryDomainModel { Id = domain.Id, Name = domain.Name }).ToList();
        }

        public SoftClientIgsCtiConfiguration GetCtiConfiguration(int userId)
        {
            return Use(connection => new UsersDataAccess(connection)).GetCtiConfigurationAsync(userId).GetAwaiter().GetResult();
        }

        public void Dispose()
        {
            dataAccessObjects.ForEach(dataAccess => dataAccess.Dispose());
            dataContext.Dispose();
        }

        private T Use<T>(Func<DbConnection, T> create) where T : IDisposable
        {
            T dataAccess = create(dataContext.Connection);
            dataAccessObjects.Add(dataAccess);
            return dataAccess;
        }
    }
}
