/*
 * Exposes one POST endpoint that checks an unlock request body against a required-property list
 * and then passes it to the injected unlock service. The service's OperationResponse becomes 200
 * or 400. Which property list applies depends on whether a thin-client MAC address is given, but
 * both paths end in the same unlock call.
 */
using System;
using System.Web.Http;
using Newtonsoft.Json.Linq;
using Velrarix.CMS.BusinessModel.SoftClient;
using Velrarix.CMS.CMSIntegrationLibrary.CmsApi.Authentication;
using Velrarix.CMS.CMSIntegrationLibrary.CmsApi.JsonValidators;
using Velrarix.CMS.CMSIntegrationLibrary.CmsApi.Providers;
using Velrarix.CMS.CMSIntegrationLibrary.CmsApi.Services.FreeSeating;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.SoftClient;
using UnlockResponse = Velrarix.CMS.ApiWeb.Services.SoftClientUnlockResponse;

namespace Velrarix.CMS.CMSIntegrationLibrary.CmsApi.Controllers
{
    /// <summary>
    /// The endpoints for unlocking
    /// </summary>
    [Obsolete]
    [Authorize]
    [RequireHttps]
    [RoutePrefix("api/unlock")]
    public class UnlockController : CmsApiController
    {
        #region Fields

        /// <summary>
        /// Set only by the constructor taking an IUnlockService; the parameterless constructor
        /// leaves it unset.
        /// </summary>
        private readonly IUnlockService _unlockService;

        #endregion

        #region Constructors

        public UnlockController()
        {
        }

        public UnlockController(IUnlockService unlockService)
        {
            _unlockService = unlockService;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Validates the softclient unlock request
        /// </summary>
        [Obsolete]
        [HttpPost]
        [AllowAnonymous]
        [ClientAuthorization(CmsApiClientType.AriaClient,
             CmsApiClientType.SwaggerClient)]
        [Route("validate")]        
        public IHttpActionResult Unlock([FromBody] UnlockSoftClientModel unlockModel)
        {
            // A non-empty ThinClientMACAddress selects the thin-client property list; otherwise
            // the Iducx list applies. The model is turned into a JObject so JsonValidator can
            // check property names.
            if (unlockModel.ThinClientMACAddress.IsNotNullOrEmpty())
            {
                return Validate(JsonProperties.UnlockAtThinClientProperties(), JObject.FromObject(unlockModel),
                    () => TryUnlockAtIducx(unlockModel));
            }
            else
            {
                return Validate(JsonProperties.UnlockAtIducxProperties(), JObject.FromObject(unlockModel),
                    () => TryUnlockAtIducx(unlockModel));
            }
        }

        #region Private Methods

        /// <summary>
        /// Shared by both validation branches. ReturnResponse maps the service result, so a failed
        /// unlock becomes 400 with the service's error message.
        /// </summary>
        private IHttpActionResult TryUnlockAtIducx(UnlockSoftClientModel unlockModel)
        {
            OperationResponse<UnlockResponse> response = _unlockService.TryUnlockAtIducx(unlockModel);
            return ReturnResponse(response);
        }
        #endregion

        #endregion
    }
}
