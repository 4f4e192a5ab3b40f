/*
 * Manages user account mappings with list, load, create, update and delete operations, and gives
 * read access to active directory domains, all through IExternalAccountsLibrary. Reads pass the
 * library result straight to ResponseAsync. Writes also pass an audit action and the
 * UserAccountMapping record type so the base class can audit them. Delete runs in a fixed order:
 * load the record, pre-audit it, then delete it and hand the pre-audit result to the final
 * ResponseAsync. The domain routes begin with a slash, so they do not combine with any
 * controller-level route template.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Velrarix.CMS.ApiLibrary.DTO.ApiModels;
using Velrarix.CMS.ApiLibrary.DTO.Parameters;
using Velrarix.CMS.ApiLibrary.ExceptionHandling;
using Velrarix.CMS.ApiLibrary.Helpers;
using Velrarix.CMS.ApiLibrary.Libraries.ExternalAccounts;
using Velrarix.CMS.ApiWeb.Controllers.Common;
using Velrarix.CMS.ApiWeb.Helpers;
using Velrarix.CMS.ApiWeb.Helpers.Swagger;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.Common;
using Swashbuckle.AspNetCore.Annotations;

namespace Velrarix.CMS.ApiWeb.Controllers.ExternalAccounts
{
    [ProducesResponseType(StatusCodes.Status401Unauthorized)]
    [ApiExplorerSettings(GroupName = "External Accounts")]
    public class ExternalAccountsController : ConfigurationControllerBase
    {
        private readonly IExternalAccountsLibrary _externalAccountsLibrary;

        public ExternalAccountsController(IDependancyAggregate dependancyAggregate,
            IExternalAccountsLibrary externalAccountsLibrary)
            : base(dependancyAggregate)
        {
            _externalAccountsLibrary = externalAccountsLibrary;
        }

        [HttpGet("useraccountmapping")]
        [ProducesResponseType(typeof(SuccessResponse<PaginatedList<UserAccountMapListItemDto>>), StatusCodes.Status200OK)]
        public async Task<IActionResult> ListAccountMappings(int offset = 0, int length = 20)
        {
            // Offset and length default to 0 and 20 and reach the library unchecked. Negative or
            // very large values are left to the library.
            var response = await ResponseAsync(_externalAccountsLibrary.ListUserAccountMapping(offset, length));

            return response;
        }

        [HttpGet("useraccountmapping/{id}")]
        [ProducesResponseType(typeof(SuccessResponse<UserAccountMapDto>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(ErrorResponse<UserAccountMapDto>), StatusCodes.Status404NotFound)]
        public async Task<IActionResult> LoadUserAccountMappping(Guid id)
        {
            // This load passes the flag as false, while Delete loads the same record with true
            // before removing it.
            var response = await ResponseAsync(_externalAccountsLibrary.LoadUserAccountMapping(id, false));

            return response;
        }

        [HttpPost("useraccountmapping")]
        [ProducesResponseType(typeof(SuccessResponse<UserAccountMapDto>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(ValidationResponse<object>), StatusCodes.Status207MultiStatus)]
        public async Task<IActionResult> Create([FromBody] RawParameters parameters)
        {
            var response = _externalAccountsLibrary.CreateUserAccountMapping(parameters);
            // The null is cast to Guid? so the call binds to the audited ResponseAsync overload,
            // which records a Create of a UserAccountMapping.
            var responseResult = await ResponseAsync(response, (Guid?)null, AuditAction.Create, CMSRecordType.UserAccountMapping);

            return responseResult;
        }

        [HttpPost("useraccountmapping/{id}")]
        [ProducesResponseType(typeof(SuccessResponse<UserAccountMapDto>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(ValidationResponse<object>), StatusCodes.Status207MultiStatus)]
        [ProducesResponseType(typeof(ErrorResponse<object>), StatusCodes.Status404NotFound)]
        public async Task<IActionResult> Update(Guid id, [FromBody] RawParameters parameters)
        {
            // The route id and the body are handed to the library together. The result is then
            // awaited by ResponseAsync and audited as an Update.
            var response = _externalAccountsLibrary.UpdateUserAccountMapping(id, parameters);
            var responseResult = await ResponseAsync(response, (Guid?)null, AuditAction.Update, CMSRecordType.UserAccountMapping);

            return responseResult;
        }

        [HttpDelete("useraccountmapping/{id}")]
        public async Task<IActionResult> Delete(Guid id)
        {
            // The load has to happen before the delete so that the record still exists when the
            // pre-deletion audit captures it.
            var response = _externalAccountsLibrary.LoadUserAccountMapping(id, true);
            var preAudit = await PreAuditDeletion(response, (Guid?)null, AuditAction.PreDelete,
                CMSRecordType.UserAccountMapping);

            // The pre-audit result is passed last so the Delete audit entry can be tied to what
            // was captured before removal.
            var responseResult = await ResponseAsync(_externalAccountsLibrary.DeleteUserAccountMapping(id), (Guid?)null,
                AuditAction.Delete, CMSRecordType.UserAccountMapping, preAudit);

            return responseResult;
        }



        #region Active Directory

        /// <summary>
        /// The leading slash makes this template absolute, so the path starts at the site root
        /// whatever the controller's route settings are.
        /// </summary>
        [HttpGet("/activedirectorydomain")]
        [ProducesResponseType(typeof(SuccessResponse<PaginatedList<ActiveDirectoryDomainDto>>),
            StatusCodes.Status200OK)]
        public async Task<IActionResult> ListActiveDirectoryDomains(int offset = 0,
            int length = 20)
        {
            var response = await ResponseAsync(
                _externalAccountsLibrary.ListActiveDirectoryDomain(offset, length));

            return response;
        }

        [HttpGet("/activedirectorydomain/{id}")]
        [SwaggerUiIgnore]
        [Authorize(Roles = "Velrarix")]
        [ProducesResponseType(typeof(SuccessResponse<ActiveDirectoryDomainDto>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(ErrorResponse<ActiveDirectoryDomainDto>), StatusCodes.Status404NotFound)]
        public async Task<IActionResult> LoadActiveDirectoryDomain(Guid id)
        {
            var response = await ResponseAsync(_externalAccountsLibrary.LoadActiveDirectoryDomain(id));

            return response;
        }

        #endregion
    }
}
