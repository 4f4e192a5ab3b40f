/*
 * Administers communication servers through ICmsServerLibrary, with list, load, create and update
 * endpoints. The class-level Authorize attribute requires the Velrarix role on every action here,
 * and each action is hidden from the Swagger UI. Reads pass the library result directly to
 * ResponseAsync. Create and update also pass an audit action and the CMSServer record type, so
 * each write is recorded by the base class.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Swashbuckle.AspNetCore.Annotations;
using Velrarix.CMS.ApiLibrary.DTO.ApiModels;
using Velrarix.CMS.ApiLibrary.DTO.Parameters;
using Velrarix.CMS.ApiLibrary.ExceptionHandling;
using Velrarix.CMS.ApiLibrary.Helpers;
using Velrarix.CMS.ApiLibrary.Libraries.NetworkServices;
using Velrarix.CMS.ApiWeb.Controllers.Common;
using Velrarix.CMS.ApiWeb.Helpers;
using Velrarix.CMS.ApiWeb.Helpers.Swagger;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.Common;

namespace Velrarix.CMS.ApiWeb.Controllers.NetworkServices
{
    [ProducesResponseType(StatusCodes.Status401Unauthorized)]
    [ApiExplorerSettings(GroupName = "Network Services - iCMS Communication Server")]
    [Authorize(Roles = "Velrarix")]
    public class CMSServerController : ConfigurationControllerBase
    {
        private readonly ICmsServerLibrary _cmsServerLibrary;

        public CMSServerController(IDependancyAggregate dependancyAggregate,
            ICmsServerLibrary cmsServerLibrary) : base(dependancyAggregate)
        {
            _cmsServerLibrary = cmsServerLibrary;
        }

        [HttpGet("networkservices/cms")]
        [SwaggerUiIgnore]
        [ProducesResponseType(typeof(SuccessResponse<PaginatedList<CMSServerListItemDto>>), StatusCodes.Status200OK)]
        public async Task<IActionResult> List(int offset = 0, int length = 20)
        {
            // Offset and length default to 0 and 20 and are forwarded without checks.
            var response = await ResponseAsync(_cmsServerLibrary.ListCmsServer(offset, length));

            return response;
        }

        [HttpGet("networkservices/cms/{id}")]
        [SwaggerUiIgnore]
        [ProducesResponseType(typeof(SuccessResponse<CmsserverDto>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(ErrorResponse<CmsserverDto>), StatusCodes.Status404NotFound)]
        public async Task<IActionResult> Load(Guid id)
        {
            // The unconstrained {id} template lets a malformed id reach the action, where model
            // binding handles it.
            var response = await ResponseAsync(_cmsServerLibrary.LoadCmsServer(id));

            return response;
        }

        [HttpPost("networkservices/cms")]
        [SwaggerUiIgnore]
        [ProducesResponseType(typeof(SuccessResponse<CmsserverDto>), StatusCodes.Status200OK)]
        public async Task<IActionResult> Create([FromBody] RawParameters parameters)
        {
            // Creation is audited as Create with no related id, because the cast null selects the
            // audited overload.
            var response = _cmsServerLibrary.CreateCmsServer(parameters);
            var responseResult = await ResponseAsync(response, (Guid?)null, AuditAction.Create, CMSRecordType.CMSServer);

            return responseResult;
        }

        /// <summary>
        /// The guid constraint means a non-GUID id does not match this route at all, so the request
        /// never reaches the action.
        /// </summary>
        [HttpPost("networkservices/cms/{id:guid}")]
        [SwaggerUiIgnore]
        [ProducesResponseType(typeof(SuccessResponse<CmsserverDto>), StatusCodes.Status200OK)]
        public async Task<IActionResult> Update(Guid id, [FromBody] RawParameters parameters)
        {
            var response = _cmsServerLibrary.UpdateCmsServer(id, parameters);
            // The update is audited as Update under the CMSServer record type once the library
            // result has been awaited.
            var responseResult = await ResponseAsync(response, (Guid?)null, AuditAction.Update, CMSRecordType.CMSServer);

            return responseResult;
        }
    }
}
