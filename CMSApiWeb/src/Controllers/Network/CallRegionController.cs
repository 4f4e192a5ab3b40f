/*
 * Exposes read-only HTTP endpoints for call regions. They load one region, list regions a page at
 * a time, and report which voice services are provisioned in a region. Each action passes its
 * route and query values to either the region library or the provisioning library and awaits the
 * inherited ResponseAsync on the library result. No action here creates, changes or deletes a
 * record, and none carries an audit action.
 */
using Velrarix.CMS.ApiWeb.Controllers.Common;
using Velrarix.CMS.ApiWeb.Helpers;
using Velrarix.CMS.ApiLibrary.DTO.ApiModels;
using Velrarix.CMS.ApiLibrary.ExceptionHandling;
using Velrarix.CMS.ApiLibrary.Helpers;
using Velrarix.CMS.ApiLibrary.Libraries.Regions;
using Velrarix.CMS.ApiLibrary.Libraries.VoiceServices;
using Microsoft.AspNetCore.Mvc;
using System;
using System.Threading.Tasks;

namespace Velrarix.CMS.ApiWeb.Controllers.Network
{


    [ProducesResponseType(401)]
    [ApiExplorerSettings(GroupName = "Network - CallRegion")]
    public class CallRegionController : ConfigurationControllerBase
    {
        /// <summary>
        /// Handles the region-level reads, loading by id and paged listing.
        /// </summary>
        private readonly IRegionLibrary _regionLibrary;
        /// <summary>
        /// Handles the reporting actions, which look up voice service provisioning by call region.
        /// </summary>
        private readonly IProvisioningLibrary _provisioningLibrary;

        private readonly IVoiceServicesLibrary _voiceServicesLibrary;

        public CallRegionController(IDependancyAggregate dependancyAggregate, IRegionLibrary regionLibrary, IVoiceServicesLibrary voiceServicesLibrary, IProvisioningLibrary provisioningLibrary) : base(dependancyAggregate)
        {
            _regionLibrary = regionLibrary;
            _provisioningLibrary = provisioningLibrary;
            _voiceServicesLibrary = voiceServicesLibrary;
        }

        /// <summary>
        /// The :guid route constraint keeps a non-GUID id from matching this route, so Load only
        /// ever receives a well-formed Guid.
        /// </summary>
        [HttpGet("network/callregion/{id:guid}")]
        [ProducesResponseType(typeof(SuccessResponse<RegionDto>), 200)]
        [ProducesResponseType(typeof(ErrorResponse<RegionDto>), 404)]
        public async Task<IActionResult> Load(Guid id)
        {
            return await ResponseAsync(_regionLibrary.LoadRegion(id));
        }

        [HttpGet("network/callregion")]
        [ProducesResponseType(typeof(SuccessResponse<PaginatedList<RegionListItemDto>>), 200)]
        public async Task<IActionResult> List(int offset = 0, int length = 20)
        {
            // When the query string omits them, offset and length default to 0 and 20, so a bare
            // GET asks for the first 20 regions; no bounds are checked here.
            return await ResponseAsync(_regionLibrary.ListRegions(offset, length));
        }



        #region reporting

        /// <summary>
        /// Provisioned voice services for this region
        /// </summary>
        [HttpGet("network/callregion/{callregionid:guid}/voiceservice")]
        [ProducesResponseType(typeof(SuccessResponse<PaginatedList<VoiceServiceProvisioningListItemDto>>), 200)]
        public async Task<IActionResult> ListProvisionedVoiceServices(Guid callRegionId, int offset = 0, int length = 20)
        {
            // The route segment callregionid binds to callRegionId because ASP.NET Core matches
            // route values to parameters without regard to case.
            return await ResponseAsync(_provisioningLibrary.ListProvisionedVoiceServicesByCallRegion(callRegionId, offset, length));
        }

        [HttpGet("network/callregion/{callregionid:guid}/voiceservice/{voiceserviceid:guid}")]
        [ProducesResponseType(typeof(SuccessResponse<VoiceServiceProvisioningDto>), 200)]
        public async Task<IActionResult> LoadProvisionedVoiceService(Guid callRegionId, Guid voiceServiceId)
        {
            // The region GUID and voice service GUID from the path are passed in that order, and
            // together they pick out one provisioning record.
            return await ResponseAsync(_provisioningLibrary.LoadProvisionedVoiceService(callRegionId, voiceServiceId));
        }

        #endregion

    }
}
