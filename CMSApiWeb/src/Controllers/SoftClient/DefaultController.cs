using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Velrarix.CMS.ApiLibrary.ExceptionHandling;
using Velrarix.CMS.ApiWeb.Helpers;
using Velrarix.CMS.Common.Exceptions;
using Swashbuckle.AspNetCore.Annotations;

namespace Velrarix.CMS.ApiWeb.Controllers.SoftClient
{
	/// <summary>
	/// Endpoints for handling misc SoftClient requests <br/>
	/// Examples provided in introduction above.
	/// </summary>
	[SwaggerSchema("Endpoints for handling misc SoftClient requests <br>Examples provided in introduction above.")]
	[ApiExplorerSettings(GroupName = "SoftClient - Misc")]
	[AllowAnonymous]
	public sealed class DefaultController : SoftClientControllerBase
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="DefaultController"/> class.
		/// </summary>
		/// <param name="dependancyAggregate">The dependency aggregate.</param>
		public DefaultController(IDependancyAggregate dependancyAggregate) : base(dependancyAggregate)
		{
		}

		/// <summary>
		/// This endpoint retrieves the highest WebAPI version supported by the server.
		/// </summary>
		/// <returns>200- json containing the supported version</returns>
		/// <response code="200">
		/// Returns json containing supported version.
		/// </response>
		/// <example>
		/// GET : http://ip_address/velrarix/cms/api/softclient/gethighestsupportedapiversion<br/>
		/// </example>
		[HttpGet("softclient/gethighestsupportedapiversion")]
		[SwaggerResponse(200, Type = typeof(SuccessResponse))]
		public IActionResult GetHighestSupportedApiVersion()
		{
			// Fixed value; clients compare against it to pick an API level, so changing it changes
			// what clients will try.
			return new JsonResult(new { version = 20 });
		}

		/// <summary>
		/// This endpoint is for testing if the server is functioning correctly.
		/// </summary>
		/// <returns>200- json containing the requested item</returns>
		/// <response code="200">
		/// Returns success response when the server is functioning correctly.
		/// </response>
		/// <example>
		/// GET : http://ip_address/velrarix/cms/api/softclient/hello<br/>
		/// </example>
		[HttpGet("softclient/hello")]
		[SwaggerResponse(200, Type = typeof(SuccessResponse))]
		public IActionResult Hello()
		{
			// Plain success body with no dependency on services or the database, other than the
			// compatibility check done when the base class is constructed.
			return Ok("Success");
		}

		/// <summary>
		/// This endpoint retrieves the ICMS Version
		/// </summary>
		/// <returns>200- json containing the version information</returns>
		/// <response code="200">
		/// Returns json containing requested resource.
		/// </response>
		/// <example>
		/// GET : http://ip_address/velrarix/cms/api/softclient/geticmsversion<br/>
		/// </example>
		[HttpGet("softclient/geticmsversion")]
		[SwaggerResponse(200, Type = typeof(SuccessResponse))]
		public IActionResult GetICMSVersion()
		{
			// The version string is fixed here, while the build date comes from SBVersionInfo and
			// is formatted in the server's current culture.
			return new JsonResult(new { version = "4.400.4.0", buildDate = SBVersionInfo.GetBuildDate().ToString("MMMM d yyyy HH:mm:ss") });
		}
	}
}
