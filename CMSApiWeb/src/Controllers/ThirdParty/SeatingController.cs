using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Velrarix.CMS.ApiLibrary.ExceptionHandling;
using Velrarix.CMS.ApiWeb.Controllers.Common;
using Velrarix.CMS.ApiWeb.Helpers;
using Velrarix.CMS.ApiWeb.Services;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.SoftClient;
using Swashbuckle.AspNetCore.Annotations;
using System;
using System.Threading.Tasks;

namespace Velrarix.CMS.ApiWeb.Controllers.ThirdParty
{
    /// <summary>
    /// The controller is anonymous at the MVC layer, so any check on a seat or unseat request has
    /// to happen inside ThirdPartySeatingService using the request body; nothing here rejects a
    /// caller before the service runs.
    /// </summary>
    [SwaggerSchema("Endpoints for handling Third Party seating requests <br>Examples provided in introduction above.")]
    [ApiExplorerSettings(GroupName = "Third Party - Seating")]
    [AllowAnonymous]
    public sealed class SeatingController : ThirdPartyControllerBase
    {
        private readonly ThirdPartySeatingService _seatingService;

        public SeatingController(IDependancyAggregate dependancyAggregate,
            ThirdPartySeatingService seatingService) : base(dependancyAggregate)
        {
            _seatingService = seatingService;
        }

        /// <summary>
        /// Attempts to seat the specified CMS user at the specified deskstation.
        /// </summary>
        /// <param name="userId">The CMS user ID.</param>
        /// <param name="deskstationId">The CMS deskstation ID.</param>
        /// <param name="content">Third Party Adapter Seat Request JSON Object. See SignalRdirect sample request in the introduction for information on the python sample request to generate a keyContent value.</param>
        /// <returns>Seating status on success; error message on failure.</returns>
        [HttpPost("thirdparty/seat/{userId}/{deskstationId}")]
        [ProducesResponseType(typeof(SuccessResponse<ThirdPartySeatingStatus>), 200)]
        [ProducesResponseType(400)]
        public async Task<IActionResult> ThirdPartySeat(int userId, int deskstationId, [FromBody] ThirdPartySeatRequest content)
        {

            // The route ids go to the service as they are, with no range or existence check, so
            // zero, negative or unknown ids reach the service and must be handled there.
            var seatAttempt = await _seatingService.Seat(userId, deskstationId, content);

            // Any result that is not valid becomes a 400 carrying the service's message, so a
            // failed seat always reports 400 and never 401, 404 or 500 from this method.
            if (seatAttempt.IsValid())
            {
                return Ok(seatAttempt.GetValue());
            }
            return BadRequest(seatAttempt.GetErrorMessage());
        }

        /// <summary>
        /// Attempts to unseat the specified CMS user.
        /// </summary>
        /// <param name="userId">The CMS user ID.</param>
        /// <param name="content">Third Party Adapter Seat Request JSON Object. See SignalRdirect sample request in the introduction for information on the python sample request to generate a keyContent value.</param>
        /// <returns>Result message on success; error message on failure.</returns>
        [HttpPost("thirdparty/unseat/{userId}")]
        [ProducesResponseType(typeof(SuccessResponse<string>), 200)]
        [ProducesResponseType(400)]
        public async Task<IActionResult> ThirdPartyUnseat(int userId, [FromBody] ThirdPartySeatRequest content)
        {
            // Unseat is keyed only by user id, so the desk a user currently holds is found by the
            // service rather than named by the caller.
            var seatAttempt = await _seatingService.Unseat(userId, content);

            if (seatAttempt.IsValid())
            {
                return Ok(seatAttempt.GetValue());
            }
            return BadRequest(seatAttempt.GetErrorMessage());
        }
    }
}
