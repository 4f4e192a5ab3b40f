/*
 * Serves list, load, create, update and delete operations for PBX appearances, and each public
 * method returns a success or error response instead of letting an exception escape. Paging and
 * the mapping of public Guids to database ids go through the appearance data access, while
 * loading, creating, updating and deleting are passed to the SIP PBX domain object taken from
 * settings when the instance is built. Create and update first run the injected validator on the
 * raw parameters, then choose the line or call appearance path from the "type" parameter. Caught
 * exceptions are logged under the method name and mapped to an error code for that operation.
 */
using Velrarix.CMS.ApiLibrary.Converters;
using Velrarix.CMS.ApiLibrary.DTO.ApiModels;
using Velrarix.CMS.ApiLibrary.DTO.Parameters;
using Velrarix.CMS.ApiLibrary.DTO.Validators;
using Velrarix.CMS.ApiLibrary.ExceptionHandling;
using Velrarix.CMS.ApiLibrary.Helpers;
using Velrarix.CMS.ApiLibrary.Localisation;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.DataAccess.Models;
using Velrarix.CMS.DataAccess.Pbxs;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;

namespace Velrarix.CMS.ApiLibrary.Libraries.Pbx
{
    [Service(ServiceLifetime.Transient, typeof(IPbxAppearanceLibrary))]
    public class PbxAppearanceLibrary : ApiLibraryBase, IPbxAppearanceLibrary
    {
        private readonly IPbxAppearanceDataAccess _pbxAppDataAccess;
        private readonly IPbxDataAccess _pbxDataAccess;
        private readonly IPbxAppearanceValidator _pbxAppearanceValidator;
        /// <summary>
        /// Domain object shared by load, create, update and delete; it is read once in the
        /// constructor rather than on each call.
        /// </summary>
        private readonly ISIP_PBX _sipPbxDomain;

        public PbxAppearanceLibrary(ISettings settings,
                                    IPbxAppearanceDataAccess pbxAppDataAccess,
                                    IPbxDataAccess pbxDataAccess,
                                    IPbxAppearanceValidator pbxAppearanceValidator,
                                    IServiceProvider serviceProvider,
                                    ILogger<PbxAppearanceLibrary> log)
            : base(settings, serviceProvider, log)
        {
            _pbxDataAccess = pbxDataAccess;
            _pbxAppDataAccess = pbxAppDataAccess;
            _pbxAppearanceValidator = pbxAppearanceValidator;
            // If _settings is null the null-conditional leaves this field null. The later calls on
            // it then throw inside each method's try block and end as that operation's generic
            // failure error.
            _sipPbxDomain = _settings?.GetISIP_PBXDomain();
        }

        /// <summary>
        /// Returns one page of appearances plus the total row count, so a caller can work out how
        /// many pages exist.
        /// </summary>
        public ICMSResponse<PaginatedList<PbxAppearanceListItemDto>> ListPbxAppearances(int offset = 0, int length = 20)
        {
            try
            {
                // Sorting by Address before Skip and Take keeps pages in a fixed order. With
                // offset 40 and length 20, the page holds the 41st to 60th appearances by address.
                IQueryable<Pbxappearance> list = _pbxAppDataAccess.ListDataEntities()
                    .OrderBy(k => k.Address)
                    .Skip(offset).Take(length);
                // The total comes from a second Count over the whole unpaged set, so it counts
                // every appearance and not just this page. Each entity is turned into a list item
                // through its cast operator.
                return new SuccessResponse<PaginatedList<PbxAppearanceListItemDto>>(CreatePaginatedList(offset, length, list.Select(k => (PbxAppearanceListItemDto)k).AsEnumerable(), _pbxAppDataAccess.ListDataEntities().Count()));
            }
            catch (Exception e)
            {
                _log.LogError(e, nameof(ListPbxAppearances));
                return new ErrorResponse<PaginatedList<PbxAppearanceListItemDto>>(Errors.PbxAppearances.ListFailed, e);
            }
        }

        /// <summary>
        /// An unknown Guid yields NotFound without an exception. A RowDoesNotExistException raised
        /// later by the domain load is also reported as NotFound, and any other exception as
        /// LoadFailed.
        /// </summary>
        public ICMSResponse<PbxAppearanceDto> LoadPbxAppearance(Guid id)
        {
            try
            {
                var dbId = _pbxAppDataAccess.GetRealId(id);
                if (dbId == NONEXISTANT_ID)
                {
                    return new ErrorResponse<PbxAppearanceDto>(Errors.PbxAppearances.NotFound);
                }

                return new SuccessResponse<PbxAppearanceDto>(_sipPbxDomain.LoadPBXAppearance(dbId).ToDto());
            }
            catch (RowDoesNotExistException e)
            {
                _log.LogError(e, nameof(LoadPbxAppearance));
                return new ErrorResponse<PbxAppearanceDto>(Errors.PbxAppearances.NotFound, e);
            }
            catch (Exception e)
            {
                _log.LogError(e, nameof(LoadPbxAppearance));
                return new ErrorResponse<PbxAppearanceDto>(Errors.PbxAppearances.LoadFailed, e);
            }
        }

        /// <summary>
        /// The steps run in order: validation, then the PBX lookup, then the PBX type check, then
        /// creation. Each check returns early with its own error response.
        /// </summary>
        public ICMSResponse<PbxAppearanceDto> CreatePbxAppearance(RawParameters pbxAppParameter)
        {
            try
            {
                var validate = _pbxAppearanceValidator.ValidateCreate(pbxAppParameter, _pbxDataAccess);
                if (validate.Success)
                {
                    // The type is read from the raw parameters and not from the validated value.
                    // If the key is missing, type stays null and the ToString call throws, which
                    // ends in CreateFailed.
                    pbxAppParameter.TryGetValue("type", out object type);
                    var lineType = type.ToString().ToEnumValue<PBXLineType>();
                    // OutboundCalls is converted through its string form into the OutboundCalls
                    // enum expected by the domain create calls.
                    var outbounCall = validate.Value.OutboundCalls.ToString().ToEnumValue<OutboundCalls>();
                    PBXAppearance newAppearance = default;

                    // The validated PbxId is a public Guid and must be mapped to the database id
                    // before the domain calls. An unknown PBX returns PbxsNotFound.
                    var pbxId = _pbxDataAccess.GetRealId(validate.Value.PbxId);
                    if (pbxId == NONEXISTANT_ID)
                    {
                        return new ErrorResponse<PbxAppearanceDto>(Errors.Pbxs.PbxsNotFound);
                    }

                    Velrarix.CMS.DataAccess.Models.Pbx pbxObj = _pbxDataAccess.GetPbxById(pbxId);

                    // Only ICS and Avaya PBXs may hold appearances. A non-null result is already
                    // an error response and is only retyped for this method.
                    var isType = _pbxAppearanceValidator.EnsureCorrectPBXType(pbxObj, [PBXType.ICS, PBXType.Avaya], Resource.CreatePBXAppOnlyFor);
                    if (isType is not null)
                    {
                        return isType.ToType<PbxAppearanceDto>();
                    }

                    // A line type that matches neither case leaves newAppearance at its default
                    // null before it is converted.
                    switch (lineType)
                    {
                        case PBXLineType.LineAppearance:
                            // In the argument positions that the update path fills from
                            // CallPickup, AuthenticationName and AuthenticationPassword, creation
                            // passes false and two empty strings.
                            newAppearance = _sipPbxDomain.CreateLineAppearance(pbxId, validate.Value.ShortLabel, validate.Value.LongLabel, validate.Value.MaxAppearances, validate.Value.Address, outbounCall, validate.Value.MessageIndication, false, validate.Value.GlobalMuting, string.Empty, string.Empty);
                            break;
                        case PBXLineType.CallAppearance:
                            // The call appearance variant takes no call pickup flag and ends with
                            // an extra argument, passed here as null.
                            newAppearance = _sipPbxDomain.CreateCallAppearance(pbxId, validate.Value.ShortLabel, validate.Value.LongLabel, validate.Value.MaxAppearances, validate.Value.Address, outbounCall, validate.Value.MessageIndication, validate.Value.GlobalMuting, string.Empty, string.Empty, null);
                            break;
                    }
                    return new SuccessResponse<PbxAppearanceDto>(newAppearance.ToDto());
                }
                else
                {
                    return validate.ToType<PbxAppearanceDto>();
                }
            }
            catch (Exception e)
            {
                _log.LogError(e, nameof(CreatePbxAppearance));
                return new ErrorResponse<PbxAppearanceDto>(Errors.PbxAppearances.CreateFailed, e);
            }
        }

        /// <summary>
        /// The validator gets both data access objects and the appearance id, so it can check the
        /// target PBX and the existing appearance against the parameters.
        /// </summary>
        public ICMSResponse<PbxAppearanceDto> UpdatePbxAppearance(Guid pbxAppearanceId, RawParameters pbxAppParameter)
        {
            try
            {

                var validate = _pbxAppearanceValidator.ValidateUpdate(pbxAppParameter, pbxAppearanceId, _pbxDataAccess, _pbxAppDataAccess);
                if (validate.Success)
                {
                    pbxAppParameter.TryGetValue("type", out object type);
                    var lineType = type.ToString().ToEnumValue<PBXLineType>();
                    var dbId = _pbxAppDataAccess.GetRealId(pbxAppearanceId);
                    if (dbId == NONEXISTANT_ID)
                    {
                        return new ErrorResponse<PbxAppearanceDto>(Errors.PbxAppearances.NotFound);
                    }
                    // The id lookup above runs before the domain load. An unknown Guid returns
                    // NotFound instead of reaching LoadPBXAppearance.
                    var outbounCall = validate.Value.OutboundCalls.ToString().ToEnumValue<OutboundCalls>();
                    PBXAppearance updatedAppearance = default;
                    // The stored record supplies the fields the request does not carry: CallPickup
                    // for line appearances and the authentication name and password for both
                    // kinds. This keeps their existing values through the update.
                    PBXAppearance oldRecord = _sipPbxDomain.LoadPBXAppearance(dbId);

                    switch (lineType)
                    {
                        case PBXLineType.LineAppearance:
                            // The client's RowVersion is passed to the domain update. A
                            // ConcurrencyException raised there becomes
                            // Errors.Common.ConcurrencyError rather than UpdateFailed.
                            updatedAppearance = _sipPbxDomain.UpdateLineAppearance(dbId, validate.Value.ShortLabel, validate.Value.LongLabel, validate.Value.MaxAppearances, validate.Value.Address, outbounCall, validate.Value.MessageIndication, oldRecord.CallPickup, validate.Value.GlobalMuting, oldRecord.AuthenticationName, oldRecord.AuthenticationPassword, validate.Value.RowVersion);
                            break;
                        case PBXLineType.CallAppearance:
                            updatedAppearance = _sipPbxDomain.UpdateCallAppearance(dbId, validate.Value.ShortLabel, validate.Value.LongLabel, validate.Value.MaxAppearances, validate.Value.Address, outbounCall, validate.Value.MessageIndication, validate.Value.GlobalMuting, oldRecord.AuthenticationName, oldRecord.AuthenticationPassword, validate.Value.RowVersion);
                            break;
                    }

                    return new SuccessResponse<PbxAppearanceDto>(updatedAppearance.ToDto());
                }
                else
                {
                    return validate.ToType<PbxAppearanceDto>();
                }
            }
            catch (ConcurrencyException e)
            {
                _log.LogError(e, nameof(UpdatePbxAppearance));
                return new ErrorResponse<PbxAppearanceDto>(Errors.Common.ConcurrencyError, e);
            }
            catch (RowDoesNotExistException e)
            {
                _log.LogError(e, nameof(UpdatePbxAppearance));
                return new ErrorResponse<PbxAppearanceDto>(Errors.PbxAppearances.NotFound, e);
            }
            catch (Exception e)
            {
                _log.LogError(e, nameof(UpdatePbxAppearance));
                return new ErrorResponse<PbxAppearanceDto>(Errors.PbxAppearances.UpdateFailed, e);
            }
        }

        /// <summary>
        /// Maps the Guid to a database id and deletes through the domain. An unknown id, or a
        /// RowDoesNotExistException from the domain, gives NotFound.
        /// </summary>
        public ICMSResponse<PbxAppearanceDto> DeletePbxAppearance(Guid id)
        {
            try
            {
                var dbId = _pbxAppDataAccess.GetRealId(id);
                if (dbId == NONEXISTANT_ID)
                {
                    return new ErrorResponse<PbxAppearanceDto>(Errors.PbxAppearances.NotFound);
                }
                _sipPbxDomain.DeletePBXAppearance(dbId);
                // A successful delete carries no appearance, so the payload is the default null.
                return new SuccessResponse<PbxAppearanceDto>(default);
            }
            catch (RowDoesNotExistException e)
            {
                _log.LogError(e, nameof(DeletePbxAppearance));
                return new ErrorResponse<PbxAppearanceDto>(Errors.PbxAppearances.NotFound, e);
            }
            catch (Exception e)
            {
                _log.LogError(e, nameof(DeletePbxAppearance));
                return new ErrorResponse<PbxAppearanceDto>(Errors.PbxAppearances.DeleteFailed, e);
            }
        }
    }
}
