/*
 * Serves POST endpoints under api/seating that seat users at iducx, iturret or third-party
 * deskstations, and that unseat them or log them out. The authenticated routes stamp the caller's
 * IP address onto a seating model. They check the JSON shape against a property list through the
 * base Validate helper and pass the work to the injected ISeatingService, mapping its
 * OperationResponse to an HTTP result. The two anonymous third-party routes reload an accepted
 * client-id list into a field on each call and check the body's clientId against it. They then
 * work on the user domain inside a per-request RequestSettings scope, returning caught exceptions
 * as failure responses.
 */
using System;
using System.Collections.Specialized;
using System.Configuration;
using System.Web.Http;
using Newtonsoft.Json.Linq;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.SoftClient;
using Velrarix.CMS.BusinessProcess;
using Device = Velrarix.CMS.BusinessModel.Device;
using User = Velrarix.CMS.BusinessModel.User;
using Velrarix.CMS.CMSIntegrationLibrary.CmsApi.Authentication;
using Velrarix.CMS.CMSIntegrationLibrary.CmsApi.Entities;
using Velrarix.CMS.CMSIntegrationLibrary.CmsApi.JsonValidators;
using Velrarix.CMS.CMSIntegrationLibrary.CmsApi.Providers;
using Velrarix.CMS.CMSIntegrationLibrary.CmsApi.Services.FreeSeating;
using Velrarix.CMS.CMSIntegrationLibrary.Core;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.Common.SoftClient;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.Exceptions;

namespace Velrarix.CMS.CMSIntegrationLibrary.CmsApi.Controllers
{
    [Obsolete]
    [Authorize]
    [RequireHttps]
    [RoutePrefix("api/seating")]
    public sealed class SeatingController : CmsApiController
    {
        /// <summary>
        /// Service that does the seating, unseating and logout work for the authenticated routes.
        /// </summary>
        private readonly ISeatingService seatingService;
        /// <summary>
        /// Semicolon-separated accepted client ids, filled by ReadThirdPartyClientsConfig. While it
        /// is empty, CheckThirdPartyClientId rejects every request.
        /// </summary>
        private string _acceptedThirdPartyClientIds = "";

        public SeatingController(ISeatingService seatingService)
        {
            this.seatingService = seatingService;
        }

        [ClientAuthorization(CmsApiClientType.AriaClient, CmsApiClientType.SwaggerClient)]
        [Obsolete]
        [HttpPost, Route("unseat")]
        public IHttpActionResult Unseat([FromBody] SeatingModel seatModel)
        {
            // The address is set before serialisation, so it is part of the JObject that Validate
            // checks and is carried into the service call.
            seatModel.BrowserAddress = GetBrowserAddress();
            return Validate(JsonProperties.UnseatProperties(), JObject.FromObject(seatModel), () => { return TryUnseat(seatModel); });
        }

        [ClientAuthorization(CmsApiClientType.AriaClient, CmsApiClientType.SwaggerClient)]
        [Obsolete]
        [HttpPost, Route("unseat/v2/")]
        public IHttpActionResult UnseatV2([FromBody] SoftClientSeatingModel seatingModel)
        {
            seatingModel.BrowserAddress = GetBrowserAddress();
            return Validate(JsonProperties.UnseatV2Properties(), JObject.FromObject(seatingModel), () => { return TryUnseat(seatingModel); });
        }

        [ClientAuthorization(CmsApiClientType.AriaClient, CmsApiClientType.SwaggerClient)]
        [Obsolete]
        [HttpPost, Route("logout")]
        public IHttpActionResult Logout([FromBody] SoftClientSeatingModel seatingModel)
        {
            seatingModel.BrowserAddress = GetBrowserAddress();
            // Logout reuses the UnseatV2 property list, so its body must look like an unseat v2
            // request, but the action runs TryLogout.
            return Validate(JsonProperties.UnseatV2Properties(), JObject.FromObject(seatingModel), () => { return TryLogout(seatingModel); });
        }

        [ClientAuthorization(CmsApiClientType.AriaClient, CmsApiClientType.SwaggerClient)]
        [Obsolete]
        [HttpPost, Route("seat/iducx/v2")]
        public IHttpActionResult Iducx([FromBody] SeatAtIducxModel seatingModel)
        {
            seatingModel.BrowserAddress = GetBrowserAddress();
            // A thin-client MAC selects the thin-client property set; without one, the plain iducx
            // set applies. Both branches seat through TrySeatAtIducx.
            if (seatingModel.ThinClientMACAddress.IsNotNullOrEmpty())
            {
                return Validate(JsonProperties.SeatAtThinClientProperties(), JObject.FromObject(seatingModel), () => { return TrySeatAtIducx(seatingModel); });
            }
            return Validate(JsonProperties.SeatAtIducxProperties(), JObject.FromObject(seatingModel), () => { return TrySeatAtIducx(seatingModel); });
        }

        [ClientAuthorization(CmsApiClientType.AriaClient, CmsApiClientType.SwaggerClient)]
        [Obsolete]
        [HttpPost, Route("seat/iducx")]
        public IHttpActionResult Iducx([FromBody] JObject settings)
        {
            // This overload reads the MAC from the untyped body. The model is built inside the
            // delegate passed to Validate rather than before it.
            string thinClientMac = settings.StringParse("thinClientMACAddress");
            string browserAddress = GetBrowserAddress();
            if (thinClientMac.IsNullOrEmpty())
            {
                return Validate(JsonProperties.SeatAtIducxProperties(), settings, delegate { return TrySeatAtIducx(new SeatAtIducxModel(settings, browserAddress)); });
            }
            return Validate(JsonProperties.SeatAtThinClientProperties(), settings, delegate { return TrySeatAtIducx(new SeatAtIducxModel(settings, browserAddress)); });
        }

        [ClientAuthorization(CmsApiClientType.AriaClient, CmsApiClientType.SwaggerClient)]
        [Obsolete]
        [HttpPost, Route("seat/iturret/{logonName}")]
        public IHttpActionResult ITurret(string logonName)
        {
            string browserAddress = GetBrowserAddress();
            // The logon name comes from the route, so there is no JSON to validate and only a
            // blank check is made. For example, "  " gets a 400 with this message.
            if (logonName.IsNullOrWhiteSpace())
            {
                return BadRequest("Logon name is required.");
            }

            return TrySeatAtITurret(new SeatAtIturretModel(logonName, browserAddress));
        }

        [ClientAuthorization(CmsApiClientType.AriaClient, CmsApiClientType.SwaggerClient)]
        [Obsolete]
        [HttpPost, Route("seat/iturret/v2")]
        public IHttpActionResult ITurret([FromBody] SeatAtIturretModel seatingModel)
        {
            string browserAddress = GetBrowserAddress();
            seatingModel.BrowserAddress = browserAddress;
            return Validate(JsonProperties.SeatAtITurretProperties(), JObject.FromObject(seatingModel), () => { return TrySeatAtITurret(seatingModel); });
        }

        [AllowAnonymous]
        [Obsolete]
        [HttpPost, Route("seat/thirdparty/{userId}/{deskstationId}")]
        public IHttpActionResult ThirdPartySeat(int userId, int deskstationId, [FromBody] JObject content)
        {
            // Must run before CheckThirdPartyClientId, which reads the field it fills. If the
            // section or key is missing, the field keeps its prior value, which is empty on a new
            // controller.
            ReadThirdPartyClientsConfig();
            IntegrationLibraryLogger.Log.Info(Request.ToString());

            try
            {
                // A rejected client gets a failure OperationResponse carrying "Rejected" through
                // ReturnResponse; the user domain is not touched.
                if (!CheckThirdPartyClientId(content))
                {
                    var bResponse = new OperationResponse<ThirdPartySeatingStatus>();
                    return ReturnResponse(bResponse.Failure("Rejected"));
                }

                using (var settings = new RequestSettings())
                {
                    User user = settings.GetUserDomain().LoadUser(userId);
                    // Seating at the deskstation the user already holds returns a valid response
                    // without calling Seat again.
                    if (user.SeatedDeviceId == deskstationId)
                    {
                        var alreadySeated = new OperationResponse<ThirdPartySeatingStatus>();
                        return ReturnResponse<ThirdPartySeatingStatus>(alreadySeated.Valid(new ThirdPartySeatingStatus("User already seated at this deskstation.")));
                    }

                    Device device = null;
                    try
                    {
                        device = settings.GetUserDomain().Seat(userId, deskstationId);
                    }
                    catch (RecordIfPossible_PortOverrideAllocationOutOfPortsException ex)
                    {
                        // When Seat throws this out-of-ports exception, the error is only logged
                        // and the user's currently seated device is loaded instead. The result
                        // then depends on whether the user ended up seated anyway.
                        IntegrationLibraryLogger.Log.Warn(ex.Message);
                        device = settings.GetUserDomain().LoadSeatedDevice(userId);
                    }

                    // A null device, from Seat or from the fallback load, is reported as a
                    // failure.
                    if (device != null)
                    {
                        var response = new OperationResponse<ThirdPartySeatingStatus>();
                        return ReturnResponse(response.Valid(new ThirdPartySeatingStatus("User seated.")));
                    }
                    else
                    {
                        var response = new OperationResponse<ThirdPartySeatingStatus>();
                        return ReturnResponse(response.Failure("User not seated."));
                    }
                }
            }
            catch (DataAccessException ex)
            {
                // Data-access errors that mention the PK_UserDeviceSeatMap key are logged at
                // debug, and all others at warn. Both return the exception message as a failure.
                if (ex.Message.Contains("PK_UserDeviceSeatMap"))
                {
                    IntegrationLibraryLogger.Log.Debug(ex);
                }
                else
                {
                    IntegrationLibraryLogger.Log.Warn(ex);
                }

                var response = new OperationResponse<ThirdPartySeatingStatus>();
                return ReturnResponse(response.Failure(ex.Message));
            }
            catch (ConcurrencyException ex)
            {
                // Concurrency errors with this exact message text are logged at debug and other
                // ones at warn. Either way the message is returned.
                if (ex.Message.Contains("The data was modified by another administrator"))
                {
                    IntegrationLibraryLogger.Log.Debug(ex);
                }
                else
                {
                    IntegrationLibraryLogger.Log.Warn(ex);
                }

                var response = new OperationResponse<ThirdPartySeatingStatus>();
                return ReturnResponse(response.Failure(ex.Message));
            }
            catch (PortOverrideAllocationOutOfPortsException ex)
            {
                // This exception type is returned as a failure without logging.
                var response = new OperationResponse<ThirdPartySeatingStatus>();
                return ReturnResponse(response.Failure(ex.Message));
            }
            catch (VelrarixException ex)
            {
                // Catch clauses are tried in order, so the handlers above take precedence over
                // this one for the types they name.
                IntegrationLibraryLogger.Log.Warn(ex);
                var response = new OperationResponse<ThirdPartySeatingStatus>();
                return ReturnResponse(response.Failure(ex.Message));
            }
            catch (Exception ex)
            {
                // Anything not matched above is logged at error, and its message is still returned
                // to the caller as a failure.
                IntegrationLibraryLogger.Log.Error(ex);
                var response = new OperationResponse<ThirdPartySeatingStatus>();
                return ReturnResponse(response.Failure(ex.Message));
            }
        }

        [AllowAnonymous]
        [Obsolete]
        [HttpPost, Route("unseat/thirdparty/{userId}")]
        public IHttpActionResult ThirdPartyUnseat(int userId, [FromBody] JObject content)
        {
            // Same client-id gate as ThirdPartySeat: the config is read first, then the body's
            // clientId is checked.
            ReadThirdPartyClientsConfig();
            IntegrationLibraryLogger.Log.Info(Request.ToString());

            try
            {
                if (!CheckThirdPartyClientId(content))
                {
                    var bResponse = new OperationResponse<ThirdPartySeatingStatus>();
                    return ReturnResponse(bResponse.Failure("Rejected"));
                }

                using (var settings = new RequestSettings())
                {
                    // Success is reported through OperationResponse<string>, while rejection and
                    // DBConcurrencyException failures use
                    // OperationResponse<ThirdPartySeatingStatus>.
                    settings.GetUserDomain().UnseatUser(userId);
                    return ReturnResponse(new OperationResponse<string>().Valid("User unseated."));
                }
            }
            catch (System.Data.DBConcurrencyException ex)
            {
                // Concurrency errors whose message mentions DeleteCommand are logged at debug;
                // others are logged at warn.
                if (ex.Message.Contains("DeleteCommand"))
                {
                    IntegrationLibraryLogger.Log.Debug(ex);
                }
                else
                {
                    IntegrationLibraryLogger.Log.Warn(ex);
                }

                var response = new OperationResponse<ThirdPartySeatingStatus>();
                return ReturnResponse(response.Failure(ex.Message));
            }
            catch (VelrarixException ex)
            {
                IntegrationLibraryLogger.Log.Warn(ex);
                return ReturnResponse(new OperationResponse<string>().Failure(ex.Message));
            }
            catch (Exception ex)
            {
                IntegrationLibraryLogger.Log.Error(ex);
                return ReturnResponse(new OperationResponse<string>().Failure(ex.Message));
            }
        }

        private IHttpActionResult TryUnseat(ISeatingModel unseatModel)
        {
            OperationResponse unseatResponse = seatingService.TryUnseat(unseatModel);
            // Success is an empty JSON object. A failure becomes a 400 carrying the service's
            // error message.
            return unseatResponse.IsValid() ? Json(new { }) : BadRequest(unseatResponse.GetErrorMessage());
        }

        private IHttpActionResult TryLogout(SoftClientSeatingModel browserSessionSeatingModel)
        {
            var logoutResponse = seatingService.TryLogout(browserSessionSeatingModel);
            // Same mapping as TryUnseat: {} on success, or 400 with the error message.
            return logoutResponse.IsValid() ? Json(new { }) : BadRequest(logoutResponse.GetErrorMessage());
        }

        private IHttpActionResult TrySeatAtIducx(SeatAtIducxModel seatAtIducxModel)
        {
            var seatResponse = seatingService.TrySeatAtIducx(seatAtIducxModel);
            // Seat results go through ReturnResponse unchanged, unlike unseat and logout, which
            // collapse to {} or a 400.
            return ReturnResponse(seatResponse);
        }

        private IHttpActionResult TrySeatAtITurret(SeatAtIturretModel seatAtIturretModel)
        {
            var seatResponse = seatingService.TrySeatAtITurret(seatAtIturretModel);
            return ReturnResponse(seatResponse);
        }

        private string GetBrowserAddress()
        {
            // The address is only available when the request carries an OWIN context. Without one,
            // or without a request, an empty string is returned.
            if (ControllerContext != null && ControllerContext.Request != null && ControllerContext.Request.Properties.ContainsKey("MS_OwinContext"))
            {
                // The remote address comes from the OWIN request; it is not read from any HTTP
                // header.
                var fetchIPFromHeader = ((Microsoft.Owin.OwinContext)ControllerContext.Request.Properties["MS_OwinContext"]).Request.RemoteIpAddress;
                // The IPv4 form from Utils.GetIP4Address is preferred, and a null remote address
                // is passed in as an empty string.
                var theIP4Address = Utils.GetIP4Address(fetchIPFromHeader ?? "");
                if (!string.IsNullOrWhiteSpace(theIP4Address))
                {
                    return theIP4Address;
                }

                // If no IPv4 form comes back, the raw remote address is returned as it is.
                if (!string.IsNullOrWhiteSpace(fetchIPFromHeader))
                {
                    return fetchIPFromHeader;
                }
            }

            return string.Empty;
        }

        private void ReadThirdPartyClientsConfig()
        {
            var thirdPartyClientsConfig = ConfigurationManager.GetSection("thirdPartyClients") as NameValueCollection;
            if (thirdPartyClientsConfig == null)
            {
                // Returning here leaves _acceptedThirdPartyClientIds unchanged.
                IntegrationLibraryLogger.Log.Warn("Failed to read thirdPartyClients configuration: section not found. All third party API requests will be rejected.");
                return;
            }
            if (thirdPartyClientsConfig["acceptedClientIds"] == null)
            {
                IntegrationLibraryLogger.Log.Warn("Failed to read thirdPartyClients configuration: acceptedClientIds not found. All third party API requests will be rejected.");
                return;
            }
            // Stored as raw text, for example "abc;def", and split only when a request is checked.
            _acceptedThirdPartyClientIds = thirdPartyClientsConfig["acceptedClientIds"];
        }

        private bool CheckThirdPartyClientId([FromBody] JObject content)
        {
            // An empty list means no third-party request is accepted.
            if (_acceptedThirdPartyClientIds.Length == 0)
            {
                IntegrationLibraryLogger.Log.Debug("Rejecting third party API request: third party requests not accepted.");
                return false;
            }
            var result = "";
            var accept = false;
            if (content != null && content["clientId"] != null)
            {
                // The token's string form is used, so a numeric clientId 42 compares as "42".
                result = content["clientId"].ToString();
                // Matching is exact and case-sensitive. With "abc;def", clientId "def" is accepted
                // and "DEF" is rejected.
                foreach (var clientId in _acceptedThirdPartyClientIds.Split(';'))
                {
                    if (result == clientId) accept = true;
                }
            }

            // A missing body or missing clientId leaves accept false, so the request is rejected.
            return accept;
        }
    }
}
