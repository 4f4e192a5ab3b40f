/*
 * Handles soft client configuration requests. It lists Active Directory domains and CloudBase
 * collections as id/name pairs, issues an IGS security token, builds the seating and device
 * configuration a client needs before seating, and returns gateway and CTI settings. The per-user
 * methods first resolve the sign-in through the injected lookup service or the session's user id,
 * then run the inherited same-user check before reading user data. Each data access object is
 * resolved from the service provider per call and disposed when its using scope ends.
 * GetValidGatewayConfigurations decrypts gateway passwords in place and then drops entries that
 * lack required connection fields.
 */
using Microsoft.AspNetCore.Mvc;
using Velrarix.CMS.ApiWeb.Helpers;
using Velrarix.CMS.ApiWeb.Models.Authentication;
using Velrarix.CMS.ApiWeb.Services;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.SoftClient;
using Velrarix.CMS.BusinessProcess;
using Device = Velrarix.CMS.BusinessProcess.Device;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.SoftClient;
using Velrarix.CMS.DataAccess.CloudBase;
using Velrarix.CMS.DataAccess.Devices;
using Velrarix.CMS.DataAccess.ExternalAccounts;
using Velrarix.CMS.DataAccess.Models;
using Velrarix.CMS.DataAccess.Users;

namespace Velrarix.CMS.ApiWeb.Services;

/// <summary>
/// The attribute marks this service for a scoped lifetime, so one instance lives for one dependency
/// injection scope.
/// </summary>
[ServiceAttribute(Microsoft.Extensions.DependencyInjection.ServiceLifetime.Scoped)]
public class SoftClientConfigService : SoftClientServiceBase
{
    /// <summary>
    /// Both dependencies go to the base class, which supplies the _serviceProvider and
    /// _userLookupService members used throughout this class.
    /// </summary>
    public SoftClientConfigService(IDependancyAggregate dependancyAggregate, SoftClientUserLookupService userLookupService) : base(dependancyAggregate, userLookupService)
    {

    }

    public async Task<JsonResult> GetActiveDirectoryDomains()
    {
        using var dataAccess = _serviceProvider.GetRequiredService<ActiveDirectoryDomainDataAccess>();
        var domains = await dataAccess.ListActiveDirectoryDomainsAsync();
        // Only Id and Name are projected, so no other domain fields reach the serialized response.
        var domainList = new
        {
            items = domains.Select(domain => new { domain.Id, domain.Name })
        };

        // Only the items sequence is returned, so the client receives a bare JSON array rather
        // than an object wrapping it.
        return new JsonResult(domainList.items);
    }

    public async Task<JsonResult> GetCloudBaseCollections()
    {
        using var dataAccess = _serviceProvider.GetRequiredService<ICloudBaseCollectionDataAccess>();
        var collections = await dataAccess.ListAvailableCloudBaseCollectionsAsync();
        var collectionsList = new
        {
            items = collections.Select(collection => new { collection.Id, collection.Name })
        };

        return new JsonResult(collectionsList.items);
    }
    /// <summary>
    /// Returns a 400 result in three cases: the same-user check fails, no seat map exists for the
    /// session's user on the session's device, or that seat map belongs to a different browser
    /// session. Otherwise it returns a token generated from the session's owned appearance address.
    /// </summary>
    public async Task<IActionResult> GetIgsSecurityToken(SoftClientSigninData signinData, BrowserSessionModel browserSessionModel)
    {
        if (!IsRequestFromSameUserInAction(signinData, browserSessionModel.UserId))
        {
            return new BadRequestResult();
        }

        using var dataAccess = _serviceProvider.GetRequiredService<IUsersDataAccess>();
        var userDeviceSeatMap = await dataAccess.LoadUserDeviceSeatMapByUserIdAndDeskstationDeviceIdAsync(browserSessionModel.UserId, browserSessionModel.DeviceId);

        if (userDeviceSeatMap == null)
        {
            return new BadRequestResult();
        }

        // A seat map that records another browser session id is rejected, so only the browser
        // session currently stored on the seat map can obtain a token.
        if (userDeviceSeatMap.BrowserSessionId != browserSessionModel.BrowserSessionId)
        {
            return new BadRequestResult();
        }

        return new ObjectResult(IgsSecurityToken.GenerateSecurityToken(browserSessionModel.OwnedAppearanceAddress));
    }

    public async Task<ConfigurationResponse> GetApplicationConfiguration(SoftClientSigninData signinData)
    {
        var logonName = _userLookupService.GetITurretLogonNameFromSignIn(signinData.AuthenticationType, signinData.SigninName);
        using var dataAccess = _serviceProvider.GetRequiredService<IUsersDataAccess>();
        // The seating configuration is loaded by the logon name derived from the sign-in type and
        // name. The same-user check below then uses the id of the loaded user.
        var userSeatingModel = await dataAccess.GetSoftClientUserSeatingConfigurationAsync(logonName);

        if (!IsRequestFromSameUserInAction(signinData, userSeatingModel.Id))
        {
            return ConfigurationResponse.RequestFromDifferentUser;
        }

        // A user with no recorded turret gets 0 here. That 0 is then passed to both the host
        // device lookup and the unseated check.
        var seatedAtTurretId = userSeatingModel.LastSeatedAtITurretId ?? 0;
        // BrowserSessionId is a new Guid on every call, so repeated configuration requests each
        // hand out a different session id.
        var seatingModel = new SeatingConfigurationModel
        {
            LogonName = userSeatingModel.LogonName,
            DefaultAppearanceAddress = userSeatingModel.DefaultAppearanceAddress,
            HasWebRtcGateway = userSeatingModel.HasWebRtcGateway,
            UserId = userSeatingModel.Id,
            LanguageId = userSeatingModel.LanguageId,
            MasterAppearanceAddress = userSeatingModel.MasterAppearanceAddress,
            SeatedDeviceId = userSeatingModel.SeatedDeviceId,
            UserWasUnSeated = userSeatingModel.UserWasUnSeated,
            LastSeatedAtTurretId = seatedAtTurretId,
            DeviceInfo = await GetHostDeviceInformation(seatedAtTurretId),
            CmsApiVersion = 12,
            IsITurretUnSeated = await IsITurretUnseated(userSeatingModel.Id, seatedAtTurretId),
            BrowserSessionId = Guid.NewGuid(),
            MultipleStreamsAllowed = userSeatingModel.MultipleStreamsAllowed,
            SigninName = userSeatingModel.SigninName,
            SigninType = userSeatingModel.SigninType
        };

        var collections = new List<CloudBaseCollectionModel>();
        using (var cloudbaseDataAccess = _serviceProvider.GetRequiredService<ICloudBaseCollectionDataAccess>())
        {
            // Collections are loaded per user, unlike GetCloudBaseCollections, which lists every
            // available collection.
            collections = await cloudbaseDataAccess.GetCloudBaseCollectionsByUserAsync(seatingModel.UserId);
        };
        // The gateway list is passed empty here. Gateway settings are served separately by
        // GetIgsServersConfiguration.
        var deviceConfiguration = new DeviceConfiguration(seatingModel, new List<SoftClientGatewayConfiguration>(), collections);
        return ConfigurationResponse.ReadyToSeat(deviceConfiguration);
    }

    public async Task<OperationResponse<IList<SoftClientGatewayConfiguration>>> GetIgsServersConfiguration(SoftClientSigninData signinData)
    {
        var logonName = _userLookupService.GetITurretLogonNameFromSignIn(signinData.AuthenticationType, signinData.SigninName);

        using (var usersDataAccess = _serviceProvider.GetRequiredService<IUsersDataAccess>())
        {
            var userData = await usersDataAccess.GetSoftClientUserSeatingConfigurationAsync(logonName);

            if (!IsRequestFromSameUserInAction(signinData, userData.Id))
            {
                return new OperationResponse<IList<SoftClientGatewayConfiguration>>().Failure("Request is for a different user than the one requesting the operation.");
            }

            // Gateway settings are read only for the device the user is seated at. A user with no
            // SeatedDeviceId gets the failure below instead.
            if (userData.SeatedDeviceId.HasValue)
            {
                using (var devicesDataAccess = _serviceProvider.GetRequiredService<DevicesDataAccess>())
                {
                    var result = devicesDataAccess.GetSoftClientGatewayConfigurationByDeviceIdAsync(userData.SeatedDeviceId.Value).GetAwaiter().GetResult();
                    // The device's gateway rows pass through GetValidGatewayConfigurations, which
                    // decrypts passwords and filters out incomplete entries before the response is
                    // marked valid.
                    var validConfigurations = GetValidGatewayConfigurations(result);
                    return new OperationResponse<IList<SoftClientGatewayConfiguration>>().Valid(validConfigurations);
                }
            }

            return new OperationResponse<IList<SoftClientGatewayConfiguration>>().Failure("Missing seating device id");
        }
    }

    public async Task<OperationResponse<CtiConfigurationResponse>> GetIgsCtiConfiguration(SoftClientSigninData signinData)
    {
        // Unlike the other per-user methods, this one resolves a user id rather than a logon name.
        // A null id means the sign-in matched no user.
        var userId = _userLookupService.GetUserIdFromSignIn(signinData.AuthenticationType, signinData.SigninName);
        if (userId == null)
        {
            return new OperationResponse<CtiConfigurationResponse>().Failure($"Unable to find user by signin name='{signinData.SigninName}', authenticatioon type={signinData.AuthenticationType}.");
        }

        if (!IsRequestFromSameUserInAction(signinData, userId.Value))
        {
            return new OperationResponse<CtiConfigurationResponse>().Failure("Request is for a different user than the one requesting the operation.");
        }

        using (var usersDataAccess = _serviceProvider.GetRequiredService<IUsersDataAccess>())
        {
            var ctiConfigData = await usersDataAccess.GetCtiConfigurationAsync(userId.Value);
            if (ctiConfigData == null)
            {
                return new OperationResponse<CtiConfigurationResponse>().Failure($"Unable to load valid CTI configuration data for logon name='{signinData.SigninName}', authentication type={signinData.AuthenticationType}.");
            }

            // The stored integer device type is cast to the DeviceType enum so the two support
            // checks below can use it.
            var deviceType = (DeviceType)ctiConfigData.DeviceType;
            var isDeviceSupportCtiForAuthenticationType = Device.IsDeviceTypeSupportedByCmsApiAuthenticationTypeForCti(signinData.AuthenticationType, deviceType);
            var isFirmwareCompatableToSupportCti = FirmwareCompatability.DeviceSupportsCTI(deviceType, ctiConfigData.DeviceApplicationVersion);

            // CtiEnabled is true only when the stored EnableCti flag, the firmware check and the
            // authentication-type check all pass. For example, EnableCti true with an unsupported
            // application version yields false. IpAddress is returned in every case.
            var response = new CtiConfigurationResponse()
            {
                IpAddress = ctiConfigData.IpAddress,
                CtiEnabled = ctiConfigData.EnableCti && isFirmwareCompatableToSupportCti && isDeviceSupportCtiForAuthenticationType
            };

            return new OperationResponse<CtiConfigurationResponse>().Valid(response);
        }
    }

    private async Task<SoftClientHostDeviceInfo> GetHostDeviceInformation(int deviceId)
    {
        using var dataAccess = _serviceProvider.GetRequiredService<DevicesDataAccess>();

        return await dataAccess.GetSoftClientHostDeviceInfoByIdAsync(deviceId);
    }

    /// <summary>
    /// Returns true when no seat map exists for the device, or when the map belongs to this user.
    /// It returns false only when another user holds the device. For example, if device 7 is mapped
    /// to user 3 and user 5 asks, the result is false.
    /// </summary>
    private async Task<bool> IsITurretUnseated(int userId, int deviceId)
    {
        using var dataAccess = _serviceProvider.GetRequiredService<IUsersDataAccess>();
        var userDeviceSeatMap = await dataAccess.LoadUserDeviceSeatMapByDeskstationDeviceIdAsync(deviceId);

        if (userDeviceSeatMap == null)
        {
            return true;
        }

        return userDeviceSeatMap.UserId == userId;
    }

    /// <summary>
    /// Gets a list of gateway configurations that are in working order.
    /// </summary>
    public static List<SoftClientGatewayConfiguration> GetValidGatewayConfigurations(List<SoftClientGatewayConfiguration> gatewayConfigurations)
    {
        // Each configuration's plaintext password is written back onto the same object passed in,
        // so the caller's list items are changed. The key bytes come from the gateway table name
        // string, and each row's stored stamp is passed with it.
        foreach (var configuration in gatewayConfigurations)
        {
            configuration.IcsAuthenticationPassword = EncryptionHelper.DecryptAES256(configuration.IcsAuthenticationPasswordEncrypted, EncryptionHelper.GenerateByteArrayFromString(EncryptionHelper.WebRTCGatewayDataTableName), configuration.IcsAuthenticationPasswordStamp);
        }

        // Keeps only entries that have a port and non-blank gateway address, ICS address,
        // authentication name, decrypted password and SIP transport protocol. An empty input list
        // yields an empty result.
        return gatewayConfigurations.Where(x => x.IcsPort != null && !string.IsNullOrWhiteSpace(x.GatewayAddress) && !string.IsNullOrWhiteSpace(x.IcsAddress) && !string.IsNullOrWhiteSpace(x.IcsAuthenticationName) && !string.IsNullOrWhiteSpace(x.IcsAuthenticationPassword) && !string.IsNullOrWhiteSpace(x.SipTransportProtocol)).ToList();
    }
}
