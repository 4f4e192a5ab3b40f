/*
 * Looks up corporate, personal, group and intercom directory entries and their sub-entries under
 * api/directory, forwarding each lookup to the injected IDirectoryService. Every action that takes
 * a partialName goes through Parse. Parse uses a DirectorySearchValidator to escape pattern
 * characters in the name and to reject a blank name with 400 before the search delegate runs.
 * Sub-entry actions take an int id and call the service directly. The v2 routes mirror the v1 ones
 * but call the V2 service methods.
 */
using System;
using System.Web.Http;
using Velrarix.CMS.CMSIntegrationLibrary.CmsApi.Authentication;
using Velrarix.CMS.CMSIntegrationLibrary.CmsApi.Entities;
using Velrarix.CMS.CMSIntegrationLibrary.CmsApi.Providers;
using Velrarix.CMS.CMSIntegrationLibrary.CmsApi.Services.FreeSeating;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.SoftClient;

namespace Velrarix.CMS.CMSIntegrationLibrary.CmsApi.Controllers
{
    [Obsolete]
    [RequireHttps]
    [Authorize]
    [RoutePrefix("api/directory")]
    public class DirectoryController : CmsApiController
    {
        private readonly IDirectoryService directoryService;

        public DirectoryController(IDirectoryService directoryService)
        {
            this.directoryService = directoryService;
        }

        [HttpGet]
        [ClientAuthorization(CmsApiClientType.AriaClient, CmsApiClientType.SwaggerClient)]
        [Obsolete]
        [Route("corporate/{partialName}")]
        public IHttpActionResult GetCorporateDirectoryEntries(string partialName)
        {
            // The lambda receives the escaped name, not the raw URL segment.
            return Parse(partialName, filteredInput => directoryService.GetCorporateDirectoryEntries(filteredInput));
        }

        [HttpGet]
        [ClientAuthorization(CmsApiClientType.AriaClient, CmsApiClientType.SwaggerClient)]
        [Obsolete]
        [Route("corporate/subentries/{id}")]
        public IHttpActionResult GetCorporateDirectorySubEntries(int id)
        {
            // The route-bound int goes straight to the service, with no escaping or blank check.
            return Ok(directoryService.GetCorporateDirectorySubEntries(id));
        }

        [HttpGet]
        [ClientAuthorization(CmsApiClientType.AriaClient, CmsApiClientType.SwaggerClient)]
        [Route("corporate/v2/{partialName}")]
        [Obsolete]
        public IHttpActionResult GetCorporateDirectoryEntriesV2(string partialName)
        {
            return Parse(partialName, filteredInput => directoryService.GetCorporateDirectoryEntriesV2(filteredInput));
        }

        [HttpGet]
        [ClientAuthorization(CmsApiClientType.AriaClient, CmsApiClientType.SwaggerClient)]
        [Route("corporate/subentries/v2/{id}")]
        [Obsolete]
        public IHttpActionResult GetCorporateDirectorySubEntriesV2(int id)
        {
            return Ok(directoryService.GetCorporateDirectorySubEntriesV2(id));
        }

        [HttpGet]
        [ClientAuthorization(CmsApiClientType.AriaClient, CmsApiClientType.SwaggerClient)]
        [Obsolete]
        [Route("personal/{userId}/{partialName}")]
        public IHttpActionResult GetPersonalDirectoryEntries(int userId, string partialName)
        {
            // Only partialName is escaped and checked. The lambda captures userId and passes it on
            // unchanged.
            return Parse(partialName, filteredInput => directoryService.GetPersonalDirectoryEntries(userId, filteredInput));
        }

        [HttpGet]
        [ClientAuthorization(CmsApiClientType.AriaClient, CmsApiClientType.SwaggerClient)]
        [Obsolete]
        [Route("personal/subentries/{id}")]
        public IHttpActionResult GetPersonalDirectorySubEntries(int id)
        {
            return Ok(directoryService.GetPersonalDirectorySubEntries(id));
        }

        [HttpGet]
        [ClientAuthorization(CmsApiClientType.AriaClient, CmsApiClientType.SwaggerClient)]
        [Route("personal/v2/{userId}/{partialName}")]
        [Obsolete]
        public IHttpActionResult GetPersonalDirectoryEntriesV2(int userId, string partialName)
        {
            return Parse(partialName, filteredInput => directoryService.GetPersonalDirectoryEntriesV2(userId, filteredInput));
        }

        [HttpGet]
        [ClientAuthorization(CmsApiClientType.AriaClient, CmsApiClientType.SwaggerClient)]
        [Route("personal/subentries/v2/{id}")]
        [Obsolete]
        public IHttpActionResult GetPersonalDirectorySubEntriesV2(int id)
        {
            return Ok(directoryService.GetPersonalDirectorySubEntriesV2(id));
        }

        [HttpGet]
        [ClientAuthorization(CmsApiClientType.AriaClient, CmsApiClientType.SwaggerClient)]
        [Obsolete]
        [Route("group/{userId}/{partialName}")]
        public IHttpActionResult GetGroupDirectoryEntries(int userId, string partialName)
        {
            return Parse(partialName, filteredInput => directoryService.GetGroupDirectoryEntries(userId, filteredInput));
        }

        [HttpGet]
        [ClientAuthorization(CmsApiClientType.AriaClient, CmsApiClientType.SwaggerClient)]
        [Obsolete]
        [Route("intercom/{partialName}")]
        public IHttpActionResult GetIntercomDirectoryEntries(string partialName)
        {
            return Parse(partialName, filteredInput => directoryService.GetIntercomDirectoryEntries(filteredInput));
        }

        /// <summary>
        /// Being generic over T lets each service method return its own result type while sharing
        /// one validate-then-search path. The delegate runs only after validation passes, and its
        /// result is wrapped in Ok.
        /// </summary>
        private IHttpActionResult Parse<T>(string partialName, System.Func<string, T> directorySearch)
        {
            // The validator returns an OperationResponse rather than a bool, so its own IsValid()
            // decides the outcome. On success, GetValue() yields the escaped name.
            var validation = new DirectorySearchValidator(partialName).IsValid();
            if (!validation.IsValid())
            {
                return BadRequest(validation.GetErrorMessage());
            }

            return Ok(directorySearch(validation.GetValue()));
        }
    }

    /// <summary>
    /// Escapes a directory search term and reports whether anything is left to search for.
    /// </summary>
    internal class DirectorySearchValidator
    {
        private readonly string partialName;

        public DirectorySearchValidator(string partialName)
        {
            // Each of %, [, _ and ] gets a leading pipe, so a pattern that uses pipe as its escape
            // character matches them literally. Pipes are doubled first because the later steps
            // insert pipes of their own. For example, "a|_" becomes "a||_" and then "a|||_", which
            // is an escaped pipe followed by an escaped underscore. Doubling last would also
            // double the inserted escape and leave the underscore bare.
            this.partialName = partialName
                .Replace("|", "||") // do this first! pipe char escape itself
                .Replace("%", "|%")
                .Replace("[", "|[")
                .Replace("_", "|_")
                .Replace("]", "|]");
        }

        /// <summary>
        /// The blank check runs on the escaped text. Escaping only adds pipes before non-blank
        /// characters, so the outcome matches a check on the raw input. A valid result carries the
        /// escaped string.
        /// </summary>
        public OperationResponse<string> IsValid() {
            if (partialName.IsNullOrWhiteSpace())
            {
                return new OperationResponse<string>().Failure("partialName is required.");
            }

            return new OperationResponse<string>().Valid(partialName);
        }
    }
}
