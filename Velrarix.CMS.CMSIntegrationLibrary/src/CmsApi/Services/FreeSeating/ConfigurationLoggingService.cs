using System.Collections.Generic;
using log4net;
using Velrarix.CMS.ApiWeb.Services;
using Velrarix.CMS.BusinessModel.SoftClient;
using Velrarix.CMS.CMSIntegrationLibrary.CmsApi.Entities;
using Velrarix.CMS.Common.SoftClient;
using Velrarix.CMS.DataAccess.Models;

namespace Velrarix.CMS.CMSIntegrationLibrary.CmsApi.Services.FreeSeating
{
    /// <summary>
    /// Decorator over another IConfigurationService that logs any exception of the inner call.
    /// Calls that answer with a response get a failure response instead; the others pass the
    /// exception on.
    /// </summary>
    public sealed class ConfigurationLoggingService : IConfigurationService
    {
        #region Fields

        private readonly IConfigurationService configurationService;
        private readonly ILog logger;

        #endregion

        #region Constructors

        public ConfigurationLoggingService(IConfigurationService configurationService, ILog logger)
        {
            this.configurationService = configurationService;
            this.logger = logger;
        }

        #endregion

        #region Methods

        public string CreateSecurityToken(string address)
        {
            return ExceptionLogger.Log(logger, "CreateSecurityToken threw an exception", () => configurationService.CreateSecurityToken(address));
        }

        public OperationResponse<string> CreateSecurityToken(BrowserSessionModel browserSession)
        {
            return ExceptionLogger.Try(
                ExceptionLogger.LogError(logger, "CreateSecurityToken threw an exception"),
                () => configurationService.CreateSecurityToken(browserSession),
                () => new OperationResponse<string>().Failure("CreateSecurityToken threw an exception"));
        }

        public IList<CloudBaseCollectionModel> SoftClientCloudBaseCollectionList()
        {
            return ExceptionLogger.Log(logger, "SoftClientCloudBaseCollectionList threw an exception", () => configurationService.SoftClientCloudBaseCollectionList());
        }

        public List<ActiveDirectoryDomainModel> SoftClientActiveDirectoryDomainList()
        {
            return ExceptionLogger.Log(logger, "SoftClientActiveDirectoryDomainList threw an exception", () => configurationService.SoftClientActiveDirectoryDomainList());
        }

        public OperationResponse<ConfigurationResponse> TryCreateConfiguration(string logonName)
        {
            return ExceptionLogger.Try(
                ExceptionLogger.LogError(logger, "TryCreateConfiguration threw an exception"),
                () => configurationService.TryCreateConfiguration(logonName),
                () => new OperationResponse<ConfigurationResponse>().Failure("TryCreateConfiguration threw an exception"));
        }

        public OperationResponse<ConfigurationResponse> TryCreateConfiguration(LogonConfigurationModel logonConfigModel)
        {
            return ExceptionLogger.Try(
                ExceptionLogger.LogError(logger, "TryCreateConfiguration threw an exception"),
                () => configurationService.TryCreateConfiguration(logonConfigModel),
                () => new OperationResponse<ConfigurationResponse>().Failure("TryCreateConfiguration threw an exception"));
        }

        public OperationResponse<IList<SoftClientGatewayConfiguration>> TryGetGatewayConfiguration(string logonName)
        {
            return ExceptionLogger.Try(
                ExceptionLogger.LogError(logger, "TryGetGatewayConfiguration threw an exception"),
                () => configurationService.TryGetGatewayConfiguration(logonName),
                () => new OperationResponse<IList<SoftClientGatewayConfiguration>>().Failure("TryGetGatewayConfiguration threw an exception"));
        }

        public OperationResponse<IList<SoftClientGatewayConfiguration>> TryGetGatewayConfiguration(LogonConfigurationModel logonConfigModel)
        {
            return ExceptionLogger.Try(
                ExceptionLogger.LogError(logger, "TryGetGatewayConfiguration threw an exception"),
                () => configurationService.TryGetGatewayConfiguration(logonConfigModel),
                () => new OperationResponse<IList<SoftClientGatewayConfiguration>>().Failure("TryGetGatewayConfiguration threw an exception"));
        }

        public OperationResponse<CtiConfigurationResponse> CtiConfiguration(LogonConfigurationModel logonConfigModel)
        {
            return ExceptionLogger.Try(
                ExceptionLogger.LogError(logger, "CtiConfiguration threw an exception"),
                () => configurationService.CtiConfiguration(logonConfigModel),
                () => new OperationResponse<CtiConfigurationResponse>().Failure("CtiConfiguration threw an exception"));
        }

        #endregion
    }
}
