using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Velrarix.CMS.ApiLibrary.DTO.ApiModels;
using Velrarix.CMS.ApiLibrary.DTO.Parameters;
using Velrarix.CMS.ApiLibrary.ExceptionHandling;
using Velrarix.CMS.ApiLibrary.Helpers;
using Velrarix.CMS.ApiLibrary.Libraries.Users.Templates;
using Velrarix.CMS.ApiWeb.Controllers.Common;
using Velrarix.CMS.ApiWeb.Helpers;
using Velrarix.CMS.ApiWeb.Helpers.Swagger;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.Common;

namespace Velrarix.CMS.ApiWeb.Controllers.Users.Templates
{
    /// <summary>
    /// Every action here goes through ResponseAsync from ConfigurationControllerBase, which
    /// receives the library result and the audit details together, so each change is audited in the
    /// same call that builds the response.
    /// </summary>
    [ProducesResponseType(401)]
    [ApiExplorerSettings(GroupName = "User - Templates")]
    public class TemplateController : ConfigurationControllerBase
    {
        private readonly ITemplateLibrary _templateLibrary;

        public TemplateController(IDependancyAggregate dependancyAggregate, ITemplateLibrary templateLibrary) : base(dependancyAggregate)
        {
            _templateLibrary = templateLibrary;
        }

        #region Get
        /// <summary>
        /// List all available templates
        /// </summary>
        /// <param name="offset">Starting offset for a range of records</param>
        /// <param name="length">Number of records to return (default to 20)</param>
        /// <returns>A paginated list of templates</returns>
        [HttpGet("template")]
        [ProducesResponseType(200, Type = typeof(SuccessResponse<PaginatedList<UserListItemDto>>))]
        [ProducesResponseType(400, Type = typeof(ProblemDetails))]
        public async Task<IActionResult> List(int offset = 0, int length = 20)
        {
            return await ResponseAsync(_templateLibrary.ListTemplates(offset, length));
        }
        /// <summary>
        /// Returns a template object based on the ID passed in.
        /// </summary>
        [HttpGet("template/{templateId:guid}")]
        [ProducesResponseType(200, Type = typeof(SuccessResponse<UserDto>))]
        [ProducesResponseType(207, Type = typeof(SuccessResponse))]
        [ProducesResponseType(400, Type = typeof(ProblemDetails))]
        public async Task<IActionResult> Get(Guid templateId)
        {
            return await ResponseAsync(_templateLibrary.LoadTemplate(templateId));
        }

        #endregion

        #region Delete
        /// <summary>
        /// Soft delete a template.
        /// </summary>
        /// <remarks>
        /// **Note:** This request is a soft delete and the resources are archived not removed.
        /// </remarks>
        /// <returns>The deleted template</returns>
        [SwaggerUiIgnore]
        [Authorize(Roles = "Velrarix")]
        [HttpDelete("template/{templateId:guid}")]
        [ProducesResponseType(200, Type = typeof(SuccessResponse<UserDto>))]
        [ProducesResponseType(207, Type = typeof(SuccessResponse))]
        [ProducesResponseType(400, Type = typeof(ProblemDetails))]
        public async Task<IActionResult> DeleteTemplate(Guid templateId)
        {
            // The template is loaded before deletion so the pre-deletion audit record captures its
            // state while it still exists; moving this after DeleteTemplate would audit an
            // archived record.
            var userToDelete = _templateLibrary.LoadTemplate(templateId);
            // The pre-audit is recorded as DELETE while the final response is audited as ARCHIVE,
            // and this log is passed on below so both entries refer to the same change.
            var auditLog = await PreAuditDeletion(userToDelete, null, auditAction: AuditAction.PreDelete, cmsRecordType: CMSRecordType.UserTemplate);
            // The delete is a soft delete, so it is audited as ARCHIVE against the USER record
            // type, because templates are stored as users.
            return await ResponseAsync(_templateLibrary.DeleteTemplate(templateId), auditAction: AuditAction.Delete, cmsRecordType: CMSRecordType.UserTemplate, auditLog: auditLog);
        }
        #endregion

        #region Post

        /// <summary>
        /// Apply a template to an user
        /// </summary>
        /// <returns>An user object populated with template configuration</returns>
        [HttpPost("template/{templateId:guid}/user/{userId:guid}")]
        [ProducesResponseType(200, Type = typeof(SuccessResponse<UserListItemDto>))]
        [ProducesResponseType(207, Type = typeof(ValidationResponse<UserListItemDto>))]
        [ProducesResponseType(404, Type = typeof(ErrorResponse<UserListItemDto>))]
        [ProducesResponseType(409, Type = typeof(ErrorResponse<UserListItemDto>))]
        public async Task<IActionResult> ApplyTemplateToUser(Guid templateId, Guid userId)
        {
            // The audit identifier passed here is templateId, not userId, even though the user is
            // the record being updated.
            return await ResponseAsync(_templateLibrary.ApplyTemplateToUser(templateId, userId), templateId, auditAction: AuditAction.Assign, cmsRecordType: CMSRecordType.UserTemplate);
        }

        /// <summary>
        /// Create a new user with a template configuration
        /// </summary>
        /// <remarks>
        /// minimum profile fields fulfil:
        /// FirstName,LastName,Email,Login
        /// 
        /// ```
        /// {
        ///     "templateProfile":[
        ///      {
        ///        "description": "FirstName",
        ///        "value": "Jane"
        ///      },
        ///      {
        ///        "description": "LastName",
        ///        "value": "Doe"
        ///      },
        ///      {
        ///        "description": "Email",
        ///        "value": "jane.doe@mail.example"
        ///      },
        ///      {
        ///        "description": "Login",
        ///        "value": "jdoe"
        ///      }]
        /// }
        /// ```
        /// </remarks>
        [HttpPost("template/{templateId:guid}/user")]
        [ProducesResponseType(200, Type = typeof(SuccessResponse<UserDto>))]
        [ProducesResponseType(207, Type = typeof(SuccessResponse))]
        public async Task<IActionResult> CreateUserFromTemplate(Guid templateId, RawParameters rawParameters)
        {
            // No identifiers are passed for the audit, unlike the assign actions, because the new
            // user's ID does not exist until the library call returns.
            return await ResponseAsync(_templateLibrary.CreateUserFromTemplate(templateId, rawParameters), auditAction: AuditAction.Create, cmsRecordType: CMSRecordType.UserTemplate);
        }
        #endregion
    }
}
