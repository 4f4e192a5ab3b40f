/*
 * Offers read-only HTTP access to PBX records, with a paged list and a load by GUID. Each action
 * is forwarded to the PBX library and its result is awaited through the inherited ResponseAsync.
 */
using Velrarix.CMS.ApiWeb.Controllers.Common;
using Velrarix.CMS.ApiWeb.Helpers;
using Velrarix.CMS.ApiLibrary.DTO.ApiModels;
using Velrarix.CMS.ApiLibrary.ExceptionHandling;
using Velrarix.CMS.ApiLibrary.Helpers;
using Velrarix.CMS.ApiLibrary.Libraries.Pbx;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Velrarix.CMS.ApiWeb.Controllers.Pbx
{
    [ProducesResponseType(401)]
    [ApiExplorerSettings(GroupName = "Call Servers - PBX")]
    public class PbxController : ConfigurationControllerBase
    {
        private readonly IPbxLibrary _pbxLibrary;
        public PbxController(IDependancyAggregate dependancyAggregate, IPbxLibrary pbxLibrary) : base(dependancyAggregate)
        {
            _pbxLibrary = pbxLibrary;
        }

        /// <summary>
        /// Gets a paginated list of PBXes.
        /// </summary>
        /// <param name="offset">Record offset.</param>
        /// <param name="length">Record length.</param>
        [HttpGet("pbx")]
        [ProducesResponseType(typeof(SuccessResponse<PaginatedList<PbxListItemDto>>), 200)]
        public async Task<IActionResult> List(int offset = 0, int length = 20)
        {
            // The offset and length default to 0 and 20, and no bounds are checked here, so a
            // request such as length=0 reaches ListPbx unchanged.
            return await ResponseAsync(_pbxLibrary.ListPbx(offset, length));
        }

        /// <summary>
        /// Returns a single PBX.
        /// </summary>
        /// <param name="id">PBX ID.</param>
        [HttpGet("pbx/{id:guid}")]
        [ProducesResponseType(typeof(SuccessResponse<PbxDto>), 200)]
        [ProducesResponseType(typeof(ErrorResponse), 400)]
        [ProducesResponseType(typeof(ErrorResponse<PbxDto>), 404)]
        public async Task<IActionResult> Get(Guid id)
        {
            // A 400 is documented alongside 404. Since the :guid constraint stops malformed ids
            // before this action runs, any 400 must come from the library result rather than from
            // binding id.
            return await ResponseAsync(_pbxLibrary.LoadPbx(id));
        }
    }
}
