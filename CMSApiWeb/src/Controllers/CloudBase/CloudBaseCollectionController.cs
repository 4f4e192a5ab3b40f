/*
 * Exposes read-only HTTP endpoints for CloudBase collections: one loads a single collection by
 * GUID, the other pages through a list. Each hands the library's response to the inherited
 * ResponseAsync without an audit action, so nothing is audited and the status code comes from the
 * response's success flag and error type.
 */
using Microsoft.AspNetCore.Mvc;
using Velrarix.CMS.ApiLibrary.DTO.ApiModels;
using Velrarix.CMS.ApiLibrary.ExceptionHandling;
using Velrarix.CMS.ApiLibrary.Helpers;
using Velrarix.CMS.ApiLibrary.Libraries.CloudBase;
using Velrarix.CMS.ApiWeb.Controllers.Common;
using Velrarix.CMS.ApiWeb.Helpers;

namespace Velrarix.CMS.ApiWeb.Controllers.CloudBase
{
    [ProducesResponseType(StatusCodes.Status401Unauthorized)]
    [ApiExplorerSettings(GroupName = "CloudBase - Collections")]
    public class CloudBaseCollectionController : ConfigurationControllerBase
    {
        private readonly ICloudBaseCollectionLibrary _cloudBaseCollectionLibrary;

        public CloudBaseCollectionController(IDependancyAggregate dependancyAggregate,
            ICloudBaseCollectionLibrary cloudBaseCollectionLibrary)
            : base(dependancyAggregate)
        {
            _cloudBaseCollectionLibrary = cloudBaseCollectionLibrary;
        }

        /// <summary>
        /// The guid route constraint means a segment that is not a GUID never reaches Load, because
        /// routing finds no match.
        /// </summary>
        [HttpGet("cloudbase/collection/{id:guid}")]
        [ProducesResponseType(typeof(SuccessResponse<CloudBaseCollectionDto>),
            StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(ErrorResponse<CloudBaseCollectionDto>),
            StatusCodes.Status404NotFound)]
        public async Task<IActionResult> Load(Guid id)
        {
            return await ResponseAsync(_cloudBaseCollectionLibrary.LoadCloudBaseCollection(id));
        }

        [HttpGet("cloudbase/collection")]
        [ProducesResponseType(typeof(SuccessResponse<PaginatedList<CloudBaseCollectionListItemDto>>),
            StatusCodes.Status200OK)]        
        public async Task<IActionResult> List(int offset = 0, int length = 20)
        {
            return await ResponseAsync(_cloudBaseCollectionLibrary.ListCloudBaseCollections(offset, length));
        }
    }
}
