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
    //Hidden from swagger (generally leave this for testing and experimentation)
    [SwaggerUiIgnore]
    [ProducesResponseType(401)]
    public class TestController : ConfigurationControllerBase
    {
        private readonly IUserLibrary _userLibrary;

        public TestController(IDependancyAggregate dependancyAggregate,
            IUserLibrary userLibrary) : base(dependancyAggregate)
        {
            _userLibrary = userLibrary;
        }
        /// <summary>
        /// gets a success response
        /// </summary>
        /// <returns>200 Test Success response</returns>
        [HttpGet("success")]
        [AllowAnonymous]
        public async Task<IActionResult> Success()
        {
            return await this.ResponseAsync(CMSResponseTestFactory.CreateHelloResponse());
        }

        /// <summary>
        /// gets an error response
        /// </summary>
        /// <returns>400 Test Error response</returns>
        [HttpGet("error")]
        [AllowAnonymous]
        public async Task<IActionResult> Error()
        {
            return await this.ResponseAsync(CMSResponseTestFactory.CreateErrorResponse());
        }

        /// <summary>
        /// gets a validation error response
        /// </summary>
        /// <returns>400 Test Validation Error response</returns>
        [HttpGet("validate")]
        [AllowAnonymous]
        public async Task<IActionResult> Validate()
        {
            return await this.ResponseAsync(CMSResponseTestFactory.CreateValidationResponse());
        }

        // Test secure endpoint with Configuration scheme
        [Authorize(AuthenticationSchemes = "Configuration", Policy = "Configuration")]
        [HttpGet("secure")]
        public async Task<IActionResult> TestSecure()
        {
            // The page is fixed at offset 0 and 20 users, so this call proves the Configuration
            // scheme and policy were accepted and says nothing about paging.
            return await this.ResponseAsync(_userLibrary.ListUsers(0, 20));
        }

        /// <summary>
        /// Unlike the anonymous endpoints above, this one returns real user data, so it keeps both
        /// the Configuration scheme and the Configuration policy.
        /// </summary>
        [Authorize(AuthenticationSchemes = "Configuration", Policy = "Configuration")]
        [HttpGet("users")]
        public async Task<IActionResult> GetUserList(int offset = 0, int length = 20)
        {
            // Offset and length come straight from the query string with no bounds check, so
            // negative or very large values are passed to ListUsers unchanged.
            return await this.ResponseAsync(_userLibrary.ListUsers(offset, length));
        }

    }
}
