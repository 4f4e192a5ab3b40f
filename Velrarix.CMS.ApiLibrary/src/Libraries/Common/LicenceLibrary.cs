using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Velrarix.CMS.ApiLibrary.DTO.ApiModels;
using Velrarix.CMS.ApiLibrary.ExceptionHandling;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Common;

namespace Velrarix.CMS.ApiLibrary.Libraries.Common
{
    /// <summary>
    /// Reports the product key and how many licences are in use: seated users plus active API
    /// account tokens.
    /// </summary>
    [Service(ServiceLifetime.Transient, typeof(ILicenceLibrary))]
    public class LicenceLibrary : ApiLibraryBase, ILicenceLibrary
    {
        private readonly IHttpContextAccessor _httpContextAccessor;

        public LicenceLibrary(ISettings settings, IServiceProvider serviceProvider, IHttpContextAccessor httpContextAccessor,
            ILogger<LicenceLibrary> log)
            : base(settings, serviceProvider, log)
        {
            _httpContextAccessor = httpContextAccessor;
        }

        /// <summary>
        /// A product key that cannot be read gives the Licence.Inaccessible error.
        /// </summary>
        public async Task<ICMSResponse<ProductKeyDto>> GetLicenseDetails()
        {
            try
            {
                return await Task.Run<ICMSResponse<ProductKeyDto>>(() =>
                {
                    var productKey = _settings.GetSystemConfigurationDomain().LoadProductKey();

                    var dto = new ProductKeyDto(productKey)
                    {
                        CurrentSeatedUsers = _settings.GetIUserDomain().TotalSeatedUserCount(null),
                        CurrentApiUsers = _settings.GetIApiAuthorizationDomain().CountActiveClaims(),
                        IsAuthenticated = _httpContextAccessor?.HttpContext?.User?.Identity?.IsAuthenticated ?? false
                    };

                    return new SuccessResponse<ProductKeyDto>(dto);
                });
            }
            catch (Exception ex)
            {
                _log.LogError(ex, nameof(GetLicenseDetails));
                return new ErrorResponse<ProductKeyDto>(Errors.Licence.Inaccessible, ex);
            }
        }
    }
}
