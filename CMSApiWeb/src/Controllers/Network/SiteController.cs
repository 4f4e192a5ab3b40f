/*
 * Serves network sites over HTTP, with paged listing and single loads plus create, update and
 * delete actions that forward raw parameters or ids to the site library. The write actions pass
 * the library result to ResponseAsync together with an audit action and the Site record type.
 * Deletion first loads the site and runs a pre-delete audit on it, then deletes and sends that
 * audit log along with the final response.
 */
using Velrarix.CMS.ApiWeb.Controllers.Common;
using Velrarix.CMS.ApiWeb.Helpers;
using Velrarix.CMS.ApiWeb.Helpers.Swagger;
using Velrarix.CMS.ApiLibrary.DTO.ApiModels;
using Velrarix.CMS.ApiLibrary.DTO.Parameters;
using Velrarix.CMS.ApiLibrary.ExceptionHandling;
using Velrarix.CMS.ApiLibrary.Helpers;
using Velrarix.CMS.ApiLibrary.Libraries.Sites;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.Common;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using System;
using System.Threading.Tasks;

namespace Velrarix.CMS.ApiWeb.Controllers.Network
{
    /// <summary>
    /// Reads are open to any authenticated caller; create, update and delete additionally require
    /// the Velrarix role and are hidden from the Swagger UI.
    /// </summary>
    [ProducesResponseType(401)]
    [ApiExplorerSettings(GroupName = "Network - Site")]

    public class SiteController : ConfigurationControllerBase
    {
        private readonly ISiteLibrary _siteLibrary;
        public SiteController(IDependancyAggregate dependancyAggregate, ISiteLibrary siteLibrary) : base(dependancyAggregate)
        {
            _siteLibrary = siteLibrary;
        }

        /// <summary>
        /// Returns a paged list of Sites in the Network configuration.
        /// </summary>
        /// <param name="offset">Record offset.</param>
        /// <param name="length">Record length.</param>
        [HttpGet("network/site")]
        [ProducesResponseType(typeof(SuccessResponse<PaginatedList<SiteListItemDto>>), 200)]
        public async Task<IActionResult> List(int offset = 0, int length = 20)
        {
            // The offset and length defaults of 0 and 20 apply only when the query omits them, and
            // the values reach ListSites unchecked.
            return await ResponseAsync(_siteLibrary.ListSites(offset, length));
        }

        /// <summary>
        /// Returns the detail for a site in the network configuration.
        /// </summary>
        /// <param name="id">Site Id to search for.</param>
        [HttpGet("network/site/{id}")]
        [ProducesResponseType(typeof(SuccessResponse<SiteDto>), 200)]
        [ProducesResponseType(typeof(ErrorResponse<SiteDto>), 404)]
        public async Task<IActionResult> Load(Guid id)
        {
            // Unlike the call region and PBX routes, this route has no :guid constraint, so any
            // path segment matches and converting it to id is left to model binding.
            return await ResponseAsync(_siteLibrary.LoadSite(id));
        }

        /// <summary>
        /// Create is a POST on the collection route and Update is a POST on the id route below, so
        /// the two differ only by the id segment.
        /// </summary>
        [HttpPost("network/site")]
        [Authorize(Roles = "Velrarix")]
        [SwaggerUiIgnore]
        public async Task<IActionResult> Create([FromBody] RawParameters parameters)
        {
            var response = _siteLibrary.CreateSite(parameters);
            // The null is typed as Guid? so it fills ResponseAsync's nullable-Guid argument, and
            // AuditAction.Create with CMSRecordType.Site tags the result for auditing.
            return await ResponseAsync(response, (Guid?)null, AuditAction.Create, CMSRecordType.Site);
        }

        [HttpPost("network/site/{id}")]
        [Authorize(Roles = "Velrarix")]
        [SwaggerUiIgnore]
        public async Task<IActionResult> Update(Guid id, [FromBody] RawParameters parameters)
        {
            var response = _siteLibrary.UpdateSite(id, parameters);
            // This call has the same shape as Create but carries AuditAction.Update, and the site
            // id travels only to UpdateSite.
            return await ResponseAsync(response, (Guid?)null, AuditAction.Update, CMSRecordType.Site);
        }

        [HttpDelete("network/site/{id}")]
        [Authorize(Roles = "Velrarix")]
        [SwaggerUiIgnore]
        public async Task<IActionResult> Delete(Guid id)
        {
            // The site is loaded before anything is deleted, so the pre-delete audit receives the
            // record as it stands before DeleteSite runs.
            var load = _siteLibrary.LoadSite(id);
            var auditLog = await PreAuditDeletion(load, (Guid?)null, AuditAction.PreDelete, CMSRecordType.Site);
            // The audit log from PreAuditDeletion is passed into this final ResponseAsync call
            // alongside AuditAction.Delete, tying both audit steps to the one delete request.
            return await ResponseAsync(_siteLibrary.DeleteSite(id), (Guid?)null, AuditAction.Delete, CMSRecordType.Site, auditLog);
        }
    }
}
