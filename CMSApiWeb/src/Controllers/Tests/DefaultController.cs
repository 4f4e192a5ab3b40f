/*
 * Serves two anonymous GET test endpoints that each build a canned response from
 * CMSResponseTestFactory and turn it into the HTTP result through ResponseAsync.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Velrarix.CMS.ApiLibrary.Libraries.Users;
using Velrarix.CMS.ApiLibrary.TestHelpers;
using Velrarix.CMS.ApiWeb.Controllers.Common;
using Velrarix.CMS.ApiWeb.Helpers;
using Velrarix.CMS.ApiWeb.Helpers.Swagger;
using System.Threading.Tasks;

namespace Velrarix.CMS.ApiWeb.Controllers.Tests
{
    /// <summary>
    /// The [Controller] token takes the class name without its Controller suffix, so the actions
    /// are reached at Default/hello and Default/empty.
    /// </summary>
    [Route("[Controller]")]
    [SwaggerUiIgnore]
    [AllowAnonymous]
    public sealed class DefaultController : ConfigurationControllerBase
    {
        private readonly IUserLibrary _userLibrary;
        
        /// <summary>
        /// The dependency aggregate is handed to ConfigurationControllerBase; the user library is
        /// kept in _userLibrary.
        /// </summary>
        public DefaultController(IDependancyAggregate dependancyAggregate,
            IUserLibrary userLibrary) : base(dependancyAggregate)
        {
            _userLibrary = userLibrary;
        }

        /// <summary>
        /// gets a default test response
        /// </summary>
        /// <returns>200 Test OK response</returns>
        [HttpGet("hello")]
        [ProducesResponseType(typeof(ApiLibrary.ExceptionHandling.SuccessResponse<ApiLibrary.Helpers.PaginatedList<object>>), 200)]
        public async Task<IActionResult> Hello()
        {
            return await this.ResponseAsync(CMSResponseTestFactory.CreateHelloResponse());
        }

        /// <summary>
        /// gets a default test response with no content
        /// </summary>
        /// <returns>200 Test NO CONTENT response</returns>
        [HttpGet("empty")]
        [ProducesResponseType(typeof(ApiLibrary.ExceptionHandling.SuccessResponse<ApiLibrary.Helpers.PaginatedList<object>>), 200)]
        public async Task<IActionResult> NoContents()
        {
            return await this.ResponseAsync(CMSResponseTestFactory.CreateEmptySuccessResponse());
        }
    }
}
