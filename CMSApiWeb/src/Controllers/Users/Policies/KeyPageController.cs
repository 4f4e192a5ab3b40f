using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using Velrarix.CMS.ApiLibrary.DTO.ApiModels;
using Velrarix.CMS.ApiLibrary.ExceptionHandling;
using Velrarix.CMS.ApiLibrary.Helpers;
using Velrarix.CMS.ApiLibrary.Libraries.Users.Policies;
using Velrarix.CMS.ApiWeb.Controllers.Common;
using Velrarix.CMS.ApiWeb.Helpers;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.Common;

namespace Velrarix.CMS.ApiWeb.Controllers.Users.Policies
{
    /// <summary>
    /// Every action in this controller is declared as possibly returning 401, and the assign action
    /// is audited against the KEYPAGE record type.
    /// </summary>
    [ProducesResponseType(401)]
    [ApiExplorerSettings(GroupName = "User Policies - Key Page")]
    public class KeyPageController : ConfigurationControllerBase
    {
        private readonly IKeyPageLibrary _keyPageLibrary;

        public KeyPageController(IKeyPageLibrary keyPageLibrary, IDependancyAggregate dependancyAggregate) : base(dependancyAggregate)
        {
            _keyPageLibrary = keyPageLibrary;
        }

        #region Get

        /// <summary>
        /// List all available key pages
        /// </summary>
        /// <param name="offset">Starting offset for a range of records</param>
        /// <param name="length">Number of records to return (default to 20)</param>
        /// <returns>A paginated list of key pages</returns>
        [HttpGet("userpolicy/keypage")]
        [ProducesResponseType(200, Type = typeof(SuccessResponse<PaginatedList<KeyPageListItemDto>>))]
        public async Task<IActionResult> List(int offset = 0, int length = 20)
        {
            return await ResponseAsync(_keyPageLibrary.ListKeyPages(offset, length));
        }

        /// <summary>
        /// Returns a key page object based on the ID passed in.
        /// </summary>
        [HttpGet("userpolicy/keypage/{keyPageId:guid}")]
        [ProducesResponseType(200, Type = typeof(SuccessResponse<KeyPageDto>))]
        [ProducesResponseType(404, Type = typeof(ErrorResponse<KeyPageDto>))]
        public async Task<IActionResult> Load(Guid keyPageId)
        {
            return await ResponseAsync(_keyPageLibrary.LoadKeyPage(keyPageId));
        }

        #endregion

        #region Action
        /// <summary>
        /// Assign typed key page to user
        /// </summary>
        /// <param name="pageNumber">Page order starting from 1</param>
        /// <example>1</example>
        /// <returns>typed key page object</returns>
        [HttpPost("userpolicy/keypage/{keyPageId:guid}/user/{userId:guid}/page/{pageNumber}")]
        [ProducesResponseType(200, Type = typeof(SuccessResponse<KeyPageDto>))]
        [ProducesResponseType(404, Type = typeof(ErrorResponse<KeyPageDto>))]
        public async Task<IActionResult> Assign(Guid keyPageId, Guid userId, int pageNumber)
        {
            // The route value is bound as an int and narrowed with an unchecked cast, so values
            // outside the short range wrap instead of failing; for example 32768 becomes -32768.
            // Page numbers start from 1.
            short typedPageNumber = (short)pageNumber;
            // The audit identifiers include the page number so the audit can tell apart
            // assignments of the same key page to different pages for one user. The short value is
            // stored so it matches the value passed to the library.
            Dictionary<IdentifierType, object> identifiers = new()
            {
                { IdentifierType.PolicyId, keyPageId },
                { IdentifierType.UserId, userId },
                { IdentifierType.PageNumber, typedPageNumber }
            };
            // The key page assignment is audited as an UPDATE of the KEYPAGE record.
            return await ResponseAsync(_keyPageLibrary.AssignKeyPage(keyPageId, userId, typedPageNumber), identifiers, auditAction: AuditAction.Assign, cmsRecordType: CMSRecordType.KeyPage);
        }
        #endregion
    }
}
