/*
 * Provides create, read, update, delete and paged-list HTTP actions for PBX appearance records by
 * forwarding ids and raw parameters to the PBX appearance library. Reads go straight to
 * ResponseAsync, while create and update add an audit action and CMSRecordType.PBXAppearance to
 * that call. Delete loads the record, runs a pre-delete audit and then deletes it, handing the
 * audit log to the final response. Unlike the site controller, none of these actions has an
 * Authorize attribute of its own.
 */
using Velrarix.CMS.ApiWeb.Controllers.Common;
using Velrarix.CMS.ApiWeb.Helpers;
using Velrarix.CMS.ApiLibrary.DTO.ApiModels;
using Velrarix.CMS.ApiLibrary.DTO.Parameters;
using Velrarix.CMS.ApiLibrary.ExceptionHandling;
using Velrarix.CMS.ApiLibrary.Helpers;
using Velrarix.CMS.ApiLibrary.Libraries.Pbx;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.Common;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Velrarix.CMS.ApiWeb.Controllers.Pbx
{
    [ProducesResponseType(401)]
    [ApiExplorerSettings(GroupName = "Call Servers - PBX Appearances")]
    public class PbxAppearanceController : ConfigurationControllerBase
    {
        private readonly IPbxAppearanceLibrary _pbxAppearanceLibrary;

        public PbxAppearanceController(IDependancyAggregate dependancyAggregate, IPbxAppearanceLibrary pbxAppearanceLibrary)
            : base(dependancyAggregate)
        {
            _pbxAppearanceLibrary = pbxAppearanceLibrary;
        }

        /// <summary>
        /// Returns a paged list of PBX Appearances.
        /// </summary>
        /// <param name="offset">Record offset.</param>
        /// <param name="length">Record length.</param>
        [HttpGet("pbxappearance")]
        [ProducesResponseType(typeof(SuccessResponse<PaginatedList<PbxAppearanceListItemDto>>), 200)]
        public async Task<IActionResult> List(int offset = 0, int length = 20)
        {
            // The offset and length default to 0 and 20 when absent, and they are passed to
            // ListPbxAppearances without any range check.
            return await ResponseAsync(_pbxAppearanceLibrary.ListPbxAppearances(offset, length));
        }

        /// <summary>
        /// Retrieves details of a PBX Appearance record.
        /// </summary>
        /// <param name="id">ID of PBX Appearance record to retrieve.</param>
        [HttpGet("pbxappearance/{id:guid}")]
        [ProducesResponseType(typeof(SuccessResponse<PbxAppearanceDto>), 200)]
        [ProducesResponseType(typeof(ErrorResponse<PbxAppearanceDto>), 404)]
        public async Task<IActionResult> Get(Guid id)
        {
            // Because of the :guid constraint, a malformed id never reaches this action, and a
            // well-formed but unknown id is left to the library result, which is documented as a
            // 404.
            return await ResponseAsync(_pbxAppearanceLibrary.LoadPbxAppearance(id));
        }

        /// <summary>
        /// Deletes a PBX Appearance.
        /// </summary>
        /// <param name="id">ID of PBX Appearance to delete.</param>
        [HttpDelete("pbxappearance/{id:guid}")]
        [ProducesResponseType(typeof(SuccessResponse<object>), 200)]
        [ProducesResponseType(typeof(SuccessResponse), 207)]
        [ProducesResponseType(typeof(ErrorResponse<PbxAppearanceDto>), 404)]
        public async Task<IActionResult> Delete(Guid id)
        {
            // The appearance is loaded first so the pre-delete audit sees the record before
            // DeletePbxAppearance removes it, which means the load and delete happen in two
            // separate library calls.
            var load = _pbxAppearanceLibrary.LoadPbxAppearance(id);
            var auditLog = await PreAuditDeletion(load, (Guid?)null, AuditAction.PreDelete, CMSRecordType.PBXAppearance);
            // The audit log returned by the pre-delete step is passed with AuditAction.Delete
            // here. The documented 200 and 207 outcomes only describe possible results to API
            // Explorer, and the status actually returned depends on ResponseAsync and the library
            // result, not on this body.
            return await ResponseAsync(_pbxAppearanceLibrary.DeletePbxAppearance(id), (Guid?)null, AuditAction.Delete, CMSRecordType.PBXAppearance, auditLog);
        }

        /// <summary>
        /// Creates a new PBX Appearnce.
        /// </summary>
        /// <param name="pbxAppParameter">New PBX Appearnce parameters.</param>
        [HttpPost("pbxappearance")]
        [ProducesResponseType(typeof(SuccessResponse<PbxAppearanceDto>), 200)]
        [ProducesResponseType(typeof(ValidationResponse<PbxAppearanceDto>), 207)]
        [ProducesResponseType(typeof(ProblemDetails), 400)]
        public async Task<IActionResult> Create([FromBody] RawParameters pbxAppParameter)
        {
            // The raw body goes to the library unparsed, so validation happens there, and the
            // documented 207 with a ValidationResponse describes the case where that validation
            // reports problems.
            return await ResponseAsync(_pbxAppearanceLibrary.CreatePbxAppearance(pbxAppParameter), (Guid?)null, AuditAction.Create, CMSRecordType.PBXAppearance);
        }

        /// <summary>
        /// Updates a PBX Appearnce.
        /// </summary>
        /// <param name="pbxAppearanceId">PBX Appearance ID.</param>
        /// <param name="pbxAppParameter">New PBX parameters.</param>
        [HttpPost("pbxappearance/{pbxAppearanceId:guid}")]
        [ProducesResponseType(typeof(SuccessResponse<PbxAppearanceDto>), 200)]
        [ProducesResponseType(typeof(ValidationResponse<PbxAppearanceDto>), 207)]
        [ProducesResponseType(typeof(ProblemDetails), 400)]
        [ProducesResponseType(typeof(ErrorResponse<PbxAppearanceDto>), 404)]
        public async Task<IActionResult> Update(Guid pbxAppearanceId, [FromBody] RawParameters pbxAppParameter)
        {
            // The route names its segment pbxAppearanceId, which must keep matching the parameter
            // name for binding. The id and body are passed to UpdatePbxAppearance, and the result
            // is audited as AuditAction.Update.
            return await ResponseAsync(_pbxAppearanceLibrary.UpdatePbxAppearance(pbxAppearanceId, pbxAppParameter), (Guid?)null, AuditAction.Update, CMSRecordType.PBXAppearance);
        }
    }
}
