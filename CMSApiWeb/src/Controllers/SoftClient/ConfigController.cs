using System.Threading.Tasks;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Newtonsoft.Json.Linq;
using Serilog;
using Velrarix.CMS.ApiLibrary.ExceptionHandling;
using Velrarix.CMS.ApiWeb.Helpers;
using Velrarix.CMS.ApiWeb.Services;
using Velrarix.CMS.BusinessModel.SoftClient;
using Velrarix.CMS.Common;
using Velrarix.CMS.DataAccess.Models;
using Swashbuckle.AspNetCore.Annotations;

namespace Velrarix.CMS.ApiWeb.Controllers.SoftClient
{
	/// <summary>
	/// Endpoints for handling SoftClient configuration requests <br/>
	/// Examples provided in introduction above.
	/// </summary>
	[SwaggerSchema("Endpoints for handling SoftClient configuration requests <br>Examples provided in introduction above.")]
	[ApiExplorerSettings(GroupName = "SoftClient - Configuration")]
	[Authorize(AuthenticationSchemes = "SoftClient", Policy = "SoftClient")]
	public sealed class ConfigController : SoftClientControllerBase
	{
		/// <summary>
		/// Built by the dependency container, then held for the life of this controller instance;
		/// only read after construction.
		/// </summary>
		private readonly SoftClientConfigService _configService;
		private readonly SoftClientUserSettingsService _userSettingsService;

		/// <summary>
		/// Initializes a new instance of the <see cref="ConfigController" /> class.
		/// </summary>
		/// <param name="dependancyAggregate">The dependency aggregate.</param>
		/// <param name="configService">The configuration service.</param>
		/// <param name="userSettingsService">The user settings service.</param>
		public ConfigController(IDependancyAggregate dependancyAggregate, SoftClientConfigService configService, SoftClientUserSettingsService userSettingsService) : base(dependancyAggregate)
		{
			// Stored without a null check, so a missing registration only shows up when an
			// endpoint first calls the service.
			_configService = configService;
			_userSettingsService = userSettingsService;
		}

		/// <summary>
		/// This endpoint retrieves a list of domains that are configured in Active Directory.
		/// </summary>
		/// <returns>200- JsonResult containing list of active directory domains.</returns>
		/// <example>
		/// GET : http://ip_address/velrarix/cms/api/softclient/config/activedirectorydomains
		/// </example>
		/// <response code="200">
		/// Returns json list of Active Directory Domains.
		/// </response>
		[ProducesResponseType(200, Type = typeof(SuccessResponse<JsonResult>))]
		[HttpGet("softclient/config/activedirectorydomains")]
		[AllowAnonymous]
		public async Task<IActionResult> GetActiveDirectoryDomains()
		{
			// Marked AllowAnonymous, so no signin details are read here; the service result is
			// passed through unchanged as the response.
			return await _configService.GetActiveDirectoryDomains();
		}

		/// <summary>
		/// This endpoint retrieves a list of cloudbase collections the user has access to.
		/// </summary>
		/// <returns>200- JsonResult containing list of collections the user can view.</returns>
		/// <example>
		/// GET : http://ip_address/velrarix/cms/api/softclient/config/cloudbasecollections
		/// </example>
		/// <response code="200">
		/// Returns json list of collections.
		/// </response>
		[ProducesResponseType(200, Type = typeof(SuccessResponse<JsonResult>))]
		[HttpGet("softclient/config/cloudbasecollections")]
		[AllowAnonymous]
		public async Task<IActionResult> GetCloudBaseCollections()
		{
			// Also anonymous and returns the service result as is, so any error status it builds
			// reaches the client directly.
			return await _configService.GetCloudBaseCollections();
		}

		/// <summary>
		/// Retrieves a summarized version of the complete configuration that this user has access to.<br/>
		/// This assumes that the user and the browser session are already established.
		/// </summary>
		/// <returns>200- JsonResult containing complete configurable things.</returns>
		/// <response code="200">
		/// Returns json object of configuration details.
		/// </response>
		/// <response code="400">
		/// Bad Request - Unable to authenticate session.
		/// </response>
		/// <response code="401">
		/// Unauthorized.
		/// </response>
		/// <example>
		/// GET : http://ip_address/velrarix/cms/api/softclient/config/applicationconfig
		/// </example>
		[ProducesResponseType(200, Type = typeof(SuccessResponse<JsonResult>))]
		[ProducesResponseType(400)]
		[ProducesResponseType(401)]
		[HttpGet("softclient/config/applicationconfig")]
		public async Task<IActionResult> GetApplicationConfiguration()
		{
			// A missing or unreadable Authorization header gives 400 rather than 401; the 401 case
			// comes from the controller-level Authorize attribute before this method runs.
			if (!ExtractSigninDetailsFromHeader(out var signinData))
			{
				return new BadRequestResult();
			}

			// There is no validity check on this result, unlike the other endpoints, so whatever
			// the service returns is serialized as the body.
			var result = await _configService.GetApplicationConfiguration(signinData);
			return new JsonResult(result);
		}

		/// <summary>
		/// Retrieves a summarized version of the complete configuration that this user has access to.<br/>
		/// This assumes that the user and the browser session are already established.
		/// </summary>
		/// <returns>200- JsonResult containing list of active configurable things.</returns>
		/// <response code="200">
		/// Returns json object of configuration details.
		/// </response>
		/// <response code="400">
		/// Bad Request - Unable to authenticate session.
		/// </response>
		/// <response code="401">
		/// Unauthorized.
		/// </response>
		/// <example>
		/// GET : http://ip_address/velrarix/cms/api/softclient/config/igsservers/
		/// </example>
		[ProducesResponseType(200, Type = typeof(SuccessResponse<JsonResult>))]
		[ProducesResponseType(400)]
		[ProducesResponseType(401)]
		[HttpGet("softclient/config/igsservers/")]
		public async Task<IActionResult> GetIgsServersConfiguration()
		{
			if (!ExtractSigninDetailsFromHeader(out var signinData))
			{
				return new BadRequestResult();
			}

			// The service wraps its answer in a result object; only a valid result is unwrapped
			// into the JSON body.
			var result = await _configService.GetIgsServersConfiguration(signinData);
			if (!result.IsValid())
			{
				// The reason for the failure is written only to the debug log; the client sees a
				// bare 400 with no body.
				Log.Debug("SoftClient get iGS servers configuration request failure: " + result.GetErrorMessage());
				return new BadRequestResult();
			}

			return new JsonResult(result.GetValue());
		}

		/// <summary>
		/// Retrieves a security token from the associated iGS server for the specified session<br/>
		/// </summary>
		/// <returns>200- The security token for the associated browser session and iGS server.</returns>
		/// <response code="200">
		/// Returns the security token for the associated browser session and iGS server.
		/// </response>
		/// <response code="400">
		/// Bad Request - Unable to authenticate session.
		/// </response>
		/// <response code="401">
		/// Unauthorized.
		/// </response>
		/// <example>
		/// POST : http://ip_address/velrarix/cms/api/softclient/config/igssecuritytoken
		/// </example>
		[ProducesResponseType(200, Type = typeof(SuccessResponse<JsonResult>))]
		[ProducesResponseType(400)]
		[ProducesResponseType(401)]
		[HttpPost("softclient/config/igssecuritytoken")]
		public async Task<IActionResult> GetIgsSecurityToken([FromBody] BrowserSessionModel browserSessionModel)
		{
			if (!ExtractSigninDetailsFromHeader(out var signinData))
			{
				return new BadRequestResult();
			}

			// The browser session model goes to the service unchecked, so a null body must be
			// handled there; its result is returned as is.
			return await _configService.GetIgsSecurityToken(signinData, browserSessionModel);
		}

		/// <summary>
		/// Retrieves the user settings.
		/// </summary>
		/// <returns>200- JsonResult containing user settings.</returns>
		/// <response code="200">
		/// Returns json object of user settings.
		/// </response>
		/// <response code="400">
		/// Bad Request - Unable to authenticate session.
		/// </response>
		/// <response code="401">
		/// Unauthorized.
		/// </response>
		/// <example>
		/// GET : http://ip_address/velrarix/cms/api/softclient/config/usersettings
		/// </example>
		[ProducesResponseType(200, Type = typeof(SuccessResponse<JsonResult>))]
		[ProducesResponseType(400)]
		[ProducesResponseType(401)]
		[HttpGet("softclient/config/usersettings")]
		public async Task<IActionResult> GetUserSettings()
		{
			if (!ExtractSigninDetailsFromHeader(out var signinData))
			{
				return new BadRequestResult();
			}

			// Settings are looked up by the signin details taken from the token, not by anything
			// the client sends.
			var result = await _userSettingsService.LoadUserSettings(signinData);
			if (!result.IsValid())
			{
				Log.Debug("SoftClient load user settings request failure: " + result.GetErrorMessage());
				return new BadRequestResult();
			}

			return new JsonResult(result.GetValue());
		}

		/// <summary>
		/// Save the user settings.
		/// </summary>
		/// <returns>200- No Data.</returns>
		/// <response code="200">
		/// Returns nothing.
		/// </response>
		/// <response code="400">
		/// Bad Request - Unable to authenticate session.
		/// </response>
		/// <response code="401">
		/// Unauthorized.
		/// </response>
		/// <example>
		/// POST : http://ip_address/velrarix/cms/api/softclient/config/usersettings
		/// </example>
		[ProducesResponseType(200, Type = typeof(SuccessResponse<OkResult>))]
		[ProducesResponseType(400)]
		[ProducesResponseType(401)]
		[HttpPost("softclient/config/usersettings")]
		public async Task<IActionResult> SetUserSettings([FromBody] JObject userSettings)
		{
			if (!ExtractSigninDetailsFromHeader(out var signinData))
			{
				return new BadRequestResult();
			}

			// The settings body is passed on as a raw JObject, so its shape is not checked here.
			var result = await _userSettingsService.SaveUserSettings(signinData, userSettings);
			if (!result.IsValid())
			{
				Log.Debug("SoftClient save user settings request failure: " + result.GetErrorMessage());
				return new BadRequestResult();
			}

			// An empty JSON object is returned rather than OkResult, so the client always gets a
			// JSON body to parse.
			return new JsonResult(new { });
		}
	}
}
