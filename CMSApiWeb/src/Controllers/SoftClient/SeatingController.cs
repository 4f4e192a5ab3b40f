using System.Threading.Tasks;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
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
	/// Endpoints for handling SoftClient seating requests <br/>
	/// Examples provided in introduction above.
	/// </summary>
	[SwaggerSchema("Endpoints for handling SoftClient seating requests <br>Examples provided in introduction above.")]
	[ApiExplorerSettings(GroupName = "SoftClient - Seating")]
	[Authorize(AuthenticationSchemes = "SoftClient", Policy = "SoftClient")]
	public sealed class SeatingController : SoftClientControllerBase
	{
		/// <summary>
		/// Both services are supplied by the container and kept for the life of this controller.
		/// </summary>
		private readonly SoftClientSeatingService _seatingService;
		private readonly SoftClientUnlockService _unlockService;

		/// <summary>
		/// Initializes a new instance of the <see cref="SeatingController" /> class.
		/// </summary>
		/// <param name="dependancyAggregate">The dependency aggregate.</param>
		/// <param name="seatingService">The seating service.</param>
		/// <param name="unlockService">The unlock service.</param>
		public SeatingController(IDependancyAggregate dependancyAggregate, SoftClientSeatingService seatingService, SoftClientUnlockService unlockService) : base(dependancyAggregate)
		{
			_seatingService = seatingService;
			_unlockService = unlockService;
		}

		/// <summary>
		/// Releases a role and currently assigned UserSeat{Position} objects.
		/// </summary>
		/// <param name="seatingParameters">The seating parameters to find and unseat.  For more details see: <see cref="SoftClientSeatingModel"/>.</param>
		/// <returns>200- JsonResult containing success.</returns>
		/// <response code="200">
		/// Returns success.
		/// </response>
		/// <response code="400">
		/// Bad Request - Unable to process data and fulfill request
		/// </response>
		/// <response code="401">
		/// Unauthorized.
		/// </response>
		/// <example>
		/// POST : http://ip_address/velrarix/cms/api/softclient/seating/unseat<br/>
		/// POST Data <br/>
		/// {<br/>
		/// "ConnectionId":"1e3b4e20-1527-4a82-8b78-49f6d9ba9c2c", <br/>
		/// "BrowserSequenceNumber":10245, <br/>
		/// "GatewayRoleId":"00000000-fffb-1d0c-ffaf-0000904b9219", <br/>
		/// "HttpPort":41600, <br/>
		/// "WebsocketPort":41700 <br/>
		/// } <br/>
		/// </example>
		[ProducesResponseType(200, Type = typeof(SuccessResponse<JsonResult>))]
		[ProducesResponseType(400)]
		[ProducesResponseType(401)]
		[HttpPost("softclient/seating/unseat")]
		public async Task<IActionResult> Unseat([FromBody] SoftClientSeatingModel seatingParameters)
		{
			// This runs before the null and validity checks, so a missing body throws here instead
			// of reaching the 400 path. Unlike the other seating endpoints, the address is stored
			// as returned, without conversion to IPv4.
			seatingParameters.BrowserAddress = GetRemoteAddress();

			// Signin details come only from the bearer token; nothing in the body can override who
			// the request acts for.
			if (!ExtractSigninDetailsFromHeader(out var signinData))
			{
				return new BadRequestResult();
			}

			// Unseat and logout share one validation rule, so changing it affects both endpoints.
			if (!SoftClientSeatingModel.IsValidUnseatOrLogoutModel(seatingParameters))
			{
				Log.Debug("SoftClient unseat request failure because the data provided in the request is not valid.");
				return new BadRequestResult();
			}

			// The result wrapper itself, not its value, is serialized on success.
			var response = await _seatingService.Unseat(signinData, seatingParameters);
			if (!response.IsValid())
			{
				Log.Debug("SoftClient unseat request failure: " + response.GetErrorMessage());
				return new BadRequestResult();
			}

			return new JsonResult(response);
		}

		/// <summary>
		/// Signs out the a users role and unseats all seats.
		/// </summary>
		/// <param name="seatingParameters">The seating parameters to find and unseat.  For more details see: <see cref="SoftClientSeatingModel"/>.</param>
		/// <returns>200- JsonResult containing success.</returns>
		/// <response code="200">
		/// Returns success.
		/// </response>
		/// <response code="400">
		/// Bad Request - Unable to process data and fulfill request
		/// </response>
		/// <response code="401">
		/// Unauthorized.
		/// </response>
		/// <example>
		/// POST : http://ip_address/velrarix/cms/api/softclient/seating/logout<br/>
		/// POST Data <br/>
		/// {<br/>
		/// "ConnectionId": "1e3b4e20-1527-4a82-8b78-49f6d9ba9c2c", <br/>
		/// "BrowserSequenceNumber": 10245, <br/>
		/// "GatewayRoleId": "00000000-fffb-1d0c-ffaf-0000904b9219", <br/>
		/// "HttpPort": 41600, <br/>
		/// "WebsocketPort": 41700 <br/>
		/// } <br/>
		/// </example>
		[ProducesResponseType(200, Type = typeof(SuccessResponse<JsonResult>))]
		[ProducesResponseType(400)]
		[ProducesResponseType(401)]
		[HttpPost("softclient/seating/logout")]
		public async Task<IActionResult> Logout([FromBody] SoftClientSeatingModel seatingParameters)
		{
			// The remote address is normalized to IPv4 before the model is checked or used, so the
			// services see a consistent address form.
			seatingParameters.BrowserAddress = Utils.GetIP4Address(GetRemoteAddress());

			if (!ExtractSigninDetailsFromHeader(out var signinData))
			{
				return new BadRequestResult();
			}

			// The same validator as unseat; keep the two endpoints' required fields in step.
			if (!SoftClientSeatingModel.IsValidUnseatOrLogoutModel(seatingParameters))
			{
				Log.Debug("SoftClient logout request failure because the data provided in the request is not valid.");
				return new BadRequestResult();
			}

			// As with unseat, the whole result wrapper is returned on success.
			var response = await _seatingService.Logout(signinData, seatingParameters);
			if (!response.IsValid())
			{
				Log.Debug("SoftClient logout request failure: " + response.GetErrorMessage());
				return new BadRequestResult();
			}

			return new JsonResult(response);
		}

		/// <summary>
		/// Unlocks this browser.
		/// </summary>
		/// <param name="unlockParameters">The data required to authenticate the user and identify their browser session.  For more details see: <see cref="UnlockSoftClientModel"/>.</param>
		/// <returns>200- JsonResult containing the result.</returns>
		/// <response code="200">
		/// Returns the ConnectionId in the body.
		/// </response>
		/// <response code="400">
		/// Bad Request - Unable to authenticate session.
		/// </response>
		/// <response code="401">
		/// Unauthorized.
		/// </response>
		/// <example>
		/// POST : http://ip_address/velrarix/cms/api/softclient/seating/unlock<br/>
		/// POST Data <br/>
		/// {<br/>
		/// "AppType":102, <br/>
		/// "AuthType":1, <br/>
		/// "ConnectionId":"1524ec76-4afb-4d84-9cd4-0048527796f7", <br/>
		/// "HttpPort":41703, <br/>
		/// "WebsocketPort":41503, <br/>
		/// "Enabled":true, <br/>
		/// "AppModeFlag":1, <br/>
		/// "DialFlag":0, <br/>
		/// "AudioPath":"Browser", <br/>
		/// "CanOverride":false, <br/>
		/// "CanBridge":false, <br/>
		/// "CanTalkback":false, <br/>
		/// "AutoGainEnabled":false, <br/>
		/// "AutoGainMaxTarget":20, <br/>
		/// "AutoGainADFOverride":false, <br/>
		/// "PreferredMicrophone":0, <br/>
		/// "PreferredHeadset":0, <br/>
		/// "PreferredSpeaker":0, <br/>
		/// "UnlockCode":"" <br/>
		/// } <br/>
		/// </example>
		[ProducesResponseType(200, Type = typeof(SuccessResponse<JsonResult>))]
		[ProducesResponseType(400)]
		[ProducesResponseType(401)]
		[HttpPost("softclient/seating/unlock")]
		public async Task<IActionResult> Unlock([FromBody] UnlockSoftClientModel unlockParameters)
		{
			// Signin data is read first so that an unauthenticated request never touches the body.
			if (!ExtractSigninDetailsFromHeader(out var signinData))
			{
				return new BadRequestResult();
			}

			// This is the only endpoint that checks for a null body before using it; the seating
			// endpoints dereference the body first.
			if (unlockParameters == null)
			{
				Log.Debug("SoftClient unlock request failure because the data provided in the request is not valid.");
				return new BadRequestResult();
			}

			// Identity fields are overwritten from the token, so any logon name, auth type or app
			// type sent in the body is ignored.
			unlockParameters.LogonName = signinData.SigninName;
			unlockParameters.AuthType = signinData.AuthenticationType;
			unlockParameters.AppType = signinData.ApplicationType;

			// The unlock service receives only the model, which is why the token's values are
			// copied into it first.
			var response = await _unlockService.Unlock(unlockParameters);
			if (!response.IsValid())
			{
				Log.Debug("SoftClient unlock request failure: " + response.GetErrorMessage());
				return new BadRequestResult();
			}

			return new JsonResult(response.GetValue());
		}

		/// <summary>
		/// Initiates assignment of user role and seats on the IDUCX and returns configuration details.
		/// </summary>
		/// <param name="seatingParameters">The seating parameters to find and unseat.  For more details see: <see cref="SoftClientSeatingModel"/>.</param>
		/// <returns>200- JsonResult containing the result.</returns>
		/// <response code="200">
		/// Returns configuration details.
		/// </response>
		/// <response code="400">
		/// Bad Request - Unable to authenticate session.
		/// </response>
		/// <response code="401">
		/// Unauthorized.
		/// </response>
		/// <example>
		/// POST : http://ip_address/velrarix/cms/api/softclient/seating/seat/iducx<br/>
		/// POST Data <br/>
		/// {<br/>
		/// "ConnectionId":"1e3b4e20-1527-4a82-8b78-49f6d9ba9c2c", <br/>
		/// "GatewayRoleId":"00000000-fffb-1d0c-ffaf-0000904b9219", <br/>
		/// "IgsSerialNumber":"1049075169" <br/>
		/// }
		/// </example>
		[ProducesResponseType(200, Type = typeof(SuccessResponse<JsonResult>))]
		[ProducesResponseType(400)]
		[ProducesResponseType(401)]
		[HttpPost("softclient/seating/seat/iducx")]
		public async Task<IActionResult> SeatOnIducx([FromBody] SoftClientSeatingModel seatingParameters)
		{
			// Set before validation, so a null body throws here rather than returning 400.
			seatingParameters.BrowserAddress = Utils.GetIP4Address(GetRemoteAddress());

			if (!ExtractSigninDetailsFromHeader(out var signinData))
			{
				return new BadRequestResult();
			}

			// Each seat target has its own validator; iDUCX, AYRE and iTurret do not share rules.
			if (!SoftClientSeatingModel.IsValidSeatOnIducxModel(seatingParameters))
			{
				Log.Debug("SoftClient seat on iDUCX request failure because the data provided in the request is not valid.");
				return new BadRequestResult();
			}

			var response = await _seatingService.SeatOnIducx(signinData, seatingParameters);
			if (!response.IsValid())
			{
				Log.Debug("SoftClient seat on iDUCX requestfailure: " + response.GetErrorMessage());
				return new BadRequestResult();
			}

			// Only the unwrapped value is returned, unlike unseat and logout, which return the
			// wrapper.
			return new JsonResult(response.GetValue());
		}

		/// <summary>
		/// Initiates assignment of user role and seats on the ACD and returns configuration details.
		/// </summary>
		/// <param name="seatingParameters">The seating parameters to find and unseat.  For more details see: <see cref="SoftClientSeatingModel"/>.</param>
		/// <returns>200- JsonResult containing the result.</returns>
		/// <response code="200">
		/// Returns configuration details.
		/// </response>
		/// <response code="400">
		/// Bad Request - Unable to authenticate session.
		/// </response>
		/// <response code="401">
		/// Unauthorized.
		/// </response>
		/// <example>
		/// POST : http://ip_address/velrarix/cms/api/softclient/seating/seat/ayre<br/>
		/// POST Data <br/>
		/// {<br/>
		/// "ConnectionId":"1e3b4e20-1527-4a82-8b78-49f6d9ba9c2c", <br/>
		/// "GatewayRoleId":"00000000-fffb-1d0c-ffaf-0000904b9219", <br/>
		/// "IgsSerialNumber":"1049075169" <br/>
		/// }
		/// </example>
		[ProducesResponseType(200, Type = typeof(SuccessResponse<JsonResult>))]
		[ProducesResponseType(400)]
		[ProducesResponseType(401)]
		[HttpPost("softclient/seating/seat/ayre")]
		public async Task<IActionResult> SeatOnAyre([FromBody] SoftClientSeatingModel seatingParameters)
		{
			// Same order as iDUCX: the address is stamped, then the signin is read, then the body
			// is validated.
			seatingParameters.BrowserAddress = Utils.GetIP4Address(GetRemoteAddress());

			if (!ExtractSigninDetailsFromHeader(out var signinData))
			{
				return new BadRequestResult();
			}

			if (!SoftClientSeatingModel.IsValidSeatOnAyreModel(seatingParameters))
			{
				Log.Debug("SoftClient seat on AYRE request failure because the data provided in the request is not valid.");
				return new BadRequestResult();
			}

			var response = await _seatingService.SeatOnAyre(signinData, seatingParameters);
			if (!response.IsValid())
			{
				Log.Debug("SoftClient seat on AYRE requestfailure: " + response.GetErrorMessage());
				return new BadRequestResult();
			}

			return new JsonResult(response.GetValue());
		}

		/// <summary>
		/// Initiates assignment of user role and seats on the ACD and returns configuration details.
		/// </summary>
		/// <param name="seatingParameters">The seating parameters to find and unseat.  For more details see: <see cref="SoftClientSeatingModel"/>.</param>
		/// <returns>200- JsonResult containing the result.</returns>
		/// <response code="200">
		/// Returns configuration details.
		/// </response>
		/// <response code="400">
		/// Bad Request - Unable to authenticate session.
		/// </response>
		/// <response code="401">
		/// Unauthorized.
		/// </response>
		/// <example>
		/// POST : http://ip_address/velrarix/cms/api/softclient/seating/seat/iturret<br/>
		/// POST Data <br/>
		/// {<br/>
		/// "ConnectionId":"1e3b4e20-1527-4a82-8b78-49f6d9ba9c2c", <br/>
		/// "GatewayRoleId":"00000000-fffb-1d0c-ffaf-0000904b9219", <br/>
		/// "IgsSerialNumber":"1049075169" <br/>
		/// }
		/// </example>
		[ProducesResponseType(200, Type = typeof(SuccessResponse<JsonResult>))]
		[ProducesResponseType(400)]
		[ProducesResponseType(401)]
		[HttpPost("softclient/seating/seat/iturret")]
		public async Task<IActionResult> SeatOnITurret([FromBody] SoftClientSeatingModel seatingParameters)
		{
			// Same flow as the other seat endpoints, with the iTurret validator and service call.
			seatingParameters.BrowserAddress = Utils.GetIP4Address(GetRemoteAddress());

			if (!ExtractSigninDetailsFromHeader(out var signinData))
			{
				return new BadRequestResult();
			}

			if (!SoftClientSeatingModel.IsValidSeatOnIturretModel(seatingParameters))
			{
				Log.Debug("SoftClient seat on iTurret request failure because the data provided in the request is not valid.");
				return new BadRequestResult();
			}

			var response = await _seatingService.SeatOnIturret(signinData, seatingParameters);
			if (!response.IsValid())
			{
				Log.Debug("SoftClient seat on iTurret requestfailure: " + response.GetErrorMessage());
				return new BadRequestResult();
			}

			return new JsonResult(response.GetValue());
		}
	}
}
