using System;
using System.Collections.Generic;
using System.IdentityModel.Tokens.Jwt;
using System.Security.Claims;
using Velrarix.CMS.ApiWeb.Helpers.Authentication;
using Velrarix.CMS.ApiWeb.Services;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.SoftClient;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.CMSIntegrationLibrary.CmsApi.DbContexts;
using Velrarix.CMS.CMSIntegrationLibrary.CmsApi.Entities;
using Velrarix.CMS.CMSIntegrationLibrary.Common;
using Velrarix.CMS.Common.SoftClient;
using Velrarix.CMS.DataAccess.Models;

namespace Velrarix.CMS.CMSIntegrationLibrary.CmsApi.Services.FreeSeating
{
    /// <summary>
    /// A logon's configuration is read by the user's iTurret logon name, which the sign-in's
    /// authentication type maps the logon name to. Disposing it disposes the configuration context.
    /// </summary>
    public sealed class ConfigurationService : IConfigurationService, IDisposable
    {
        private readonly IDataService dataService;
        private readonly ConfigurationContext configurationContext;
        private readonly SoftClientUserLookupService userLookupService = new SoftClientUserLookupService();

        public ConfigurationService(IDataService dataService, ConfigurationContext configurationContext)
        {
            this.dataService = dataService;
            this.configurationContext = configurationContext;
        }

        /// <summary>
        /// The token the soft client hands its iGS for the appearance address: signed like the
        /// API's access tokens and valid as long.
        /// </summary>
        public string CreateSecurityToken(string address)
        {
            var jwtSettings = new JwtSettings();
            var token = new TokenGenerator().Generate(jwtSettings.AccessTokenSecret, jwtSettings.ValidIssuer, jwtSettings.ValidAudience,
                ConfigurationProvider.AccessTokenExpireTimeSpanInMinutes, new[] { new Claim("address", address) });
            return new JwtSecurityTokenHandler().WriteToken(token);
        }

        /// <summary>
        /// Only the browser session seated at the device gets a token.
        /// </summary>
        public OperationResponse<string> CreateSecurityToken(BrowserSessionModel browserSession)
        {
            using (var settings = new Settings())
            {
                var validation = settings.GetUserDomain().ValidateBrowserSessionId(browserSession.UserId, browserSession.DeviceId, browserSession.BrowserSessionId);
                if (!validation.IsValid())
                {
                    return new OperationResponse<string>().Failure(validation.GetErrorMessage());
                }
            }
            return new OperationResponse<string>().Valid(CreateSecurityToken(browserSession.Address));
        }

        public IList<CloudBaseCollectionModel> SoftClientCloudBaseCollectionList()
        {
            return configurationContext.SoftClientCloudBaseCollectionList();
        }

        public List<ActiveDirectoryDomainModel> SoftClientActiveDirectoryDomainList()
        {
            return dataService.GetActiveDirectoryDomains();
        }

        /// <summary>
        /// Ready to seat: the seating configuration and the user's collections, without gateways
        /// (they come with the seat).
        /// </summary>
        public OperationResponse<ConfigurationResponse> TryCreateConfiguration(string logonName)
        {
            var seatingModel = dataService.GetSeatingModel(logonName);
            if (!seatingModel.IsValid())
            {
                return new OperationResponse<ConfigurationResponse>().Failure(seatingModel.GetErrorMessage());
            }
            var configuration = new DeviceConfiguration(seatingModel.GetValue(), new List<SoftClientGatewayConfiguration>(),
                dataService.GetCloudBaseCollectionsByUser(seatingModel.GetValue().UserId));
            return new OperationResponse<ConfigurationResponse>().Valid(ConfigurationResponse.ReadyToSeat(configuration));
        }

        public OperationResponse<ConfigurationResponse> TryCreateConfiguration(LogonConfigurationModel logonConfigModel)
        {
            return TryCreateConfiguration(userLookupService.GetITurretLogonNameFromSignIn(logonConfigModel.AuthenticationType, logonConfigModel.LogonName));
        }

        /// <summary>
        /// The gateways of the device the user is seated at.
        /// </summary>
        public OperationResponse<IList<SoftClientGatewayConfiguration>> TryGetGatewayConfiguration(string logonName)
        {
            var seatingModel = dataService.GetSeatingModel(logonName);
            if (!seatingModel.IsValid())
            {
                return new OperationResponse<IList<SoftClientGatewayConfiguration>>().Failure(seatingModel.GetErrorMessage());
            }
            var seatedDeviceId = seatingModel.GetValue().SeatedDeviceId;
            return seatedDeviceId.HasValue
                ? new OperationResponse<IList<SoftClientGatewayConfiguration>>().Valid(dataService.GetGatewayConfiguration(seatedDeviceId.Value))
                : new OperationResponse<IList<SoftClientGatewayConfiguration>>().Failure("Missing seating device id");
        }

        public OperationResponse<IList<SoftClientGatewayConfiguration>> TryGetGatewayConfiguration(LogonConfigurationModel logonConfigModel)
        {
            return TryGetGatewayConfiguration(userLookupService.GetITurretLogonNameFromSignIn(logonConfigModel.AuthenticationType, logonConfigModel.LogonName));
        }

        /// <summary>
        /// CTI is enabled when the device's configuration enables it, its firmware supports it and
        /// the sign-in's authentication type allows it for the device's type.
        /// </summary>
        public OperationResponse<CtiConfigurationResponse> CtiConfiguration(LogonConfigurationModel logonConfigModel)
        {
            int? userId = userLookupService.GetUserIdFromSignIn(logonConfigModel.AuthenticationType, logonConfigModel.LogonName);
            if (userId == null)
            {
                return new OperationResponse<CtiConfigurationResponse>().Failure($"Unable to find user by signin name='{logonConfigModel.LogonName}', authentication type={logonConfigModel.AuthenticationType}.");
            }
            var configuration = dataService.GetCtiConfiguration(userId.Value);
            if (configuration == null)
            {
                return new OperationResponse<CtiConfigurationResponse>().Failure($"Unable to load valid CTI configuration data for logon name='{logonConfigModel.LogonName}', authentication type={logonConfigModel.AuthenticationType}.");
            }
            var deviceType = (DeviceType)configuration.DeviceType;
            return new OperationResponse<CtiConfigurationResponse>().Valid(new CtiConfigurationResponse
            {
                IpAddress = configuration.IpAddress,
                CtiEnabled = configuration.EnableCti && FirmwareCompatability.DeviceSupportsCTI(deviceType, configuration.DeviceApplicationVersion)
                    && BusinessProcess.Device.IsDeviceTypeSupportedByCmsApiAuthenticationTypeForCti(logonConfigModel.AuthenticationType, deviceType)
            });
        }

        public void Dispose()
        {
            configurationContext.Dispose();
        }
    }
}
