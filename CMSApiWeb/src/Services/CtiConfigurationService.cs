/*
 * Works out whether a soft-client user may use CTI, and at which address. The sign-in's
 * authentication type and name are resolved to a user id, and that user's stored CTI configuration
 * is loaded. The returned flag is the stored enable setting, narrowed by the device's firmware
 * version and by whether the authentication type allows CTI on that device type. Either lookup
 * coming back null ends the call with a failure response rather than an exception.
 */
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using Velrarix.CMS.ApiWeb.Helpers;
using Velrarix.CMS.ApiWeb.Models.Authentication;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.SoftClient;
using Velrarix.CMS.BusinessProcess;
using Device = Velrarix.CMS.BusinessProcess.Device;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Helpers;
using Velrarix.CMS.Common.SoftClient;
using Velrarix.CMS.DataAccess.Models;
using Velrarix.CMS.DataAccess.Users;

namespace Velrarix.CMS.ApiWeb.Services
{
    [Common.Service(ServiceLifetime.Scoped, null)]
    public class CtiConfigurationService : SoftClientServiceBase
    {
        public CtiConfigurationService(IDependancyAggregate dependancyAggregate, SoftClientUserLookupService userLookupService)
            : base(dependancyAggregate, userLookupService)
        {
        }

        public async Task<OperationResponse<CtiConfigurationResponse>> GetCtiConfiguration(SoftClientSigninData signinData)
        {
            // A null id means no user matched this name under this authentication type, so nothing
            // further is queried.
            int? userId = _userLookupService.GetUserIdFromSignIn(signinData.AuthenticationType, signinData.SigninName);

            if (userId == null)
            {
                return new OperationResponse<CtiConfigurationResponse>().Failure($"Unable to find user by signin name='{signinData.SigninName}', authenticatioon type={signinData.AuthenticationType}.");
            }

            using IUsersDataAccess usersDataAccess = _serviceProvider.GetRequiredService<IUsersDataAccess>();

            // The data-access object is resolved per call, and the using declaration disposes it
            // when the method returns, after the await has finished.
            SoftClientIgsCtiConfiguration? configuration = await usersDataAccess.GetCtiConfigurationAsync(userId.Value);

            if (configuration == null)
                return new OperationResponse<CtiConfigurationResponse>().Failure($"Unable to load valid CTI configuration data for logon name='{signinData.SigninName}', authentication type={signinData.AuthenticationType}.");

            DeviceType deviceType = (DeviceType)configuration.DeviceType;

            bool authenticationTypeSupportsCti = Device.IsDeviceTypeSupportedByCmsApiAuthenticationTypeForCti(signinData.AuthenticationType, deviceType);

            bool firmwareSupportsCti = FirmwareCompatability.DeviceSupportsCTI(deviceType, configuration.DeviceApplicationVersion);

            CtiConfigurationResponse result = new CtiConfigurationResponse()
            {
                IpAddress = configuration.IpAddress,
                CtiEnabled = configuration.EnableCti && firmwareSupportsCti && authenticationTypeSupportsCti
            };

            return new OperationResponse<CtiConfigurationResponse>().Valid(result);
        }
    }
}
