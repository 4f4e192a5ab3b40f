/*
 * Exposes list, load, create, update and delete operations for CMS communications servers, and
 * wraps each result in a SuccessResponse or ErrorResponse instead of letting exceptions escape.
 * Callers identify servers by Guid. Each operation first turns that Guid into the internal numeric
 * id through the data access layer, then does the work on the NetworkServicesDomain taken from
 * settings. Create and update check raw parameters in a fixed order: base fields, then the
 * optional IP addresses, then the optional secondary server Guid. The addresses are then turned
 * into private, public and IPv6 entries, and on update each entry keeps the stored row version of
 * its existing address.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Velrarix.CMS.ApiLibrary.Converters;
using Velrarix.CMS.ApiLibrary.DTO.ApiModels;
using Velrarix.CMS.ApiLibrary.DTO.Parameters;
using Velrarix.CMS.ApiLibrary.DTO.Validators;
using Velrarix.CMS.ApiLibrary.ExceptionHandling;
using Velrarix.CMS.ApiLibrary.Extensions;
using Velrarix.CMS.ApiLibrary.Helpers;
using Velrarix.CMS.ApiLibrary.Localisation;
using Velrarix.CMS.BusinessModel.NetworkServices;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.BusinessProcess.NetworkServices;
using Velrarix.CMS.Common;
using Velrarix.CMS.DataAccess.Common;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.DataAccess.Models;
using Velrarix.CMS.DataAccess.SystemServices;

namespace Velrarix.CMS.ApiLibrary.Libraries.NetworkServices;

/// <summary>
/// Marks the class with a transient lifetime for the ICmsServerLibrary service type.
/// </summary>
[Service(ServiceLifetime.Transient, typeof(ICmsServerLibrary))]
public class CmsServerLibrary : ApiLibraryBase, ICmsServerLibrary
{
    /// <summary>
    /// Resolves public Guids to internal ids and back, and reads servers for the list query.
    /// </summary>
    private readonly ICmsServerDataAccess _cmsServerDataAccess;

    public CmsServerLibrary(ISettings settings,
        IServiceProvider serviceProvider,
        ICmsServerDataAccess cmsServerDataAccess,
        ILogger<ICmsServerLibrary> log)
        : base(settings, serviceProvider, log)
    {
        _cmsServerDataAccess = cmsServerDataAccess;
    }

    /// <summary>
    /// Pages through all servers ordered by Name, so consecutive offsets give a stable order; for
    /// example, offset 20 and length 10 over 35 servers gives the 21st to 30th by name with a total
    /// of 35.
    /// </summary>
    public ICMSResponse<PaginatedList<CMSServerListItemDto>> ListCmsServer(int offset, int length)
    {
        try
        {
            // AsNoTracking suits this read-only query, and the query is reused for both the page
            // and the count.
            var cmsServers = _cmsServerDataAccess.ListDataEntities().AsNoTracking();
            var cmsServerList = cmsServers.OrderBy(k => k.Name).Skip(offset).Take(length).Select(k => (CMSServerListItemDto)k).AsEnumerable();
            // Counted on the unpaged query, so the total covers every server, not just the
            // returned page.
            var cmsServerCount = cmsServers.Count();

            return new SuccessResponse<PaginatedList<CMSServerListItemDto>>(CreatePaginatedList(offset, length, cmsServerList, cmsServerCount));
        }
        catch (Exception exception)
        {
            _log.LogError(exception, nameof(ListCmsServer));
            return new ErrorResponse<PaginatedList<CMSServerListItemDto>>(Errors.CmsServer.ListFailed, exception);
        }
    }

    /// <summary>
    /// An unknown Guid gives NotFound without an exception; a RowDoesNotExistException thrown later
    /// also maps to NotFound, and any other failure maps to LoadFailed.
    /// </summary>
    public ICMSResponse<CmsserverDto > LoadCmsServer(Guid guid)
    {
        try
        {
            var loadedId = _cmsServerDataAccess.GetRealId(guid);
            if (loadedId == NONEXISTANT_ID)
            {
                return new ErrorResponse<CmsserverDto >(Errors.CmsServer.NotFound, default);
            }

            // If the domain for this type is missing or not a NetworkServicesDomain, the cast or
            // the call throws and the general catch reports LoadFailed.
            var cmsServerBll = ((NetworkServicesDomain)_settings.GetNetworkServiceDomainByType(NetworkServiceType.CMSCommunicationsServer)!).LoadCMSCommunicationsServer(loadedId);
            // The stored secondary reference is a numeric id; it is looked up so the DTO can
            // expose its Guid, or null when no such server is found.
            var secondaryCmsServer = _cmsServerDataAccess.GetSecondaryCmsServerById(cmsServerBll.SecondaryCMSServerID);
            var cmsServerDto = CMSCommunicationsServerConverter.ToDto(cmsServerBll);
            cmsServerDto.SecondaryCmsServerId = secondaryCmsServer?.Guid;
            return new SuccessResponse<CmsserverDto >(cmsServerDto);
        }
        catch (RowDoesNotExistException exception)
        {
            _log.LogError(exception, nameof(LoadCmsServer));
            return new ErrorResponse<CmsserverDto >(Errors.CmsServer.NotFound, exception);
        }
        catch (Exception exception)
        {
            _log.LogError(exception, nameof(LoadCmsServer));
            return new ErrorResponse<CmsserverDto >(Errors.CmsServer.LoadFailed, exception);
        }
    }

    /// <summary>
    /// Any validation message makes validationResponse unsuccessful, and its errors are returned
    /// retyped to the DTO response; exceptions, including an unknown secondary server, become
    /// CreateFailed.
    /// </summary>
    public ICMSResponse<CmsserverDto > CreateCmsServer(RawParameters rawParameters)
    {
        try
        {
            var validationInfo = CmsserverParameters.Validates(rawParameters);
            ValidateOptionalNetworkServiceIpAddresses(validationInfo, rawParameters);
            ValidateOptionalSecondaryCmsServerId(validationInfo, rawParameters);
            var validationResponse = validationInfo.ToResponse();

            if (validationResponse.Success)
            {
                var hostname = validationResponse.Value.Hostname;
                var name = validationResponse.Value.Name;

                // Absent addresses are passed on as empty strings, because GetUpdatedParams takes
                // a non-null string.
                var privateAddress = validationResponse.Value.PrivateAddress ?? string.Empty;
                var publicAddress = validationResponse.Value.PublicAddress ?? string.Empty;
                var ipv6Address = validationResponse.Value.IPv6Address ?? string.Empty;

                // No existing server is passed, so all three entries are new and have a null row
                // version.
                var ipAddresses = GetIPAddressList(privateAddress, publicAddress, ipv6Address);
                // On create an unknown secondary server Guid is rejected and reported as
                // CreateFailed.
                var secondaryCmsServerId = TryGetSecondaryCmsServerId(validationResponse, true);

                // The `as` cast plus the null-forgiving operator means a missing domain surfaces
                // as a NullReferenceException, which ends in CreateFailed.
                var cmsServerBll = (_settings.GetNetworkServiceDomainByType(NetworkServiceType.CMSCommunicationsServer) as NetworkServicesDomain)!
                    .CreateCMSCommunicationsServer(name, hostname, secondaryCmsServerId, ipAddresses);
                return new SuccessResponse<CmsserverDto >(ConvertToDto(cmsServerBll));
            }

            return validationResponse.ToType<CmsserverDto >();
        }
        catch (Exception exception)
        {
            _log.LogError(exception, nameof(CreateCmsServer));
            return new ErrorResponse<CmsserverDto >(Errors.CmsServer.CreateFailed, exception);
        }

    }

    /// <summary>
    /// The Guid is resolved only after validation passes, so bad parameters are reported even for
    /// an unknown server.
    /// </summary>
    public ICMSResponse<CmsserverDto > UpdateCmsServer(Guid guid, RawParameters rawParameters)
    {
        try
        {
            var validationInfo = CmsserverParameters.Validates(rawParameters);
            ValidateOptionalNetworkServiceIpAddresses(validationInfo, rawParameters);
            ValidateOptionalSecondaryCmsServerId(validationInfo, rawParameters);
            var validationResponse = validationInfo.ToResponse();

            if (validationResponse.Success)
            {
                var networkServicesDomain = _settings.GetNetworkServiceDomainByType(NetworkServiceType.CMSCommunicationsServer) as NetworkServicesDomain;
                var hostname = validationResponse.Value.Hostname;
                var name = validationResponse.Value.Name;

                var loadedId = _cmsServerDataAccess.GetRealId(guid);
                if (loadedId == NONEXISTANT_ID)
                {
                    // On update an unknown Guid is reported as UpdateFailed, not NotFound as in
                    // load and delete.
                    return new ErrorResponse<CmsserverDto >(Errors.CmsServer.UpdateFailed, default);
                }

                // The current record is loaded so its stored IP address entries and their row
                // versions can be reused below.
                var cmsServerBll = networkServicesDomain!.LoadCMSCommunicationsServer(loadedId);

                var privateAddress = validationResponse.Value.PrivateAddress ?? string.Empty;
                var publicAddress = validationResponse.Value.PublicAddress ?? string.Empty;
                var ipv6Address = validationResponse.Value.IPv6Address ?? string.Empty;
                // Passing the loaded server lets unchanged addresses keep their existing entries
                // and changed ones keep their row versions.
                var ipAddresses = GetIPAddressList(privateAddress, publicAddress, ipv6Address, cmsServerBll);

                int? secondaryCmsServerId = null;
                // The RowDoesNotExistException for an unknown secondary server is caught here, so
                // it returns UpdateFailed without being logged.
                try
                {
                    secondaryCmsServerId = TryGetSecondaryCmsServerId(validationResponse, true);
                }
                catch (RowDoesNotExistException)
                {
                    return new ErrorResponse<CmsserverDto >(Errors.CmsServer.UpdateFailed, default);
                }

                // The RowVersion from the request goes with the update, beside the per-address row
                // versions.
                var updatedCmsServer = networkServicesDomain.UpdateCMSCommunicationsServer(
                    loadedId,
                    name,
                    hostname,
                    secondaryCmsServerId,
                    ipAddresses,
                    validationResponse.Value.RowVersion);
                return new SuccessResponse<CmsserverDto >(ConvertToDto(updatedCmsServer));
            }

            return validationResponse.ToType<CmsserverDto >();
        }
        catch (Exception exception)
        {
            _log.LogError(exception, nameof(UpdateCmsServer));
            return new ErrorResponse<CmsserverDto >(Errors.CmsServer.UpdateFailed, exception);
        }
    }

    /// <summary>
    /// NotFound covers both an unknown Guid and a RowDoesNotExistException thrown by the domain
    /// delete; other failures give DeleteFailed.
    /// </summary>
    public ICMSResponse<CmsserverDto > DeleteCmsServer(Guid guid)
    {
        try
        {
            var loadedId = _cmsServerDataAccess.GetRealId(guid);
            if (loadedId == NONEXISTANT_ID)
            {
                return new ErrorResponse<CmsserverDto >(Errors.CmsServer.NotFound, default);
            }

            var networkServicesDomain = _settings.GetNetworkServiceDomainByType(NetworkServiceType.CMSCommunicationsServer) as NetworkServicesDomain;
            networkServicesDomain!.DeleteCMSCommunicationsServer(loadedId);

            // A successful delete carries no DTO, only the success status.
            return new SuccessResponse<CmsserverDto >(default);
        }
        catch (RowDoesNotExistException exception)
        {
            _log.LogError(exception, nameof(DeleteCmsServer));
            return new ErrorResponse<CmsserverDto >(Errors.CmsServer.NotFound, exception);
        }
        catch (Exception exception)
        {
            _log.LogError(exception, nameof(DeleteCmsServer));
            return new ErrorResponse<CmsserverDto >(Errors.CmsServer.DeleteFailed, exception);
        }
    }

    /// <summary>
    /// Always returns exactly three entries in the order private, public, IPv6; when cmsServer is
    /// null, as on create, none has a row version.
    /// </summary>
    private List<IPAddressParams> GetIPAddressList(string privateAddress, string publicAddress, string ipv6Address, CMSCommunicationsServer? cmsServer = null)
    {
        IPAddressParams? privateParams = null;
        IPAddressParams? publicParams = null;
        IPAddressParams? ipv6Params = null;

        if (cmsServer != null)
        {
            privateParams = cmsServer.GetIPAddressParams(AddressType.Private);
            publicParams = cmsServer.GetIPAddressParams(AddressType.Public);
            ipv6Params = cmsServer.GetIPAddressParams(AddressType.IPv6);
        }

        return new List<IPAddressParams>()
        {
            GetUpdatedParams(privateParams, AddressType.Private, privateAddress),
            GetUpdatedParams(publicParams, AddressType.Public, publicAddress),
            GetUpdatedParams(ipv6Params, AddressType.IPv6, ipv6Address),
        };
    }

    /// <summary>
    /// Returns the existing entry unchanged when the address is the same, or a new entry that keeps
    /// the old RowVersion when it differs. With no existing entry it builds one with a null
    /// RowVersion. For example, an existing private address A with new value B gives a new private
    /// entry holding B and A's row version.
    /// </summary>
    private IPAddressParams GetUpdatedParams(IPAddressParams? paramToChange, AddressType paramAddressType, string newIPAddress)
    {
        var newIPAddressValue = newIPAddress.ToIPAddressOrNull();

        if (paramToChange != null)
        {
            // Comparing string forms lets null compare equal to null, so clearing an already empty
            // address is not treated as a change.
            if (paramToChange.IPAddress?.ToString() != newIPAddressValue?.ToString())
            {
                return new IPAddressParams(paramAddressType, newIPAddressValue, paramToChange.RowVersion);
            }
        }

        return paramToChange ?? new IPAddressParams(paramAddressType, newIPAddressValue, null);
    }

    /// <summary>
    /// A null secondary Guid returns defaultValue, which is null unless given. A known Guid returns
    /// its numeric id. An unknown Guid throws when throwOnRecordIdNotFound is true; otherwise
    /// NONEXISTANT_ID itself is returned.
    /// </summary>
    private int? TryGetSecondaryCmsServerId(ICMSResponse<CmsserverParameters> validationResponse, bool throwOnRecordIdNotFound = false, int? defaultValue = default)
    {
        var secondaryCmsServerId = defaultValue;
        if (validationResponse.Value.SecondaryCmsServerId != null)
        {
            secondaryCmsServerId = _cmsServerDataAccess.GetRealId(
                validationResponse.Value.SecondaryCmsServerId.Value);
            if (secondaryCmsServerId == NONEXISTANT_ID)
            {
                if (throwOnRecordIdNotFound)
                {
                    // Create and update pass true so an unknown secondary server is reported as
                    // CreateFailed or UpdateFailed instead of being stored as -1.
                    throw new RowDoesNotExistException(string.Format(Resource.ProcessNoLongerExists, Resource.Secondary + " " + Resource.ProcessCMSServerItem));
                }
            }
        }
        return secondaryCmsServerId;
    }

    /// <summary>
    /// Maps the domain object to a DTO and replaces its numeric secondary server id with that
    /// server's Guid, or null when none is found.
    /// </summary>
    public CmsserverDto ConvertToDto(CMSCommunicationsServer cmsServer)
    {
        var cmsserverDto = CMSCommunicationsServerConverter.ToDto(cmsServer);
        var secondaryCmsServer = _cmsServerDataAccess.GetSecondaryCmsServerById(cmsServer.SecondaryCMSServerID);
        cmsserverDto.SecondaryCmsServerId = secondaryCmsServer?.Guid;
        return cmsserverDto;
    }

    private static void ValidateOptionalSecondaryCmsServerId(ValidationInfo<CmsserverParameters> validationInfo, RawParameters rawParameters)
    {
        // A null value leaves the secondary Guid null, which means no secondary server; otherwise
        // the value's string form is parsed with the Guid constructor.
        rawParameters.TryConvert("secondaryCmsServerId", (_, value) => validationInfo.Parameters.SecondaryCmsServerId = value == null ? null : new Guid(value.ToString()!));
    }

    /// <summary>
    /// Copies each optional address as its string form, leaving it null when the value is null.
    /// </summary>
    private static void ValidateOptionalNetworkServiceIpAddresses(ValidationInfo<CmsserverParameters> validationInfo, RawParameters rawParameters)
    {
        rawParameters.TryConvert("privateAddress", (_, value) => validationInfo.Parameters.PrivateAddress = value?.ToString());

        rawParameters.TryConvert("publicAddress", (_, value) => validationInfo.Parameters.PublicAddress = value?.ToString());

        rawParameters.TryConvert("ipv6Address", (_, value) => validationInfo.Parameters.IPv6Address = value?.ToString());

        // At least one of the private and public addresses must be non-empty; an IPv6 address
        // alone does not meet this rule and adds a validation message.
        if (string.IsNullOrEmpty(validationInfo.Parameters.PrivateAddress)
            && string.IsNullOrEmpty(validationInfo.Parameters.PublicAddress))
        {
            validationInfo.Messages.Add(Resource.MissingPrivatePublicAddress);
        }
    }
}
